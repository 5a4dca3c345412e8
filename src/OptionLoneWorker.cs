/*
 * Exposes lone-worker settings as typed properties over a caller-owned byte array. Two flags are
 * single bits inside shared status bytes, and two times each fill a whole byte. Every get and set
 * works on the array directly, with no cached copy.
 */
using System;
using CylaTo.Datas.Data;
using CylaTo.Utils;
using CylaTo.Datas;

namespace CylaTo
{
    public class OptionLoneWorker
    {
        private byte[] _etpData;

        /// <summary>
        /// Keeps the array reference rather than a copy, then calls Clear, so constructing over
        /// loaded data overwrites these four settings with defaults.
        /// </summary>
        public OptionLoneWorker(byte[] etpData)
        {
            _etpData = etpData;
            Clear();
        }

        public void Clear()
        {
            Enabled = false;
            ResponseTime = 255;
            RemainderTime = 9;
            Alram1Min = true;
        }

        public bool Enabled
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE], DataDefine.BIT5); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE], DataDefine.BIT5, value); }
        }

        /// <summary>
        /// Convert.ToByte throws OverflowException for values outside 0 to 255, so 255, the
        /// default, is the largest time that can be stored.
        /// </summary>
        public int ResponseTime
        {
            get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_LONEWORKER_RES_TIME]); }
            set { _etpData[DataDefine.DEF_EP_LONEWORKER_RES_TIME] = Convert.ToByte(value); }
        }

        public int RemainderTime
        {
            get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_LONEWORKER_REM_TIME]); }
            set { _etpData[DataDefine.DEF_EP_LONEWORKER_REM_TIME] = Convert.ToByte(value); }
        }

        public bool Alram1Min
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_GRAPOPTION2], DataDefine.BIT3); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_GRAPOPTION2], DataDefine.BIT3, value); }
        }
    }
}
