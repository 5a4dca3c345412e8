/*
 * Maps one numbered channel onto a shared radio configuration byte image, converting between that
 * image and typed properties. Two access styles exist side by side. Frequency, tone, invert, band
 * and power live in cached fields: Reverse fills them from the image, and CompileRxMode and
 * CompileTxMode write them back. Selective call, name, the per-channel flag bits, the enable bit
 * and the custom tone data are read from or written to the image on each property access. Each
 * channel owns a 9-byte record (RX bytes 0-3, TX bytes 4-7, selective call byte 8), a 14-byte name
 * slot, two-byte custom tone slots and one bit in each flag table. SetModel or Clear, and SetFreq,
 * must run before Reverse or a compile, because defaults, name encoding and limit checks use the
 * model, IF and limits they store.
 */
using System;
using CylaTo.PltData;
using CylaTo.Utils;

namespace CylaTo.Data
{
    /// <summary>
    /// Holds no copy of the channel record. A setter on a cached property such as RxFreq changes
    /// nothing in the image until the matching Compile method runs.
    /// </summary>
    public class Channel
    {

        /// <summary>
        /// The caller's image array is kept by reference, so every write below lands directly in
        /// the buffer that other channels and the caller share.
        /// </summary>
        private readonly byte[] _etpData;
        public int ChannelNumber
        {
            get
            {
                return _channelNumber;
            }
        }

        /// <summary>
        /// Set only through SetFreq. They stay zero until then, and VerifyFreq then rejects any
        /// positive frequency.
        /// </summary>
        private decimal _minFreqLimit;
        private decimal _maxFreqLimit;
        private decimal _freqStep;
        private decimal _ifFreq;
        /// <summary>
        /// Record, name and custom tone offsets use (n - 1), so channel 1 sits at the start of
        /// those tables. The flag tables index with n itself: byte n / 8, bit n % 8.
        /// </summary>
        private int _channelNumber;
        /// <summary>
        /// Set by Clear or SetModel. _baseModel decides name encoding and the Clear tone type, and
        /// _model picks the defaults used when Reverse finds an empty record.
        /// </summary>
        private BaseModelType _baseModel;
        private ModelType _model;

        /// <summary>
        /// 255 and 0 both mean no selective call. SetSelCall writes 0xFF for either, and a later
        /// read returns 0, not 255.
        /// </summary>
        private int selCall = 255;
        public int SelCall
        {
            // Reloads the field from byte 8 of the channel record on each read, so any value held
            // in the field beforehand is replaced.
            get
            {
                this.GetSelCall();
                return selCall;
            }
            set
            {
                // The field is assigned first because SetSelCall encodes from the field, not from
                // the argument.
                selCall = value;
                this.SetSelCall();
            }
        }

        private string channelName = string.Empty;
        public string ChannelName
        {
            get
            {
                // Decodes the 14-byte name slot each time. Trailing spaces are trimmed, so a name
                // set with trailing blanks reads back without them.
                GetChannelName();
                return channelName.TrimEnd(' ');
            }
            set
            {
                // SetChannelName encodes from the field and depends on _baseModel, so the model
                // must be set before a name is assigned.
                channelName = value;
                SetChannelName();
            }
        }
        //Functions

        public Channel(byte[] etpData, int ChannelNumber)
        {
            this._etpData = etpData;
            this._channelNumber = ChannelNumber;
        }

        //Clear performs reset.
        public void Clear(ModelType model)
        {
            // 62.0m keeps its one decimal place, so ToString yields a "62.0"-style string in the
            // current culture, which SetCustomCTCData parses back in the same culture.
            decimal dCustomCTC = 62.0m;
            // The model is stored before any property is set, because the ChannelName setter and
            // the tone type choice below read _baseModel.
            _baseModel = EtpDataUtil.GetBaseModelType(model);
            _model = model;
            // These assignments only change cached fields. The image bytes for RX and TX are
            // produced later by CompileRxMode and CompileTxMode.
            RxFreq = 0;
            RxToneIndex = 0;
            RxInvert = SwitchType.Off;

            TxFreq = 0;
            TxToneIndex = 0;
            TxInvert = SwitchType.Off;

            // Clear takes its band and power from EtpDataUtil, while Reverse uses the private
            // GetDefaultBand and GetDefaultPower when a record is empty.
            Band = EtpDataUtil.GetBandType(model);
            Power = EtpDataUtil.GetPowerType(model);
            SelCall = 255;
            ChannelName = string.Empty;
            Compander = SwitchType.Off;
            Shift = SwitchType.Off;
            Scan = SwitchType.On;
            Monitor = SwitchType.Off;
            Scramble = SwitchType.Off;
            BCLO = SwitchType.Off;
            // Clears this channel's bit in the CHANFLAG table, which ClearNotUsedData later reads
            // to decide whether to reset.
            Enabled = false;

            // Must be false before CompileRxMode runs, since that method copies this value into
            // bit 7 of the RX mode byte.
            CustomDSCEnabled = false;
            // The DCS and CTC data share the same two CUSTOM_TONE bytes, so the CTC write on the
            // next line overwrites this zero. For 62.0 the slot becomes 0x63, 0xAB, and the string
            // table holds 620.
            CustomDCSData = 0;
            CustomCTCData = dCustomCTC.ToString();

            // With both frequencies at 0, the compile methods write the empty markers: RX mode
            // byte 0x7F, TX mode byte 0xFF, 0xFF frequency bytes and tone 0.
            CompileRxMode();
            CompileTxMode();

            // After the CTC write above, bit 7 of the tone slot is already clear. This explicit
            // set repeats that for these base models.
            if (_baseModel == BaseModelType.IQ ||
                _baseModel == BaseModelType.TA ||
                _baseModel == BaseModelType.EP)
                this.CustomToneType = CustomToneType.CTC;

        }

        /// <summary>
        /// Updates only the stored model, touching no image bytes. It lets Reverse, name encoding
        /// and ClearNotUsedData run without a full Clear.
        /// </summary>
        public void SetModel(ModelType model)
        {
            _baseModel = EtpDataUtil.GetBaseModelType(model);
            _model = model;
        }

        /// <summary>
        /// Used only when Reverse finds an empty RX record: EP200 and ES200 default to wide, all
        /// other models to narrow.
        /// </summary>
        private BandType GetDefaultBand(ModelType model)
        {
            switch (model)
            {
                case ModelType.EP200:
                case ModelType.ES200:
                    return BandType.Wide;

                default:
                    return BandType.Narrow;
            }
        }

