/*
 * Stores 73 user tone slots inside a byte array that the caller supplies and that this class keeps
 * a reference to, so every write lands in the caller's buffer. Each TonesN property forwards to
 * Compile or Reverse with slot index N-1. Compile always writes a display value at STR_USER_CTCSS:
 * the tone in tenths of a hertz as a big-endian 16-bit number. For the Server and User program
 * kinds it also writes an encoded two-byte pair at USERCTCSS. Reverse reads only the display
 * cells, so the getter shows what was last stored there, whether or not an encoded pair exists.
 */
using System;
using System.Collections.Generic;
using CylaTo.Licenses;

namespace CylaTo.Data {
    /// <summary>
    /// Each slot takes two bytes in each of two regions, so slot k uses offsets 2k and 2k+1 past
    /// STR_USER_CTCSS and past USERCTCSS.
    /// </summary>
    public class UserCtcss {
        /// <summary>
        /// The buffer handed to the constructor, kept by reference rather than copied. Every
        /// accessor indexes into it directly, so it must be long enough for both regions.
        /// </summary>
        private byte[] _etpData;

        /// <summary>
        /// Every TonesN accessor follows this pattern with slot index N-1. The setter accepts text
        /// such as "67.0" or "67,0", and the getter returns the same tenths-precision text, or
        /// empty for a zero slot.
        /// </summary>
        public string Tone1 {
            get {
                return Reverse(0);
            }
            set {
                Compile(0, value);
            }
        }
        public string Tone2 {
            get {
                return Reverse(1);
            }
            set {
                Compile(1, value);
            }
        }
        public string Tone3 {
            get {
                return Reverse(2);
            }
            set {
                Compile(2, value);
            }
        }
        public string Tone4 {
            get {
                return Reverse(3);
            }
            set {
                Compile(3, value);
            }
        }
        public string Tone5 {
            get {
                return Reverse(4);
            }
            set {
                Compile(4, value);
            }
        }
        public string Tone6 {
            get {
                return Reverse(5);
            }
            set {
                Compile(5, value);
            }
        }
        public string Tone7 {
            get {
                return Reverse(6);
            }
            set {
                Compile(6, value);
            }
        }
        public string Tone8 {
            get {
                return Reverse(7);
            }
            set {
                Compile(7, value);
            }
        }
        public string Tone9 {
            get {
                return Reverse(8);
            }
            set {
                Compile(8, value);
            }
        }
        public string Tone10 {
            get {
                return Reverse(9);
            }
            set {
                Compile(9, value);
            }
        }
        public string Tone11 {
            get {
                return Reverse(10);
            }
            set {
                Compile(10, value);
            }
        }
        public string Tone12 {
            get {
                return Reverse(11);
            }
            set {
                Compile(11, value);
            }
        }
        public string Tone13 {
            get {
                return Reverse(12);
            }
            set {
                Compile(12, value);
            }
        }
        public string Tone14 {
            get {
                return Reverse(13);
            }
            set {
                Compile(13, value);
            }
        }
        public string Tone15 {
            get {
                return Reverse(14);
            }
            set {
                Compile(14, value);
            }
        }
        public string Tone16 {
            get {
                return Reverse(15);
            }
            set {
                Compile(15, value);
            }
        }
        public string Tone17 {
            get {
                return Reverse(16);
            }
            set {
                Compile(16, value);
            }
        }
        public string Tone18 {
            get {
                return Reverse(17);
            }
            set {
                Compile(17, value);
            }
        }
        public string Tone19 {
            get {
                return Reverse(18);
            }
            set {
                Compile(18, value);
            }
        }
        public string Tone20 {
            get {
                return Reverse(19);
            }
            set {
                Compile(19, value);
            }
        }
        public string Tone21 {
            get {
                return Reverse(20);
            }
            set {
                Compile(20, value);
            }
        }
        public string Tone22 {
            get {
                return Reverse(21);
            }
            set {
                Compile(21, value);
            }
        }
        public string Tone23 {
            get {
                return Reverse(22);
            }
            set {
                Compile(22, value);
            }
        }
        public string Tone24 {
            get {
                return Reverse(23);
            }
            set {
                Compile(23, value);
            }
        }
        public string Tone25 {
            get {
                return Reverse(24);
            }
            set {
                Compile(24, value);
            }
        }
        public string Tone26 {
            get {
                return Reverse(25);
            }
            set {
                Compile(25, value);
            }
        }
        public string Tone27 {
            get {
                return Reverse(26);
            }
            set {
                Compile(26, value);
            }
        }
        public string Tone28 {
            get {
                return Reverse(27);
            }
            set {
                Compile(27, value);
            }
        }
        public string Tone29 {
            get {
                return Reverse(28);
            }
            set {
                Compile(28, value);
            }
        }
        public string Tone30 {
            get {
                return Reverse(29);
            }
            set {
                Compile(29, value);
            }
        }
        public string Tone31 {
            get {
                return Reverse(30);
            }
            set {
                Compile(30, value);
            }
        }
        public string Tone32 {
            get {
                return Reverse(31);
            }
            set {
                Compile(31, value);
            }
        }
        public string Tone33 {
            get {
                return Reverse(32);
            }
            set {
                Compile(32, value);
            }
        }
        public string Tone34 {
            get {
                return Reverse(33);
            }
            set {
                Compile(33, value);
            }
        }
        public string Tone35 {
            get {
                return Reverse(34);
            }
            set {
                Compile(34, value);
            }
        }
        public string Tone36 {
            get {
                return Reverse(35);
            }
            set {
                Compile(35, value);
            }
        }
        public string Tone37 {
            get {
                return Reverse(36);
            }
            set {
                Compile(36, value);
            }
        }
        public string Tone38 {
            get {
                return Reverse(37);
            }
            set {
                Compile(37, value);
            }
        }
        public string Tone39 {
            get {
                return Reverse(38);
            }
            set {
                Compile(38, value);
            }
        }
        public string Tone40 {
            get {
                return Reverse(39);
            }
            set {
                Compile(39, value);
            }
        }
        public string Tone41 {
            get {
                return Reverse(40);
            }
            set {
                Compile(40, value);
            }
        }
        public string Tone42 {
            get {
                return Reverse(41);
            }
            set {
                Compile(41, value);
            }
        }
        public string Tone43 {
            get {
                return Reverse(42);
            }
            set {
                Compile(42, value);
            }
        }
        public string Tone44 {
            get {
                return Reverse(43);
            }
            set {
                Compile(43, value);
            }
        }
        public string Tone45 {
            get {
                return Reverse(44);
            }
            set {
                Compile(44, value);
            }
        }
        public string Tone46 {
            get {
                return Reverse(45);
            }
            set {
                Compile(45, value);
            }
        }
        public string Tone47 {
            get {
                return Reverse(46);
            }
            set {
                Compile(46, value);
            }
        }
        public string Tone48 {
            get {
                return Reverse(47);
            }
            set {
                Compile(47, value);
            }
        }
        public string Tone49 {
            get {
                return Reverse(48);
            }
            set {
                Compile(48, value);
            }
        }
        public string Tone50 {
            get {
                return Reverse(49);
            }
            set {
                Compile(49, value);
            }
        }
        public string Tone51 {
            get {
                return Reverse(50);
            }
            set {
                Compile(50, value);
            }
        }
        public string Tone52 {
            get {
                return Reverse(51);
            }
            set {
                Compile(51, value);
            }
        }
        public string Tone53 {
            get {
                return Reverse(52);
            }
            set {
                Compile(52, value);
            }
        }
        public string Tone54 {
            get {
                return Reverse(53);
            }
            set {
                Compile(53, value);
            }
        }
        public string Tone55 {
            get {
                return Reverse(54);
            }
            set {
                Compile(54, value);
            }
        }
        public string Tone56 {
            get {
                return Reverse(55);
            }
            set {
                Compile(55, value);
            }
        }
        public string Tone57 {
            get {
                return Reverse(56);
            }
            set {
                Compile(56, value);
            }
        }
        public string Tone58 {
            get {
                return Reverse(57);
            }
            set {
                Compile(57, value);
            }
        }
        public string Tone59 {
            get {
                return Reverse(58);
            }
            set {
                Compile(58, value);
            }
        }
        public string Tone60 {
            get {
                return Reverse(59);
            }
            set {
                Compile(59, value);
            }
        }
        public string Tone61 {
            get {
                return Reverse(60);
            }
            set {
                Compile(60, value);
            }
        }
        public string Tone62 {
            get {
                return Reverse(61);
            }
            set {
                Compile(61, value);
            }
        }
        public string Tone63 {
            get {
                return Reverse(62);
            }
            set {
                Compile(62, value);
            }
        }
        public string Tone64 {
            get {
                return Reverse(63);
            }
            set {
                Compile(63, value);
            }
        }
        public string Tone65 {
            get {
                return Reverse(64);
            }
            set {
                Compile(64, value);
            }
        }
        public string Tone66 {
            get {
                return Reverse(65);
            }
            set {
                Compile(65, value);
            }
        }
        public string Tone67 {
            get {
                return Reverse(66);
            }
            set {
                Compile(66, value);
            }
        }
        public string Tone68 {
            get {
                return Reverse(67);
            }
            set {
                Compile(67, value);
            }
        }
        public string Tone69 {
            get {
                return Reverse(68);
            }
            set {
                Compile(68, value);
            }
        }
        public string Tone70 {
            get {
                return Reverse(69);
            }
            set {
                Compile(69, value);
            }
        }
        public string Tone71 {
            get {
                return Reverse(70);
            }
            set {
                Compile(70, value);
            }
        }
        public string Tone72 {
            get {
                return Reverse(71);
            }
            set {
                Compile(71, value);
            }
        }
        /// <summary>
        /// Last slot, index 72. Clear loops over exactly these 73 slots (0 to 72).
        /// </summary>
        public string Tone73 {
            get {
                return Reverse(72);
            }
            set {
                Compile(72, value);
            }
        }

