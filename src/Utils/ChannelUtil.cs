/*
 * Turns a raw channel number into a "group-channel" label and builds tone label arrays for
 * display. GetGroupChannel reads the ten group ranges and the channel-numbering option from
 * ETPData.Instance each time it is called, so its result follows whatever settings are loaded at
 * that moment. Both tone methods copy a base table from DataDefine and append the twenty user tone
 * values from ETPData.Instance.UCtcss to fixed slots. They differ only in the source table and the
 * slot offset. The class keeps no state of its own.
 */
using System;
using CylaTo.Datas.Data;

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
            // Only 1 to 255 is accepted. Zero, negatives and 256 or more return "Unknown" before
            // any group range is read.
            if (channel <= 0 || channel > 255)
            {
                return "Unknown";
            }

            // -1 marks "no group found". It stays -1 when no branch below matches, and the check
            // after the chain relies on that.
            int group = -1;
            int ch = -1;

            // 1
            if (ETPData.Instance.Group.Group1StartCH <= channel && (ETPData.Instance.Group.Group1StartCH + ETPData.Instance.Group.Group1MaxCH) > channel)
            {
                // Each range is half-open, [StartCH, StartCH + MaxCH). For example, with
                // Group1StartCH = 1 and Group1MaxCH = 16, channels 1 to 16 match and channel 16
                // gives ch = 15. Groups are tested in order 1 to 10, so where ranges overlap the
                // lowest group number wins. A MaxCH of 0 makes that group's range empty.
                group = 1; ch = channel - ETPData.Instance.Group.Group1StartCH;
            }

            // 2
            else if (ETPData.Instance.Group.Group2StartCH <= channel && (ETPData.Instance.Group.Group2StartCH + ETPData.Instance.Group.Group2MaxCH) > channel)
            {
                // Reached only when the channel is outside group 1's range. ch is again the
                // zero-based position inside this group.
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
                // This is the last range. A channel from 1 to 255 that lies outside all ten ranges
                // leaves group at -1.
                group = 10; ch = channel - ETPData.Instance.Group.Group10StartCH;
            }

            // Covers valid channel numbers that belong to no configured group. Callers get the
            // same "Unknown" text as for out-of-range input, so the two cases can't be told apart.
            if (group < 0)
            {
                return "Unknown";
            }
            else
            {
                // 채널시작이 0이 아닐 경우 ch+1
                if (!ETPData.Instance.Miscellaneous.ChannelStartZero)
                {
                    // ch is zero-based up to here. When ChannelStartZero is false it is shifted to
                    // one-based. For example, channel 16 in a group starting at 1 gives "1-16",
                    // while with ChannelStartZero true it gives "1-15".
                    ch = ch + 1;
                }
                // The label is the group number, a hyphen and the in-group channel, e.g. "3-0" for
                // the first channel of group 3 when numbering starts at zero.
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
            // The copy gives each call its own array. The += appends below build new strings
            // inside this array only, so DataDefine.toneTable keeps its base labels across calls.
            DataDefine.toneTable.CopyTo(tTable, 0);

            // User tones (T1-T20)
            if (!String.Equals(ETPData.Instance.UCtcss.Tone1, "0")) { tTable[57 + 0] += ETPData.Instance.UCtcss.Tone1; }
            // Each user tone is appended to the base label already in its slot rather than
            // replacing it. Tone1 goes to slot 57 and Tone20 to slot 76, between the CTCSS and
            // the DCS entries of toneTable.
            if (!String.Equals(ETPData.Instance.UCtcss.Tone2, "0")) { tTable[57 + 1] += ETPData.Instance.UCtcss.Tone2; }
            // Only a value exactly equal to "0" is skipped, using an ordinal, case-sensitive
            // comparison. Text such as "0.0" or " 0" is appended as it is. A null tone passes the
            // check, and += with null leaves the base label unchanged. Writing up to slot 76
            // requires toneTable to hold at least 77 entries, or an IndexOutOfRangeException is
            // thrown.
            if (!String.Equals(ETPData.Instance.UCtcss.Tone3, "0")) { tTable[57 + 2] += ETPData.Instance.UCtcss.Tone3; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone4, "0")) { tTable[57 + 3] += ETPData.Instance.UCtcss.Tone4; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone5, "0")) { tTable[57 + 4] += ETPData.Instance.UCtcss.Tone5; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone6, "0")) { tTable[57 + 5] += ETPData.Instance.UCtcss.Tone6; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone7, "0")) { tTable[57 + 6] += ETPData.Instance.UCtcss.Tone7; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone8, "0")) { tTable[57 + 7] += ETPData.Instance.UCtcss.Tone8; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone9, "0")) { tTable[57 + 8] += ETPData.Instance.UCtcss.Tone9; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone10, "0")) { tTable[57 + 9] += ETPData.Instance.UCtcss.Tone10; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone11, "0")) { tTable[57 + 10] += ETPData.Instance.UCtcss.Tone11; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone12, "0")) { tTable[57 + 11] += ETPData.Instance.UCtcss.Tone12; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone13, "0")) { tTable[57 + 12] += ETPData.Instance.UCtcss.Tone13; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone14, "0")) { tTable[57 + 13] += ETPData.Instance.UCtcss.Tone14; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone15, "0")) { tTable[57 + 14] += ETPData.Instance.UCtcss.Tone15; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone16, "0")) { tTable[57 + 15] += ETPData.Instance.UCtcss.Tone16; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone17, "0")) { tTable[57 + 16] += ETPData.Instance.UCtcss.Tone17; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone18, "0")) { tTable[57 + 17] += ETPData.Instance.UCtcss.Tone18; }
            if (!String.Equals(ETPData.Instance.UCtcss.Tone19, "0")) { tTable[57 + 18] += ETPData.Instance.UCtcss.Tone19; }
            // Tone20 lands in slot 57 + 19 = 76, the last slot this method changes. Every other
            // slot keeps its base label.
            if (!String.Equals(ETPData.Instance.UCtcss.Tone20, "0")) { tTable[57 + 19] += ETPData.Instance.UCtcss.Tone20; }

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
            // As in GetToneTable, the copy leaves the shared DataDefine.toneTableCustom unchanged
            // when user tones are appended.
            DataDefine.toneTableCustom.CopyTo(tTable, 0);

            // User tones (T1-T20)
            if (!String.Equals(ETPData.Instance.UCtcss.Tone1, "0")) { tTable[1 + 0] += ETPData.Instance.UCtcss.Tone1; }
            // The custom table is offset by 1 instead of 57: Tone1 goes to slot 1 and Tone20 to
            // slot 20. Slot 0 is never touched here. The same "0" and null rules apply as in
            // GetToneTable.
            if (!String.Equals(ETPData.Instance.UCtcss.Tone2, "0")) { tTable[1 + 1] += ETPData.Instance.UCtcss.Tone2; }
            // Slots 1 to 20 are written here, so toneTableCustom must have at least 21 entries. A
            // user tone's index in this array is its index in GetToneTable's array minus 56.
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
            // Tone20 goes to slot 1 + 19 = 20. Entries after slot 20, if any, come back exactly as
            // DataDefine defines them.
            if (!String.Equals(ETPData.Instance.UCtcss.Tone20, "0")) { tTable[1 + 19] += ETPData.Instance.UCtcss.Tone20; }

            // return
            return tTable;
        }
    }
}