        /// <summary>
        /// Applied when an RX or TX record is empty on Reverse. The listed models default to high
        /// power, and any other model gets low.
        /// </summary>
        private PowerType GetDefaultPower(ModelType model)
        {
            switch (model)
            {
                case ModelType.EP30:
                case ModelType.EP60:
                case ModelType.EP100:
                case ModelType.EP200:
                case ModelType.EP300:
                case ModelType.EP400:
                case ModelType.ES60:
                case ModelType.ES100:
                case ModelType.ES200:
                case ModelType.ES300:
                case ModelType.ES400:
                case ModelType.TA30:
                case ModelType.TA60:
                case ModelType.TA100:
                case ModelType.TA200:
                case ModelType.TA300:
                case ModelType.TA400:
                case ModelType.IQ30:
                case ModelType.IQ60:
                case ModelType.IQ100:
                case ModelType.IQ200:
                case ModelType.IQ300:
                case ModelType.IQ400:
                    return PowerType.High;

                default:
                    return PowerType.Low;
            }
        }

        /// <summary>
        /// Stores the limits checked by VerifyFreq and the IF offset that is added on reverse and
        /// subtracted on RX compile. It has to run before Reverse, or every decoded frequency fails
        /// the range check and becomes -1.
        /// </summary>
        public void SetFreq(decimal minFreqLimit, decimal maxFreqLimit, decimal freqStep, decimal ifFreq)
        {
            _minFreqLimit = minFreqLimit;
            _maxFreqLimit = maxFreqLimit;
            _freqStep = freqStep;
            _ifFreq = ifFreq;
        }
        /// <summary>
        /// Holds MHz-style values. The compile and reverse methods scale by 1,000,000 to reach the
        /// integer step counts stored in the image.
        /// </summary>
        private decimal rxFreq;
        public decimal RxFreq
        {
            get
            {
                return rxFreq;
            }
            set
            {
                rxFreq = value;
            }
        }
        /// <summary>
        /// A list index, not the byte written to the image. Tone_IndexToData and Tone_DataToIndex
        /// translate between the two.
        /// </summary>
        private int rxToneIndex;
        public int RxToneIndex
        {
            get
            {
                return rxToneIndex;
            }
            set
            {
                rxToneIndex = value;
            }
        }
        private SwitchType rxInvert;
        public SwitchType RxInvert
        {
            get
            {
                return rxInvert;
            }
            set
            {
                rxInvert = value;
            }
        }
        /// <summary>
        /// Stored only in bit 4 of the RX mode byte (set means narrow). The TX half has no band
        /// bit.
        /// </summary>
        private BandType band;
        public BandType Band
        {
            get
            {
                return band;
            }
            set
            {
                band = value;
            }
        }
        private decimal txFreq;
        public decimal TxFreq
        {
            get
            {
                return txFreq;
            }
            set
            {
                txFreq = value;
            }
        }
        private int txToneIndex;
        public int TxToneIndex
        {
            get
            {
                return txToneIndex;
            }
            set
            {
                txToneIndex = value;
            }
        }
        private SwitchType txInvert;
        public SwitchType TxInvert
        {
            get
            {
                return txInvert;
            }
            set
            {
                txInvert = value;
            }
        }

        /// <summary>
        /// Stored in bits 6-7 of the TX mode byte (0x00 low, 0x40 mid, 0x80 high). The RX half
        /// carries no power bits.
        /// </summary>
        private PowerType power;
        public PowerType Power
        {
            get
            {
                return power;
            }
            set
            {
                power = value;
            }
        }
        private SwitchType compander;
        public SwitchType Compander
        {
            get
            {
                // Like the other flag properties below, reads the bit from its own table on every
                // get and writes it on every set, with no Compile step needed.
                this.GetCompanderFlag();
                return compander;
            }
            set
            {
                compander = value;
                this.SetCompanderFlag();
            }
        }

        private SwitchType shift;
        public SwitchType Shift
        {
            get
            {
                GetShiftFlag();
                return shift;
            }
            set
            {
                shift = value;
                SetShiftFlag();
            }
        }

        private SwitchType scan;
        public SwitchType Scan
        {
            get
            {
                this.GetScanFlag();
                return scan;
            }
            set
            {
                scan = value;
                this.SetScanFlag();
            }
        }

        private SwitchType monitor;
        public SwitchType Monitor
        {
            get
            {
                this.GetMonitorFlag();
                return monitor;
            }
            set
            {
                monitor = value;
                this.SetMonitorFlag();
            }
        }

        private SwitchType scramble;
        public SwitchType Scramble
        {
            get
            {
                this.GetScrambleFlag();
                return scramble;
            }
            set
            {
                scramble = value;
                this.SetScrambleFlag();
            }
        }

        private SwitchType bclo;
        public SwitchType BCLO
        {
            get
            {
                this.GetBcloFlag();
                return bclo;
            }
            set
            {
                bclo = value;
                this.SetBcloFlag();
            }
        }

        private bool enabled;
        public bool Enabled
        {
            get
            {
                // Reflects this channel's bit in the CHANFLAG table, not whether frequencies are
                // present. IsEnabled checks the frequencies instead.
                GetEnabled();
                return enabled;
            }
            set
            {
                enabled = value;
                SetEnabled(enabled);
            }
        }

        /// <summary>
        /// Reads and writes the same two CUSTOM_TONE bytes as CustomCTCData. Bit 7 of the first
        /// byte records which kind is stored.
        /// </summary>
        public int CustomDCSData
        {
            get
            {
                return GetCustomDCSData();
            }
            set
            {
                SetCustomDCSData(value);
            }
        }

        /// <summary>
        /// The get returns the tone from the STR_CUSTOM_CTC table as a string with one decimal
        /// place. The set also writes the encoded form into the shared CUSTOM_TONE bytes.
        /// </summary>
        public string CustomCTCData
        {
            get
            {
                return GetCustomCTCData();
            }
            set
            {
                SetCustomCTCData(value);
            }
        }

        /// <summary>
        /// A cached value only. CompileRxMode copies it into bit 7 of the RX mode byte, and
        /// ReverseRxMode reads it back from there.
        /// </summary>
        public bool CustomDSCEnabled { get; set; }

        /// <summary>
        /// Bit 7 of the first CUSTOM_TONE byte: set means DCS, clear means CTC.
        /// </summary>
        public CustomToneType CustomToneType
        {
            get
            {
                return GetCustomToneType();
            }
            set
            {
                SetCustomToneType(value);
            }
        }

        /// <summary>
        /// RX is decoded before TX, so a TX record that holds data overrides the power chosen by
        /// the RX pass. Of the flag tables, only scan is copied into its field here; the other
        /// flags are read on demand by their getters.
        /// </summary>
        public void Reverse()
        {
            ReverseRxMode();
            ReverseTxMode();
            ReverseSelCallTable();
            ReverseFlag();
        }

