/*
 * Builds 32 RxChannel objects numbered 1 to 32 over one shared array, covering 128 bytes from
 * RX_SAMPLEING. Construction alone resets all of them, because each RxChannel clears itself in its
 * constructor.
 */
namespace CylaTo.Data
{
    public class RxSampleing
    {
        private byte[] _etpData;
        public RxChannel[] Channels;
        public RxSampleing(byte[] etpData)
        {
            this._etpData = etpData;
            this.Channels = new RxChannel[32];
            for (int c = 0; c < 32; c++)
            {
                this.Channels[c] = new RxChannel(this._etpData, c + 1);
            }
        }
        public void Clear()
        {
            RxChannel[] channels = this.Channels;
            for (int c = 0; c < channels.Length; c++)
            {
                RxChannel rxChannel = channels[c];
                rxChannel.Clear();
            }
        }
    }
}
