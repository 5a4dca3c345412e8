/*
 * Resets one transmit channel's nine-byte block in the shared buffer to fixed default bytes,
 * locating the block from DataDefine.TX_SAMPLEING and a channel number that starts at 1.
 */
namespace CylaTo.Data
{
    public class TxChannel
    {
        #region Variables (Private)
        private byte[] _etpData;
        private int _channelNumber;
        #endregion

        #region Constructor
        public TxChannel(byte[] etpData, int ChannelNumber)
        {
            _etpData = etpData;
            _channelNumber = ChannelNumber; 
            // Construction resets the block, so creating a channel overwrites what the buffer held
            // at that position.
            Clear();
        }
        #endregion

        #region Method (public)
        public void Clear()
        {
            // Channel numbers below 1 leave the buffer untouched; channel 1 maps to offset
            // TX_SAMPLEING + 0 and channel 64 to TX_SAMPLEING + 567.
            if (_channelNumber > 0)
            {
                int delta = (_channelNumber-1) * 9;
                _etpData[DataDefine.TX_SAMPLEING + delta] = 0;
                _etpData[DataDefine.TX_SAMPLEING + 1 + delta] = 0;
                _etpData[DataDefine.TX_SAMPLEING + 2 + delta] = 0;
                _etpData[DataDefine.TX_SAMPLEING + 3 + delta] = 0x87;
                _etpData[DataDefine.TX_SAMPLEING + 4 + delta] = 0x77;
                _etpData[DataDefine.TX_SAMPLEING + 5 + delta] = 0x77;
                _etpData[DataDefine.TX_SAMPLEING + 6 + delta] = 0x77;
                _etpData[DataDefine.TX_SAMPLEING + 7 + delta] = 0x77;
                _etpData[DataDefine.TX_SAMPLEING + 8 + delta] = 0x77;
            }
        }
        #endregion
    }
}
