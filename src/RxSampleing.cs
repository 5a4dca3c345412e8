/*
 * Treats a shared byte buffer as 32 four-byte slots starting at DataDefine.DEF_EP_RX_SAMPLEING,
 * one slot per channel. Building the collection resets every slot, and Clear resets them all
 * again.
 */
using System;
using CylaTo.Datas.Data;

namespace CylaTo
{
    public class RxSampleing
    {
        private byte[] _etpData;

        public RxChannel[] Channels;

        public RxSampleing(byte[] etpData)
        {
            // Only the array reference is kept, so channel writes change the caller's buffer.
            _etpData = etpData;
            Channels = new RxChannel[32];
            for (int i = 0; i < Channels.Length; i++)
            {
                // Channel numbers run 1 to 32, so channel 3 gets offset (3-1)*4 = 8 and covers
                // bytes +8 to +11.
                Channels[i] = new RxChannel(_etpData, i + 1);
            }
        }

        public void Clear()
        {
            foreach (RxChannel item in Channels)
            {
                item.Clear();
            }
        }
    }

    public class RxChannel
    {
        private byte[] _etpData;

        private Int32 _channelNumber;

        public RxChannel(byte[] etpData, Int32 ChannelNumber)
        {
            _etpData = etpData;
            _channelNumber = ChannelNumber;
            this.Clear();
        }

        public void Clear()
        {
            // A channel number of zero or less skips the reset and writes nothing.
            if (_channelNumber > 0)
            {
                Int32 addr = (_channelNumber - 1) * 4;

                _etpData[DataDefine.DEF_EP_RX_SAMPLEING + addr] = 0x40;
                _etpData[DataDefine.DEF_EP_RX_SAMPLEING + 1 + addr] = 0x00;
                _etpData[DataDefine.DEF_EP_RX_SAMPLEING + 2 + addr] = 0x00;
                _etpData[DataDefine.DEF_EP_RX_SAMPLEING + 3 + addr] = 0x00;
            }
        }


    }
}
