/*
 * Resets the tuning area of a shared byte image. TxSampleing builds 32 TxChannel views numbered 1
 * to 32, each owning a 9-byte transmit record starting at DEF_EP_TX_SAMPLEING. Tune clears that
 * same transmit region in one loop, then 32 four-byte receive records and a set of single
 * reference bytes. Each class stores the caller's array and writes into it from its constructor,
 * so creating one resets the bytes it covers.
 */
using System;
using CylaTo.Datas.Data;

namespace CylaTo.Datas.Data
{
    public class TxSampleing
    {
        byte[] _etpData;

        public TxChannel[] Channels;
        public TxSampleing(Byte[] etpData)
        {
            _etpData = etpData;

            // Channels[i] holds channel i+1, since TxChannel numbers channels from 1.
            this.Channels = new TxChannel[32];
            for (int channelIDX = 0; channelIDX < 32; channelIDX++)
            {
                this.Channels[channelIDX] = new TxChannel(_etpData, (channelIDX + 1));
            }
        }

        public void Clear()
        {
            foreach (TxChannel tch in Channels)
            {
                tch.Clear();
            }
        }
    }
    public class TxChannel
    {
        // 1. Tx_Tune 값
        byte[] _etpData;
        int _channelNumber;
        public TxChannel(Byte[] etpData, int ChannelNumber)
        {
            _etpData = etpData;
            _channelNumber = ChannelNumber;

            Clear();
        }

        public void Clear()
        {
            // A channel number of 0 or less maps to no record and writes nothing.
            if (_channelNumber > 0)
            {
                //  Tx_Tune (25_0009)
                // 26.11.2007 / Factory Mode Tx Tuning data area +6 변경
                int offsetADD = 0;
                // Records are 9 bytes and 1-based: channel 3 gives (3-1)*9 = 18, clearing base+18
                // to base+26; channel 32 ends at base+287, so the region is 288 bytes.
                offsetADD = ((_channelNumber - 1) * 9);
                _etpData[DataDefine.DEF_EP_TX_SAMPLEING + 0 + offsetADD] = 0x00;
                _etpData[DataDefine.DEF_EP_TX_SAMPLEING + 1 + offsetADD] = 0x00;
                _etpData[DataDefine.DEF_EP_TX_SAMPLEING + 2 + offsetADD] = 0x00;
                _etpData[DataDefine.DEF_EP_TX_SAMPLEING + 3 + offsetADD] = 0x00;
                _etpData[DataDefine.DEF_EP_TX_SAMPLEING + 4 + offsetADD] = 0x00;
                _etpData[DataDefine.DEF_EP_TX_SAMPLEING + 5 + offsetADD] = 0x00;
                _etpData[DataDefine.DEF_EP_TX_SAMPLEING + 6 + offsetADD] = 0x00;
                _etpData[DataDefine.DEF_EP_TX_SAMPLEING + 7 + offsetADD] = 0x00;
                _etpData[DataDefine.DEF_EP_TX_SAMPLEING + 8 + offsetADD] = 0x00;
            }
        }
    }
    public class Tune
    {
        // 2. 조정 데이타
        byte[] _etpData;
        public Tune(Byte[] etpData)
        {
            _etpData = etpData;
            Clear();
        }
        /// <summary>
        /// Clear_TxSampling covers the same 288 bytes that a TxSampleing's 32 channels clear, so
        /// both classes must agree on that layout.
        /// </summary>
        public void Clear()
        {
            Clear_TxSampling();
            Clear_RxSampling();
            Clear_Others();
        }
        void Clear_TxSampling()
        {
            // Tx_Tune Area에 0x00 초기화
            int OFFSET = 0;

            for (int i = 0; i < 32; i++)
            {
                // i is 0-based here, so i * 9 equals TxChannel's (channelNumber - 1) * 9; a change
                // of record size must be made in both places.
                OFFSET = (i) * 9;
                //  Tx_Tune (25_0009)
                // 26.11.2007 / Factory Mode Tx Tuning data area +6 변경
                _etpData[DataDefine.DEF_EP_TX_SAMPLEING + OFFSET + 0] = 0x00;
                _etpData[DataDefine.DEF_EP_TX_SAMPLEING + OFFSET + 1] = 0x00;
                _etpData[DataDefine.DEF_EP_TX_SAMPLEING + OFFSET + 2] = 0x00;
                _etpData[DataDefine.DEF_EP_TX_SAMPLEING + OFFSET + 3] = 0x00;
                _etpData[DataDefine.DEF_EP_TX_SAMPLEING + OFFSET + 4] = 0x00;
                _etpData[DataDefine.DEF_EP_TX_SAMPLEING + OFFSET + 5] = 0x00;
                _etpData[DataDefine.DEF_EP_TX_SAMPLEING + OFFSET + 6] = 0x00;
                _etpData[DataDefine.DEF_EP_TX_SAMPLEING + OFFSET + 7] = 0x00;
                _etpData[DataDefine.DEF_EP_TX_SAMPLEING + OFFSET + 8] = 0x00;
            }
        }
        void Clear_RxSampling()
        {
            int OFFSET = 0;

            for (int i = 0; i < 32; i++)
            {
                // 32 records of 4 bytes give 128 bytes from DEF_EP_RX_SAMPLEING.
                OFFSET = (i) * 4;
                // The first byte of each receive record resets to 0x40, not 0.
                _etpData[DataDefine.DEF_EP_RX_SAMPLEING + OFFSET + 0] = 0x40;
                _etpData[DataDefine.DEF_EP_RX_SAMPLEING + OFFSET + 1] = 0x0;
                _etpData[DataDefine.DEF_EP_RX_SAMPLEING + OFFSET + 2] = 0x0;
                _etpData[DataDefine.DEF_EP_RX_SAMPLEING + OFFSET + 3] = 0x0;
            }
        }
        void Clear_Others()
        {
            // Each of these values is one byte at its own DataDefine offset and resets to 0.
            _etpData[DataDefine.DEF_EP_HIGH_POWER_REF] = 0;
            _etpData[DataDefine.DEF_EP_LOW_POWER_REF] = 0;
            _etpData[DataDefine.DEF_EP_BPF_REF] = 0;
            _etpData[DataDefine.DEF_EP_VOX_REF] = 0;
            _etpData[DataDefine.DEF_EP_BAT_REF] = 0;
            _etpData[DataDefine.DEF_EP_SQ_REF_N] = 0;
            _etpData[DataDefine.DEF_EP_SQ_REF_W] = 0;
            _etpData[DataDefine.DEF_EP_RSSI_REF_100_N] = 0;
            _etpData[DataDefine.DEF_EP_RSSI_REF_100_W] = 0;
            _etpData[DataDefine.DEF_EP_RSSI_HYS] = 0;
            _etpData[DataDefine.DEF_EP_SQ_HYS] = 0;
            _etpData[DataDefine.DEF_EP_TUNE_OPTION] = 0;
            _etpData[DataDefine.DEF_EP_SQRSSICHANG] = 0;
            _etpData[DataDefine.DEF_EP_RSSI_CLOSE] = 0;
            _etpData[DataDefine.DEF_EP_TEST_MODE] = 0;
        }
    }
}