        /// <summary>
        /// Parses the tone text, stores it in tenths at STR_USER_CTCSS, and then, only for the
        /// Server or User kinds, range-checks it and computes the encoded USERCTCSS pair. Worked
        /// through for "67.0": the display bytes are 0x02 0x9E (670) and the encoded bytes are 0x64
        /// 0x04.
        /// </summary>
        private void Compile(int offset, string tone) {
            int i = 0;
            decimal num = 0;
            string str = string.Empty;
            decimal num2 = 0;

            // An empty or null string is treated as the exact text "0". This sends it down the clearing
            // branch below rather than into the encoder.
            if (string.IsNullOrEmpty(tone)) {
                tone = "0";
            }
            // Conversion accepts either a point or a comma as the decimal separator. Text that is not a number
            // throws here, before any byte is written.
            decimal t = Convert.ToDecimal(tone.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);

            // The value is stored in tenths of a hertz: 67.0 becomes 670 = 0x029E, so this byte is
            // 0x02. Convert.ToInt32 on a decimal rounds half to even, so 67.05 gives 670, not 671.
            _etpData[DataDefine.STR_USER_CTCSS + (offset * 2)] = Convert.ToByte((Convert.ToInt32(t * 10) >> 8) & 0xFF);
            // The low byte of the same tenths value, 0x9E for 67.0. Other program kinds stop after
            // these two bytes, with no range check and no encoded pair.
            _etpData[DataDefine.STR_USER_CTCSS + (offset * 2) + 1] = Convert.ToByte(Convert.ToInt32(t * 10) & 0xFF);

            // Only these two program kinds maintain the encoded USERCTCSS cells, matching the same
            // condition in Clear.
            if (ETPData.KeyData.ProgramKind == CylaTo.Licenses.ProgramType.Server || ETPData.KeyData.ProgramKind == CylaTo.Licenses.ProgramType.User) {
                // 0.24 has two decimal places, so the decimal product always carries a fractional
                // part in its scale. For example, 0.24 × 67.0 = 16.080, and its text form
                // therefore contains a decimal separator.
                num = Convert.ToDecimal(.24) * t;
                // ToString uses the current culture, so the separator in str may be a point or a
                // comma, depending on the machine.
                str = num.ToString();

                int j = 0;
                // Finds the separator so the integer digits can be cut off. For "16.080", j is 2.
                j = str.IndexOf(".");
                // IndexOf returns -1 when no point is present, and -1 & 0xFF equals 0xFF. That
                // case triggers a second search for a comma.
                if ((j & 0xFF) == 0xFF) {
                    j = str.IndexOf(",");
                }
                // Removes everything before the separator and keeps the separator. "16.080"
                // becomes ".080", the fractional part of num.
                str = str.Remove(0, j);
                // Any spelling of zero (or an empty input) takes the clearing branch, so the
                // division by t below never sees zero.
                if (t != 0) {
                    // The range check runs before encoding. A tone outside 40–260 Hz is wiped:
                    // both the hardware cells and the stored entry are zeroed, so the getter
                    // reads it back as empty.
                    if (t < 40 || t > 260) {
                        _etpData[DataDefine.USERCTCSS + (offset * 2)] = 0;
                        _etpData[DataDefine.USERCTCSS + (offset * 2) + 1] = 0;
                        _etpData[DataDefine.STR_USER_CTCSS + (offset * 2)] = 0;
                        _etpData[DataDefine.STR_USER_CTCSS + (offset * 2) + 1] = 0;
                        return;
                    }
                    // Subtracts the fractional part, parsed back in the same current culture that
                    // produced it, to get the whole-number part of 0.24 × t. For 67.0 this is
                    // 16.080 − 0.080, so i = 16.
                    i = Convert.ToInt32(num - Convert.ToDecimal(str));
                    // Scales the leftover fraction of 0.24 × t by 3000 / t, adds 0.5, and rounds
                    // with Math.Round's default half-to-even rule. For 67.0: 0.080 × 3000 / 67 ≈
                    // 3.58, plus 0.5 ≈ 4.08, which rounds to 4. With t between 40 and 260, the
                    // result stays below 76, within a byte.
                    num2 = Math.Round(((Convert.ToDecimal(.24) * t - i) * 3000 / t) + Convert.ToDecimal(0.5));
                    // The high byte is the 0x60 marker OR the top bits of i (i >> 2). For 67.0
                    // this is 0x60 | 4 = 0x64. Convert.ToByte(i) would throw once i exceeds 255,
                    // that is for t above about 1066, which the range check above excludes.
                    _etpData[DataDefine.USERCTCSS + (offset * 2)] = Convert.ToByte(0x60 | Convert.ToByte(Convert.ToByte(i) >> 2));
                    // The low byte takes the bottom two bits of i in its top two bits and ORs num2
                    // into the rest. For 67.0, (16 & 3) << 6 is 0, so the byte is 0x04.
                    _etpData[DataDefine.USERCTCSS + (offset * 2) + 1] = Convert.ToByte(Convert.ToByte((i & 3) << 6) | Convert.ToByte(num2));
                }
                else {
                    // Reached for a zero tone. The display cells were already written as zero
                    // above, so both regions end up cleared and the getter returns empty.
                    _etpData[DataDefine.USERCTCSS + (offset * 2)] = 0;
                    _etpData[DataDefine.USERCTCSS + (offset * 2) + 1] = 0;
                }
            }
        }

