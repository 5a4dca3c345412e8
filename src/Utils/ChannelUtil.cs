using System;

namespace CylaTo.Utils
{
    /// <summary>
    /// Channel Utility
    /// </summary>
    public class ChannelUtil
    {
        /// <summary>
        /// 그룹채널 반환
        /// </summary>
        /// <param name="channel">채널</param>
        /// <returns>그룹채널(채널 에러 시 "Unknown")</returns>
        public static string GetGroupChannel(int channel)
        {
            // Only channels 1 to 255 are mapped. Zero, negatives and anything above 255 return
            // "Unknown" before any group range is read.
            if (channel <= 0 || channel > 255)
            {
                return "Unknown";
            }

            // A group of -1 marks "no range matched" and is checked below. The ch value of -1 is
            // never used when no group matches.
            int group = -1;
            int ch = -1;

            // 1
            if (ETPData.Instance.Group.Group1StartCH <= channel && (ETPData.Instance.Group.Group1StartCH + ETPData.Instance.Group.Group1MaxCH) > channel)
            {
                // Groups are tested in order 1 to 10 and the first match wins, so if two
                // configured ranges overlap, the lower group number takes the channel. Each range
                // is half-open, [StartCH, StartCH + MaxCH). For example, StartCH 17 and MaxCH 16
                // cover channels 17 to 32, and channel 33 is not in it. A MaxCH of 0 or less makes
                // the range empty.
                group = 1; ch = channel - ETPData.Instance.Group.Group1StartCH;
            }

            // 2
            else if (ETPData.Instance.Group.Group2StartCH <= channel && (ETPData.Instance.Group.Group2StartCH + ETPData.Instance.Group.Group2MaxCH) > channel)
            {
                // Same half-open test as group 1. It is reached only when no lower group matched.
                group = 2; ch = channel - ETPData.Instance.Group.Group2StartCH;
            }

            // 3
            else if (ETPData.Instance.Group.Group3StartCH <= channel && (ETPData.Instance.Group.Group3StartCH + ETPData.Instance.Group.Group3MaxCH) > channel)
            {
                group = 3; ch = channel - ETPData.Instance.Group.Group3StartCH;
            }

            // 4
            else if (ETPData.Instance.Group.Group4StartCH <= channel && (ETPData.Instance.Group.Group4StartCH + ETPData.Instance.Group.Group4MaxCH) > channel)
            {
                group = 4; ch = channel - ETPData.Instance.Group.Group4StartCH;
            }

            // 5
            else if (ETPData.Instance.Group.Group5StartCH <= channel && (ETPData.Instance.Group.Group5StartCH + ETPData.Instance.Group.Group5MaxCH) > channel)
            {
                group = 5; ch = channel - ETPData.Instance.Group.Group5StartCH;
            }

            // 6
            else if (ETPData.Instance.Group.Group6StartCH <= channel && (ETPData.Instance.Group.Group6StartCH + ETPData.Instance.Group.Group6MaxCH) > channel)
            {
                group = 6; ch = channel - ETPData.Instance.Group.Group6StartCH;
            }

            // 7
            else if (ETPData.Instance.Group.Group7StartCH <= channel && (ETPData.Instance.Group.Group7StartCH + ETPData.Instance.Group.Group7MaxCH) > channel)
            {
                group = 7; ch = channel - ETPData.Instance.Group.Group7StartCH;
            }

            // 8
            else if (ETPData.Instance.Group.Group8StartCH <= channel && (ETPData.Instance.Group.Group8StartCH + ETPData.Instance.Group.Group8MaxCH) > channel)
            {
                group = 8; ch = channel - ETPData.Instance.Group.Group8StartCH;
            }

            // 9
            else if (ETPData.Instance.Group.Group9StartCH <= channel && (ETPData.Instance.Group.Group9StartCH + ETPData.Instance.Group.Group9MaxCH) > channel)
            {
                group = 9; ch = channel - ETPData.Instance.Group.Group9StartCH;
            }

            // 10
            else if (ETPData.Instance.Group.Group10StartCH <= channel && (ETPData.Instance.Group.Group10StartCH + ETPData.Instance.Group.Group10MaxCH) > channel)
            {
                // This is the last range tested. A channel inside 1 to 255 that falls outside all
                // ten ranges still ends up as "Unknown".
                group = 10; ch = channel - ETPData.Instance.Group.Group10StartCH;
            }

            // A channel that is in 1 to 255 but matches no configured group range is reported as
            // "Unknown", the same as an out-of-range channel.
            if (group < 0)
            {
                return "Unknown";
            }
            else
            {
                // 채널시작이 0이 아닐 경우 ch+1
                if (!ETPData.Instance.Miscellaneous.ChannelStartZero)
                {
                    // The offset from StartCH is 0-based. When channels are not set to start at
                    // zero, 1 is added for display. For example, with StartCH 17, channel 17 shows
                    // as "n-1", while with ChannelStartZero set it shows as "n-0".
                    ch = ch + 1;
                }
                // The label is the group number (1 to 10), a hyphen, and the position inside that
                // group, such as "2-5".
                return String.Format("{0}-{1}", group, ch);
            }
        }

