/*
 * Exposes the auto-squelch flag and the squelch level over a shared EEPROM byte array and writes
 * straight into it. The constructor resets both through Clear, which records the model but applies
 * the same defaults for any model.
 */
using System;
using CylaTo.Utils;

namespace CylaTo.Data
{
    public class OptionSquelch
    {
        #region FIELD
        /// <summary>
        /// EEPROMData
        /// </summary>
        byte[] _etpData;

        /// <summary>
        /// BaseModelType
        /// </summary>
        BaseModelType _baseModel;

        /// <summary>
        /// AutoSquelch
        /// </summary>
        public bool AutoSquelchEnabled
        {
            get
            {
                // BIT4 of the byte after DEVICE_STATE, the same byte in which OptionScan keeps
                // PTTScanMode in BIT7.
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.DEVICE_STATE + 1], DataDefine.BIT4);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE + 1], DataDefine.BIT4, value);
            }
        }
        public int SquelchLevel
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.SQ_LEVEL]);
            }
            set
            {
                _etpData[DataDefine.SQ_LEVEL] = Convert.ToByte(value);
            }
        }
        #endregion
        /// <summary>
        /// 클래스 생성자.
        /// EEPROMData 바인딩
        /// </summary>
        /// <param name="etpData"></param>
        public OptionSquelch(byte[] etpData)
        {
            _etpData = etpData;

            // _baseModel has not been assigned yet, so Clear receives default(BaseModelType).
            Clear(_baseModel);
        }

        #region METHOD
        public void Clear(BaseModelType baseModel)
        {
            _baseModel = baseModel;
            AutoSquelchEnabled = false;
            // The level is one raw byte; values outside 0 to 255 make Convert.ToByte throw.
            SquelchLevel = 4;
        }
        #endregion
    }
}
