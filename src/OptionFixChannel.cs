/*
 * Exposes four consecutive bytes of a shared settings array, starting at DEF_EP_FIXCHANNEL, as
 * integer properties.
 */
using CylaTo.Datas;
using CylaTo.Datas.Data;

namespace CylaTo
{
    public class OptionFixChannel
    {
        /// <summary>
        /// Holds the caller's array itself, so anything sharing that array sees each write.
        /// </summary>
        private byte[] _etpData = null;
        public int FixChannel1
        {
            get { return System.Convert.ToInt32(_etpData[DataDefine.DEF_EP_FIXCHANNEL]); }
            // Convert.ToByte throws OverflowException for values outside 0 to 255, and the byte is
            // then left unchanged.
            set { _etpData[DataDefine.DEF_EP_FIXCHANNEL] = System.Convert.ToByte(value); }
        }
        public int FixChannel2
        {
            get { return System.Convert.ToInt32(_etpData[DataDefine.DEF_EP_FIXCHANNEL + 1]); }
            set { _etpData[DataDefine.DEF_EP_FIXCHANNEL + 1] = System.Convert.ToByte(value); }
        }
        public int FixChannel3
        {
            get { return System.Convert.ToInt32(_etpData[DataDefine.DEF_EP_FIXCHANNEL + 2]); }
            set { _etpData[DataDefine.DEF_EP_FIXCHANNEL + 2] = System.Convert.ToByte(value); }
        }
        public int FixChannel4
        {
            get { return System.Convert.ToInt32(_etpData[DataDefine.DEF_EP_FIXCHANNEL + 3]); }
            set { _etpData[DataDefine.DEF_EP_FIXCHANNEL + 3] = System.Convert.ToByte(value); }
        }

        /// <summary>
        /// Nothing is reset here, so the existing bytes are read as they stand.
        /// </summary>
        public OptionFixChannel(byte[] etpData)
        {
            _etpData = etpData;
        }

        public void Clear()
        {
            FixChannel1 = 0;
            FixChannel2 = 0;
            FixChannel3 = 0;
            FixChannel4 = 0;
        }
    }
}
