/*
 * Exposes squelch settings that read and write straight into a shared ETP byte array. Auto squelch
 * is BIT4 of the byte after DEF_EP_DEVICE_STATE, and the level is the byte at DEF_EP_SQ_LEVEL.
 */
using System;
using CylaTo.Utils;
using CylaTo.Datas.Data;

namespace CylaTo
{
    public class OptionSquelch
    {
        private byte[] _etpData;

        public bool AutoSquelchEnabled
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE + 1], DataDefine.BIT4);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE + 1], DataDefine.BIT4, value);
            }
        }


        public int SquelchLevel
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_SQ_LEVEL]);
            }
            set
            {
                // Convert.ToByte throws for values outside 0 to 255.
                _etpData[DataDefine.DEF_EP_SQ_LEVEL] = Convert.ToByte(value);
            }
        }

        /// <summary>
        /// Construction overwrites both fields in the caller's array with the defaults from Clear.
        /// </summary>
        public OptionSquelch(byte[] etpData)
        {
            this._etpData = etpData;
            this.Clear();
        }

        public void Clear()
        {
            this.AutoSquelchEnabled = false;
            this.SquelchLevel = 4;
        }
    }
}
