/*
 * Maps twenty user CTCSS tone slots onto a byte array that the caller owns, turning decimal tone
 * strings into two 16-bit big-endian words per slot. Each slot keeps a transmit word at
 * DEF_EP_USERCTCSSTX and a receive word at DEF_EP_USERCTCSSRX, both at offset slot*2. The Tone
 * setters encode through Compile and the getters decode through Reverse. Only the transmit word is
 * read back, so the receive word is write-only here. The constructor zeroes every slot.
 */
using System;
using System.Linq;

namespace CylaTo
{
    public class UserCtcss
    {
        /// <summary>
        /// Holds the caller's array by reference, so every write here lands directly in that array.
        /// </summary>
        private byte[] _etpData;

        /// <summary>
        /// Tone1 through Tone20 map to slots 0 through 19, and each getter and setter pair uses the
        /// same slot index.
        /// </summary>
        public string Tone1
        {
            get { return this.Reverse(0); }
            set { this.Compile(0, value); }
        }
        public string Tone2
        {
            get { return this.Reverse(1); }
            set { this.Compile(1, value); }
        }
        public string Tone3
        {
            get { return this.Reverse(2); }
            set { this.Compile(2, value); }
        }
        public string Tone4
        {
            get { return this.Reverse(3); }
            set { this.Compile(3, value); }
        }
        public string Tone5
        {
            get { return this.Reverse(4); }
            set { this.Compile(4, value); }
        }
        public string Tone6
        {
            get { return this.Reverse(5); }
            set { this.Compile(5, value); }
        }
        public string Tone7
        {
            get { return this.Reverse(6); }
            set { this.Compile(6, value); }
        }
        public string Tone8
        {
            get { return this.Reverse(7); }
            set { this.Compile(7, value); }
        }
        public string Tone9
        {
            get { return this.Reverse(8); }
            set { this.Compile(8, value); }
        }
        public string Tone10
        {
            get { return this.Reverse(9); }
            set { this.Compile(9, value); }
        }
        public string Tone11
        {
            get { return this.Reverse(10); }
            set { this.Compile(10, value); }
        }
        public string Tone12
        {
            get { return this.Reverse(11); }
            set { this.Compile(11, value); }
        }
        public string Tone13
        {
            get { return this.Reverse(12); }
            set { this.Compile(12, value); }
        }
        public string Tone14
        {
            get { return this.Reverse(13); }
            set { this.Compile(13, value); }
        }
        public string Tone15
        {
            get { return this.Reverse(14); }
            set { this.Compile(14, value); }
        }
        public string Tone16
        {
            get { return this.Reverse(15); }
            set { this.Compile(15, value); }
        }
        public string Tone17
        {
            get { return this.Reverse(16); }
            set { this.Compile(16, value); }
        }
        public string Tone18
        {
            get { return this.Reverse(17); }
            set { this.Compile(17, value); }
        }
        public string Tone19
        {
            get { return this.Reverse(18); }
            set { this.Compile(18, value); }
        }
        public string Tone20
        {
            get { return this.Reverse(19); }
            set { this.Compile(19, value); }
        }

        /// <summary>
        /// 取得/設定USER CTCSS音頻值之公式
        /// </summary>
        private void Compile(int offset, string tone)
        {
            int N1;
            int N2;
            int code = 0;
            // The string is parsed with the current culture. A null string gives 0 and so clears
            // the slot, while non-numeric text throws before any byte is written.
            decimal freq = System.Convert.ToDecimal(tone);

            // Any text that parses to zero clears a slot.
            if (freq != 0)
            {
                // Transmit word: N1 is 4.032E+6 / (16 * freq), rounded. For example, freq 100
                // gives 4032000/1600 = 2520.
                N1 = System.Convert.ToInt32(Math.Round(System.Convert.ToDecimal(System.Convert.ToDecimal(4.032E+6) / (System.Convert.ToDecimal(16) * freq)), 0));

                // The high byte is written first, and Reverse reassembles the word in that same
                // order.
                _etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_USERCTCSSTX + offset * 2] = System.Convert.ToByte((N1 >> 8) & 0xFF);
                _etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_USERCTCSSTX + offset * 2 + 1] = System.Convert.ToByte(N1 & 0xFF);

                // The integer part goes into bits 6 to 11 of the receive word. For freq 100,
                // 948982*100/4032000 = 23.54, which floors to 23.
                code = System.Convert.ToInt32(Math.Floor(System.Convert.ToDecimal(9.48982E+5) * freq / System.Convert.ToDecimal(4.032E+6)));

                // Fractional remainder scaled to 6 bits. For freq 100, (0.0588405… - 23/400) *
                // 8400 = 11.26, which rounds to 11.
                N2 = System.Convert.ToInt32(Math.Round((System.Convert.ToDecimal(0.0588405257936508) - code / (System.Convert.ToDecimal(4) * freq)) * System.Convert.ToDecimal(8400), 0));

                // Packs the two parts into 12 bits. For freq 100, (23<<6) | 11 = 0x5CB, which is
                // stored as the bytes 0x05 and 0xCB.
                code = ((code << 6) & 0xFC0) | (N2 & 0x3F);

                _etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_USERCTCSSRX + offset * 2] = System.Convert.ToByte((code >> 8));
                _etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_USERCTCSSRX + offset * 2 + 1] = System.Convert.ToByte((code & 0xFF));
            }
            else
            {
                _etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_USERCTCSSTX + offset * 2] = 0;
                _etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_USERCTCSSTX + offset * 2 + 1] = 0;

                _etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_USERCTCSSRX + offset * 2] = 0;
                _etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_USERCTCSSRX + offset * 2 + 1] = 0;
            }
        }

        private string Reverse(int offset)
        {
            string tone = string.Empty;
            int buf = 0;
            decimal rev = 0;

            // Rebuilds the big-endian transmit word from the two bytes Compile wrote.
            buf = (_etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_USERCTCSSTX + offset * 2] << 8) | (_etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_USERCTCSSTX + offset * 2 + 1] & 0xFF);

            if (buf != 0)
            {
                // Inverts the transmit formula. Because N1 was rounded, the result can differ
                // slightly from the text that was set: 67 gives N1 3761, which reads back as
                // 67.003.
                rev = System.Convert.ToDecimal(4.032E+6) / System.Convert.ToDecimal(16 * buf);
                // Formats with one decimal place, so 67.003 becomes "67.0" and 2520 becomes
                // "100.0".
                tone = string.Format("{0:F01}", rev);
            }
            else
            {
                // An empty slot reads as "0", the same text that clears a slot when it is set.
                tone = "0";
            }

            return tone;
        }

        public UserCtcss(byte[] etpData)
        {
            _etpData = etpData;
            // Construction wipes all twenty slots in the array it was given, so any tone data
            // already there is lost.
            this.Clear();
        }

        public void Clear()
        {
            // The count of 20 matches the Tone1 to Tone20 properties, and each pass zeroes both
            // the transmit and receive words of one slot.
            for (int i = 0; i < 20; i++)
            {
                _etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_USERCTCSSTX + i * 2] = 0;
                _etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_USERCTCSSTX + i * 2 + 1] = 0;
                _etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_USERCTCSSRX + i * 2] = 0;
                _etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_USERCTCSSRX + i * 2 + 1] = 0;
            }
        }
    }
}