        /// <summary>
        /// Rebuilds the tone text from the display cells only. The encoded USERCTCSS pair is never
        /// read back.
        /// </summary>
        private string Reverse(int offset) {
            string result = string.Empty;
            string str = string.Empty;

            // Joins the two display bytes big-endian into an integer and renders it as decimal
            // digits. 0x02 0x9E gives "670".
            str = ((_etpData[DataDefine.STR_USER_CTCSS + (offset * 2)] & 0xFF) << 8 | _etpData[DataDefine.STR_USER_CTCSS + (offset * 2) + 1] & 0xFF).ToString();
            // A zero value, from an empty setter, a zero tone or an out-of-range wipe, reads back
            // as an empty string.
            if (str == "0") {
                result = string.Empty;
            }
            else {
                // Inserts a point before the last digit to turn tenths back into hertz: "670"
                // becomes "67.0" and "2600" becomes "260.0". A single digit such as "5" becomes
                // ".5". The point is always a literal '.', whatever the culture.
                result = str.Insert(str.Length - 1, ".");
            }

            // Result holds either empty text or text containing a point at this stage.
            if (result == "0") {
                result = string.Empty;
            }

            return result;
        }

        /// <summary>
        /// Takes the shared buffer and clears the encoded cells for every slot. Display cells are
        /// left as they are, so the getters report whatever STR_USER_CTCSS already holds.
        /// </summary>
        public UserCtcss(byte[] etpData) {
            // Stores the reference, so later setter calls change the caller's array in place.
            _etpData = etpData;
            this.Clear();
        }

        /// <summary>
        /// Zeroes the encoded USERCTCSS pairs of all 73 slots, but only for the Server and User
        /// kinds. The STR_USER_CTCSS display values are not touched, so the Tone getters return the
        /// same text after Clear.
        /// </summary>
        public void Clear() {
            if (ETPData.KeyData.ProgramKind == CylaTo.Licenses.ProgramType.Server || ETPData.KeyData.ProgramKind == CylaTo.Licenses.ProgramType.User) {
                // 73 slots times two bytes: indexes 0 through 145 past USERCTCSS.
                for (int i = 0; i < 73; i++) {
                    _etpData[DataDefine.USERCTCSS + (i * 2)] = 0;
                    _etpData[DataDefine.USERCTCSS + (i * 2) + 1] = 0;
                }
            }
        }
    }
}
