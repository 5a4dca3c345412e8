/*
 * Maps man-down options onto a shared settings array: two flags in bits 5 and 6 of the
 * DEF_EP_GRAPOPTION2 byte, and three whole-byte values at their own offsets. The constructor calls
 * Clear, so creating an instance overwrites these positions with defaults.
 */
using CylaTo.Datas;
using CylaTo.Datas.Data;
using CylaTo.Utils;

namespace CylaTo
{
    public class OptionManDown
    {
        private byte[] _etpData = null;
        
        public bool Enabled
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_GRAPOPTION2], DataDefine.BIT5); }
            // SetBit receives the array element by ref, so the flag is written into the shared
            // array in place.
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_GRAPOPTION2], DataDefine.BIT5, value); }
        }        
        public int ManDownSensing
        {
            get { return System.Convert.ToInt32(_etpData[DataDefine.DEF_EP_MANDOWN_LEVEL]); }
            // Values outside 0 to 255 make Convert.ToByte throw before anything is stored.
            set { _etpData[DataDefine.DEF_EP_MANDOWN_LEVEL] = System.Convert.ToByte(value); }
        }
        public int ManDownWaittime
        {
            get { return System.Convert.ToInt32(_etpData[DataDefine.DEF_EP_MANDOWN_WAITTIME]); }
            set { _etpData[DataDefine.DEF_EP_MANDOWN_WAITTIME] = System.Convert.ToByte(value); }
        }
        public int ManDownDelayTime
        {
            get { return System.Convert.ToInt32(_etpData[DataDefine.DEF_EP_MANDOWN_DELAYTIME]); }
            set { _etpData[DataDefine.DEF_EP_MANDOWN_DELAYTIME] = System.Convert.ToByte(value); }
        }
        public bool AlarmEnabled
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_GRAPOPTION2], DataDefine.BIT6); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_GRAPOPTION2], DataDefine.BIT6, value); }
        }

        public OptionManDown(byte[] etpData)
        {
            _etpData = etpData;
            // Any values already held at these positions are replaced, so data loaded into the
            // array beforehand is lost for these fields.
            Clear();
        }

        public void Clear()
        {
            Enabled = false;
            ManDownSensing = 0;
            ManDownWaittime = 30;
            ManDownDelayTime = 12;
            AlarmEnabled = true;
        }
    }
}
