/*
 * Exposes four system-wide flags stored as single bits in two status bytes of a caller-owned byte
 * array. Every access reads or writes the array directly.
 */
using CylaTo.Datas.Data;
using CylaTo.Utils;
using CylaTo.Datas;

namespace CylaTo
{
    public class SystemOptions
    {
        private byte[] _etpData;
        /// <summary>
        /// Keeps the array reference and calls Clear, so constructing over loaded data resets these
        /// four bits to defaults.
        /// </summary>
        public SystemOptions(byte[] etpData)
        {
            _etpData = etpData;
            Clear();
        }

        public void Clear()
        {
            ToneErrorTime = true;
            FastDCS = false;
            SquelchDelayTime = false;
            SquelchHysteresis = true;
        }

        public bool ToneErrorTime
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE2], DataDefine.BIT7); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE2], DataDefine.BIT7, value); }
        }

        public bool FastDCS
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE2], DataDefine.BIT5); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE2], DataDefine.BIT5, value); }
        }

        public bool SquelchDelayTime
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_32CH_OPTION_FLAG], DataDefine.BIT1); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_32CH_OPTION_FLAG], DataDefine.BIT1, value); }
        }

        /// <summary>
        /// Stored inverted: true clears bit 2 and false sets it, so the default of true from Clear
        /// leaves the bit at 0.
        /// </summary>
        public bool SquelchHysteresis
        {
            get { return !DataCov.GetBit(_etpData[DataDefine.DEF_EP_32CH_OPTION_FLAG], DataDefine.BIT2); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_32CH_OPTION_FLAG], DataDefine.BIT2, !value); }
        }
    }
}
