/*
 * Presents one numbered channel as a set of properties over a byte image shared by all channels.
 * Each channel owns a 9-byte frequency record at DEF_EP_PLLRX, an 11-byte record at DEF_EP_CHNAME
 * holding 9 name bytes and 2 custom DCS bytes, and one bit in each of the scan, monitor, scramble
 * and enable bitmaps. SelCall, ChannelName, Scan, Monitor, Scramble, Enabled and CustomDCSData
 * read and write the image on every access. Frequency, tone, invert, band and power are plain
 * fields: Reverse loads them and CompileRxMode/CompileTxMode write them back. Call SetFreq before
 * Reverse and the compile methods, and SetModel before setting ChannelName.
 */
using System;
using CylaTo.Datas;
using Data = CylaTo.Datas.Data;
using CylaTo.Utils;
namespace CylaTo
{
    public class Channel
    {
        /// <summary>
        /// Held by reference, so every write lands in the caller's array and is seen by the other
        /// Channel objects built on the same array.
        /// </summary>
        private byte[] _etpData;
        private decimal _minFreqLimit;
        private decimal _maxFreqLimit;
        private decimal _freqStep;
        /// <summary>
        /// Added to the decoded receive frequency in ReverseRxMode and subtracted in CompileRxMode,
        /// so the two stay inverse; transmit frequencies never use it.
        /// </summary>
        private decimal _ifFreq;
        /// <summary>
        /// One-based: channel 1 uses the record at the base offset, and channel n uses base + (n -
        /// 1) * record size.
        /// </summary>
        private int _channelNumber;
        private int _selCall = 255;
        private string _channelName =string.Empty;
        private Data.BaseModelType _baseModel;
        private Data.ModelType _model;
        private decimal _rxFreq;
        private int _rxToneIndex;
        private Data.SwitchType _rxInvert;
        private Data.BandType _band;
        private decimal _txFreq;
        private int _txToneIndex;
        private Data.SwitchType _txInvert;
        private Data.PowerType _power;
        private Data.SwitchType _scan;
        private Data.SwitchType _monitor;
        private Data.SwitchType _scramble;
        private bool _enabled;

        public int ChannelNumber
        {
            get { return _channelNumber; }
        }
        public decimal RxFreq
        {
            get { return _rxFreq; }
            set { _rxFreq = value; }
        }
        public int RxToneIndex
        {
            get { return _rxToneIndex; }
            set { _rxToneIndex = value; }
        }
        public Data.SwitchType RxInvert
        {
            get { return _rxInvert; }
            set { _rxInvert = value; }
        }
        public Data.BandType Band
        {
            get { return _band; }
            set { _band = value; }
        }
        public decimal TxFreq
        {
            get { return _txFreq; }
            set { _txFreq = value; }
        }
        public int TxToneIndex
        {
            get { return _txToneIndex; }
            set { _txToneIndex = value; }
        }
        public Data.SwitchType TxInvert
        {
            get { return _txInvert; }
            set { _txInvert = value; }
        }
        public Data.PowerType Power
        {
            get { return _power; }
            set { _power = value; }
        }
        /// <summary>
        /// The getter re-reads byte 8 of the frequency record each time, so it overwrites whatever
        /// ReverseSelCallTable stored in _selCall.
        /// </summary>
        public int SelCall
        {
            get 
            {
                GetSelCall();
                return _selCall;
            }
            set 
            {
                _selCall = value;
                SetSelCall();
            }
        }
        /// <summary>
        /// Read and written straight from the image; the write encoding depends on _baseModel, so
        /// SetModel or Clear must run first.
        /// </summary>
        public string ChannelName
        {
            get { GetChannelName(); return _channelName; }
            set { _channelName = value; SetChannelName(); }
        }
        public Data.SwitchType Scan
        {
            get
            {
                GetScanFlag();
                return _scan;
            }
            set
            {
                _scan = value;
                SetScanFlag();
            }
        }
        public Data.SwitchType Monitor
        {
            get
            {
                GetMonitorFlag();
                return _monitor;
            }
            set
            {
                _monitor = value;
                SetMonitorFlag();
            }
        }
        public Data.SwitchType Scramble
        {
            get
            {
                GetScrambleFlag();
                return _scramble;
            }
            set
            {
                _scramble = value;
                SetScrambleFlag();
            }
        }
        /// <summary>
        /// Reads and writes this channel's bit in the DEF_EP_CHANFLAG bitmap. IsEnabled is separate
        /// and looks only at the frequencies.
        /// </summary>
        public bool Enabled
        {
            get 
            {
                GetEnabled();
                return _enabled; 
            }
            set 
            {
                _enabled = value;
                SetEnabled(_enabled);
            }
        }
        
