/*
 * Resets one receive channel's four-byte block in the shared etpData array, which starts at
 * RX_SAMPLEING plus four bytes for each channel before it.
 */
namespace CylaTo.Data
{
    public class RxChannel
    {
        private byte[] _etpData;
        private int _channelNumber;
        public RxChannel(byte[] etpData, int ChannelNumber)
        {
            this._etpData = etpData;
            this._channelNumber = ChannelNumber;
            this.Clear();
        }
        public void Clear()
        {
            if (this._channelNumber > 0)
            {
                // Channel 3 gives num = 8, so bytes RX_SAMPLEING+8 to +11 are written; a channel
                // number of 0 or less writes nothing.
                int num = (this._channelNumber - 1) * 4;
                this._etpData[DataDefine.RX_SAMPLEING + num] = 64;
                this._etpData[DataDefine.RX_SAMPLEING + 1 + num] = 0;
                this._etpData[DataDefine.RX_SAMPLEING + 2 + num] = 0;
                this._etpData[DataDefine.RX_SAMPLEING + 3 + num] = 0;
            }
        }
    }
}
