/*
 * Writes default values into a byte array and exposes DTMF settings stored in it. Tune and
 * OptionDTMF each keep the array reference passed to their constructor and read or write bytes at
 * offsets from DataDefine, so they change the caller's buffer in place. Both constructors call a
 * Clear method, so creating either object at once overwrites its bytes with defaults. OptionDTMF
 * stores values as whole bytes, nibbles or single bits, and its DTMF code is packed as 4-bit
 * indexes into a 16-symbol table.
 */
using System;

namespace CylaTo.Data
{
    public class Tune
    {
        /// <summary>
        /// Array reference from the constructor; every write below lands in the caller's buffer.
        /// </summary>
        private byte[] _etpData;

        public Tune(byte[] etpData)
        {
            _etpData = etpData;
            this.Clear();
        }

        public void Clear()
        {
            Clear_TxSampling();
            Clear_RxSampling();
            Clear_Others();
            
        }

        private void Clear_TxSampling()
        {
            // 64 records of 9 bytes: record i starts at TX_SAMPLEING + 9*i, so record 2 starts 18
            // bytes in. Bytes 0–2 are zeroed and bytes 3–8 get fixed defaults.
            for (int i = 0; i < 64; i++)
            {
                _etpData[DataDefine.TX_SAMPLEING + i * 9] = 0;
                _etpData[DataDefine.TX_SAMPLEING + i * 9 + 1] = 0;
                _etpData[DataDefine.TX_SAMPLEING + i * 9 + 2] = 0;
                _etpData[DataDefine.TX_SAMPLEING + i * 9 + 3] = 135;
                _etpData[DataDefine.TX_SAMPLEING + i * 9 + 4] = 119;
                _etpData[DataDefine.TX_SAMPLEING + i * 9 + 5] = 119;
                _etpData[DataDefine.TX_SAMPLEING + i * 9 + 6] = 119;
                _etpData[DataDefine.TX_SAMPLEING + i * 9 + 7] = 119;
                _etpData[DataDefine.TX_SAMPLEING + i * 9 + 8] = 119;
            }            
        }

        private void Clear_RxSampling()
        {
            // 64 records of 4 bytes: record i starts at RX_SAMPLEING + 4*i (record 3 at +12). The
            // first byte gets 64 and the other three are zeroed.
            for (int i = 0; i < 64; i++)
            {
                _etpData[DataDefine.RX_SAMPLEING + i * 4] = 64;
                _etpData[DataDefine.RX_SAMPLEING + i * 4 + 1] = 0;
                _etpData[DataDefine.RX_SAMPLEING + i * 4 + 2] = 0;
                _etpData[DataDefine.RX_SAMPLEING + i * 4 + 3] = 0;
            }
            
        }

        private void Clear_Others()
        {
            // Most single-byte settings reset to 0; RX_AUDIO_OFFSET, MIC_FINEGAIN and MICGAIN get
            // non-zero defaults.
            _etpData[DataDefine.HIGH_POWER_REF] = 0;
            _etpData[DataDefine.LOW_POWER_REF] = 0;
            _etpData[DataDefine.BPF_REF] = 0;
            _etpData[DataDefine.VOX_REF] = 0;
            _etpData[DataDefine.BAT_REF] = 0;
            _etpData[DataDefine.SQ_REF_N] = 0;
            _etpData[DataDefine.SQ_REF_W] = 0;
            _etpData[DataDefine.RSSI_REF_100_N] = 0;
            _etpData[DataDefine.RSSI_REF_100_W] = 0;
            _etpData[DataDefine.RSSI_HYS] = 0;
            _etpData[DataDefine.SQ_HYS] = 0;
            _etpData[DataDefine.TUNE_OPTION] = 0;
            _etpData[DataDefine.SQRSSICHANG] = 0;
            _etpData[DataDefine.RSSI_CLOSE] = 0;
            _etpData[DataDefine.TEST_MODE] = 0;
            _etpData[DataDefine.RX_AUDIO_OFFSET] = 122;
            _etpData[DataDefine.MIC_FINEGAIN] = 3;
            _etpData[DataDefine.MICGAIN] = 3;
            _etpData[DataDefine.AUDIO_FILTER] = 0;
        }

    }

    public class OptionDTMF
    {
        private byte[] _etpData;

        private BaseModelType _baseModel;

