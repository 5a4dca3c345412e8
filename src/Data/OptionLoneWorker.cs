/*
 * Exposes lone-worker settings as typed properties over a shared byte array, reading and writing
 * single bits or whole bytes at fixed offsets, and writes default values into that array on
 * construction.
 */
using CylaTo.Utils;

namespace CylaTo.Data
{
    public class OptionLoneWorker
    {
        /// <summary>
        /// The array is held by reference, so each setter writes directly into the caller's buffer.
        /// </summary>
        private byte[] _etpData;

        public bool Enabled
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.DEVICE_STATE], DataDefine.BIT5); }
            set { CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE], DataDefine.BIT5, value); }
        }

        public int ResponseTime
        {
            get { return System.Convert.ToInt32(_etpData[DataDefine.LONEWORKER_RES_TIME]); }
            // Convert.ToByte throws OverflowException for values outside 0 to 255, so 255 is the
            // largest storable time.
            set { _etpData[DataDefine.LONEWORKER_RES_TIME] = System.Convert.ToByte(value); }
        }

        public int RemainderTime
        {
            get { return System.Convert.ToInt32(_etpData[DataDefine.LONEWORKER_REM_TIME]); }
            set { _etpData[DataDefine.LONEWORKER_REM_TIME] = System.Convert.ToByte(value); }
        }

        /// <summary>
        /// 1分前にアラームを出すか
        /// </summary>
        public bool Alram1Min
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.GRAPOPTION2], DataDefine.BIT3); }
            set { CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.GRAPOPTION2], DataDefine.BIT3, value); }
        }

        public OptionLoneWorker(byte[] etpData)
        {
            _etpData = etpData;
            // Constructing always overwrites these four fields in the passed array with defaults.
            Clear();
        }

        public void Clear()
        {
            Enabled = false;
            ResponseTime = 255;
            RemainderTime = 255;
            Alram1Min = true;
        }
    }
}
