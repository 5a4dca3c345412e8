/*
 * Exposes the DTMF phone-option settings as typed properties over a byte buffer owned by the
 * caller. Each property reads or writes bits, nibbles or whole bytes at offsets from DataDefine,
 * so every set goes straight into the caller's array. The constructor keeps the array reference
 * and then calls Clear, which overwrites these fields with defaults. The code string is packed as
 * two 4-bit table indexes per byte across six bytes, with its length in the top nibble of the
 * sixth byte. It is read back by turning each nibble into a hex digit and mapping that digit to a
 * keypad character.
 */
using System;
using CylaTo.Datas.Data;
using CylaTo.Utils;

namespace CylaTo
{
    /// <summary>
    /// 系统自定义字段 － 电话选项（DTMF）的数据定义。
    /// </summary>
    public class OptionDTMF
    {
        /// <summary>
        /// 系统自定义字段的数据区（函数传参，只将数据区的地址传过来，并不产生新数据区）
        /// </summary>
        private byte[] _etpData;

        /// <summary>
        /// 设置电话选项设备是否启用。
        /// </summary>
        public bool Enabled
        {
            get
            {
                // The enabled flag is BIT1 of the device-state byte, and the setter changes only
                // that bit.
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE], DataDefine.BIT1);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE], DataDefine.BIT1, value);
            }
        }


        /// <summary>
        /// ANI(Automatic Number Identification )类型设置
        /// </summary>
        public int ANIType
        {
            get
            {
                int result = 0;
                bool bitRaisingEdge = false, bitFallingEdge = false;
                // The ANI type is held in two bits of the byte two past the device state: BIT2
                // alone means 0, BIT3 alone means 1, and both together mean 2.
                bitRaisingEdge = DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE + 2], DataDefine.BIT2);
                bitFallingEdge = DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE + 2], DataDefine.BIT3);

                if (bitRaisingEdge == true && bitFallingEdge == false)
                {
                    result = 0;
                }
                else if (bitRaisingEdge == false && bitFallingEdge == true)
                {
                    result = 1;
                }
                else if (bitRaisingEdge == true && bitFallingEdge == true)
                {
                    result = 2;
                }
                else
                {
                    // When neither bit is set, the type reads as 0, the same as BIT2 alone.
                    result = 0;
                }
                return result;
            }
            set
            {
                int param = value;
                // Values other than 0, 1 and 2 match no case and leave both bits unchanged.
                switch (param)
                {
                    case 0:
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE + 2], DataDefine.BIT2, true);
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE + 2], DataDefine.BIT3, false);
                        break;
                    case 1:
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE + 2], DataDefine.BIT2, false);
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE + 2], DataDefine.BIT3, true);
                        break;
                    case 2:
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE + 2], DataDefine.BIT2, true);
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE + 2], DataDefine.BIT3, true);
                        break;
                }
            }
        }


        /// <summary>
        /// DTMF Code.
        /// </summary>
        public string DTMFCode
        {
            get
            {
                return GetDTMFCode();
            }
            set
            {
                SetDTMFCode(value);
            }
        }

        /// <summary>
        /// (PrivateMethod)设置DTMF Code.
        /// </summary>
        /// <param name="dtmfCode"></param>
        private void SetDTMFCode(string dtmfCode)
        {
            // Only the empty string takes this branch; GetDTMFCode treats 255 in the first byte as
            // meaning an empty code.
            if (dtmfCode == string.Empty)
            {
                //高位，表示不用DTMF Code
                _etpData[DataDefine.DEF_EP_DTMF] = 255;
                for (int Index = 1; Index < 6; Index++)
                {
                    _etpData[DataDefine.DEF_EP_DTMF + Index] = Convert.ToByte(36);
                }
            }
            else
            {
                // Pre-fills the six bytes; the packing loop below overwrites all of them.
                for (int Index = 0; Index < 6; Index++)
                {
                    _etpData[DataDefine.DEF_EP_DTMF + Index] = Convert.ToByte(36);
                }
                //检查每一位DTMF Code
                int[] DTMF = new int[24];
                // Each character becomes its position in _dtmfTable, e.g. '1' → 1, '0' → 10, '*' →
                // 11, 'A' → 13. A character not found in the table keeps 0, which reads back as
                // 'D'. A code longer than 24 characters runs past the index array and throws.
                for (int Index = 0; Index < dtmfCode.Length; Index++)
                {
                    for (int Count = 0; Count < _dtmfTable.Length; Count++)
                    {
                        if (_dtmfTable[Count] == Convert.ToChar(dtmfCode.Substring(Index, 1)))
                        {
                            DTMF[Index] = Count;
                            break;
                        }
                    }
                }
                for (int Index = 0; Index < 6; Index++)
                {
                    // Packs the indexes in pairs, with the even position in the low nibble and the
                    // odd position in the high nibble. For "1234" this gives 0x21 and 0x43, then
                    // zero bytes. Only the first twelve positions are stored.
                    _etpData[DataDefine.DEF_EP_DTMF + Index] = Convert.ToByte((DTMF[Index * 2]) & 0x0f | (DTMF[Index * 2 + 1] << 4) & 0xf0);
                }
                // Overwrites the high nibble of the sixth byte with the length, so "1234" leaves
                // 0x40 there. This replaces the twelfth digit and keeps only the length mod 16.
                _etpData[DataDefine.DEF_EP_DTMF + 5] = Convert.ToByte(_etpData[DataDefine.DEF_EP_DTMF + 5] & 0x0f | (dtmfCode.Length << 4) & 0xf0);
            }
        }

        /// <summary>
        /// (PrivateMethod)获取DTMF Code.
        /// </summary>
        /// <returns>DTMF Code.</returns>
        private string GetDTMFCode()
        {
            string dtmfCode = string.Empty;
            if (_etpData[DataDefine.DEF_EP_DTMF] == 255)
            {
                return string.Empty;
            }
            // The digit count comes from the high nibble of the sixth byte. Position Index reads
            // byte Index / 2, taking the low nibble for even positions and the high nibble for odd
            // ones.
            for (int Index = 0; Index < ((_etpData[DataDefine.DEF_EP_DTMF + 5] >> 4) & 0x0f); Index++)
            {
                int temp;
                if (Index % 2 == 1)
                {
                    temp = (_etpData[DataDefine.DEF_EP_DTMF + Index / 2] >> 4) & 0x0f;
                }
                else
                {
                    temp = _etpData[DataDefine.DEF_EP_DTMF + Index / 2] & 0x0f;
                }
                // Formatting as hex turns each stored index 0–15 into a single character, '0'–'9'
                // or 'A'–'F', which the switch below maps back to a keypad character.
                dtmfCode = dtmfCode + String.Format("{0:X}", temp);
            }
            char temp2;
            string temp3 = string.Empty;
            // The character is appended in the loop's increment step, after the switch has
            // replaced it.
            for (int Index = 0; Index < dtmfCode.Length; Index++, temp3 += temp2.ToString())
            {
                temp2 = Convert.ToChar(dtmfCode.Substring(Index, 1));
                // Maps each hex digit back to the _dtmfTable entry at that index: A → '0', B →
                // '*', C → '#', D → 'A', E → 'B', F → 'C' and 0 → 'D', while '1'–'9' stand for
                // themselves. So bytes 0x21, 0x43 with length 4 read back as "1234".
                switch (temp2)
                {
                    case 'A':
                        temp2 = '0';
                        break;
                    case 'B':
                        temp2 = '*';
                        break;
                    case 'C':
                        temp2 = '#';
                        break;
                    case 'D':
                        temp2 = 'A';
                        break;
                    case 'E':
                        temp2 = 'B';
                        break;
                    case 'F':
                        temp2 = 'C';
                        break;
                    case '0':
                        temp2 = 'D';
                        break;
                }
            }
            return temp3;
        }

        /// <summary>
        /// Read in delay.
        /// </summary>
        public int ReadInDelay
        {
            get
            {
                // The whole byte holds the delay, 0–255; outside that range the setter's
                // Convert.ToByte throws OverflowException.
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_DTMFLIN]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_DTMFLIN] = Convert.ToByte(value);
            }
        }

        /// <summary>
        /// Pause period.
        /// </summary>
        public int PausePeriod
        {
            get
            {
                // The pause period is the high nibble of the DEF_EP_DTMFLGN byte, which it shares
                // with GenerationPeriod in the low nibble.
                return Convert.ToInt32((_etpData[DataDefine.DEF_EP_DTMFLGN] >> 4) & 0x0f);
            }
            set
            {
                // Keeps the low nibble; a value above 15 shifts past 255 and Convert.ToByte throws
                // OverflowException.
                _etpData[DataDefine.DEF_EP_DTMFLGN] = Convert.ToByte(value << 4 | _etpData[DataDefine.DEF_EP_DTMFLGN] & 0x0f);
            }
        }

        /// <summary>
        /// Generation period.
        /// </summary>
        public int GenerationPeriod
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_DTMFLGN] & 0x0f);
            }
            set
            {
                // Keeps the high nibble by OR-ing the new value into it, so a value above 15 also
                // sets high-nibble bits and changes PausePeriod; for example, 18 sets bit 4.
                _etpData[DataDefine.DEF_EP_DTMFLGN] = Convert.ToByte(value | _etpData[DataDefine.DEF_EP_DTMFLGN] & 0xf0);
            }
        }

        /// <summary>
        /// Auto reset time.
        /// </summary>
        public int AutoResetTime
        {
            get
            {
                // The whole byte holds the time, 0–255, with the same overflow rule as
                // ReadInDelay.
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_DTMFAUTORESET]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_DTMFAUTORESET] = Convert.ToByte(value);
            }
        }

        /// <summary>
        /// Dtmf code.
        /// </summary>
        private char[] _dtmfTable = new char[16] { 'D', '1', '2', '3', '4', '5', '6', '7', '8', '9', '0', '*', '#', 'A', 'B', 'C' };

        /// <summary>
        /// 构造函数。
        /// </summary>
        public OptionDTMF(byte[] etpData)
        {
            _etpData = etpData;
            Clear();    //初始化
        }
        /// <summary>
        /// 清除配置信息。
        /// </summary>
        public void Clear()
        {
            // The defaults are: disabled, ANI type 0 (only BIT2 set), code "1234", both periods 2
            // (the shared byte becomes 0x22), and both delays zero.
            Enabled = false;
            ANIType = 0;
            DTMFCode = "1234";
            ReadInDelay = 0;
            PausePeriod = 2;
            GenerationPeriod = 2;
            AutoResetTime = 0;
        }
    }
}