        //Custom DCS Code
        public int CustomDCSData
        {
            get { return GetCustomDCSData(); }
            set { SetCustomDCSData(value); }
        }
        //DCS使能标志
        public bool CustomDSCEnabled { get; set; }
        /// <summary>
        /// The array is not copied, so changes made elsewhere to the image show up on the next
        /// property read.
        /// </summary>
        public Channel(byte[] etpData, int ChannelNumber)
        {
            _etpData = etpData;
            _channelNumber = ChannelNumber;
        }
        /// <summary>
        /// _baseModel must be set before ChannelName is assigned, because SetChannelName picks its
        /// encoding from it. The frequency fields only reach the image through the two compile
        /// calls at the end, which write 0xFF filler for the zero frequencies. CustomDSCEnabled is
        /// cleared before CompileRxMode so that call clears the custom DCS bit. SelCall = 255
        /// writes 0xFF, which then reads back as 0.
        /// </summary>
        public void Clear(Data.ModelType model)
        { 
            _baseModel=EtpDataUtil.GetBaseModelType(model);
            _model = model;
            RxFreq = 0;
            RxToneIndex = 0;
            RxInvert = Data.SwitchType.Off;
            TxFreq = 0;
            TxToneIndex = 0;
            TxInvert = Data.SwitchType.Off;
            Band = EtpDataUtil.GetBandType(model);
            Power = EtpDataUtil.GetPowerType(model);
            SelCall = 255;
            ChannelName = string.Empty;
            Scan = Data.SwitchType.On;
            Monitor = Data.SwitchType.Off;
            Scramble = Data.SwitchType.Off;
            Enabled = false;
            CustomDSCEnabled = false;
            CustomDCSData = 0;
            CompileRxMode();
            CompileTxMode();
        }
        public void SetModel(Data.ModelType model)
        {
            _baseModel = EtpDataUtil.GetBaseModelType(model);
            _model = model;
        }
        /// <summary>
        /// These values are stored only. VerifyFreq compares against the limits, and the IF offset
        /// shifts receive frequencies in both directions.
        /// </summary>
        public void SetFreq(decimal MinFreqLimit, decimal MaxFreqLimit, decimal FreqStep, decimal ifFreq)
        {
            _minFreqLimit = MinFreqLimit;
            _maxFreqLimit = MaxFreqLimit;
            _freqStep = FreqStep;
            _ifFreq = ifFreq;
        }
        /// <summary>
        /// Fills the cached fields from the image. The limits and IF offset set by SetFreq must
        /// already be in place, or every decoded non-empty frequency falls outside range and
        /// becomes -1.
        /// </summary>
        public void Reverse()
        {
            ReverseRxMode();
            ReverseTxMode();
            ReverseSelCallTable();
            ReverseChannelName();
            ReverseFlag();
        }
        /// <summary>
        /// Both bounds are inclusive. With the limits still at 0, only 0 passes.
        /// </summary>
        public bool VerifyFreq(decimal freq)
        {
            if (Convert.ToDecimal(_minFreqLimit) <= freq & freq <= Convert.ToDecimal(_maxFreqLimit))
            {
                return true;
            }
            return false;
        }
        private void ReverseRxMode()
        { 
            decimal num;
            int tmp;
            float tmp_fStep = 5000;
            int tmp_iMulti = 64;
            int nOft;
            // Bytes 0-3 of the 9-byte record hold receive data: the high byte, the low byte of the
            // step count, the fractional steps shifted left by one, and the tone byte.
            nOft = Data.DataDefine.DEF_EP_PLLRX + (_channelNumber - 1) * 9;
            num = (decimal)(_etpData[nOft] & 0x7F);  //去掉rx invert 标志
            // With the invert flag masked off, 0x7F or 0x77 marks an empty receive frequency.
            // Tone, invert and band then keep their previous values.
            if (num == 0x7F || num == 0x77)
            {
                _rxFreq = 0;
            }            
            else
            {
                //再次获取标志，计算接收频率  
                tmp = (_etpData[nOft] & 0x60);
                // Bits 5-6 choose the step and multiplier and match the values CompileRxMode
                // writes: 0x40 is 2500 with 128, and 0x60 is 3125 with 128.
                switch (tmp)
                {
                    case 0x00: tmp_fStep = 5000; tmp_iMulti = 64; break;
                    case 0x20: tmp_fStep = 6250; tmp_iMulti = 64; break;
                    case 0x40: tmp_fStep = 2500; tmp_iMulti = 128; break;
                    case 0x60: tmp_fStep = 3125; tmp_iMulti = 128; break;
                    default: tmp_fStep = 5000; tmp_iMulti = 64; break;
                }
                // Worked example with step 5000, multiplier 64 and IF 0: high 0x01, low 0xC9 and
                // byte2 0x70 give (1 * 256 + 201) * 5000 * 64 = 146240000, plus (0x70 >> 1 = 56) *
                // 5000 = 280000, for 146520000, which is 146.52 after the division below.
                num = 0x07 & _etpData[nOft];
                num *= 0x100;
                num += 0xFF & _etpData[nOft + 0x01];
                num *= (int)tmp_fStep;
                num *= tmp_iMulti;
                num += (0xFF & (_etpData[nOft + 0x02] >> 1)) * (int)tmp_fStep;
                //计算中频偏移
                num += _ifFreq;
                // A value outside the SetFreq limits becomes -1, not 0, so IsEnabled still counts
                // it as used. Any exception during the check leaves 0.
                try
                {
                    //检测范围
                    if (VerifyFreq(Convert.ToDecimal(num / 1000000)))
                    {
                        _rxFreq = (num / 1000000);
                    }
                    else
                    {
                        _rxFreq = -1;
                    }
                }
                catch
                {
                    _rxFreq = 0;
                }




                int nTone = 0;
                nTone = _etpData[nOft + 0x03];
                int nRxHigh = _etpData[nOft];
                // 0xFF means no tone.
                if (nTone == 0xFF)
                { 
                    _rxToneIndex = 0;
                    _rxInvert = Data.SwitchType.Off;
                }
                else
                {
                    // Invert is updated only when the tone byte's top bit or the custom DCS bit in
                    // the high byte is set. Otherwise _rxInvert keeps its previous value. When
                    // updated, it is read from bit 0x08 of the high byte.
                    if (((nTone & 0x80) > 0) || DataCov.GetBit(_etpData[nOft],Data.DataDefine.BIT7))
                    {
                        if ((nRxHigh & 0x8) > 0)
                        {
                            _rxInvert = Data.SwitchType.On;
                        }
                        else
                        {
                            _rxInvert = Data.SwitchType.Off;
                        }
                    }
                    _rxToneIndex = Tone_DataToIndex(nTone);
                }
                // Bit 0x10 of the high byte is the band flag that CompileRxMode sets for Narrow.
                if ((nRxHigh & 0x10) > 0)
                {
                    _band = Data.BandType.Narrow;
                }
                else
                {
                    _band = Data.BandType.Wide;
                }

            }
            // The custom DCS bit is the same BIT7 position that CompileRxMode writes last. An
            // empty frequency forces it off, since an empty high byte may have that bit set.
            CustomDSCEnabled = DataCov.GetBit(_etpData[nOft], Data.DataDefine.BIT7);
            if (_rxFreq == 0)
            { 
                CustomDSCEnabled = false ;
            }
        }
        private void ReverseTxMode()
        {
            decimal num;
            int tmp;
            float tmp_fStep = 5000;
            int tmp_iMulti = 64;
            int nOft;
            // Transmit data sits in bytes 4-7 of the same 9-byte record, in the same layout as
            // receive. The high byte also carries power in bits 6-7.
            nOft = Data.DataDefine.DEF_EP_PLLRX + (_channelNumber - 1) * 9;
            num = (decimal)(_etpData[nOft + 0x04] & 0x7F);   //去掉power 标志
            // Returning here leaves tone, invert and power unchanged for an empty transmit
            // frequency.
            if (num == 0x7F || num == 0x77)                 //这2个频率对应值为发射无频率
            {
                _txFreq = 0;
                return;
            }
            //再次获取标志，计算发射频率   
            tmp = (_etpData[nOft + 0x04] & 0x30);
            // Here the step bits are 4-5 rather than 5-6, matching CompileTxMode: 0x10 is 2500 and
            // 0x30 is 3125.
            switch (tmp)
            {
                case 0x00: tmp_fStep = 5000; tmp_iMulti = 64; break;
                case 0x20: tmp_fStep = 6250; tmp_iMulti = 64; break;
                case 0x10: tmp_fStep = 2500; tmp_iMulti = 128; break;
                case 0x30: tmp_fStep = 3125; tmp_iMulti = 128; break;
                default: tmp_fStep = 5000; tmp_iMulti = 64; break;
            }

            num = 0x07 & _etpData[nOft + 0x04];
            num *= 0x100;
            num += 0xFF & _etpData[nOft + 0x05];
            num *= Convert.ToDecimal(tmp_fStep);
            num *= tmp_iMulti;
            // No IF offset is applied to transmit frequencies.
            num += (decimal)(0xFF & (_etpData[nOft + 0x06] >> 1)) * Convert.ToDecimal(tmp_fStep);
            try
            {
                if (VerifyFreq(Convert.ToDecimal(num / 1000000)))
                {
                    _txFreq = (num / 1000000);
                }
                else
                {
                    _txFreq = -1;
                }
            }
            catch
            {
                _txFreq = 0;
            }
            int tone = 0;
            tone = _etpData[nOft + 0x07];
            int nRxHigh = _etpData[nOft + 0x04];
            if (tone == 255)
            {
                _txToneIndex = 0;
                _txInvert = Data.SwitchType.Off;
            }
            else
            {
                // The custom DCS check reads the receive high byte at nOft, where CompileRxMode
                // stores that bit, not the transmit high byte.
                if (((tone & 0x80) > 0) || DataCov.GetBit(_etpData[nOft], Data.DataDefine.BIT7))
                {
                    if ((nRxHigh & 0x8) > 0)
                    {
                        _txInvert = Data.SwitchType.On;
                    }
                    else
                    {
                        _txInvert = Data.SwitchType.Off;
                    }
                }
                _txToneIndex = Tone_DataToIndex(tone);
            }
            //计算发射功率
            tmp = _etpData[nOft + 0x04] & 0xC0;
            if (tmp == 0x00)
            {
                _power = Data.PowerType.Low;
                return;
            }
            if (tmp == 0x40)
            {
                _power = Data.PowerType.Mid;
                return;
            }
            if (tmp == 0x80)
            {
                _power = Data.PowerType.High;
                return;
            }
        }
        private void ReverseSelCallTable()
        {
            int tmp;
            int nOft;
            // This reads a separate table at DEF_EP_CHSIGDATA and stores the raw byte without the
            // -1/+1 mapping GetSelCall uses. The SelCall getter replaces the value on its next
            // read.
            nOft = Data.DataDefine.DEF_EP_CHSIGDATA + (_channelNumber - 1) * 9;
            tmp = Convert.ToInt16(_etpData[nOft]);
            _selCall = tmp;
        }
        private void ReverseChannelName()
        {
            int nOft;
            nOft = Data.DataDefine.DEF_EP_CHNAME + (_channelNumber - 1) * 11;
            // A first byte of 0xFF marks an unnamed channel, matching what SetChannelName writes
            // for an empty name.
            if (_etpData[nOft] == 0xFF)
            {
                _channelName = string.Empty;
                return;
            }
            byte[] buffer = new byte[9];
            Buffer.BlockCopy(_etpData, nOft, buffer, 0, 9);
            // TrimEnd with an empty char array trims trailing whitespace.
            _channelName = ChannelAlias.Reverse(buffer).TrimEnd(new char[] { });
        }
        /// <summary>
        /// Only the scan bit is loaded here. Monitor, scramble and enabled are read fresh by their
        /// getters.
        /// </summary>
        private void ReverseFlag()
        {
            //扫描标志
            int iOft = _channelNumber / 8;
            // The bit position is the one-based channel number itself, so channel 1 is bit 1 of
            // byte 0, channel 8 is bit 0 of byte 1, and channel 10 is bit 2 of byte 1.
            int iRemain = _channelNumber % 8;
            if (Map.BitRead(_etpData[Data.DataDefine.DEF_EP_SCANFLAG + iOft], iRemain) == true)
            {
                _scan = Data.SwitchType.On;
            }
            else
            {
                _scan = Data.SwitchType.Off;
            }
        }
        public void CompileTxMode()
        {
            int nOft;
            nOft = Data.DataDefine.DEF_EP_PLLRX + (_channelNumber - 1) * 9;
            int txHigh,txMid, txLow;
            int tmptmp;
            decimal tmp;
            int tmp_iMulti = 64;
            int tmp_fStep = Convert.ToInt32(_freqStep);
            int int_powerLevel=0;
            int txtone = Convert.ToInt32(_txToneIndex);
            decimal txfreq = _txFreq * 1000 * 1000;
            // Zero or negative, including the -1 out-of-range marker, writes the 0xFF empty
            // pattern.
            if (txfreq > 0)
            {
                // The order of checks decides the step when several divide evenly. 146512500 is a
                // multiple of 6250 and gets 6250. 146520000 is not a multiple of 6250 but is a
                // multiple of 5000, so it gets 5000. Anything matching none of the three falls to
                // 2500, and any remainder is then lost by the truncations below.
                if ((txfreq % 6250) == 0)
                {
                    tmp_fStep = 6250;
                    tmp_iMulti = 64;
                }
                else if ((txfreq % 5000) == 0)
                {
                    tmp_fStep = 5000;
                    tmp_iMulti = 64;
                }
                else if ((txfreq % 3125) == 0)
                {
                    tmp_fStep = 3125;
                    tmp_iMulti = 128;
                }
                else
                {
                    tmp_fStep = 2500;
                    tmp_iMulti = 128;
                }
                //计算发射频率
                {
                    tmp = Convert.ToDecimal(txfreq);
                    tmp /= Convert.ToDecimal(tmp_fStep);
                    tmp /= Convert.ToDecimal(tmp_iMulti);
                    // The integer part is the step count. Bits 8-10 go into the high byte and bits
                    // 0-7 into byte 5. The fraction times the multiplier becomes the fine step
                    // count in byte 6.
                    tmptmp = (int)tmp;
                    switch (tmp_fStep)
                    {
                        case 5000: txHigh = 0; break;
                        case 6250: txHigh = 0x20; break;
                        case 2500: txHigh = 0x10; break;
                        case 3125: txHigh = 0x30; break;
                        default: txHigh = 0; break;
                    }
                    txHigh |= (tmptmp / 256) & 0x07;
                    //计算发射功率
                    int_powerLevel = 0;
                    if (_power == Data.PowerType.Low)
                    {
                        int_powerLevel = 0;
                    }
                    else if (_power == Data.PowerType.Mid)
                    {
                        int_powerLevel = 0x40;
                    }
                    else if (_power == Data.PowerType.High)
                    {
                        int_powerLevel = 0x80;
                    }
                    //功率编码
                    txHigh |= int_powerLevel;

                    txMid = (int)(tmptmp & 0xFF);
                    txLow = (int)((tmp - tmptmp) * tmp_iMulti);
                    txtone = Tone_IndexToData(_txToneIndex);
                    //txInvert需要特殊的冥编码
                    if ((txtone > 99 || CustomDSCEnabled) && (_txInvert == Data.SwitchType.On))
                    {
                        txHigh |= 0x8;
                    }
                }
            }
            else
            {
                // The tone byte is written as 0 here, not 0xFF. ReverseTxMode returns before
                // reading it for an empty frequency.
                txHigh = 0xFF;
                txMid = 0xFF;
                txLow = 0xFF;
                txtone = 0;
            }
            // txLow is shifted left by one with bit 0 cleared, the inverse of the >> 1 in
            // ReverseTxMode.
            _etpData[nOft + 0x04] = Convert.ToByte(txHigh & 0xFF);
            _etpData[nOft + 0x05] = Convert.ToByte(txMid & 0xFF);
            _etpData[nOft + 0x06] = Convert.ToByte((txLow << 1) & 0xFE);
            _etpData[nOft + 0x07] = Convert.ToByte(txtone & 0xFF);
        }
        public void CompileRxMode()
        {
            int nOft;
            nOft = Data.DataDefine.DEF_EP_PLLRX + (_channelNumber - 1) * 9;
            int rx_high, rx_mid, rx_low;
            decimal tmp;
            int tmp_iMulti = 64;
            // The initial step from _freqStep is replaced in every branch once the frequency is
            // positive.
            int tmp_fStep = Convert.ToInt32(_freqStep);
            int rxtone = 0;
            decimal rxfreq = _rxFreq * 1000 * 1000;
            if (rxfreq > 0)
            {
                if ((rxfreq % 6250) == 0)
                {
                    tmp_fStep = 6250;
                    tmp_iMulti = 64;
                }
                else if ((rxfreq % 5000) == 0)
                {
                    tmp_fStep = 5000;
                    tmp_iMulti = 64;
                }
                else if ((rxfreq % 3125) == 0)
                {
                    tmp_fStep = 3125;
                    tmp_iMulti = 128;
                }
                else
                {
                    tmp_fStep = 2500;
                    tmp_iMulti = 128;
                }
                //计算接收频率
                {
                    tmp = Convert.ToDecimal(rxfreq);
                    // Worked example with IF 0: 146520000 / 5000 / 64 = 457.875. The count 457
                    // gives a high byte of 0x01 and a low byte of 0xC9, and 0.875 * 64 = 56 is
                    // stored as 0x70.
                    tmp -= _ifFreq;
                    tmp /= Convert.ToDecimal(tmp_fStep);
                    tmp /= Convert.ToDecimal(tmp_iMulti);
                    rx_mid = (int)tmp;
                    switch (tmp_fStep)
                    {
                        case 5000: rx_high = 0x00; break;
                        case 6250: rx_high = 0x20; break;
                        case 2500: rx_high = 0x40; break;
                        case 3125: rx_high = 0x60; break;
                        default: rx_high = 0x00; break;
                    }
                    rx_high |= (rx_mid / 256) & 0x07;
                    //波段编码
                    if (_band == Data.BandType.Narrow)
                    {
                        rx_high |= 0x10;
                    }

                    // The names swap roles from here: rx_low receives the step count's low byte
                    // for byte 1, and rx_mid is reused for the fractional steps in byte 2.
                    rx_low = rx_mid & 0xFF;
                    rx_mid = (int)((tmp - rx_mid) * tmp_iMulti);
                    rxtone = Tone_IndexToData(_rxToneIndex);
                    //rxInvert需要特殊的冥编码
                    if ((rxtone > 99 || CustomDSCEnabled) && (_rxInvert == Data.SwitchType.On))
                    {
                        rx_high |= 0x8;
                    }
                }                
            }
            else
            {
                rx_high = 0xFF;
                rx_low = 0xFF;
                rx_mid = 0xFF;
                rxtone = 0;
            }
            // Bit 7 is masked off here so that the SetBit call below alone decides the custom DCS
            // flag. An empty frequency becomes 0x7F, which ReverseRxMode recognises as empty.
            _etpData[nOft] = Convert.ToByte(rx_high & 0x7F);
            _etpData[nOft + 0x01] = Convert.ToByte(rx_low & 0xFF);
            _etpData[nOft + 0x02] = Convert.ToByte((rx_mid << 1) & 0xFE);
            _etpData[nOft + 0x03] = Convert.ToByte(rxtone & 0xFF);
            //CTCSS/CDCSS Sql , Custom DCS
            DataCov.SetBit(ref _etpData[nOft], Data.DataDefine.BIT7, CustomDSCEnabled);
        }
        /// <summary>
        /// Stored byte = SelCall - 1, so SelCall 5 is written as 4. Both 0 and 255 write 0xFF.
        /// </summary>
        private void SetSelCall()
        {
            int nOft;
            nOft = Data.DataDefine.DEF_EP_PLLRX + (_channelNumber - 1) * 9;
            if (_selCall == 0)
            {
                _etpData[nOft + 0x08] = 0xFF;    //新方式
            }
            else if(_selCall!=255)
            {
                //旧方式
                _etpData[nOft + 0x08] = Convert.ToByte(_selCall - 1);
            }
            else
            {
                _etpData[nOft + 0x08] = 0xFF;
            }
        }
        private void GetSelCall()
        {
            int nOft;
            nOft = Data.DataDefine.DEF_EP_PLLRX + (_channelNumber - 1) * 9;
            byte tmp = _etpData[nOft + 8];
            // 0xFF reads back as 0. Any other byte b reads as b + 1, so 4 reads back as 5.
            if (tmp >= 255)
            {
                _selCall = 0;
                
            }
            else 
            {
                _selCall = tmp + 1;
            }
        }
        /// <summary>
        /// Only the 9 name bytes are written. Bytes 9 and 10, which hold the custom DCS data, stay
        /// untouched.
        /// </summary>
        private void SetChannelName()
        {
            int nOft;
            nOft = Data.DataDefine.DEF_EP_CHNAME + (_channelNumber - 1) * 11;
            if (_channelName == string.Empty)
            {
                // The first byte becomes the 0xFF empty marker and the other 8 are padded with
                // 0x24.
                _etpData[nOft] = 0xFF;
                for (int i = 1; i < 9; i++)
                {
                    _etpData[nOft + (i)] = Convert.ToByte(0x24);
                }
                return;
            }
            // Padding first means a name encoding to fewer than 9 bytes leaves 0x24 in the rest.
            // Bytes past the ninth are dropped.
            for (int i = 0; i < 9; i++)
            {
                _etpData[nOft + (i)] = Convert.ToByte(0x24);
            }
            // The TA base model passes false to ChannelAlias.Complie, and all other base models
            // pass true.
            if (_baseModel == Data.BaseModelType.TA)
            {
                byte[] buffer = ChannelAlias.Complie(_channelName, false);
                for (int i = 0; i < buffer.Length; i++)
                {
                    if (i < 9)
                    {
                        _etpData[nOft + i] = buffer[i];
                    }
                }
            }
            else
            {
                byte[] buffer = ChannelAlias.Complie(_channelName, true);
                for (int i = 0; i < buffer.Length; i++)
                {
                    if (i < 9)
                    {
                        _etpData[nOft + i] = buffer[i];
                    }
                }
            }
        }
        private void GetChannelName()
        {
            //没有名称？
            int nOft;
            nOft = Data.DataDefine.DEF_EP_CHNAME + (_channelNumber - 1) * 11;
            if (_etpData[nOft] == 0xFF)
            {
                _channelName = string.Empty;
                return;
            }
            byte[] buffer = new byte[9];
            Buffer.BlockCopy(_etpData, nOft, buffer, 0, 9);
            _channelName = ChannelAlias.Reverse(buffer).TrimEnd(new char[] { });

        }
        private void GetScanFlag()
        {
            //扫描标志
            int iOft = _channelNumber / 8;
            int iRemain = _channelNumber % 8;
            if (Map.BitRead(_etpData[Data.DataDefine.DEF_EP_SCANFLAG + iOft], iRemain) == true)
            {
                _scan = Data.SwitchType.On;
            }
            else
            {
                _scan = Data.SwitchType.Off;
            }
        }
        private void SetScanFlag()
        {
            //扫描标志
            int iOft = _channelNumber / 8;
            int iRemain = _channelNumber % 8;
            // Map.BitEdit returns the edited byte, which must be stored back into the image.
            if (_scan == Data.SwitchType.Off)
            {
                _etpData[Data.DataDefine.DEF_EP_SCANFLAG + iOft] = Map.BitEdit(_etpData[Data.DataDefine.DEF_EP_SCANFLAG + iOft], iRemain, false);
            }
            else
            {
                _etpData[Data.DataDefine.DEF_EP_SCANFLAG + iOft] = Map.BitEdit(_etpData[Data.DataDefine.DEF_EP_SCANFLAG + iOft], iRemain, true);
            }
        }
        private void GetMonitorFlag()
        {
            //监听标志
            int iOft = _channelNumber / 8;
            int iRemain = _channelNumber % 8;
            if (Map.BitRead(_etpData[Data.DataDefine.DEF_EP_MONITORFLAG + iOft], iRemain) == true)
            {
                _monitor = Data.SwitchType.On;
            }
            else
            {
                _monitor = Data.SwitchType.Off;
            }
        }
        private void SetMonitorFlag()
        {
            //监听标志
            int iOft = _channelNumber / 8;
            int iRemain = _channelNumber % 8;
            if (_monitor == Data.SwitchType.Off)
            {
                _etpData[Data.DataDefine.DEF_EP_MONITORFLAG + iOft] = Map.BitEdit(_etpData[Data.DataDefine.DEF_EP_MONITORFLAG + iOft], iRemain, false);
            }
            else
            {
                _etpData[Data.DataDefine.DEF_EP_MONITORFLAG + iOft] = Map.BitEdit(_etpData[Data.DataDefine.DEF_EP_MONITORFLAG + iOft], iRemain, true);
            }
        }
        private void GetScrambleFlag()
        {
            //加扰标志
            int iOft = _channelNumber / 8;
            int iRemain = _channelNumber % 8;
            if (Map.BitRead(_etpData[Data.DataDefine.DEF_EP_SCRAMBLEFLAG + iOft], iRemain) == true)
            {
                _scramble = Data.SwitchType.On;
            }
            else
            {
                _scramble = Data.SwitchType.Off;
            }
        }
        private void SetScrambleFlag()
        {
            //加扰标志
            int iOft = _channelNumber / 8;
            int iRemain = _channelNumber % 8;
            if (_scramble == Data.SwitchType.Off)
            {
                _etpData[Data.DataDefine.DEF_EP_SCRAMBLEFLAG + iOft] = Map.BitEdit(_etpData[Data.DataDefine.DEF_EP_SCRAMBLEFLAG + iOft], iRemain, false);
            }
            else
            {
                _etpData[Data.DataDefine.DEF_EP_SCRAMBLEFLAG + iOft] = Map.BitEdit(_etpData[Data.DataDefine.DEF_EP_SCRAMBLEFLAG + iOft], iRemain, true);
            }
        }
        private void SetEnabled(bool enabled)
        {
            //设置启用标志
            int nOft = 0;
            // Same one-based bit scheme as the other bitmaps. For example, channel 10 is bit 2 of
            // byte 1 after DEF_EP_CHANFLAG.
            nOft = Data.DataDefine.DEF_EP_CHANFLAG + _channelNumber / 8;
            DataCov.SetBit(ref _etpData[nOft], Convert.ToInt32(_channelNumber % 8), enabled);
        }
        private void GetEnabled()
        {
            int iOft = _channelNumber / 8;
            int iRemain = _channelNumber % 8;
            if (Map.BitRead(_etpData[Data.DataDefine.DEF_EP_CHANFLAG + iOft], iRemain))
            {
                _enabled = true;
            }
            else
            {
                _enabled = false;
            }
        }
        /// <summary>
        /// Depends only on the cached frequencies, not on the enable bit. A -1 out-of-range marker
        /// also counts as in use.
        /// </summary>
        public bool IsEnabled()
        {
            bool enabled = false;
            if (RxFreq == 0 && TxFreq == 0)
            {
                enabled = false;
            }
            else
            {
                enabled = true;
            }
            return enabled;
        }
        private int GetCustomDCSData()
        {
            int nOft;
            nOft = Data.DataDefine.DEF_EP_CHNAME + (_channelNumber - 1) * 11;
            int Value;
            int High;
            int Low;
            // Bytes 9 and 10 are read as a big-endian value, so 0x01 then 0x0A gives 266.
            High = _etpData[nOft + 9] * 256;
            Low = _etpData[nOft + 10];
            Value = High + Low;
            // Values above 777 are written back as 0, so even a read can change the image.
            if (Value > 777)
            {
                SetCustomDCSData(0);
                Value = 0;
            }
            return Value;

        }
        private void SetCustomDCSData(int value)
        {
            int nOft;
            nOft = Data.DataDefine.DEF_EP_CHNAME + (_channelNumber - 1) * 11;
            // 777 is stored as 3 then 9. Convert.ToByte throws OverflowException for negative
            // values or values above 65535.
            _etpData[nOft + 9] = Convert.ToByte(value / 256);
            _etpData[nOft + 10] = Convert.ToByte(value % 256);
        }
        /// <summary>
        /// Copies frequency and tone but not invert, then recompiles only the transmit bytes.
        /// </summary>
        public void RxToTx()
        {
            TxFreq = RxFreq;
            TxToneIndex = RxToneIndex;
            CompileTxMode();
        }
        public void TxToRx()
        {
            RxFreq = TxFreq;
            RxToneIndex = TxToneIndex;
            CompileRxMode();
        }
        /// <summary>
        /// Uses the first three characters of the table entry. "Off" gives 0, a number from 1 to 99
        /// gives the index itself, and any other number n gives n - 100 + 128. So an entry starting
        /// "125" becomes 153. Indexes beyond the table give 0. Convert.ToInt32 throws
        /// FormatException if those characters are neither "Off" nor digits.
        /// </summary>
        private int Tone_IndexToData(int ToneIndex)
        {
            int ReturnValue = 0;
            if (ToneIndex >= Data.DataDefine.toneIndexTable.Length)
            {
                return ReturnValue;
            }
            string Str_Tone;
            Str_Tone = Data.DataDefine.toneIndexTable[ToneIndex].Substring(0, 3);
            if (Str_Tone == "Off")
            {
                ReturnValue = 0;
            }
            else if (Convert.ToInt32(Str_Tone) > 0 && Convert.ToInt32(Str_Tone) <= 99)
            {
                ReturnValue = ToneIndex;
            }
            else
            {
                ReturnValue = Convert.ToInt32(Str_Tone) - 100 + 128;
            }
            return ReturnValue;
        }
        /// <summary>
        /// The inverse of Tone_IndexToData. Data of 128 and up is turned back into a table number
        /// (153 gives 125) and searched for, returning 0 when no entry matches. Smaller values are
        /// returned unchanged as the index.
        /// </summary>
        private int Tone_DataToIndex(int ToneData)
        {
            int ReturnValue = 0;
            int tmp = 0;
            int count = 0;
            if (ToneData >= 128)
            {
                tmp = ToneData-128+100;
                foreach (string strtone in Data.DataDefine.toneIndexTable)
                {
                    if (strtone != "Off")
                    {
                        if (tmp == Convert.ToInt32(strtone.Substring(0, 3)))
                        {
                            ReturnValue = count;
                            break;
                        }
                    }
                    count++;
                }
            }
            else
            {
                ReturnValue =ToneData;
            }
            return ReturnValue;
        }
        /// <summary>
        /// Reads the enable bit from the image. _model is set only by SetModel or Clear, so call
        /// one of them first.
        /// </summary>
        public void ClearNotUsedData()
        {
            if(Enabled==false)
            {
                Clear(_model);
            }           
        }
    }
}
