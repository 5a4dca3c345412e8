/*
 * Typed views over one shared byte array for signalling settings: selcall decoders, two-tone
 * timing bytes and shunting tone frequencies, plus enums for tone edit, BCLO, scan and selcall
 * choices. Each class keeps a reference to the array passed in and reads or writes fixed offsets
 * from DataDefine on every property access, so a change through one view is seen by every other
 * view of the same array. Every constructor ends up calling Clear, so building a view overwrites
 * its part of the array with defaults. Build the views before loading data into the array, not
 * after.
 */
using System;
using CylaTo.Datas.Data;
using CylaTo.Utils;

namespace CylaTo
{
    public enum AutoEditTarget
    {
        /// <summary>
        /// TX Tone edit
        /// </summary>
        aeTX,
        /// <summary>
        /// RX Tone edit
        /// </summary>
        aeRX,
        /// <summary>
        /// RX and TX Tone edit
        /// </summary>
        aeBoth
    }

    public enum BCLOType
    {
        /// <summary>
        /// BCLO off
        /// </summary>
        Off,
        /// <summary>
        /// BCLO setting: Carrier
        /// </summary>
        MatchCarrier,
        /// <summary>
        /// BCLO setting: Carrier and Subtone
        /// </summary>
        MatchCarrierAndSubtone,
        /// <summary>
        /// BCLO setting: Carrier and Different Subtone
        /// </summary>
        MatchDifferentSubtone
    }

    public enum PTTScanModeType
    {
        /// <summary>
        /// PTT Scan Mode
        /// </summary>
        HomeChannel,
        /// <summary>
        /// Resume last busy channel
        /// </summary>
        LastBusyChannel
    }

    public enum ScanModeType
    {
        /// <summary>
        /// Scan by frequency
        /// </summary>
        Frequency,
        /// <summary>
        /// Scan by tone
        /// </summary>
        Tone,
    }
    
    public enum ScanType
    {
        /// <summary>
        /// Normal Scanning
        /// </summary>
        Normal,
        /// <summary>
        /// Selcall Scanning
        /// </summary>
        Selcall,
        /// <summary>
        /// Auto Scanning
        /// </summary>
        Auto
    }

    public enum SelcallType
    {
        /// <summary>
        /// Selcall
        /// </summary>
        Selcall,
        /// <summary>
        /// DTMF
        /// </summary>
        DTMF,
        /// <summary>
        /// TwoTone
        /// </summary>
        TwoTone
    }
    
    /// <summary>
    /// Sixteen SelcallDecoder views over the same array, with decoder i built for selcall number i.
    /// Clear hands one base model to all of them, and each decoder keeps it for later alias writes.
    /// </summary>
    public class SelcallDecoders
    {
        private byte[] _etpData;
        /// <summary>
        /// Always 16 entries. Index 0 to 15 is the selcall number each decoder uses to work out its
        /// offsets.
        /// </summary>
        public SelcallDecoder[] Items;

        public SelcallDecoders(byte[] etpData)
        {
            _etpData = etpData;
            Items = new SelcallDecoder[16];
            for (int i = 0; i < 16; i++)
            {
                Items[i] = new SelcallDecoder(_etpData, i);
            }
        }

        public void Clear(BaseModelType baseModel)
        {
            foreach (SelcallDecoder decoder in Items)
            {
                decoder.Clear(baseModel);
            }
        }
    }

    /// <summary>
    /// One decoder's settings, spread over four areas of the array: a 6-byte code slot, one options
    /// byte shared by Type and the alert bit, a 14-byte alias slot, and one bit in a bitmap used by
    /// the private helpers.
    /// </summary>
    public class SelcallDecoder
    {
        private const int DECODER_SIZE = 6;

        private byte[] _etpData;
        /// <summary>
        /// Starts as the enum default EP until Clear sets it. Only the Alias setter reads it.
        /// </summary>
        private CylaTo.Datas.Data.BaseModelType _baseModel;
        private int _selcallNumber;
        private int _baseAddress;

        public SelcallDecoder(byte[] etpData, int SelcallNumber)
        {
            _etpData = etpData;
            _selcallNumber = SelcallNumber;
            // Each decoder owns DECODER_SIZE bytes; for example, decoder 3 starts at
            // DEF_EP_SELCALL_DECODER + 18.
            _baseAddress = DataDefine.DEF_EP_SELCALL_DECODER + 
                DECODER_SIZE * _selcallNumber;
            // This wipes whatever the array already holds for this decoder, and uses EP because
            // _baseModel has not been set yet.
            Clear(_baseModel);
        }

