/*
 * Holds the channel objects built over one shared byte image and applies per-channel operations to
 * all of them. Since every Channel writes into the same array, clearing or resetting here rewrites
 * the whole channel area of the image.
 */
using CylaTo.Datas;
using Data = CylaTo.Datas.Data;
using CylaTo.Utils;
namespace CylaTo
{
    public class Channels
    {
        private byte[] _etpData;
        public Channel[] Channel;
        public Channels(byte[] etpData)
        {
            _etpData = etpData;
            // Channel numbers run from 1 to 255, so Channel[i] is channel i + 1.
            Channel = new Channel[255];
            for (int i = 0; i < 255; i++)
            {
                Channel[i] = new Channel(_etpData, (i + 1));
            }         
        }
        public void Clear(Data.ModelType model)
        { 
            foreach (Channel channel in Channel)
            {
                channel.Clear(model);
            }
        }
        public void SetModel(Data.ModelType model)
        {
            foreach (Channel channel in Channel)
            {
                channel.SetModel(model);
            }
        }
        public void ClearNotUsedData()
        {
            foreach (Channel channel in Channel)
            {
                channel.ClearNotUsedData();
            }          
        }
        /// <summary>
        /// Returns the one-based number of the first channel whose enable bit is set, or 0 if none
        /// is set.
        /// </summary>
        public int GetFirstUsedChannel()
        {
            int chindex = 0;
            foreach (Channel channel in Channel)
            {
                if (channel.Enabled)
                {
                    chindex = channel.ChannelNumber;
                    break;
                }
            }
            return chindex;
        }
    }
}
