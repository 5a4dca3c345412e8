/*
 * Stores 15 user selcall tone values given as decimal text. Tone index n owns two bytes at
 * RXUSERCALL + 2n and two at TXUSERCALL + 2n. Encode writes both pairs from one number, while
 * Decode rebuilds the text from the TX pair alone. The fifteen properties only fix the index, 0 to
 * 14, and Clear, which the constructor runs, loads the defaults.
 */
using System;
using CylaTo.Utils;

namespace CylaTo.Data
{
    public class SelcallUserToneTable
    {
        private byte[] _etpData;

        public string UserTone0
        {
            get { return Decode(0); }
            set { Encode(value, 0); }
        }
        public string UserTone1
        {
            get { return Decode(1); }
            set { Encode(value, 1); }
        }
        public string UserTone2
        {
            get { return Decode(2); }
            set { Encode(value, 2); }
        }
        public string UserTone3
        {
            get { return Decode(3); }
            set { Encode(value, 3); }
        }
        public string UserTone4
        {
            get { return Decode(4); }
            set { Encode(value, 4); }
        }
        public string UserTone5
        {
            get { return Decode(5); }
            set { Encode(value, 5); }
        }
        public string UserTone6
        {
            get { return Decode(6); }
            set { Encode(value, 6); }
        }
        public string UserTone7
        {
            get { return Decode(7); }
            set { Encode(value, 7); }
        }
        public string UserTone8
        {
            get { return Decode(8); }
            set { Encode(value, 8); }
        }
        public string UserTone9
        {
            get { return Decode(9); }
            set { Encode(value, 9); }
        }
        public string UserToneA
        {
            get { return Decode(10); }
            set { Encode(value, 10); }
        }
        public string UserToneB
        {
            get { return Decode(11); }
            set { Encode(value, 11); }
        }
        public string UserToneC
        {
            get { return Decode(12); }
            set { Encode(value, 12); }
        }
        public string UserToneD
        {
            get { return Decode(13); }
            set { Encode(value, 13); }
        }
        public string UserToneE
        {
            get { return Decode(14); }
            set { Encode(value, 14); }
        }

        public SelcallUserToneTable(byte[] etpData)
        {
            _etpData = etpData;
            Clear();
        }

        /// <summary>
        /// Empty text leaves both pairs untouched. Example for 1981: 0.042666 × 1981 = 84.521346,
        /// so intH = 84, and the fraction 0.521346 × 6000 / 1981 ≈ 1.58 rounds to intL = 2. The RX
        /// bytes become 0x50 | (84 &gt;&gt; 3) = 0x5A and (4 &lt;&lt; 5) | 2 = 0x82, and the TX
        /// bytes hold 1981 = 0x07BD as 0x07, 0xBD.
        /// </summary>
        private void Encode(string Data, int targetChannel)
        {
            if (Data == string.Empty) return;
            try
            {
                int intH = (int)(0.042666 * Convert.ToDouble(Data));
                // Convert.ToInt32 on a double rounds to the nearest integer rather than
                // truncating. Convert.ToInt32 on the text throws for a fraction such as 1981.5.
                int intL = Convert.ToInt32(((0.042666 * Convert.ToDouble(Data)) - (int)(0.042666 * Convert.ToDouble(Data))) * 6000 / Convert.ToInt32(Data));
                _etpData[DataDefine.RXUSERCALL + 2 * targetChannel] = Convert.ToByte(0x50 | Convert.ToByte(intH >> 3));
                _etpData[DataDefine.RXUSERCALL + 2 * targetChannel + 1] = Convert.ToByte(Convert.ToByte((intH & 0x07) << 5) | Convert.ToByte(intL));
                _etpData[DataDefine.TXUSERCALL + 2 * targetChannel] = Convert.ToByte((Convert.ToInt32(Data) & 0xff00) >> 8);
                _etpData[DataDefine.TXUSERCALL + 2 * targetChannel + 1] = Convert.ToByte(Convert.ToInt32(Data) & 0xff);
            }
            catch
            {
                // Any failure zeroes all four bytes, and Decode then reports "0". Failures include
                // non-numeric text, an intL above 255, and "0" itself, where the fraction becomes
                // 0.0 / 0, which is NaN.
                _etpData[DataDefine.TXUSERCALL + 2 * targetChannel] = 0x00;
                _etpData[DataDefine.TXUSERCALL + 2 * targetChannel + 1] = 0x00;
                _etpData[DataDefine.RXUSERCALL + 2 * targetChannel] = 0x00;
                _etpData[DataDefine.RXUSERCALL + 2 * targetChannel + 1] = 0x00;
            }
        }
        /// <summary>
        /// Reads only the TX pair, as a big-endian 16-bit value: 0x07, 0xBD gives 7 × 256 + 189 =
        /// 1981, and a pair of zeros gives "0". The RX pair is never read back.
        /// </summary>
        private string Decode(int targetChannel)
        {
            int intUserTone = 0;
            string tempData = string.Empty;
            if ((_etpData[DataDefine.TXUSERCALL + 2 * targetChannel] != 0) || (_etpData[DataDefine.TXUSERCALL + 2 * targetChannel + 1] != 0))
            {
                intUserTone = (_etpData[DataDefine.TXUSERCALL + 2 * targetChannel] & 0xff) * 256 + _etpData[DataDefine.TXUSERCALL + 2 * targetChannel + 1];
                tempData = intUserTone.ToString();
            }
            else
            {
                tempData = "0";
            }
            if (tempData == "0")
            {
                tempData = "0";
            }
            return tempData;
        }
        /// <summary>
        /// Overwrites all fifteen entries through the setters, so each default is encoded into both
        /// its RX and TX pairs.
        /// </summary>
        public void Clear()
        {
            UserTone0 = "1981";
            UserTone1 = "1124";
            UserTone2 = "1197";
            UserTone3 = "1275";
            UserTone4 = "1358";
            UserTone5 = "1446";
            UserTone6 = "1540";
            UserTone7 = "1640";
            UserTone8 = "1747";
            UserTone9 = "1860";
            UserToneA = "2400";
            UserToneB = "930";
            UserToneC = "2247";
            UserToneD = "991";
            UserToneE = "2110";
        }
    }
}