        /// <summary>
        /// 톤 테이블 반환
        /// </summary>
        /// <returns>톤 테이블</returns>
        public static string[] GetToneTable()
        {
            // 변수초기화
            string[] tTable = new string[DataDefine.toneTable.Length];
            // The copy keeps DataDefine.toneTable unchanged, so every call starts again from the
            // base labels and a user tone is appended once per call, never onto the result of an
            // earlier call.
            DataDefine.toneTable.CopyTo(tTable, 0);

            // CG (T1-T60)
            if (!String.Equals(ETPData.Instance.UCtcss.Tone1, "0")) { tTable[158 + 0] += ETPData.Instance.UCtcss.Tone1; }
            // Each user tone is appended to the base label already in its slot rather than
            // replacing it. Tone1 goes to slot 158 and Tone60 to slot 217, so toneTable must hold
            // at least 231 entries or these lines throw IndexOutOfRangeException.
            if (!String.Equals(ETPData.Instance.UCtcss.Tone2, "0")) { tTable[158 + 1] += ETPData.Instance.UCtcss.Tone2; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone3, "0")) { tTable[158 + 2] += ETPData.Instance.UCtcss.Tone3; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone4, "0")) { tTable[158 + 3] += ETPData.Instance.UCtcss.Tone4; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone5, "0")) { tTable[158 + 4] += ETPData.Instance.UCtcss.Tone5; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone6, "0")) { tTable[158 + 5] += ETPData.Instance.UCtcss.Tone6; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone7, "0")) { tTable[158 + 6] += ETPData.Instance.UCtcss.Tone7; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone8, "0")) { tTable[158 + 7] += ETPData.Instance.UCtcss.Tone8; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone9, "0")) { tTable[158 + 8] += ETPData.Instance.UCtcss.Tone9; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone10, "0")) { tTable[158 + 9] += ETPData.Instance.UCtcss.Tone10; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone11, "0")) { tTable[158 + 10] += ETPData.Instance.UCtcss.Tone11; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone12, "0")) { tTable[158 + 11] += ETPData.Instance.UCtcss.Tone12; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone13, "0")) { tTable[158 + 12] += ETPData.Instance.UCtcss.Tone13; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone14, "0")) { tTable[158 + 13] += ETPData.Instance.UCtcss.Tone14; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone15, "0")) { tTable[158 + 14] += ETPData.Instance.UCtcss.Tone15; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone16, "0")) { tTable[158 + 15] += ETPData.Instance.UCtcss.Tone16; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone17, "0")) { tTable[158 + 16] += ETPData.Instance.UCtcss.Tone17; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone18, "0")) { tTable[158 + 17] += ETPData.Instance.UCtcss.Tone18; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone19, "0")) { tTable[158 + 18] += ETPData.Instance.UCtcss.Tone19; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone20, "0")) { tTable[158 + 19] += ETPData.Instance.UCtcss.Tone20; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone21, "0")) { tTable[158 + 20] += ETPData.Instance.UCtcss.Tone21; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone22, "0")) { tTable[158 + 21] += ETPData.Instance.UCtcss.Tone22; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone23, "0")) { tTable[158 + 22] += ETPData.Instance.UCtcss.Tone23; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone24, "0")) { tTable[158 + 23] += ETPData.Instance.UCtcss.Tone24; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone25, "0")) { tTable[158 + 24] += ETPData.Instance.UCtcss.Tone25; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone26, "0")) { tTable[158 + 25] += ETPData.Instance.UCtcss.Tone26; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone27, "0")) { tTable[158 + 26] += ETPData.Instance.UCtcss.Tone27; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone28, "0")) { tTable[158 + 27] += ETPData.Instance.UCtcss.Tone28; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone29, "0")) { tTable[158 + 28] += ETPData.Instance.UCtcss.Tone29; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone30, "0")) { tTable[158 + 29] += ETPData.Instance.UCtcss.Tone30; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone31, "0")) { tTable[158 + 30] += ETPData.Instance.UCtcss.Tone31; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone32, "0")) { tTable[158 + 31] += ETPData.Instance.UCtcss.Tone32; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone33, "0")) { tTable[158 + 32] += ETPData.Instance.UCtcss.Tone33; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone34, "0")) { tTable[158 + 33] += ETPData.Instance.UCtcss.Tone34; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone35, "0")) { tTable[158 + 34] += ETPData.Instance.UCtcss.Tone35; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone36, "0")) { tTable[158 + 35] += ETPData.Instance.UCtcss.Tone36; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone37, "0")) { tTable[158 + 36] += ETPData.Instance.UCtcss.Tone37; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone38, "0")) { tTable[158 + 37] += ETPData.Instance.UCtcss.Tone38; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone39, "0")) { tTable[158 + 38] += ETPData.Instance.UCtcss.Tone39; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone40, "0")) { tTable[158 + 39] += ETPData.Instance.UCtcss.Tone40; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone41, "0")) { tTable[158 + 40] += ETPData.Instance.UCtcss.Tone41; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone42, "0")) { tTable[158 + 41] += ETPData.Instance.UCtcss.Tone42; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone43, "0")) { tTable[158 + 42] += ETPData.Instance.UCtcss.Tone43; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone44, "0")) { tTable[158 + 43] += ETPData.Instance.UCtcss.Tone44; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone45, "0")) { tTable[158 + 44] += ETPData.Instance.UCtcss.Tone45; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone46, "0")) { tTable[158 + 45] += ETPData.Instance.UCtcss.Tone46; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone47, "0")) { tTable[158 + 46] += ETPData.Instance.UCtcss.Tone47; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone48, "0")) { tTable[158 + 47] += ETPData.Instance.UCtcss.Tone48; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone49, "0")) { tTable[158 + 48] += ETPData.Instance.UCtcss.Tone49; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone50, "0")) { tTable[158 + 49] += ETPData.Instance.UCtcss.Tone50; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone51, "0")) { tTable[158 + 50] += ETPData.Instance.UCtcss.Tone51; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone52, "0")) { tTable[158 + 51] += ETPData.Instance.UCtcss.Tone52; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone53, "0")) { tTable[158 + 52] += ETPData.Instance.UCtcss.Tone53; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone54, "0")) { tTable[158 + 53] += ETPData.Instance.UCtcss.Tone54; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone55, "0")) { tTable[158 + 54] += ETPData.Instance.UCtcss.Tone55; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone56, "0")) { tTable[158 + 55] += ETPData.Instance.UCtcss.Tone56; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone57, "0")) { tTable[158 + 56] += ETPData.Instance.UCtcss.Tone57; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone58, "0")) { tTable[158 + 57] += ETPData.Instance.UCtcss.Tone58; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone59, "0")) { tTable[158 + 58] += ETPData.Instance.UCtcss.Tone59; }
            // A tone whose value is exactly "0" leaves its slot as the base label. The test is
            // ordinal and exact, so "00", "0.0" or " 0" is still appended. A null tone also passes
            // the test, and appending null to a string adds nothing, so the slot stays the same.
            if (!String.Equals(ETPData.Instance.UCtcss.Tone60, "0")) { tTable[158 + 59] += ETPData.Instance.UCtcss.Tone60; }

            // EC (Tone61-Tone73)
            if (!String.Equals(ETPData.Instance.UCtcss.Tone61, "0")) { tTable[218 + 0] += ETPData.Instance.UCtcss.Tone61; }
            // The EC block carries on straight after the CG block: Tone61 lands in slot 218, right
            // after Tone60 in 217, and Tone73 in slot 230.
            if (!String.Equals(ETPData.Instance.UCtcss.Tone62, "0")) { tTable[218 + 1] += ETPData.Instance.UCtcss.Tone62; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone63, "0")) { tTable[218 + 2] += ETPData.Instance.UCtcss.Tone63; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone64, "0")) { tTable[218 + 3] += ETPData.Instance.UCtcss.Tone64; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone65, "0")) { tTable[218 + 4] += ETPData.Instance.UCtcss.Tone65; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone66, "0")) { tTable[218 + 5] += ETPData.Instance.UCtcss.Tone66; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone67, "0")) { tTable[218 + 6] += ETPData.Instance.UCtcss.Tone67; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone68, "0")) { tTable[218 + 7] += ETPData.Instance.UCtcss.Tone68; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone69, "0")) { tTable[218 + 8] += ETPData.Instance.UCtcss.Tone69; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone70, "0")) { tTable[218 + 9] += ETPData.Instance.UCtcss.Tone70; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone71, "0")) { tTable[218 + 10] += ETPData.Instance.UCtcss.Tone71; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone72, "0")) { tTable[218 + 11] += ETPData.Instance.UCtcss.Tone72; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone73, "0")) { tTable[218 + 12] += ETPData.Instance.UCtcss.Tone73; }

            // return
            return tTable;
        }

        /// <summary>
        /// 톤 테이블 반환 (사용자 정의 테이블)
        /// </summary>
        /// <returns>톤 테이블</returns>
        public static string[] GetToneTable2()
        {
            // 변수초기화
            string[] tTable = new string[DataDefine.toneTableCustom.Length];
            // This works on its own copy of toneTableCustom, the same way GetToneTable does, so
            // the shared custom table is never changed.
            DataDefine.toneTableCustom.CopyTo(tTable, 0);

            // CG (T1-T60)
            if (!String.Equals(ETPData.Instance.UCtcss.Tone1, "0")) { tTable[1 + 0] += ETPData.Instance.UCtcss.Tone1; }
            // The custom table is offset by 1 instead of 158: Tone1 goes to slot 1 and Tone60 to
            // slot 60. Slot 0 is never touched here. The same "0" and null rules apply as in
            // GetToneTable.
            if (!String.Equals(ETPData.Instance.UCtcss.Tone2, "0")) { tTable[1 + 1] += ETPData.Instance.UCtcss.Tone2; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone3, "0")) { tTable[1 + 2] += ETPData.Instance.UCtcss.Tone3; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone4, "0")) { tTable[1 + 3] += ETPData.Instance.UCtcss.Tone4; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone5, "0")) { tTable[1 + 4] += ETPData.Instance.UCtcss.Tone5; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone6, "0")) { tTable[1 + 5] += ETPData.Instance.UCtcss.Tone6; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone7, "0")) { tTable[1 + 6] += ETPData.Instance.UCtcss.Tone7; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone8, "0")) { tTable[1 + 7] += ETPData.Instance.UCtcss.Tone8; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone9, "0")) { tTable[1 + 8] += ETPData.Instance.UCtcss.Tone9; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone10, "0")) { tTable[1 + 9] += ETPData.Instance.UCtcss.Tone10; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone11, "0")) { tTable[1 + 10] += ETPData.Instance.UCtcss.Tone11; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone12, "0")) { tTable[1 + 11] += ETPData.Instance.UCtcss.Tone12; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone13, "0")) { tTable[1 + 12] += ETPData.Instance.UCtcss.Tone13; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone14, "0")) { tTable[1 + 13] += ETPData.Instance.UCtcss.Tone14; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone15, "0")) { tTable[1 + 14] += ETPData.Instance.UCtcss.Tone15; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone16, "0")) { tTable[1 + 15] += ETPData.Instance.UCtcss.Tone16; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone17, "0")) { tTable[1 + 16] += ETPData.Instance.UCtcss.Tone17; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone18, "0")) { tTable[1 + 17] += ETPData.Instance.UCtcss.Tone18; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone19, "0")) { tTable[1 + 18] += ETPData.Instance.UCtcss.Tone19; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone20, "0")) { tTable[1 + 19] += ETPData.Instance.UCtcss.Tone20; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone21, "0")) { tTable[1 + 20] += ETPData.Instance.UCtcss.Tone21; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone22, "0")) { tTable[1 + 21] += ETPData.Instance.UCtcss.Tone22; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone23, "0")) { tTable[1 + 22] += ETPData.Instance.UCtcss.Tone23; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone24, "0")) { tTable[1 + 23] += ETPData.Instance.UCtcss.Tone24; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone25, "0")) { tTable[1 + 24] += ETPData.Instance.UCtcss.Tone25; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone26, "0")) { tTable[1 + 25] += ETPData.Instance.UCtcss.Tone26; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone27, "0")) { tTable[1 + 26] += ETPData.Instance.UCtcss.Tone27; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone28, "0")) { tTable[1 + 27] += ETPData.Instance.UCtcss.Tone28; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone29, "0")) { tTable[1 + 28] += ETPData.Instance.UCtcss.Tone29; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone30, "0")) { tTable[1 + 29] += ETPData.Instance.UCtcss.Tone30; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone31, "0")) { tTable[1 + 30] += ETPData.Instance.UCtcss.Tone31; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone32, "0")) { tTable[1 + 31] += ETPData.Instance.UCtcss.Tone32; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone33, "0")) { tTable[1 + 32] += ETPData.Instance.UCtcss.Tone33; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone34, "0")) { tTable[1 + 33] += ETPData.Instance.UCtcss.Tone34; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone35, "0")) { tTable[1 + 34] += ETPData.Instance.UCtcss.Tone35; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone36, "0")) { tTable[1 + 35] += ETPData.Instance.UCtcss.Tone36; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone37, "0")) { tTable[1 + 36] += ETPData.Instance.UCtcss.Tone37; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone38, "0")) { tTable[1 + 37] += ETPData.Instance.UCtcss.Tone38; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone39, "0")) { tTable[1 + 38] += ETPData.Instance.UCtcss.Tone39; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone40, "0")) { tTable[1 + 39] += ETPData.Instance.UCtcss.Tone40; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone41, "0")) { tTable[1 + 40] += ETPData.Instance.UCtcss.Tone41; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone42, "0")) { tTable[1 + 41] += ETPData.Instance.UCtcss.Tone42; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone43, "0")) { tTable[1 + 42] += ETPData.Instance.UCtcss.Tone43; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone44, "0")) { tTable[1 + 43] += ETPData.Instance.UCtcss.Tone44; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone45, "0")) { tTable[1 + 44] += ETPData.Instance.UCtcss.Tone45; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone46, "0")) { tTable[1 + 45] += ETPData.Instance.UCtcss.Tone46; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone47, "0")) { tTable[1 + 46] += ETPData.Instance.UCtcss.Tone47; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone48, "0")) { tTable[1 + 47] += ETPData.Instance.UCtcss.Tone48; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone49, "0")) { tTable[1 + 48] += ETPData.Instance.UCtcss.Tone49; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone50, "0")) { tTable[1 + 49] += ETPData.Instance.UCtcss.Tone50; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone51, "0")) { tTable[1 + 50] += ETPData.Instance.UCtcss.Tone51; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone52, "0")) { tTable[1 + 51] += ETPData.Instance.UCtcss.Tone52; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone53, "0")) { tTable[1 + 52] += ETPData.Instance.UCtcss.Tone53; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone54, "0")) { tTable[1 + 53] += ETPData.Instance.UCtcss.Tone54; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone55, "0")) { tTable[1 + 54] += ETPData.Instance.UCtcss.Tone55; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone56, "0")) { tTable[1 + 55] += ETPData.Instance.UCtcss.Tone56; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone57, "0")) { tTable[1 + 56] += ETPData.Instance.UCtcss.Tone57; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone58, "0")) { tTable[1 + 57] += ETPData.Instance.UCtcss.Tone58; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone59, "0")) { tTable[1 + 58] += ETPData.Instance.UCtcss.Tone59; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone60, "0")) { tTable[1 + 59] += ETPData.Instance.UCtcss.Tone60; }

            // EC (Tone61-Tone73)
            if (!String.Equals(ETPData.Instance.UCtcss.Tone61, "0")) { tTable[61 + 0] += ETPData.Instance.UCtcss.Tone61; }
            // Tone61 to Tone73 go to slots 61 to 73, right after Tone60 in slot 60, so
            // toneTableCustom needs at least 74 entries.
            if (!String.Equals(ETPData.Instance.UCtcss.Tone62, "0")) { tTable[61 + 1] += ETPData.Instance.UCtcss.Tone62; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone63, "0")) { tTable[61 + 2] += ETPData.Instance.UCtcss.Tone63; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone64, "0")) { tTable[61 + 3] += ETPData.Instance.UCtcss.Tone64; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone65, "0")) { tTable[61 + 4] += ETPData.Instance.UCtcss.Tone65; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone66, "0")) { tTable[61 + 5] += ETPData.Instance.UCtcss.Tone66; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone67, "0")) { tTable[61 + 6] += ETPData.Instance.UCtcss.Tone67; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone68, "0")) { tTable[61 + 7] += ETPData.Instance.UCtcss.Tone68; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone69, "0")) { tTable[61 + 8] += ETPData.Instance.UCtcss.Tone69; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone70, "0")) { tTable[61 + 9] += ETPData.Instance.UCtcss.Tone70; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone71, "0")) { tTable[61 + 10] += ETPData.Instance.UCtcss.Tone71; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone72, "0")) { tTable[61 + 11] += ETPData.Instance.UCtcss.Tone72; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone73, "0")) { tTable[61 + 12] += ETPData.Instance.UCtcss.Tone73; }

            // return
            return tTable;
        }
    }
}