        public int DTMFType
        { 
            // Whole byte at DTMF_TYPE. Convert.ToByte throws OverflowException outside 0–255, as
            // it does for ReadInDelay and AutoResetTime.
            get{return Convert.ToInt32(_etpData[DataDefine.DTMF_TYPE]);} 
            set{ _etpData[DataDefine.DTMF_TYPE] = Convert.ToByte(value);} 
        }
        public int ANIType
        { 
            get 
            {
                int retVal = 0;

                bool bit0 = false;
                bool bit1 = false;

                // Decoded from BIT2 and BIT3 of the byte at DEVICE_STATE + 2: BIT2 alone gives 0,
                // BIT3 alone gives 1, and both give 2. Neither also gives 0, so a cleared byte
                // reads as type 0.
                bit0 = CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.DEVICE_STATE + 2], DataDefine.BIT2);
                bit1 = CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.DEVICE_STATE + 2], DataDefine.BIT3);
		
                if ((bit0 == true) && (bit1 == false))
                {
                    retVal = 0;
                }
                else if ((bit0 == false) && (bit1 ==  true))
                {
                    retVal = 1;
                }
                else if ((bit0 == true) && (bit1 ==  true))
                {
                    retVal = 2;
                }
                else
                {
                    retVal = 0;
                
                }
		
                return retVal;
            } 
            set 
            {
                // Values other than 0, 1 and 2 leave both bits as they were.
                switch (value)
                {
                    case 0:
                        CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE + 2], DataDefine.BIT2, true);
                        CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE + 2], DataDefine.BIT3, false);
                        break;
                    case 1:
                        CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE + 2], DataDefine.BIT2, false);
                        CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE + 2], DataDefine.BIT3, true);
                        break;
                    case 2:
                        CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE + 2], DataDefine.BIT2, true);
                        CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE + 2], DataDefine.BIT3, true);
                        break;
                    default:
                        break;
                
                }

            } 
        }
        public string DTMFCode
        {
            get { return GetDTMFCode(); }
            set { SetDTMFCode(value); }
        }

        /// <summary>
        /// Packs two digits per byte into six bytes at DTMF, with the earlier digit in the low
        /// nibble. The high nibble of the sixth byte is then replaced by the digit count.
        /// </summary>
        private void SetDTMFCode(string dtmfCode)
        {
            int i;
            // An empty code is marked by 0xFF in the first byte, which GetDTMFCode checks before
            // reading anything else.
            if (dtmfCode == string.Empty)
            {
                _etpData[DataDefine.DTMF] = 0xFF;                
                for(i=1;i<6;i++)
                {
                    _etpData[DataDefine.DTMF + i] = Convert.ToByte(0x24);
                }
                return;
            }
            for (i = 0; i < 6; i++)
            {
                _etpData[DataDefine.DTMF + i] = Convert.ToByte(0x24);
            }


            // Each character becomes its index in _dtmfTable. A character not found leaves 0, the
            // index of 'D', and slots past the last digit stay 0. Input longer than 24 characters
            // throws IndexOutOfRangeException at code[j].
            int[] code = new int[24];
            for (int j = 0; j < dtmfCode.Length; j++)
            {
                for (int k=0;k<_dtmfTable.Length;k++)
                {
                    if( _dtmfTable[k] ==  Convert.ToChar(dtmfCode.Substring(j, 1)))
                    {
                        code[j] = k;
                        break;
                    }

                }
            }


            // For "1234", code starts 1,2,3,4,0…, so byte 0 = 1 | 2<<4 = 0x21, byte 1 = 0x43, and
            // bytes 2–5 are 0x00.
            for (int j = 0; j < 6; j++)
            {
                _etpData[DataDefine.DTMF + j] = Convert.ToByte((((code[j*2]) & 0x0f)) |
                    (((code[j * 2 + 1]) << 4) & 0xf0));
            }

            // Overwrites the high nibble of byte 5, which held the twelfth digit, with the length.
            // So at most eleven digits are kept, and the count must fit in 4 bits; "1234" makes
            // byte 5 0x40.
            _etpData[DataDefine.DTMF + 5] = Convert.ToByte((_etpData[DataDefine.DTMF + 5] & 0x0f) |
                (((dtmfCode.Length) << 4) & 0xf0));

        }

        /// <summary>
        /// Reverses SetDTMFCode in two passes: each stored nibble becomes one hex character, then
        /// each hex character becomes the _dtmfTable symbol at that index.
        /// </summary>
        private string GetDTMFCode()
        {
            string dtmfCode = string.Empty;          

            if (_etpData[DataDefine.DTMF] == 0xFF)
            {
                return string.Empty;
            }

            // The count comes from the high nibble of byte 5. Even i reads the low nibble of byte
            // i/2 and odd i its high nibble, so 0x21 yields "1" then "2".
            for (int i = 0; i < ((_etpData[DataDefine.DTMF + 5]>> 4) & 0x0f); i++)
            {
                int value = 0;

                if ((i % 2) == 1)
                {
                    value = (_etpData[DataDefine.DTMF + (i / 2)]>>4) & 0x0f;

                }else{
                    value = _etpData[DataDefine.DTMF + (i / 2)] & 0x0f;
                }

                dtmfCode += string.Format("{0:X}", value);

            }

            char code;
            string retcode = string.Empty;
            // retcode += code runs after each switch, so the mapped character is appended. Digits
            // 1–9 pass through, and A→'0', B→'*', C→'#', D→'A', E→'B', F→'C', 0→'D' match
            // _dtmfTable.
            for (int i = 0; i < dtmfCode.Length; i++,retcode+=code.ToString())
            {
                code = Convert.ToChar(dtmfCode.Substring(i, 1));
                switch (code)
                {
                    case 'A':
                        code = '0';
                        break;
                    case 'B':
                        code = '*';
                        break;
                    case 'C':
                        code = '#';
                        break;
                    case 'D':
                        code = 'A';
                        break;
                    case 'E':
                        code = 'B';
                        break;
                    case 'F':
                        code = 'C';
                        break;
                    case '0':
                        code = 'D';
                        break;

                }

            }
            return retcode;
        }


        public int ReadInDelay
        { 
            get{return Convert.ToInt32(_etpData[DataDefine.DTMFLIN]);} 
            set{_etpData[DataDefine.DTMFLIN] = Convert.ToByte(value);} 

        }
        public int PausePeriod
        { 
            get{return Convert.ToInt32(((_etpData[DataDefine.DTMFLGN])>>4) & 0x0f);} 
            // Pause period is the high nibble of DTMFLGN and the low nibble is kept. Values above
            // 15 exceed 8 bits, and Convert.ToByte throws OverflowException.
            set{_etpData[DataDefine.DTMFLGN] = Convert.ToByte((value<<4) | (0x0f & (_etpData[DataDefine.DTMFLGN])));}        
        }
        public int GenerationPeriod
        { 
            get{return Convert.ToInt32((_etpData[DataDefine.DTMFLGN]) & 0x0f);} 
            // Generation period is the low nibble. Value is not masked, so keep it within 0–15 or
            // its upper bits are ORed into the pause period.
            set { _etpData[DataDefine.DTMFLGN] = Convert.ToByte((value) | (0xf0 & (_etpData[DataDefine.DTMFLGN]))); }      
        }
        public int AutoResetTime
        { 
            get{return Convert.ToInt32(_etpData[DataDefine.DTMFAUTORESET]);} 
            set{_etpData[DataDefine.DTMFAUTORESET] = Convert.ToByte(value);} 
      
        }

        /// <summary>
        /// Index is the stored 4-bit code: 'D' is 0, digits 1–9 are themselves, '0' is 10, '*' 11,
        /// '#' 12, and A–C are 13–15.
        /// </summary>
        private char[] _dtmfTable = new char[16] {'D', '1', '2', '3', '4', '5', '6', '7', '8', '9', '0', '*', '#', 'A','B','C' };

        public OptionDTMF(byte[] etpData)
        {
            _etpData = etpData;
            // _baseModel still holds its default value here, and Clear stores it back before
            // writing defaults.
            this.Clear(_baseModel);
        }

        public void Clear(BaseModelType baseModel)
        {
            _baseModel = baseModel;

            // Defaults go through the property setters and so use their encodings; "1234" ends up
            // as bytes 0x21, 0x43, 0, 0, 0, 0x40.
            DTMFType = 1;
            ANIType = 0;
            DTMFCode = "1234";
            ReadInDelay = 2;
            PausePeriod=2;
            GenerationPeriod = 3;
            AutoResetTime = 0;

        }



        
    }



}
