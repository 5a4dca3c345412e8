/*
 * Creates sixty-four transmit channels over one shared buffer, numbered 1 to 64 so their nine-byte
 * blocks fill 576 consecutive bytes from DataDefine.TX_SAMPLEING.
 */
namespace CylaTo.Data
{
    public class TxSampleing
    {
        #region Variables (Private)
        private byte[] _etpData;
        #endregion

        #region Property
        public TxChannel[] Channels;
        #endregion

        #region Constructor
        public TxSampleing(byte[] etpData)
        {
            _etpData = etpData;
            Channels = new TxChannel[64];
            for (int c = 0; c < 64; c++)
            {
                Channels[c] = new TxChannel(_etpData, c + 1);
            }
        }
        #endregion

        #region Method (public)
        /// <summary>
        /// Constructing already resets every block; this repeats that reset for all channels.
        /// </summary>
        public void Clear()
        {
            foreach (TxChannel channel in Channels)
            {
                channel.Clear();
            }
        }
        #endregion
    }
}