        /// <summary>
        /// Bit 4 of this decoder's options byte, in the upper nibble, which the Type setter leaves
        /// untouched.
        /// </summary>
        public bool CallAlertTypeEnabled
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_DECODER_OPTIONS + 
                    _selcallNumber], DataDefine.BIT4);
            }
            set
            {
                DataCov.SetBit(
                    ref _etpData[DataDefine.DEF_EP_SELCALL_DECODER_OPTIONS + _selcallNumber], 
                    DataDefine.BIT4, value);
            }
        }

        /// <summary>
        /// Bitmap with one bit per decoder, eight per byte. For example, decoder 11 uses the byte
        /// at DEF_EP_DECODER_TYPE_EN + 1, bit 3.
        /// </summary>
        private void SetCallAlertTypeEnabled(bool Enabled)
        {
            int baseAddress = 0;
            baseAddress = DataDefine.DEF_EP_DECODER_TYPE_EN + _selcallNumber / 8;
 
            DataCov.SetBit(ref _etpData[baseAddress], Convert.ToInt32(_selcallNumber % 8), Enabled);
        }

        private bool GetCallAlertTypeEnabled()
        {
            int no = _selcallNumber / 8;
            int index = _selcallNumber % 8;
            return Map.BitRead(_etpData[DataDefine.DEF_EP_DECODER_TYPE_EN + no], index);
        }

        public string Code
        {
            get
            {
                return EtpDataUtil.Get4BitCodeData(_etpData, _baseAddress);
            }
            set
            {
                // Type is read before the code is written and written back afterwards, so the low
                // nibble of the options byte keeps its value whatever Set4BitCodeData writes.
                int oldType = Type;
                EtpDataUtil.Set4BitCodeData(_etpData, value, _baseAddress);
                Type = oldType;
            }
        }

        public string Alias
        {
            get
            {
                // Aliases sit in 14-byte slots; for example, decoder 2 starts at
                // DEF_EP_SELCALL_DECODER_ALIAS + 28.
                return EtpDataUtil.GetAlias(_etpData, DataDefine.DEF_EP_SELCALL_DECODER_ALIAS + 
                    _selcallNumber * 14, 14);
            }
            set
            {
                EtpDataUtil.SetAlias(_etpData, DataDefine.DEF_EP_SELCALL_DECODER_ALIAS + 
                    _selcallNumber * 14, value, 14, _baseModel);
            }
        }

        /// <summary>
        /// Only the low nibble of the options byte, so the result is 0 to 15.
        /// </summary>
        public int Type
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_SELCALL_DECODER_OPTIONS + 
                    _selcallNumber] & 0x0f);
            }
            set
            {
                // The new value is ORed with the current upper nibble, which is kept. Values from
                // 16 to 255 also set upper-nibble bits, and anything outside 0 to 255 makes
                // Convert.ToByte throw OverflowException.
                _etpData[DataDefine.DEF_EP_SELCALL_DECODER_OPTIONS + _selcallNumber] = 
                    Convert.ToByte(value | 
                    (_etpData[DataDefine.DEF_EP_SELCALL_DECODER_OPTIONS + 
                    _selcallNumber] & 0xf0));
           }
        }

        public void Clear(BaseModelType baseModel)
        {
            // Stored first, because the Alias setter a few lines down passes it to SetAlias.
            _baseModel = baseModel;
            CallAlertTypeEnabled = false;
            Code = "";
            Alias = "";
            Type = 0;
        }
    }
    
    /// <summary>
    /// Six one-byte settings, three for the two-tone decoder and three for the encoder. Each setter
    /// needs 0 to 255, or Convert.ToByte throws.
    /// </summary>
    public class SelcallTwoTimeTiming
    {
        private byte[] _etpData;

        public SelcallTwoTimeTiming(byte[] etpData)
        {
            _etpData = etpData;
            Clear();
        }

        public void Clear()
        {
            // Defaults are 10 and 30 for the first and second tone and 80 for the group, the same
            // for decoder and encoder.
            TwoToneDecoder1stTone = 10;
            TwoToneDecoder2ndTone = 30;
            TwoToneDecoderGroup = 80;
            TwoToneEncoder1stTone = 10;
            TwoToneEncoder2ndTone = 30;
            TwoToneEncoderGroup = 80;
        }

        public int TwoToneDecoder1stTone
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_2TONE_DEC_1ST]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_2TONE_DEC_1ST] = Convert.ToByte(value);
            }
        }

        public int TwoToneDecoder2ndTone
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_2TONE_DEC_2ND]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_2TONE_DEC_2ND] = Convert.ToByte(value);
            }
        }

        public int TwoToneDecoderGroup
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_2TONE_DEC_GRP]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_2TONE_DEC_GRP] = Convert.ToByte(value);
            }
        }

        public int TwoToneEncoder1stTone
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_2TONE_ENC_1ST]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_2TONE_ENC_1ST] = Convert.ToByte(value);
            }
        }

        public int TwoToneEncoder2ndTone
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_2TONE_ENC_2ND]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_2TONE_ENC_2ND] = Convert.ToByte(value);
            }
        }

        public int TwoToneEncoderGroup
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_2TONE_ENC_GRP]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_2TONE_ENC_GRP] = Convert.ToByte(value);
            }
        }
    }

    /// <summary>
    /// First and second tone frequency and length. Each frequency is stored as a 16-bit divisor of
    /// 1260000, high byte first; each length is a single byte.
    /// </summary>
    public class OptionShunting
    {
        private byte[] _etpData;

        public OptionShunting(byte[] etpData)
        {
            _etpData = etpData;
            Clear();
        }

        /// <summary>
        /// The getter rebuilds the divisor from two bytes, computes 126000 / divisor, rounds up and
        /// multiplies by 10. For example, bytes 4 and 27 give 1051, then 126000 / 1051 = 119.9,
        /// rounded up to 120, giving 1200.
        /// </summary>
        public int FirstToneFrequency
        {
            get
            {
                double value = 1260000.0;
                int high = this._etpData[DataDefine.DEF_EP_1TONE_FREQ] * 256;
                int low = this._etpData[DataDefine.DEF_EP_1TONE_FREQ + 1];
                // A zero divisor means off and returns 0, which keeps the division and the Int32
                // conversion from failing.
                if ((high == 0) && (low == 0))
                {
                    return 0;
                }

                return Convert.ToInt32(Math.Ceiling(value / 10 / Convert.ToDouble(high + low))) * 10;
            }
            set
            {
                if (value == 0)
                {
                    this._etpData[DataDefine.DEF_EP_1TONE_FREQ] = 0;
                    this._etpData[DataDefine.DEF_EP_1TONE_FREQ + 1] = 0;
                }
                else
                {
                    double F = 1260000.0; 
                    double period = 1.0 / F * 1000000.0;
                    // The period term cancels, leaving 1260000 / value + 1, rounded by
                    // Convert.ToInt32. For example, 1200 gives 1050 + 1 = 1051.
                    int value2 = Convert.ToInt32(1.0 / value / (period / 1000000.0) + 1);
                    // 1051 is stored as 4 and 27. The value must be 20 or more: 19 gives 66317,
                    // whose high byte 259 makes Convert.ToByte throw, and negative values throw as
                    // well.
                    this._etpData[DataDefine.DEF_EP_1TONE_FREQ] = Convert.ToByte(value2 / 256);
                    this._etpData[DataDefine.DEF_EP_1TONE_FREQ + 1] = Convert.ToByte(value2 % 256);
                }
            }
        }

        /// <summary>
        /// Same divisor scheme as the first tone at its own offset. For example, 2400 is stored as
        /// 526 (bytes 2 and 14) and reads back as 240 × 10 = 2400.
        /// </summary>
        public int SecondToneFrequency
        {
            get
            {
                double value = 1260000;
                int high = this._etpData[DataDefine.DEF_EP_2TONE_FREQ] * 256;
                int low = this._etpData[DataDefine.DEF_EP_2TONE_FREQ + 1];
                if ((high == 0) && (low == 0))
                {
                    return 0;
                }

                return Convert.ToInt32(Math.Ceiling(value / 10 / Convert.ToDouble(high + low))) * 10;
            }
            set
            {
                if (value == 0)
                {
                    this._etpData[DataDefine.DEF_EP_2TONE_FREQ] = 0;
                    this._etpData[DataDefine.DEF_EP_2TONE_FREQ + 1] = 0;
                }
                else
                {
                    double F = 1260000;
                    double period = 1.0 / F * 1000000.0;
                    int value2 = Convert.ToInt32(1.0 / value / (period / 1000000.0) + 1);
                    this._etpData[DataDefine.DEF_EP_2TONE_FREQ] = Convert.ToByte(value2 / 256);
                    this._etpData[DataDefine.DEF_EP_2TONE_FREQ + 1] = Convert.ToByte(value2 % 256);
                }
            }
        }

        /// <summary>
        /// Raw byte copies with no scaling, limited to 0 to 255.
        /// </summary>
        public int FirstToneLength
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_1TONE_LENGTH]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_1TONE_LENGTH] = Convert.ToByte(value);
            }
        }

        public int SecondToneLength
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_2TONE_LENGTH]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_2TONE_LENGTH] = Convert.ToByte(value);
            }
        
        }

        /// <summary>
        /// The defaults go through the setters, so 1200 and 2400 are stored as divisors 1051 and
        /// 526.
        /// </summary>
        public void Clear()
        {
            FirstToneFrequency = 1200;
            SecondToneFrequency = 2400;
            FirstToneLength = 82;
            SecondToneLength = 82;
        }
    }
}
