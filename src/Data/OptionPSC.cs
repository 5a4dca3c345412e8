/*
 * Exposes the power-save settings as properties that read and write bytes of the shared device
 * image. The on/off switch is bit 7 of the DataDefine.DEVICE_STATE byte, and each of the four
 * timing values takes a whole byte of its own. Clear writes one of two default sets, chosen by
 * base model.
 */
using System;
using CylaTo.Utils;

namespace CylaTo.Data
{
    /// <summary>
    /// 省电功能
    /// </summary>
    public class OptionPSC
    {
        private byte[] _etpData;

        /// <summary>
        /// 省电功能开关
        /// </summary>
        public bool Enabled
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEVICE_STATE], DataDefine.BIT7);
            }
            set
            {
                // Goes through DataCov, so only that bit of the byte is set or cleared.
                DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE], DataDefine.BIT7, value);
            }
        }
        /// <summary>
        /// 省电有效时间
        /// </summary>
        public int PowerSaveActiveTime
        {
            get { return Convert.ToInt32(_etpData[DataDefine.PSCACT]); }
            // Convert.ToByte throws OverflowException for values outside 0–255, and the image is
            // then left unchanged; the three timing setters below work the same way.
            set { _etpData[DataDefine.PSCACT] = Convert.ToByte(value); }
        }
        /// <summary>
        /// 省电模式定时收信
        /// </summary>
        public int PowerOnPeriod
        {
            get { return Convert.ToInt32(_etpData[DataDefine.PSCON]); }
            set { _etpData[DataDefine.PSCON] = Convert.ToByte(value); }
        }
        /// <summary>
        /// 省电模式定时停止收信
        /// </summary>
        public int PowerOffPeriod
        {
            get { return Convert.ToInt32(_etpData[DataDefine.PSCOFF]); }
            set { _etpData[DataDefine.PSCOFF] = Convert.ToByte(value); }
        }

        /// <summary>
        /// 待机时高级省电模式定时收信
        /// </summary>
        public int HighPowerOffPeriod
        {
            get { return Convert.ToInt32(_etpData[DataDefine.PSCHIOFF]); }
            set { _etpData[DataDefine.PSCHIOFF] = Convert.ToByte(value); }
        }

        /// <summary>
        /// 省电功能
        /// </summary>
        /// <param name="etpData"></param>
        public OptionPSC(byte[] etpData)
        {
            _etpData = etpData;
            // Building the object writes the EP defaults into the image straight away.
            this.Clear(BaseModelType.EP);
        }

        public void Clear(BaseModelType baseModel)
        {
            // IQ gets the NIS set, with power save on and off periods of 3 and 4; every other
            // model, TA included, gets the EP set with power save off and off periods of 5 and 10.
            if (baseModel == BaseModelType.IQ)
            {
                ClearNIS();
                return;
            }
            ClearEP();
        }

        private void ClearNIS()
        {
            Enabled = true;
            PowerSaveActiveTime = 6;
            PowerOnPeriod = 10;
            PowerOffPeriod = 3;
            HighPowerOffPeriod = 4;
        }
        private void ClearEP()
        {
            Enabled = false;
            PowerSaveActiveTime = 6;
            PowerOnPeriod = 10;
            PowerOffPeriod = 5;
            HighPowerOffPeriod = 10;
        }
        private void ClearES()
        {
            Enabled = false;
            PowerSaveActiveTime = 6;
            PowerOnPeriod = 10;
            PowerOffPeriod = 5;
            HighPowerOffPeriod = 10;
        }
        private void ClearTA()
        {
            Enabled = false;
            PowerSaveActiveTime = 6;
            PowerOnPeriod = 10;
            PowerOffPeriod = 5;
            HighPowerOffPeriod = 10;
        }
    }
}
