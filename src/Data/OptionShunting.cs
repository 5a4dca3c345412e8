/*
 * Holds two start tones, each made of a 16-bit frequency and a one-byte length, at fixed offsets
 * of a shared EEPROM byte array. The properties read and write the array directly, and the
 * constructor resets the tones to 1200 and 2400 with length 82.
 */
using System;
using CylaTo.Utils;

namespace CylaTo.Data
{
    public class OptionShunting
    {
        #region FIELD
        /// <summary>
        /// 에트피 데이터
        /// </summary>
        byte[] _etpData;

        /// <summary>
        /// 1번째 시작톤
        /// </summary>
        public int FirstToneFrequency
        {
            get
            {
                // The frequency spans two bytes, with the high byte at TONE1_FREQ and the low byte
                // after it. For example, bytes 4 and 176 give 4*256+176 = 1200.
                int freq = _etpData[DataDefine.TONE1_FREQ] * 256;
                int len = _etpData[DataDefine.TONE1_FREQ + 1];

                return freq + len;
            }
            set
            {
                // The value is split by 256, so 2400 becomes 9 and 96. Values above 65535 or below
                // zero make Convert.ToByte throw OverflowException. Because the high byte is
                // written first, a negative value such as -1 stores 0 in the high byte before the
                // low byte throws.
                _etpData[DataDefine.TONE1_FREQ] = Convert.ToByte(value / 256);
                _etpData[DataDefine.TONE1_FREQ + 1] = Convert.ToByte(value % 256);
            }
        }
        /// <summary>
        /// 2번째 시작톤
        /// </summary>
        public int SecondToneFrequency
        {
            get
            {
                int freq = _etpData[DataDefine.TONE2_FREQ] * 256;
                int len = _etpData[DataDefine.TONE2_FREQ + 1];

                return freq + len;
            }
            set
            {
                _etpData[DataDefine.TONE2_FREQ] = Convert.ToByte(value / 256);
                _etpData[DataDefine.TONE2_FREQ + 1] = Convert.ToByte(value % 256);
            }
        }

        /// <summary>
        /// 1번째 시작톤의 길이
        /// </summary>
        public int FirstToneLength
        {
            get
            {
                // The tone length is one raw byte, 0 to 255.
                return Convert.ToInt32(_etpData[DataDefine.TONE1_LENGTH]);
            }
            set
            {
                _etpData[DataDefine.TONE1_LENGTH] = Convert.ToByte(value);
            }
        }
        /// <summary>
        /// 2번째 시작톤의 길이
        /// </summary>
        public int SecondToneLength
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.TONE2_LENGTH]);
            }
            set
            {
                _etpData[DataDefine.TONE2_LENGTH] = Convert.ToByte(value);
            }
        }
        #endregion
        /// <summary>
        /// 클레스 생서자
        /// </summary>
        /// <param name="etpData"></param>
        public OptionShunting(byte[] etpData)
        {
            _etpData = etpData;

            // Clear runs on construction, so binding overwrites any tone data already in the
            // array.
            Clear();
        }

        #region METHOD
        /// <summary>
        /// 초기값 할당
        /// </summary>
        public void Clear()
        {
            FirstToneFrequency = 1200;
            SecondToneFrequency = 2400;
            FirstToneLength = 82;
            SecondToneLength = 82;

        }
        #endregion
    }
}