        //Verify frequency 
        public bool VerifyFreq(decimal freq)
        {
            // Both ends are inclusive, and the non-short-circuit & still evaluates both
            // comparisons. With limits left at zero, only zero passes.
            if (Convert.ToDecimal(_minFreqLimit) <= freq & freq <= Convert.ToDecimal(_maxFreqLimit))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// RX mode byte layout: bit 7 custom flag, bits 5-6 step code, bit 4 narrow, bit 3 invert,
        /// bits 0-2 top of an 11-bit coarse count. Byte 1 holds the low 8 count bits, byte 2 a fine
        /// count in bits 1-7, and byte 3 the tone data.
        /// </summary>
        private void ReverseRxMode()
        {
            decimal tmpValue;
            int baseTmp;
            float multiplyFactor;
            int multiplyFactor_2;
            int ptrRx;
            int dataTone, stat;
            multiplyFactor_2 = 64;
            ptrRx = DataDefine.PLLRX + (_channelNumber - 1) * 9;
            tmpValue = Convert.ToDecimal(_etpData[ptrRx] & 0x7f);
            // Either value, ignoring bit 7, marks an unused RX half. Cached RX values are then
            // reset and the model defaults used for band and power.
            if (tmpValue == 0x7f || tmpValue == 0x77)
            {
                rxFreq = 0;
                rxToneIndex = 0;
                rxInvert = SwitchType.Off;
                band = GetDefaultBand(_model);
                power = GetDefaultPower(_model);
            }
            else
            {
                // Step codes: 0x00 means 5000 with 64 fine steps per coarse step, 0x20 means
                // 6250/64, 0x40 means 2500/128 and 0x60 means 3125/128.
                baseTmp = _etpData[ptrRx] & 0x60;
                switch (baseTmp)
                {
                    case 0x00:
                        multiplyFactor = 5000;
                        multiplyFactor_2 = 64;
                        break;

                    case 0x20:
                        multiplyFactor = 6250;
                        multiplyFactor_2 = 64;
                        break;

                    case 0x40:
                        multiplyFactor = 2500;
                        multiplyFactor_2 = 128;
                        break;

                    case 0x60:
                        multiplyFactor = 3125;
                        multiplyFactor_2 = 128;
                        break;

                    default:
                        multiplyFactor = 5000;
                        multiplyFactor_2 = 64;
                        break;
                }

                // Value = (coarse count x step x fine steps) + fine count x step. For example,
                // code 0x00, count 457 and fine 56 give 146,240,000 + 280,000 = 146,520,000.
                tmpValue = Convert.ToDecimal(0x07 & _etpData[ptrRx]);

                tmpValue *= Convert.ToDecimal(0x100);

                tmpValue += Convert.ToDecimal(0xff & _etpData[ptrRx + 1]);

                tmpValue *= Convert.ToDecimal(multiplyFactor);

                tmpValue *= Convert.ToDecimal(multiplyFactor_2);
                // The shift binds before the mask, so this is the upper seven bits of byte 2, the
                // fine count written by CompileRxMode.
                tmpValue += Convert.ToDecimal((decimal)(0xff & _etpData[ptrRx + 2] >> 1) *
                            Convert.ToDecimal(multiplyFactor));
                // For the listed models the two fixed offsets are added on top of the IF, based on
                // the global ETPData model rather than _model. CompileRxMode subtracts only
                // _ifFreq.
                if (DataDefine.OhterRadio_100)
                {
                    if ((ETPData.Instance.Model == ModelType.EP100) | (ETPData.Instance.Model == ModelType.ES100) |
                       (ETPData.Instance.Model == ModelType.EX100) | (ETPData.Instance.Model == ModelType.IQ100))
                    {
                        tmpValue = tmpValue + Convert.ToDecimal(_ifFreq) + 21400000 + 45300000;
                    }
                    else
                    {
                        tmpValue += Convert.ToDecimal(_ifFreq);
                    }
                }
                else
                {
                    tmpValue += Convert.ToDecimal(_ifFreq);
                }
                try
                {
                    // Out-of-limit values are kept as -1 rather than 0, so the channel still
                    // counts as used in IsEnabled. A conversion exception leaves 0.
                    if (VerifyFreq(Convert.ToDecimal(tmpValue / 1000000)))
                    {
                        rxFreq = tmpValue / 1000000;
                    }
                    else
                    {
                        rxFreq = -1;
                    }
                }
                catch
                {
                    rxFreq = 0;
                }

                dataTone = _etpData[ptrRx + 3];
                stat = _etpData[ptrRx];

                // 0xFF in the tone byte means no tone, which resets both the index and the invert
                // state.
                if (dataTone == 0xff)
                {
                    rxToneIndex = 0;
                    rxInvert = SwitchType.Off;
                }
                else
                {
                    // Invert is decoded only for tone data 128 and above or when the custom flag
                    // bit is set. Otherwise rxInvert keeps whatever value it had before.
                    if ((dataTone & 0x80) > 0 || DataCov.GetBit(_etpData[ptrRx], DataDefine.BIT7))
                    {
                        if ((stat & 0x08) > 0)
                        {
                            rxInvert = SwitchType.On;
                        }
                        else
                        {
                            rxInvert = SwitchType.Off;
                        }
                    }

                    rxToneIndex = Tone_DataToIndex(dataTone);
                }

                // Bit 4 set decodes as narrow, matching the 0x10 that CompileRxMode writes for
                // BandType.Narrow.
                if ((stat & 0x10) > 0)
                {
                    band = BandType.Narrow;
                }
                else
                {
                    band = BandType.Wide;
                }
            }

            // Taken from the RX mode byte even for an empty record. It is forced false whenever
            // the decoded frequency is 0.
            CustomDSCEnabled = DataCov.GetBit(_etpData[ptrRx], DataDefine.BIT7);
            if (rxFreq == 0)
            {
                CustomDSCEnabled = false;
            }
        }

        /// <summary>
        /// TX mode byte (record byte 4): bits 6-7 power, bits 4-5 step code, bit 3 invert, bits 0-2
        /// coarse count high bits. Bytes 5-7 mirror the RX frequency low, fine and tone bytes.
        /// </summary>
        private void ReverseTxMode()
        {
            decimal tmpValue;
            int baseTmp;
            float multiplyFactor;
            int multiplyFactor_2, pow;

            int dataTone, stat;
            multiplyFactor_2 = 64;

            int ptrTx = DataDefine.PLLRX + (_channelNumber - 1) * 9;

            // Same empty markers as RX. Power falls back to the model default and the band is left
            // untouched.
            tmpValue = _etpData[ptrTx + 4] & 0x7f;
            if (tmpValue == 0x7f || tmpValue == 0x77)
            {
                txFreq = 0;
                txToneIndex = 0;
                txInvert = SwitchType.Off;
                power = GetDefaultPower(_model);
            }
            else
            {
                // TX step codes sit in bits 4-5 (0x00 5000/64, 0x20 6250/64, 0x10 2500/128, 0x30
                // 3125/128), unlike the RX codes in bits 5-6.
                baseTmp = _etpData[ptrTx + 4] & 0x30;
                switch (baseTmp)
                {
                    case 0x00:
                        multiplyFactor = 5000;
                        multiplyFactor_2 = 64;
                        break;

                    case 0x20:
                        multiplyFactor = 6250;
                        multiplyFactor_2 = 64;
                        break;

                    case 0x10:
                        multiplyFactor = 2500;
                        multiplyFactor_2 = 128;
                        break;

                    case 0x30:
                        multiplyFactor = 3125;
                        multiplyFactor_2 = 128;
                        break;

                    default:
                        multiplyFactor = 5000;
                        multiplyFactor_2 = 64;
                        break;
                }

                tmpValue = Convert.ToDecimal(0x07 & _etpData[ptrTx + 4]);

                tmpValue *= 0x100;

                tmpValue += Convert.ToDecimal(0xff & _etpData[ptrTx + 5]);

                tmpValue *= Convert.ToDecimal(multiplyFactor);

                tmpValue *= Convert.ToDecimal(multiplyFactor_2);
                // No IF offset is added on the TX side, so TxFreq is decoded directly from the
                // step counts.
                tmpValue += Convert.ToDecimal((decimal)(0xff & _etpData[ptrTx + 6] >> 1) *
                            Convert.ToDecimal(multiplyFactor));
                try
                {
                    if (VerifyFreq(Convert.ToDecimal(tmpValue / 1000000)))
                    {
                        txFreq = tmpValue / 1000000;
                    }
                    else
                    {
                        txFreq = -1;
                    }
                }
                catch
                {
                    txFreq = 0;
                }

                dataTone = _etpData[ptrTx + 7];
                stat = _etpData[ptrTx + 4];

                if (dataTone == 0xff)
                {
                    txToneIndex = 0;
                    txInvert = SwitchType.Off;
                }
                else
                {
                    // The second test reads bit 7 of the record's first byte, the RX custom flag,
                    // not a bit of the TX mode byte.
                    if ((dataTone & 0x80) > 0 || DataCov.GetBit(_etpData[ptrTx], DataDefine.BIT7))
                    {
                        if ((stat & 0x08) > 0)
                        {
                            txInvert = SwitchType.On;
                        }
                        else
                        {
                            txInvert = SwitchType.Off;
                        }
                    }

                    txToneIndex = Tone_DataToIndex(dataTone);
                }

                // Only the three listed patterns assign power. 0xC0 leaves the previous power
                // value unchanged.
                pow = _etpData[ptrTx + 4] & 0xC0;
                if (pow == 0x00)
                {
                    power = PowerType.Low;
                }
                else if (pow == 0x40)
                {
                    power = PowerType.Mid;
                }
                else if (pow == 0x80)
                {
                    power = PowerType.High;
                }
            }
        }

        /// <summary>
        /// Reads one byte from the CHSIGDATA table (9-byte stride) directly into the field, with no
        /// +1 offset. The SelCall getter later reloads the field from record byte 8.
        /// </summary>
        private void ReverseSelCallTable()
        {
            int ptr = DataDefine.CHSIGDATA + (_channelNumber - 1) * 9;
            selCall = System.Convert.ToInt16(_etpData[ptr]);
        }
        private void ReverseChannelName()
        {
            int ptr = DataDefine.CHNAME + ((_channelNumber - 1) * 14);
            if (_etpData[ptr] == 0xFF)
            {
                channelName = string.Empty;
                return;
            }
            byte[] tmp = new byte[9];
            System.Buffer.BlockCopy(_etpData, ptr, tmp, 0, 9);
            bool ComPressData = false;


            ComPressData = true;

            channelName = ChannelAlias.Reverse(tmp, ComPressData);
        }
        /// <summary>
        /// Copies only the scan flag into its field, using the same byte n / 8 and bit n % 8
        /// addressing as the flag getters.
        /// </summary>
        private void ReverseFlag()
        {
            int ptr;
            int idx;
            // Channel 10 gives byte 1, bit 2. Channel 8 starts byte 1 at bit 0.
            ptr = _channelNumber / 8;
            idx = _channelNumber % 8;

            if (Map.BitRead(_etpData[DataDefine.SCANFLAG + ptr], idx))
            {
                scan = SwitchType.On;
            }
            else
            {
                scan = SwitchType.Off;
            }

        }

        //Update channel information
        public void CompileTxMode()
        {
            int ptrTx;
            int DItmp;
            int df_freq3, df_freq2, df_freq1;

            decimal tmpValue;
            int freq;
            int multiplyFactor_2 = 64;
            decimal tmpValue1;
            int dat;
            int dataTone;
            int dofTone;

            // Same 9-byte record as RX. TX data occupies offsets 4-7.
            ptrTx = DataDefine.PLLRX + (_channelNumber - 1) * 9;
            int freqStep = Convert.ToInt32(_freqStep);

            // The TX tone index comes from the cached field, while CompileRxMode starts at 0 and
            // reads its index only inside the frequency branch.
            int toneIndex = Convert.ToInt32(txToneIndex);
            // Anything not above zero, including 0 and the -1 out-of-range marker, is written as
            // the empty pattern.
            decimal value = txFreq * 1000 * 1000;
            if (value > 0)
            {
                // Steps are tried as 6250, 5000, 3125, then 2500, so a multiple of both 6250 and
                // 5000 (e.g. 146,525,000) uses 6250. A value matching none still gets 2500, and
                // its remainder is truncated.
                if (value % 6250 == 0)
                {
                    freqStep = 6250;
                    multiplyFactor_2 = 64;
                }
                else if (value % 5000 == 0)
                {
                    freqStep = 5000;
                    multiplyFactor_2 = 64;
                }
                else if (value % 3125 == 0)
                {
                    freqStep = 3125;
                    multiplyFactor_2 = 128;
                }
                else
                {
                    freqStep = 2500;
                    multiplyFactor_2 = 128;
                }
                // Example: 146.52 gives 146,520,000, step 5000, so 146,520,000 / 5000 / 64 =
                // 457.875. The coarse count is 457, and the fraction 0.875 x 64 = 56 becomes the
                // fine count.
                tmpValue = Convert.ToDecimal(value);
                tmpValue /= Convert.ToDecimal(freqStep);
                tmpValue /= Convert.ToDecimal(multiplyFactor_2);
                freq = (int)tmpValue;
                switch (freqStep)
                {
                    case 5000:
                        dataTone = 0x00;
                        break;

                    case 6250:
                        dataTone = 0x20;
                        break;

                    case 2500:
                        dataTone = 0x10;
                        break;

                    case 3125:
                        dataTone = 0x30;
                        break;

                    default:
                        dataTone = 0x00;
                        break;
                }

                // Only three bits of count / 256 survive, so the coarse count is limited to 11
                // bits (0-2047). For 457 this adds 1.
                dataTone |= (freq / 256) & 0x07;

                dat = 0;
                // Power goes into bits 6-7. With 457 at high power the mode byte becomes 0x81.
                if (power == PowerType.Low)
                {
                    dat = 0x00;
                }
                else if (power == PowerType.Mid)
                {
                    dat = 0x40;
                }
                else if (power == PowerType.High)
                {
                    dat = 0x80;
                }

                dataTone |= dat;

                df_freq3 = freq & 0xFF;

                // The fine count ranges from 0 to one below the multiplier (up to 63 or 127) and
                // fits the seven bits written into byte 6.
                tmpValue1 = (tmpValue - freq) * multiplyFactor_2;
                df_freq2 = (int)(tmpValue1);

                // The invert bit is written only when the tone data lies between 129 and 232
                // (indices 54 to 157) or the custom flag is on, and TX invert is enabled.
                dofTone = Tone_IndexToData(toneIndex);
                if ((((dofTone > 128 & dofTone < 233)) | (CustomDSCEnabled)) &
                    (txInvert == SwitchType.On))
                {
                    dataTone = dataTone | 0x08;
                }
            }
            else
            {
                // Empty TX pattern: mode, low and fine bytes 0xFF and tone 0, which ReverseTxMode
                // recognizes by (0xFF & 0x7F) == 0x7F.
                dataTone = 0xff;
                df_freq3 = 0xff;
                df_freq2 = 0xff;
                dofTone = 0x00;
            }

            // Byte 6 carries the fine count shifted left one bit, with bit 0 always cleared.
            _etpData[ptrTx + 4] = Convert.ToByte(dataTone & 0xFF);
            _etpData[ptrTx + 5] = Convert.ToByte(df_freq3 & 0xFF);
            _etpData[ptrTx + 6] = Convert.ToByte((df_freq2 << 1) & 0xFE);
            _etpData[ptrTx + 7] = Convert.ToByte((dofTone) & 0xFF);
        }

        /// <summary>
        /// Encodes RxFreq, the RX tone index, invert, band and CustomDSCEnabled into record bytes
        /// 0-3, following the layout ReverseRxMode decodes.
        /// </summary>
        public void CompileRxMode()
        {
            int ptrRx;
            int dataTone;
            int dofTone;
            int df_freq3, df_freq2, df_freq1;

            decimal tmpValue;
            int freq;
            int multiplyFactor_2 = 64;
            decimal tmpValue1;

            ptrRx = DataDefine.PLLRX + (_channelNumber - 1) * 9;
            int freqStep = Convert.ToInt32(_freqStep);

            int toneIndex = 0;
            decimal value = rxFreq * 1000 * 1000;
            if (value > 0)
            {
                // The step is chosen from the frequency before the IF is removed, so the IF must
                // itself be compatible with that step for the division to come out even.
                if (value % 6250 == 0)
                {
                    freqStep = 6250;
                    multiplyFactor_2 = 64;
                }
                else if (value % 5000 == 0)
                {
                    freqStep = 5000;
                    multiplyFactor_2 = 64;
                }
                else if (value % 3125 == 0)
                {
                    freqStep = 3125;
                    multiplyFactor_2 = 128;
                }
                else
                {
                    freqStep = 2500;
                    multiplyFactor_2 = 128;
                }
                tmpValue = Convert.ToDecimal(value);
                // Subtracting _ifFreq here mirrors the addition in ReverseRxMode. The extra model
                // offsets added there are not removed.
                tmpValue -= Convert.ToDecimal(_ifFreq);
                tmpValue /= Convert.ToDecimal(freqStep);
                tmpValue /= Convert.ToDecimal(multiplyFactor_2);
                toneIndex = Convert.ToInt32(rxToneIndex);
                freq = (int)tmpValue;
                switch (freqStep)
                {
                    case 5000:
                        dataTone = 0x00;
                        break;

                    case 6250:
                        dataTone = 0x20;
                        break;

                    // RX step codes sit in bits 5-6, so 2500 maps to 0x40 and 3125 to 0x60, unlike
                    // the TX codes.
                    case 2500:
                        dataTone = 0x40;
                        break;

                    case 3125:
                        dataTone = 0x60;
                        break;

                    default:
                        dataTone = 0x00;
                        break;
                }

                dataTone |= (freq / 256) & 0x07;

                // Band is encoded only for a used frequency. An empty record carries no band bit.
                if (band == BandType.Narrow)
                {
                    dataTone |= 0x10;
                }

                df_freq3 = freq & 0xFF;

                tmpValue1 = (tmpValue - freq) * multiplyFactor_2;
                df_freq2 = (int)(tmpValue1);

                dofTone = Tone_IndexToData(toneIndex);
                // Same rule as TX: the invert bit is set only for tone data 129 to 232 or when the
                // custom flag is on, and only if RX invert is enabled.
                if ((dofTone > 128 & dofTone < 233 || CustomDSCEnabled) & rxInvert == SwitchType.On)
                {
                    dataTone = dataTone | 0x08;
                }

            }
            else
            {
                dataTone = 0xff;
                df_freq3 = 0xff;
                df_freq2 = 0xff;
                dofTone = 0;
            }
            // Bit 7 is masked off here and then set from CustomDSCEnabled by the SetBit below, so
            // the empty RX mode byte becomes 0x7F or 0xFF.
            _etpData[ptrRx] = Convert.ToByte(dataTone & 0x7F);
            _etpData[ptrRx + 1] = Convert.ToByte(df_freq3 & 0xFF);
            _etpData[ptrRx + 2] = Convert.ToByte((df_freq2 << 1) & 0xFE);
            _etpData[ptrRx + 3] = Convert.ToByte((dofTone) & 0xFF);

            DataCov.SetBit(ref _etpData[ptrRx], DataDefine.BIT7, CustomDSCEnabled);
        }
        /// <summary>
        /// Writes record byte 8: 0 and 255 both give 0xFF, and any other value n gives n - 1.
        /// Convert.ToByte throws for values below 0 or above 256.
        /// </summary>
        private void SetSelCall()
        {
            int ptrRx = DataDefine.PLLRX + (_channelNumber - 1) * 9;

            if (0 == selCall)
            {
                _etpData[ptrRx + 8] = 0xff;
            }
            else if (255 != selCall)
            {
                _etpData[ptrRx + 8] = Convert.ToByte(selCall - 1);
            }
            else
            {
                _etpData[ptrRx + 8] = 0xff;
            }
        }

        /// <summary>
        /// 0xFF reads back as 0, and any other byte b reads back as b + 1, the inverse of
        /// SetSelCall.
        /// </summary>
        private void GetSelCall()
        {
            int ptrRx = DataDefine.PLLRX + (_channelNumber - 1) * 9;

            byte dat = _etpData[ptrRx + 8];

            if (dat >= 255)
            {
                selCall = 0;
            }
            else
            {
                selCall = dat + 1;
            }
        }

        /// <summary>
        /// An empty name marks the slot with 0xFF in its first byte and clears the channel's
        /// CHNAME_FLAG bit. A non-empty name is encoded into 14 bytes and sets that bit.
        /// </summary>
        private void SetChannelName()
        {
            int i;

            int pos = DataDefine.CHNAME + ((_channelNumber - 1) * 14);
            // Same n / 8 and n % 8 addressing as the other flag tables, while the name slot itself
            // uses (n - 1) x 14.
            int idx = _channelNumber / 8;
            int bit = _channelNumber % 8;

            if (channelName == string.Empty)
            {
                _etpData[pos] = 255;
                for (i = 1; i < 14; i++)
                {
                    _etpData[pos + i] = Convert.ToByte(36);
                }
                _etpData[DataDefine.CHNAME_FLAG + idx] = Map.BitEdit(_etpData[DataDefine.CHNAME_FLAG + idx], bit, false);
            }
            else
            {
                for (i = 0; i < 14; i++)
                {
                    _etpData[pos + i] = Convert.ToByte(36);
                }

                bool ComPressData = false;


                ComPressData = true;

                // The encoder's second argument is false for the TA, IQ and EP base models and
                // true otherwise.
                bool ChangeVAlue = true;
                if ((_baseModel == BaseModelType.TA) |
                    (_baseModel == BaseModelType.IQ) |
                    (_baseModel == BaseModelType.EP))
                {
                    ChangeVAlue = false;
                }
                byte[] bytes =
                    ChannelAlias.Complie(channelName, ChangeVAlue, ComPressData);

                // Copies exactly 14 bytes, so the encoded array must contain at least 14 entries,
                // or BlockCopy throws.
                Buffer.BlockCopy(bytes, 0, _etpData, pos, 14);

                _etpData[DataDefine.CHNAME_FLAG + idx] = Map.BitEdit(_etpData[DataDefine.CHNAME_FLAG + idx], bit, true);
            }
        }

        /// <summary>
        /// A first byte of 0xFF means no name. Otherwise all 14 bytes are decoded by
        /// ChannelAlias.Reverse.
        /// </summary>
        private void GetChannelName()
        {
            int ptr = DataDefine.CHNAME + ((_channelNumber - 1) * 14);
            if (_etpData[ptr] == 0xFF)
            {
                channelName = string.Empty;
                return;
            }


            byte[] tmp = new byte[14];
            int i;
            for (i = 0; i < tmp.Length; i++)
            {
                tmp[i] = 36;
            }

            Buffer.BlockCopy(_etpData, ptr, tmp, 0, 14);
            bool ComPressData = false;


            ComPressData = true;

            channelName = ChannelAlias.Reverse(tmp, ComPressData);

        }

        /// <summary>
        /// Reads this channel's bit in the COMPANDER_FLAG table. The shift, scan, monitor, scramble
        /// and BCLO getters below follow the same pattern on their own tables.
        /// </summary>
        private void GetCompanderFlag()
        {
            int ptr, idx;

            ptr = _channelNumber / 8;
            idx = _channelNumber % 8;

            if (Map.BitRead(_etpData[DataDefine.COMPANDER_FLAG + ptr], idx))
            {
                compander = SwitchType.On;
            }
            else
            {
                compander = SwitchType.Off;
            }
        }

        /// <summary>
        /// Sets or clears only this channel's bit and rewrites the byte, leaving the other seven
        /// channels in that byte as they were.
        /// </summary>
        private void SetCompanderFlag()
        {
            int ptr, idx;

            ptr = _channelNumber / 8;
            idx = _channelNumber % 8;

            if (compander == SwitchType.On)
            {
                _etpData[DataDefine.COMPANDER_FLAG + ptr] = Map.BitEdit(_etpData[DataDefine.COMPANDER_FLAG + ptr], idx, true);
            }
            else
            {
                _etpData[DataDefine.COMPANDER_FLAG + ptr] = Map.BitEdit(_etpData[DataDefine.COMPANDER_FLAG + ptr], idx, false);
            }
        }

        /// <summary>
        /// Shift flag getter, using byte n / 8 and bit n % 8 of SHIFT_FLAG.
        /// </summary>
        private void GetShiftFlag()
        {
            int ptr, idx;

            ptr = _channelNumber / 8;
            idx = _channelNumber % 8;

            if (Map.BitRead(_etpData[DataDefine.SHIFT_FLAG + ptr], idx))
            {
                shift = SwitchType.On;
            }
            else
            {
                shift = SwitchType.Off;
            }
        }

        /// <summary>
        /// Shift flag setter, which edits one bit and leaves neighbouring channels unchanged.
        /// </summary>
        private void SetShiftFlag()
        {
            int ptr, idx;

            ptr = _channelNumber / 8;
            idx = _channelNumber % 8;

            if (shift == SwitchType.On)
            {
                _etpData[DataDefine.SHIFT_FLAG + ptr] = Map.BitEdit(_etpData[DataDefine.SHIFT_FLAG + ptr], idx, true);
            }
            else
            {
                _etpData[DataDefine.SHIFT_FLAG + ptr] = Map.BitEdit(_etpData[DataDefine.SHIFT_FLAG + ptr], idx, false);
            }
        }
        /// <summary>
        /// Same scan bit that ReverseFlag reads into the field.
        /// </summary>
        private void GetScanFlag()
        {
            int ptr, idx;

            ptr = _channelNumber / 8;
            idx = _channelNumber % 8;

            if (Map.BitRead(_etpData[DataDefine.SCANFLAG + ptr], idx))
            {
                scan = SwitchType.On;
            }
            else
            {
                scan = SwitchType.Off;
            }
        }

        /// <summary>
        /// Writes the scan bit. Clear turns it on for a reset channel.
        /// </summary>
        private void SetScanFlag()
        {
            int ptr, idx;

            ptr = _channelNumber / 8;
            idx = _channelNumber % 8;

            if (scan == SwitchType.On)
            {
                _etpData[DataDefine.SCANFLAG + ptr] = Map.BitEdit(_etpData[DataDefine.SCANFLAG + ptr], idx, true);
            }
            else
            {
                _etpData[DataDefine.SCANFLAG + ptr] = Map.BitEdit(_etpData[DataDefine.SCANFLAG + ptr], idx, false);
            }
        }

        /// <summary>
        /// Monitor flag getter over the MONITORFLAG table.
        /// </summary>
        private void GetMonitorFlag()
        {
            int ptr, idx;

            ptr = _channelNumber / 8;
            idx = _channelNumber % 8;

            if (Map.BitRead(_etpData[DataDefine.MONITORFLAG + ptr], idx))
            {
                monitor = SwitchType.On;
            }
            else
            {
                monitor = SwitchType.Off;
            }
        }

        /// <summary>
        /// Monitor flag setter.
        /// </summary>
        private void SetMonitorFlag()
        {
            int ptr, idx;

            ptr = _channelNumber / 8;
            idx = _channelNumber % 8;

            if (monitor == SwitchType.On)
            {
                _etpData[DataDefine.MONITORFLAG + ptr] = Map.BitEdit(_etpData[DataDefine.MONITORFLAG + ptr], idx, true);
            }
            else
            {
                _etpData[DataDefine.MONITORFLAG + ptr] = Map.BitEdit(_etpData[DataDefine.MONITORFLAG + ptr], idx, false);
            }
        }

        /// <summary>
        /// Scramble flag getter over the SCRAMBLEFLAG table.
        /// </summary>
        private void GetScrambleFlag()
        {
            int ptr, idx;

            ptr = _channelNumber / 8;
            idx = _channelNumber % 8;

            if (Map.BitRead(_etpData[DataDefine.SCRAMBLEFLAG + ptr], idx))
            {
                scramble = SwitchType.On;
            }
            else
            {
                scramble = SwitchType.Off;
            }
        }

        /// <summary>
        /// Scramble flag setter.
        /// </summary>
        private void SetScrambleFlag()
        {
            int ptr, idx;

            ptr = _channelNumber / 8;
            idx = _channelNumber % 8;

            if (scramble == SwitchType.On)
            {
                _etpData[DataDefine.SCRAMBLEFLAG + ptr] = Map.BitEdit(_etpData[DataDefine.SCRAMBLEFLAG + ptr], idx, true);
            }
            else
            {
                _etpData[DataDefine.SCRAMBLEFLAG + ptr] = Map.BitEdit(_etpData[DataDefine.SCRAMBLEFLAG + ptr], idx, false);
            }
        }

        /// <summary>
        /// BCLO flag getter over the BCLOFLAG table.
        /// </summary>
        private void GetBcloFlag()
        {
            int ptr, idx;

            ptr = _channelNumber / 8;
            idx = _channelNumber % 8;

            if (Map.BitRead(_etpData[DataDefine.BCLOFLAG + ptr], idx))
            {
                bclo = SwitchType.On;
            }
            else
            {
                bclo = SwitchType.Off;
            }
        }

        /// <summary>
        /// BCLO flag setter.
        /// </summary>
        private void SetBcloFlag()
        {
            int ptr, idx;

            ptr = _channelNumber / 8;
            idx = _channelNumber % 8;

            if (bclo == SwitchType.On)
            {
                _etpData[DataDefine.BCLOFLAG + ptr] = Map.BitEdit(_etpData[DataDefine.BCLOFLAG + ptr], idx, true);
            }
            else
            {
                _etpData[DataDefine.BCLOFLAG + ptr] = Map.BitEdit(_etpData[DataDefine.BCLOFLAG + ptr], idx, false);
            }
        }

        /// <summary>
        /// Only bit 7 of the first tone byte is examined, so the value left by SetCustomCTCData
        /// (for example 0x63) reads as CTC.
        /// </summary>
        private CustomToneType GetCustomToneType()
        {
            int ptrCTC = DataDefine.CUSTOM_TONE + (_channelNumber - 1) * 2;
            if (DataCov.GetBit(_etpData[ptrCTC], DataDefine.BIT7))
            {
                return CustomToneType.DCS;
            }
            else
            {
                return CustomToneType.CTC;
            }
        }

        /// <summary>
        /// Changes only bit 7, leaving the stored DCS or CTC value bits in place.
        /// </summary>
        private void SetCustomToneType(CustomToneType type)
        {
            int ptrCTC = DataDefine.CUSTOM_TONE + (_channelNumber - 1) * 2;
            if (type == CustomToneType.CTC)
            {
                DataCov.SetBit(ref _etpData[ptrCTC], DataDefine.BIT7, false);
            }
            else
            {
                DataCov.SetBit(ref _etpData[ptrCTC], DataDefine.BIT7, true);
            }
        }

        /// <summary>
        /// Writes through DataCov.SetBit while GetEnabled reads through Map.BitRead, both at byte n
        /// / 8 and bit n % 8 of CHANFLAG.
        /// </summary>
        private void SetEnabled(bool enabled)
        {
            int ptrFlag = 0;
            ptrFlag = DataDefine.CHANFLAG + _channelNumber / 8;
            DataCov.SetBit(ref _etpData[ptrFlag], Convert.ToInt32(_channelNumber % 8), enabled);
        }

        private void GetEnabled()
        {
            int ptr, idx;

            ptr = _channelNumber / 8;
            idx = _channelNumber % 8;
            if (Map.BitRead(_etpData[DataDefine.CHANFLAG + ptr], idx))
            {
                enabled = true;
            }
            else
            {
                enabled = false;
            }
        }

        /// <summary>
        /// Derived from the cached frequencies only: the channel counts as used if either side is
        /// non-zero, including the -1 out-of-range marker. Reverse must run first for this to
        /// reflect the image.
        /// </summary>
        public bool IsEnabled()
        {
            bool enable = false;
            if (RxFreq == 0 && TxFreq == 0)
            {
                enable = false;
            }
            else
            {
                enable = true;
            }
            return enable;
        }

        /// <summary>
        /// Bit 7 is masked off and the two bytes are combined. For a value of 500 written as 0x81,
        /// 0xF4, this gives 1 x 256 + 244 = 500. A CTC slot such as 0x63, 0xAB gives 25515 and
        /// returns 0.
        /// </summary>
        private int GetCustomDCSData()
        {
            int ptrDCS = DataDefine.CUSTOM_TONE + (_channelNumber - 1) * 2;
            int hb = (_etpData[ptrDCS] & 0x7F) * 256;
            int lb = _etpData[ptrDCS + 1];
            int result = hb + lb;
            // Values above 777 are treated as invalid. With the DCS type they are reset to 0 in the
            // image as a side effect of reading; with the CTC type the bytes hold the CTC tone.
            if (result > 777)
            {
                if (GetCustomToneType() == CustomToneType.DCS)
                    SetCustomDCSData(0);
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// The value is split into high and low bytes, and the DCS type bit is then set for any
        /// positive value. Zero leaves bit 7 clear, which reads back as CTC. Convert.ToByte throws
        /// for values of 65536 or more.
        /// </summary>
        private void SetCustomDCSData(int value)
        {
            int ptrDCS = DataDefine.CUSTOM_TONE + (_channelNumber - 1) * 2;
            _etpData[ptrDCS] = Convert.ToByte(value / 256);
            _etpData[ptrDCS + 1] = Convert.ToByte(value % 256);

            if (value > 0)
            {
                DataCov.SetBit(ref _etpData[ptrDCS], DataDefine.BIT7, true);
            }
        }

        /// <summary>
        /// The table holds tenths: 620 becomes "62" with "." inserted before the last digit, giving
        /// "62.0". A stored 0 gives an empty string.
        /// </summary>
        private string GetCustomCTCData()
        {
            int ptrStrCTC = DataDefine.STR_CUSTOM_CTC + (_channelNumber - 1) * 2;
            string result = string.Empty;
            string temp = string.Empty;
            temp = (((_etpData[ptrStrCTC] & 0x00FF) << 8) | (_etpData[ptrStrCTC + 1] & 0x00FF)).ToString();
            if (temp == "0")
            {
                result = string.Empty;
            }
            else
            {
                result = temp.Insert(temp.Length - 1, ".");
            }
            if (result == "0")
            {
                result = "0";
            }
            return result;
        }
        /// <summary>
        /// Writes two places: the tone in tenths to STR_CUSTOM_CTC and an encoded form to the
        /// shared CUSTOM_TONE bytes.
        /// </summary>
        private void SetCustomCTCData(string tone)
        {
            int ptrCTC = DataDefine.CUSTOM_TONE + (_channelNumber - 1) * 2;
            int ptrStrCTC = DataDefine.STR_CUSTOM_CTC + (_channelNumber - 1) * 2;
            int temp1 = 0;
            decimal dTone1 = 0;
            string stemp1 = string.Empty;
            decimal dTemp = 0;
            decimal dtone = 0;

            // The string must parse as a decimal in the current culture. An empty or non-numeric
            // string throws before any byte is written.
            dtone = Convert.ToDecimal(tone);
            // Stores the tone in tenths, big-endian: 62.0 gives 620, written as 0x02, 0x6C.
            _etpData[ptrStrCTC] = Convert.ToByte(((Convert.ToInt32(dtone * 10) >> 8) & 0xff));
            _etpData[ptrStrCTC + 1] = Convert.ToByte((Convert.ToInt32(dtone * 10) & 0xff));

            // Worked example for 62.0: 0.24 x 62.0 = 14.880.
            dTone1 = Convert.ToDecimal(0.24) * dtone;
            stemp1 = dTone1.ToString();

            int pointInt = 0;
            // IndexOf returns -1 when no point is found, and -1 & 0xFF equals 0xFF, so this branch
            // then looks for a comma separator instead.
            pointInt = stemp1.IndexOf(".");
            if ((pointInt & 0xff) == 0xff)
            {
                pointInt = stemp1.IndexOf(",");
            }

            // Removing everything before the separator leaves ".880", so subtracting it leaves the
            // integer part, 14.
            stemp1 = stemp1.Remove(0, pointInt);
            temp1 = Convert.ToInt32(dTone1 - Convert.ToDecimal(stemp1));

            if (dtone != 0)
            {
                // The fractional remainder, scaled and rounded: (14.88 - 14) x 3000 / 62 + 0.5 =
                // 43.08, which rounds to 43.
                dTemp = (Math.Round((Convert.ToDecimal(0.24) * dtone - temp1) *
                Convert.ToDecimal(3000) / dtone + Convert.ToDecimal(0.5)));
            }
            if (tone != "0")
            {
                // Packs 0x60 with the integer part's upper bits and its two lowest bits with
                // dTemp. For 14 and 43 this gives 0x63 and 0x80 | 0x2B = 0xAB.
                _etpData[ptrCTC] = Convert.ToByte(0x60 | Convert.ToByte((Convert.ToByte(temp1) >> 2)));
                _etpData[ptrCTC + 1] = Convert.ToByte((Convert.ToByte((temp1 & 0x03) << 6)) |
                    Convert.ToByte(dTemp));
                // Tones below 40 or above 260 zero both tables, so the string getter then returns
                // empty.
                if (dtone < 40 | dtone > 260)
                {
                    _etpData[ptrCTC] = 0;
                    _etpData[ptrCTC + 1] = 0;
                    _etpData[ptrStrCTC] = 0;
                    _etpData[ptrStrCTC + 1] = 0;
                }
            }
            else
            {
                // Only the exact string "0" takes this branch, which clears the tone slot. The
                // string table already received 0 above.
                _etpData[ptrCTC] = 0;
                _etpData[ptrCTC + 1] = 0;
            }
        }

        /// <summary>
        /// Copies RX settings to TX and encodes only the TX bytes. Band is not copied, since TX has
        /// no band bit.
        /// </summary>
        public void RxToTx()
        {
            TxFreq = RxFreq;
            TxToneIndex = RxToneIndex;
            TxInvert = RxInvert;

            CompileTxMode();
        }

        /// <summary>
        /// Copies TX settings to RX and re-encodes the RX bytes. The IF is subtracted during that
        /// compile, so an identical frequency gives different RX and TX counts whenever the IF is
        /// non-zero.
        /// </summary>
        public void TxToRx()
        {
            RxFreq = TxFreq;
            RxToneIndex = TxToneIndex;
            RxInvert = TxInvert;

            CompileRxMode();
        }

        /// <summary>
        /// Indices 1-53 are stored as is, 54-157 become 129-232 (index + 75), and indices 158-230
        /// become 54-126 (index - 104). Index 0 stays 0.
        /// </summary>
        private int Tone_IndexToData(int toneIndex)
        {
            int toneData = 0;
            if (toneIndex != 0)
            {
                if (toneIndex > 0 && toneIndex < 54)
                {
                    toneData = toneIndex;
                }
                else if (toneIndex > 53 && toneIndex < 158)
                {
                    toneData = toneIndex + 73 + 2;
                }
                else
                {
                    toneData = toneIndex - 104;
                }
            }
            return toneData;
        }

        /// <summary>
        /// Inverse of Tone_IndexToData: data 1-53 stays as is, 54-126 adds 104, and 127 or more
        /// subtracts 75. For example, data 129 maps back to index 54.
        /// </summary>
        private int Tone_DataToIndex(int toneData)
        {
            int toneIndex = 0;
            if (toneData != 0)
            {
                if (toneData > 0 && toneData < 54)
                {
                    toneIndex = toneData;
                }
                else if (toneData > 53 && toneData < 127)
                {
                    toneIndex = toneData + 104;
                }
                else
                {
                    toneIndex = toneData - 73 - 2;
                }
            }
            return toneIndex;
        }

        /// <summary>
        /// Reads the CHANFLAG bit, and if it is clear resets the channel with the stored _model. A
        /// model must therefore have been set earlier through Clear or SetModel.
        /// </summary>
        public void ClearNotUsedData()
        {
            if (!Enabled)
            {
                Clear(_model);
            }
        }
    }
}
