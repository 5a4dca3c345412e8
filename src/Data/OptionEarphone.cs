/*
 * Exposes one earphone setting over a shared EEPROM byte array, reading and writing the byte at
 * OPTION_EARPHONE in place. The array is held by reference and is not cleared on construction, so
 * the byte keeps its loaded value until Clear sets EarphoneAuto.
 */
using CylaTo.Utils;

namespace CylaTo.Data
{
    public class OptionEarphone
    {
        #region FIELD
        /// <summary>
        /// EEPROMData
        /// </summary>
        byte[] _etpData;

        /// <summary>
        /// Earphone Control
        /// </summary>
        public EarphoneType Earphone
        {
            get
            {
                EarphoneType earphone = EarphoneType.Normal;

                // Byte 0 reads as Normal, 1 as EarphoneOnly and 2 as EarphoneAuto; any other byte
                // value falls back to Normal through the initial assignment.
                switch (_etpData[DataDefine.OPTION_EARPHONE])
                {
                    case 0:
                        earphone = EarphoneType.Normal;
                        break;
                    case 1:
                        earphone = EarphoneType.EarphoneOnly;
                        break;
                    case 2:
                        earphone = EarphoneType.EarphoneAuto;
                        break;
                }

                return earphone;
            }
            set
            {
                // Stores the enum's numeric value directly as the byte.
                _etpData[DataDefine.OPTION_EARPHONE] = (byte)value;
            }
        }
        #endregion
        /// <summary>
        /// 클래스 생성자.
        /// EEPROMData 바인딩
        /// </summary>
        public OptionEarphone(byte[] etpData)
        {
            _etpData = etpData;
        }

        #region METHOD
        /// <summary>
        /// 데이터 초기화
        /// </summary>
        public void Clear()
        {

            this.Earphone = EarphoneType.EarphoneAuto;
        }
        #endregion

    }
}
