/*
 * Wraps 255 Channel objects that all read and write the same shared etpData byte array, numbered 1
 * to 255 as they are built. Clear, SetModel and ClearNotUsedData pass the call on to every channel
 * in array order.
 */
namespace CylaTo.Data
{
    public class Channels
    {
        private readonly byte[] etpData;
        public Channel[] Channel;
        public Channels(byte[] etpData)
        {
            this.etpData = etpData;
            // Index c holds the channel built with number c + 1, so channel 1 sits at index 0.
            this.Channel = new Channel[255];
            for (int c = 0; c < 255; c++)
            {
                this.Channel[c] = new Channel(this.etpData, c + 1);
            }
        }
        public void Clear(ModelType model)
        {
            Channel[] channel = this.Channel;
            for (int c = 0; c < channel.Length; c++)
            {
                Channel item = channel[c];
                item.Clear(model);
            }
        }
        public void SetModel(ModelType model)
        {
            Channel[] channel = this.Channel;
            for (int c = 0; c < channel.Length; c++)
            {
                Channel item = channel[c];
                item.SetModel(model);
            }
        }
        public void ClearNotUsedData()
        {
            Channel[] channel = this.Channel;
            for (int c = 0; c < channel.Length; c++)
            {
                Channel item = channel[c];
                item.ClearNotUsedData();
            }
        }
        /// <summary>
        /// Scans in index order and returns the ChannelNumber of the first Enabled channel, or 0
        /// when no channel is enabled.
        /// </summary>
        public int GetFirstUsedChannel()
        {
            int result = 0;
            Channel[] channel = this.Channel;
            for (int c = 0; c < channel.Length; c++)
            {
                Channel item = channel[c];
                if (item.Enabled)
                {
                    result = item.ChannelNumber;
                    break;
                }
            }
            return result;
        }
    }
}
