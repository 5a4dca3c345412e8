/*
 * Two importers read a channel file and write its channels and tones into this object.
 * ISLoadFromFile reads the whole file into an int array. It scans it backwards for a four-byte
 * marker that starts a block of length-prefixed decimal strings holding user tones. It then scans
 * forwards, collecting receive and transmit fields into parallel 255-slot arrays, and converts
 * each slot through SetUserCTCSS, SetCustomCTCData, SetScanFlag, OtherCompileRxMode and
 * OtherCompileTxMode. EPLoadFromFile checks a five-byte header, loads up to 8192 bytes, and copies
 * channel records, custom tone words, user tones and scan flags into _etpData at fixed offsets.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace CylaTo.Data
{
    /// <summary>
    /// 定義EEPROM的每個欄位
    /// </summary>
    public partial class EepromData
    {
        /// <summary>
        /// 將老模式的資料轉換到136
        /// </summary>
        public bool ISLoadFromFile(string filename)
        {
            // FileMode.Open needs the file to exist already; the stream is closed just before the
            // method returns true.
            System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Open);
            // These starting values are only placeholders: the final loop sets all five again for
            // each of the 255 channel slots before they are used.
            BandType bandtype = BandType.Narrow;
            PowerType powertype = PowerType.High;
            SwitchType scantype = SwitchType.Off;
            SwitchType bcltype = SwitchType.Off;
            SwitchType busytype = SwitchType.Off;
            // One int per file byte, each from ReadByte, so every entry is 0–255 while the read
            // stays inside the file.
            int[] iDatastream =new int[fs.Length];

            int iCounter = 0;
            int iSendre = 0;
            int iCounter2 = 0;
            // Parallel per-channel arrays. Each has its own counter, and a channel's values share
            // one index only because every receive record adds exactly one entry to each array.
            int[] iRxBand = new int[255];
            int[] iTxBand = new int[255];
            int[] iCTCBPS = new int[255];
            // Scratch buffers for the characters of a frequency string; a string longer than ten
            // characters does not fit.
            int[] iCTCNum = new int[10];
            int[] iCTCNum2 = new int[10];
            string strCTC = string.Empty;
            string strCTC2 = string.Empty;
            int icounter = 0;
            int icounter2 = 0;
            decimal[] dRxFreq = new decimal[255];
            decimal[] TxFreq = new decimal[255];
            // Scratch buffers for tone names, sized for the longest name handled, which has 11
            // characters.
            int[] iRXBLName = new int[11];
            int[] iTXBLName = new int[11];
            string strRxBLName = string.Empty;
            string strTxBLName = string.Empty;
            int iIRXBLName = 0;
            int iITXBLName = 0;
            decimal[] usertone = new decimal[255];
            decimal[] usertone2 = new decimal[255];
            int[] Tonetype = new int[255];
            int[] Tonetype2 = new int[255];
            int Tonetypecounter = 0;
            int Tonetypecounter2 = 0;
            int[] FireAddressType = new int[255];
            int[] Scanaddss = new int[255];
            int Scanaddsscounter = 0;
            int Scanaddsscounter2 = 0;
            int[] TxScanaddss = new int[255];
            decimal[] DCD = new decimal[255];
            decimal[] FireAddress = new decimal[255];
            // Slots 0–2 come from the three strings right after the marker and slots 3–73 from the
            // later run. Only slots 0–72 are handed to SetUserCTCSS.
            decimal[] usertonednd = new decimal[74];
            bool ISNoNo = false;
            int icounter3;
            // Copies the whole file into iDatastream before any parsing starts, so every later
            // offset is an index into this array.
            for (icounter3 = 0; icounter3 < fs.Length; icounter3++)
            {
                iDatastream[icounter3] = fs.ReadByte();
            }
            // x is the last index; the first scan reads positions x - i, counting down from the
            // end of the data.
            int x = iDatastream.Length - 1;
            // The block-run parser writes from slot 3 upward, because slots 0–2 are filled from
            // the three strings after the marker.
            int icounterplus = 3;
            int Len = 0;
            int iCounterdnd = 0;
            bool NoNo = false;
            string strUserctcss = string.Empty;
            // The loop does not stop at the first match, so a marker found earlier in the file
            // overwrites the tones set from a later one.
            for (int i = 0; i < iDatastream.Length; i++)
            {
                // The four bytes are compared from the highest position down. The two alternatives
                // differ only in the byte three places before the match position.
                if ((iDatastream[x - i] == 0x32 && iDatastream[x - i - 1] == 0x33 && iDatastream[x - i - 2] == 0x02 && iDatastream[x - i - 3] == 0x59) || (iDatastream[x - i] == 0x32 && iDatastream[x - i - 1] == 0x33 && iDatastream[x - i - 2] == 0x02 && iDatastream[x - i - 3] == 0x20))
                {
                    // The byte after the marker is a length, followed by that many ASCII
                    // characters parsed as a decimal. For example, length 4 with characters 6, 7,
                    // '.', 0 puts 67.0 in slot 0.
                    int StrCount = iDatastream[x - i + 1];
                    // A zero length skips parsing, so slot 0 keeps its default of 0.
                    if (StrCount != 0)
                    {
                        for (int j = 1; j <= StrCount; j++)
                        {
                            strUserctcss += (char)iDatastream[x - i + 1 + j];
                        }
                        usertonednd[0] = decimal.Parse(strUserctcss);
                        strUserctcss = string.Empty;
                    }
                    // The second string's length byte sits right after the first string: marker+1,
                    // then StrCount characters, then one more byte.
                    int StrCount2 = iDatastream[x - i + 1 + StrCount + 1];
                    if (StrCount2 != 0)
                    {
                        for (int j = 1; j <= StrCount2; j++)
                        {
                            strUserctcss += (char)iDatastream[x - i + 1 + StrCount + 1 + j];
                        }
                        usertonednd[1] = decimal.Parse(strUserctcss);
                        strUserctcss = string.Empty;
                    }
                    else
                        usertonednd[1] = new decimal(0);
                    // The third string follows the same way, and iCounterdnd is set to the first
                    // byte after it, where the search for the longer run begins.
                    int StrCount3 = iDatastream[x - i + 1 + StrCount + 1 + StrCount2 + 1];
                    iCounterdnd = x - i + 1 + StrCount + 1 + StrCount2 + 1 + StrCount3 + 1;
                    if (StrCount3 != 0)
                    {
                        for (int j = 1; j <= StrCount3; j++)
                        {
                            strUserctcss += (char)iDatastream[x - i + 1 + StrCount + 1 + StrCount2 + 1 + j];
                        }
                        usertonednd[2] = decimal.Parse(strUserctcss);
                        strUserctcss = string.Empty;
                    }
                    else
                        usertonednd[2] = new decimal(0);
                    // Forward search for where the run of further tone strings starts. A candidate
                    // is a byte from 2 to 6 whose following Len bytes are all non-zero.
                    for (int j = iCounterdnd; j < iDatastream.Length; j++)
                    {
                        // NoNo starts true for each candidate and is cleared if any of the next
                        // Len bytes is zero, which rejects that position.
                        NoNo = true;
                        // Once icounterplus reaches 74, all slots 3–73 are filled and the search
                        // ends.
                        if (icounterplus == 74)
                            break;
                        if (iDatastream[j] >= 2 && iDatastream[j] <= 6)
                        {
                            Len = iDatastream[j];
                            for (int z = 1; z <= Len; z++)
                            {
                                if (iDatastream[j+z] == 0)
                                {
                                    NoNo = false;
                                    break;
                                }
                            }
                            if (NoNo)
                            {
                                // From an accepted start, reads back-to-back length-prefixed
                                // strings until slot 73 is filled or the data ends. A zero length
                                // stores 0 and moves on by one byte.
                                int m = j;
                                while (m < iDatastream.Length)
                                {
                                    if (icounterplus == 74)
                                        break;
                                    StrCount = iDatastream[m];
                                    if (StrCount != 0)
                                    {
                                        for (int j2 = 1; j2 <= StrCount; j2++)
                                        {
                                            strUserctcss += (char)iDatastream[m + j2];
                                        }
                                        usertonednd[icounterplus++] = decimal.Parse(strUserctcss);
                                        strUserctcss = string.Empty;
                                    }
                                    else
                                        usertonednd[icounterplus++] = new decimal(0);
                                    // Moves past the length byte and its characters to the next
                                    // length byte. For example, a length of 4 at m makes the next
                                    // read at m + 5.
                                    m = m + StrCount + 1;
                                }
                            }

                        }
                    }
                }
            }
            // Hands user tone slots 0–72 to the tone table as decimal strings; a slot never parsed
            // is passed as "0".
            for (int i = 0; i < 73; i++)
            {
                SetUserCTCSS(i, usertonednd[i].ToString());
            }
            // Forward scan for channel records. A receive record is recognised by one of two byte
            // values at i, with a length byte of 6 or 4 just before it. That length sets the band
            // flag and the offset of the fields that follow.
            for (int i = 0; i < iDatastream.Length; i++)
            {
                if (iDatastream[i] == 0x4E || iDatastream[i] == 0x57)
                {
                    // With a preceding length of 6, the record's fields start at i + 6, and
                    // iRxBand becomes 1, which the final loop turns into BandType.Narrow.
                    if (iDatastream[i - 1] == 6)
                    {
                        // After 255 receive records the whole scan ends, including the search for
                        // transmit records later in the data.
                        if (iCounter == 255)
                            break;
                        iRxBand[iCounter++] = 1;
                        // The byte at i + 6 is the length of the receive frequency string; zero
                        // means an empty channel, and the else branch stores zeros in every array.
                        if (iDatastream[i + 6] != 0)
                        {
                            int StrCount = iDatastream[i + 6];

                            for (int j = 1; j <= StrCount; j++)
                            {
                                iCTCNum[j - 1] = iDatastream[i + 6 + j];
                            }
                            for (int j = 0; j < StrCount; j++)
                            {
                                strCTC += (char)iCTCNum[j];
                            }
                            // InvariantCulture makes '.' the decimal point whatever the machine's
                            // culture is.
                            dRxFreq[icounter++] = decimal.Parse(strCTC, System.Globalization.CultureInfo.InvariantCulture);
                            strCTC = string.Empty;
                            // Next comes the receive tone name, also length-prefixed; a length of
                            // 3 or less is treated as no tone and stores 0.
                            int StrCount2 = iDatastream[i + 6 + StrCount + 1];
                            if (StrCount2 > 3)
                            {
                                for (int j = 1; j <= StrCount2; j++)
                                {
                                    iRXBLName[j - 1] = iDatastream[i + 6 + StrCount + 1 + j];
                                }
                                for (int j = 0; j < StrCount2; j++)
                                {
                                    strRxBLName += (char)iRXBLName[j];
                                }

                                // An 11-character name maps to a user slot when it is one of the
                                // three Custom names. Otherwise the first four characters are
                                // dropped and the remaining seven are parsed as the tone.
                                if (StrCount2 == 11)
                                {
                                    if (strRxBLName == "054:Custom1")
                                    {
                                        usertone[iIRXBLName++] = usertonednd[0];
                                         strRxBLName = string.Empty;
                                     }
                                     else if (strRxBLName == "055:Custom2")
                                     {
                                         usertone[iIRXBLName++] = usertonednd[1];
                                         strRxBLName = string.Empty;
                                     }
                                     else if (strRxBLName == "056:Custom3")
                                     {
                                         usertone[iIRXBLName++] = usertonednd[2];
                                         strRxBLName = string.Empty;
                                     }
                                     else
                                     {
                                         usertone[iIRXBLName++] = decimal.Parse(strRxBLName.Remove(0, 4));
                                         strRxBLName = string.Empty;
                                     }
                                }
                                else
                                {
                                    int iConter = 0;
                                    // For other lengths, a name beginning with "Custom" carries a
                                    // one-based slot number in the two characters at positions 7
                                    // and 8. For example, characters 1 and 2 there select
                                    // usertonednd[11].
                                    if (strRxBLName.Substring(0, 6) == "Custom")
                                    {
                                        iConter = int.Parse(strRxBLName.Substring(7, 2));
                                        usertone[iIRXBLName++] = usertonednd[iConter - 1];
                                        strRxBLName = string.Empty;
                                    }
                                    else
                                    {
                                        usertone[iIRXBLName++] = decimal.Parse(strRxBLName.Remove(0, 4));
                                        strRxBLName = string.Empty;
                                    }
                                }
                            }
                            else
                                usertone[iIRXBLName++] = new decimal(0);
                            // The byte after the tone name is checked against 3; a match sets
                            // iCTCBPS, which later becomes busytype On and is passed to
                            // SetScanFlag.
                            int Tonetypetemp = iDatastream[i + 6 + StrCount + 1 + StrCount2 + 1];
                            if (Tonetypetemp == 3)
                            {
                                iCTCBPS[iCounter2++] = 1;
                            }
                            else
                            {
                                iCTCBPS[iCounter2++] = 0;
                            }
                            // The same byte is then used as a length to skip a field. temp1 is the
                            // length of the next skipped field, and temp2 is the transmit
                            // frequency length. For example, with temp 3 and temp1 2, temp2 is
                            // read 4 + 3 bytes past that byte.
                            int temp = iDatastream[i + 6 + StrCount + 1 + StrCount2 + 1];

                            int temp1 = iDatastream[i + 6 + StrCount + 1 + StrCount2 + 1 + (temp + 1)];
                            int temp2 = iDatastream[i + 6 + StrCount + 1 + StrCount2 + 1 + (temp + 1) + (temp1 + 1)];
                            // A zero transmit frequency length stores zeros for every transmit
                            // field of this channel.
                            if (temp2 != 0)
                            {
                                for (int j = 1; j <= temp2; j++)
                                {
                                    iCTCNum2[j - 1] = iDatastream[i + 6 + StrCount + 1 + StrCount2 + 1 + (temp + 1) + (temp1 + 1) + j];
                                }
                                for (int j = 0; j < temp2; j++)
                                {
                                    strCTC2 += (char)iCTCNum2[j];
                                }
                                TxFreq[icounter2++] = decimal.Parse(strCTC2, System.Globalization.CultureInfo.InvariantCulture);
                                strCTC2 = string.Empty;
                                // The transmit tone name follows the transmit frequency and is
                                // decoded by the same rules as the receive name, but into
                                // usertone2.
                                int StrCount3 = iDatastream[i + 6 + StrCount + 1 + StrCount2 + 1 + (temp + 1) + (temp1 + 1) + (temp2 + 1)];
                                if (StrCount3 > 3)
                                {
                                    for (int j = 1; j <= StrCount3; j++)
                                    {
                                        iTXBLName[j - 1] = iDatastream[i + 6 + StrCount + 1 + StrCount2 + 1 + (temp + 1) + (temp1 + 1) + (temp2 + 1) + j];
                                    }
                                    for (int j = 0; j < StrCount3; j++)
                                    {
                                        strTxBLName += (char)iTXBLName[j];
                                    }
                                    if (StrCount3 == 11)
                                    {
                                        if (strTxBLName == "054:Custom1")
                                        {
                                            usertone2[iITXBLName++] = usertonednd[0];
                                            strTxBLName = string.Empty;
                                        }
                                        else if (strTxBLName == "055:Custom2")
                                        {
                                            usertone2[iITXBLName++] = usertonednd[1];
                                            strTxBLName = string.Empty;
                                        }
                                        else if (strTxBLName == "056:Custom3")
                                        {
                                            usertone2[iITXBLName++] = usertonednd[2];
                                            strTxBLName = string.Empty;
                                        }
                                        else
                                        {
                                            usertone2[iITXBLName++] = decimal.Parse(strTxBLName.Remove(0, 4));
                                            strTxBLName = string.Empty;
                                        }
                                    }
                                    else
                                    {
                                        int iConter = 0;
                                        if (strTxBLName.Substring(0, 6) == "Custom")
                                        {
                                            iConter = int.Parse(strTxBLName.Substring(7, 2));
                                            usertone2[iITXBLName++] = usertonednd[iConter - 1];
                                            strTxBLName = string.Empty;
                                        }
                                        else
                                        {
                                            usertone2[iITXBLName++] = decimal.Parse(strTxBLName.Remove(0, 4));
                                            strTxBLName = string.Empty;
                                        }
                                    }
                                }
                                else
                                    usertone2[iITXBLName++] = new decimal(0);
                                // The byte after the transmit tone name sets Scanaddss, which
                                // later becomes bcltype. FireAddressType is then read 7 bytes
                                // further on when that byte is non-zero, or 1 byte further on when
                                // it is zero.
                                if (iDatastream[i + 6 + StrCount + 1 + StrCount2 + 1 + (temp + 1) + (temp1 + 1) + (temp2 + 1) + (StrCount3 + 1)] != 0)
                                {
                                    Scanaddss[Tonetypecounter++] = 1;
                                    if (iDatastream[i + 6 + StrCount + 1 + StrCount2 + 1 + (temp + 1) + (temp1 + 1) + (temp2 + 1) + (StrCount3 + 1) + 7] != 0)
                                    {
                                        FireAddressType[Tonetypecounter2++] = 1;
                                    }
                                    else
                                    {
                                        FireAddressType[Tonetypecounter2++] = 0;
                                    }
                                }
                                else
                                {
                                    Scanaddss[Tonetypecounter++] = 0;
                                    if (iDatastream[i + 6 + StrCount + 1 + StrCount2 + 1 + (temp + 1) + (temp1 + 1) + (temp2 + 1) + (StrCount3 + 1) + 1] != 0)
                                    {
                                        FireAddressType[Tonetypecounter2++] = 1;
                                    }
                                    else
                                    {
                                        FireAddressType[Tonetypecounter2++] = 0;
                                    }
                                }
                             }
                            else
                            {
                                TxFreq[icounter2++] = new decimal(0);
                                usertone2[iITXBLName++] = new decimal(0);
                                Scanaddss[Tonetypecounter++] = 0;
                                FireAddressType[Tonetypecounter2++] = 0;
                            }
                        }
                        else
                        {
                            // A channel with no receive frequency still adds one zero entry to
                            // each per-channel array, so later channels keep the same index in all
                            // of them.
                            iCTCBPS[iCounter2++] = 0;
                            FireAddressType[Tonetypecounter++] = 0;
                            Scanaddss[Tonetypecounter2++] = 0;
                            usertone[iIRXBLName++] = new decimal(0);
                            usertone2[iITXBLName++] = new decimal(0);
                            dRxFreq[icounter++] = new decimal(0);
                            TxFreq[icounter2++] = new decimal(0);
                        }

                    }
                    else if (iDatastream[i - 1] == 4)
                    {
                        // A length of 4 before the byte gives the same layout shifted to i + 4,
                        // and iRxBand becomes 0, which the final loop turns into BandType.Wide.
                        if (iCounter == 255)
                            break;
                        iRxBand[iCounter++] = 0;
                        if (iDatastream[i + 4] != 0)
                        {
                            int StrCount = iDatastream[i + 4];
                            for (int j = 1; j <= StrCount; j++)
                            {
                                iCTCNum[j - 1] = iDatastream[i + 4 + j];
                            }
                            for (int j = 0; j < StrCount; j++)
                            {
                                strCTC += (char)iCTCNum[j];
                            }
                            dRxFreq[icounter++] = decimal.Parse(strCTC, System.Globalization.CultureInfo.InvariantCulture);
                            strCTC = string.Empty;
                            int StrCount2 = iDatastream[i + 4 + StrCount + 1];
                            if (StrCount2 > 3)
                            {
                                for (int j = 1; j <= StrCount2; j++)
                                {
                                    iRXBLName[j - 1] = iDatastream[i + 4 + StrCount + 1 + j];
                                }
                                for (int j = 0; j < StrCount2; j++)
                                {
                                    strRxBLName += (char)iRXBLName[j];
                                }
                                if (StrCount2 == 11)
                                {
                                    if (strRxBLName == "054:Custom1")
                                    {
                                        usertone[iIRXBLName++] = usertonednd[0];
                                        strRxBLName = string.Empty;
                                    }
                                    else if (strRxBLName == "055:Custom2")
                                    {
                                        usertone[iIRXBLName++] = usertonednd[1];
                                        strRxBLName = string.Empty;
                                    }
                                    else if (strRxBLName == "056:Custom3")
                                    {
                                        usertone[iIRXBLName++] = usertonednd[2];
                                        strRxBLName = string.Empty;
                                    }
                                    else
                                    {
                                        usertone[iIRXBLName++] = decimal.Parse(strRxBLName.Remove(0, 4));
                                        strRxBLName = string.Empty;
                                    }
                                }
                                else
                                {
                                    int iConter = 0;
                                    if (strRxBLName.Substring(0, 6) == "Custom")
                                    {
                                        iConter = int.Parse(strRxBLName.Substring(7, 2));
                                        usertone[iIRXBLName++] = usertonednd[iConter - 1];
                                        strRxBLName = string.Empty;
                                    }
                                    else
                                    {
                                        usertone[iIRXBLName++] = decimal.Parse(strRxBLName.Remove(0, 4));
                                        strRxBLName = string.Empty;
                                    }

                                }
                            }
                            else
                                usertone[iIRXBLName++] = new decimal(0);

                            // As in the length-6 branch, a value of 3 marks iCTCBPS, and the same
                            // byte is then used as a skip length.
                            int Tonetypetemp = iDatastream[i + 4 + StrCount + 1 + StrCount2 + 1];
                            if (Tonetypetemp == 3)
                            {
                                iCTCBPS[iCounter2++] = 1;
                            }
                            else
                            {
                                iCTCBPS[iCounter2++] = 0;
                            }
                            int temp = iDatastream[i + 4 + StrCount + 1 + StrCount2 + 1];

                            int temp1 = iDatastream[i + 4 + StrCount + 1 + StrCount2 + 1 + (temp + 1)];
                            int temp2 = iDatastream[i + 4 + StrCount + 1 + StrCount2 + 1 + (temp + 1) + (temp1 + 1)];
                            if (temp2 != 0)
                            {
                                for (int j = 1; j <= temp2; j++)
                                {
                                    iCTCNum2[j - 1] = iDatastream[i + 4 + StrCount + 1 + StrCount2 + 1 + (temp + 1) + (temp1 + 1) + j];
                                }
                                for (int j = 0; j < temp2; j++)
                                {
                                    strCTC2 += (char)iCTCNum2[j];
                                }
                                TxFreq[icounter2++] = decimal.Parse(strCTC2, System.Globalization.CultureInfo.InvariantCulture);
                                strCTC2 = string.Empty;
                                int StrCount3 = iDatastream[i + 4 + StrCount + 1 + StrCount2 + 1 + (temp + 1) + (temp1 + 1) + (temp2 + 1)];
                                if (StrCount3 > 3)
                                {
                                    for (int j = 1; j <= StrCount3; j++)
                                    {
                                        iTXBLName[j - 1] = iDatastream[i + 4 + StrCount + 1 + StrCount2 + 1 + (temp + 1) + (temp1 + 1) + (temp2 + 1) + j];
                                    }
                                    for (int j = 0; j < StrCount3; j++)
                                    {
                                        strTxBLName += (char)iTXBLName[j];
                                    }
                                    if (StrCount3 == 11)
                                    {
                                        if (strTxBLName == "054:Custom1")
                                        {
                                            usertone2[iITXBLName++] = usertonednd[0];
                                            strTxBLName = string.Empty;
                                        }
                                        else if (strTxBLName == "055:Custom2")
                                        {
                                            usertone2[iITXBLName++] = usertonednd[1];
                                            strTxBLName = string.Empty;
                                        }
                                        else if (strTxBLName == "056:Custom3")
                                        {
                                            usertone2[iITXBLName++] = usertonednd[2];
                                            strTxBLName = string.Empty;
                                        }
                                        else
                                        {
                                            usertone2[iITXBLName++] = decimal.Parse(strTxBLName.Remove(0, 4));
                                            strTxBLName = string.Empty;
                                        }
                                    }
                                    else
                                    {
                                        int iConter = 0;
                                        if (strTxBLName.Substring(0, 6) == "Custom")
                                        {
                                            iConter = int.Parse(strTxBLName.Substring(7, 2));
                                            usertone2[iITXBLName++] = usertonednd[iConter - 1];
                                            strTxBLName = string.Empty;
                                        }
                                        else
                                        {
                                            usertone2[iITXBLName++] = decimal.Parse(strTxBLName.Remove(0, 4));
                                            strTxBLName = string.Empty;
                                        }
                                    }

                                }
                                else
                                    usertone2[iITXBLName++] = new decimal(0);

                                // In this layout FireAddressType comes from the byte right after
                                // the transmit tone name, and Scanaddss always from the byte 7
                                // further on. The length-6 branch reads its flags in a different
                                // way.
                                if (iDatastream[i + 4 + StrCount + 1 + StrCount2 + 1 + (temp + 1) + (temp1 + 1) + (temp2 + 1) + (StrCount3 + 1)] != 0)
                                {
                                    FireAddressType[Tonetypecounter++] = 1;
                                }
                                else
                                {
                                    FireAddressType[Tonetypecounter++] = 0;
                                }
                                if (iDatastream[i + 4 + StrCount + 1 + StrCount2 + 1 + (temp + 1) + (temp1 + 1) + (temp2 + 1) + (StrCount3 + 1) + 7] != 0)
                                {
                                    Scanaddss[Tonetypecounter2++] = 1;
                                }
                                else
                                {
                                    Scanaddss[Tonetypecounter2++] = 0;
                                }
                            }
                            else
                            {
                                // No transmit frequency: transmit values and both flags are set to
                                // zero, keeping the arrays in step.
                                TxFreq[icounter2++] = new decimal(0);
                                usertone2[iITXBLName++] = new decimal(0);
                                FireAddressType[Tonetypecounter++] = 0;
                                Scanaddss[Tonetypecounter2++] = 0;
                            }
                        }
                        else
                        {
                            iCTCBPS[iCounter2++] = 0;
                            FireAddressType[Tonetypecounter++] = 0;
                            Scanaddss[Tonetypecounter2++] = 0;
                            usertone[iIRXBLName++] = new decimal(0);
                            usertone2[iITXBLName++] = new decimal(0);
                            dRxFreq[icounter++] = new decimal(0);
                            TxFreq[icounter2++] = new decimal(0);
                        }
                    }
                }
                // Transmit power records are recognised by one of two other byte values, with a
                // length byte of 4 or 3 before them. This check runs at every position,
                // independently of the receive check above.
                if (iDatastream[i] == 0x48 || iDatastream[i] == 0x4C)
                {
                    // A length of 4 stores 2 in iTxBand, which the final loop turns into
                    // PowerType.High; a length of 3 stores 0, which becomes Low.
                    if (iDatastream[i - 1] == 4)
                    {
                        if (iSendre == 255)
                            break;
                        iTxBand[iSendre++] = 2;
                        // TxScanaddss and FireAddress are filled only when the byte after the
                        // token is zero. Each matched byte is appended to temp as its decimal
                        // digits, so bytes 1 and 2 give "12".
                        if (iDatastream[i + 4] == 0)
                        {
                            if (iDatastream[i + 5] == 0x05)
                            {
                                TxScanaddss[Scanaddsscounter++] = 1;
                                int X = 0;
                                string temp = string.Empty;
                                if (iDatastream[i + 5 + 6] != 0)
                                {
                                    X = iDatastream[i + 5 + 6 + 6];
                                    // The loop runs from 1 to X - 1, so it appends X - 1 bytes,
                                    // starting one byte past the position X was read from in the
                                    // branch above.
                                    for (int j = 1; j < X; j++)
                                    {
                                        temp += iDatastream[i + 5 + 6 + 6 + j];
                                    }
                                    FireAddress[Scanaddsscounter2++] = decimal.Parse(temp);
                                }
                                else
                                {
                                    X = iDatastream[i + 5 + 6 + 1];
                                    for (int j = 1; j < X; j++)
                                    {
                                        temp += iDatastream[i + 5 + 6 + 6 + j];
                                    }
                                    FireAddress[Scanaddsscounter2++] = decimal.Parse(temp);
                                }
                            }
                            else
                            {
                                TxScanaddss[Scanaddsscounter++] = 0;
                                FireAddress[Scanaddsscounter2++] = new decimal(0);
                            }
                        }
                    }
                    else if (iDatastream[i - 1] == 3)
                    {
                        if (iSendre == 255)
                            break;
                        iTxBand[iSendre++] = 0;
                        if (iDatastream[i + 3] == 0)
                        {
                            if (iDatastream[i + 4] == 0x05)
                            {
                                TxScanaddss[Scanaddsscounter++] = 1;
                            }
                            else
                            {
                                TxScanaddss[Scanaddsscounter++] = 0;
                            }
                        }
                    }
                }
            }
            // Converts all 255 slots. A slot that no record filled keeps zeros, which gives Wide,
            // Low power, both switches Off, frequencies 0 and no tone.
            for (int i = 0; i < 255; i++)
            {
                if (iRxBand[i] == 1)
                {
                    bandtype = BandType.Narrow;
                }
                else
                {
                    bandtype = BandType.Wide;
                }
                if (iTxBand[i] == 2)
                {
                    powertype = PowerType.High;
                }
                else
                {
                    powertype = PowerType.Low;
                }
                if (FireAddressType[i] == 1)
                {
                    scantype = SwitchType.On;
                }
                else
                {
                    scantype = SwitchType.Off;
                }
                if (Scanaddss[i] == 1)
                {
                    bcltype = SwitchType.On;
                }
                else
                {
                    bcltype = SwitchType.Off;
                }
                if (iCTCBPS[i] == 1)
                {
                    busytype = SwitchType.On;
                }
                else
                {
                    busytype = SwitchType.Off;
                }
                // Finds each tone in DataDefine.toneTableAmis by comparing each entry, minus its
                // first eight characters, with the decimal's ToString text. Because the search
                // starts at 1, an index of 0 means no match. Decimal keeps its scale, so 67.0
                // matches the text "67.0" but not "67".
                for (int iTonetableCounter = 1; iTonetableCounter < DataDefine.toneTableAmis.Length; iTonetableCounter++)
                {
                    if (DataDefine.toneTableAmis[iTonetableCounter].Remove(0, 8) == usertone2[i].ToString())
                        Tonetype2[i] = iTonetableCounter;
                    if (DataDefine.toneTableAmis[iTonetableCounter].Remove(0, 8) == usertone[i].ToString())
                    {
                        Tonetype[i] = iTonetableCounter;
                        ISNoNo = false;
                    }
                }
                // A receive tone that is not in the table is kept in DCD as a custom value; a
                // matched tone, or no tone, gives 0.
                if (Tonetype[i] == 0)
                    DCD[i] = usertone[i];
                else
                    DCD[i] = new decimal(0);
                // A non-zero custom value marks the channel's tone type as CTC and stores the
                // value with SetCustomCTCData. ISNoNo then tells OtherCompileRxMode to use that
                // custom tone instead of a table index.
                if (DCD[i] != new decimal(0))
                {
                    ISNoNo = true;
                    Channels.Channel[i].CustomToneType = CustomToneType.CTC;
                    SetCustomCTCData(i, DCD[i].ToString());
                }
                else
                {
                    ISNoNo = false;
                }
                // The scan flag is set first, then the receive and transmit modes for the same
                // slot, using the values gathered for that index.
                SetScanFlag(i, busytype);
                OtherCompileRxMode(i, dRxFreq[i], Tonetype[i], ISNoNo, bandtype, scantype);
                OtherCompileTxMode(i, TxFreq[i], Tonetype2[i], powertype, bcltype);
            }
            fs.Close();            
            return true;
        }
        /// <summary>
        /// 將型號的資料轉換到136
        /// </summary>
        public bool EPLoadFromFile(string filename)
        {
            System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Open);

            // The expected header is five ASCII bytes, compared with the five bytes that follow
            // the file's first byte.
            byte[] buff = new byte[0x05];
            buff[0] = Convert.ToByte('E');
            buff[1] = Convert.ToByte('T');
            buff[2] = Convert.ToByte('P');
            buff[3] = Convert.ToByte('0');
            buff[4] = Convert.ToByte('2');

            byte[] buff2 = new byte[0x05];
            // The first byte is skipped. If Read returns fewer than five bytes, buff2 keeps zeros
            // and the header does not match.
            fs.ReadByte();
            fs.Read(buff2, 0, 5);

            byte[] buff3 = new byte[8192];
            // Equal byte arrays give equal Base64 strings, so this is a byte-by-byte comparison of
            // the two headers.
            if (Convert.ToBase64String(buff) == Convert.ToBase64String(buff2))
            {
                // Skips 154 more bytes, so buff3 starts at file offset 160 (1 + 5 + 154). A file
                // shorter than 160 + 8192 bytes leaves the rest of buff3 as zeros.
                for (int i = 0; i < 154; i++)
                {
                    fs.ReadByte();
                }
                fs.Read(buff3, 0, buff3.Length);
            }
            else
            {
                fs.Close();
                return false;
            }
            bool bTONEDCDorCTCSS = false;
            // Each of the 255 channel records is 9 bytes apart from 0x564: four receive bytes,
            // then four transmit bytes at 0x568. The fourth byte of each group is checked by
            // range.
            for (int i = 0; i < 255; i++)
            {
                // Values 0x00–0x35 and those above 0x4D are copied unchanged. 0x36–0x38 become 0
                // and set the flag. 0x39–0x4D move down by 3, so 0x39 becomes 0x36 and 0x40
                // becomes 0x3D.
                if (buff3[0x567 + i * 9] >= 0x00 && buff3[0x567 + i * 9] <= 0x35)
                {
                    bTONEDCDorCTCSS = false;
                    _etpData[DataDefine.PLLRX + i * 9] = buff3[0x564 + i * 9];
                    _etpData[DataDefine.PLLRX1 + i * 9] = buff3[0x565 + i * 9];
                    _etpData[DataDefine.PLLRX2 + i * 9] = buff3[0x566 + i * 9];
                    _etpData[DataDefine.PLLRX3 + i * 9] = buff3[0x567 + i * 9];
                }

                else if (buff3[0x567 + i * 9] >= 0x36 && buff3[0x567 + i * 9] <= 0x38)//判斷AOM Channel里面的數據
                {
                    bTONEDCDorCTCSS = true;
                    _etpData[DataDefine.PLLRX + i * 9] = buff3[0x564 + i * 9];
                    _etpData[DataDefine.PLLRX1 + i * 9] = buff3[0x565 + i * 9];
                    _etpData[DataDefine.PLLRX2 + i * 9] = buff3[0x566 + i * 9];
                    _etpData[DataDefine.PLLRX3 + i * 9] = 0;
                }
                else if (buff3[0x567 + i * 9] >= 0x39 && buff3[0x567 + i * 9] <= 0x4D)
                {
                    bTONEDCDorCTCSS = false;
                    _etpData[DataDefine.PLLRX + i * 9] = buff3[0x564 + i * 9];
                    _etpData[DataDefine.PLLRX1 + i * 9] = buff3[0x565 + i * 9];
                    _etpData[DataDefine.PLLRX2 + i * 9] = buff3[0x566 + i * 9];
                    _etpData[DataDefine.PLLRX3 + i * 9] = (byte)(buff3[0x567 + i * 9] - 3);
                }
                else
                {
                    bTONEDCDorCTCSS = false;
                    _etpData[DataDefine.PLLRX + i * 9] = buff3[0x564 + i * 9];
                    _etpData[DataDefine.PLLRX1 + i * 9] = buff3[0x565 + i * 9];
                    _etpData[DataDefine.PLLRX2 + i * 9] = buff3[0x566 + i * 9];
                    _etpData[DataDefine.PLLRX3 + i * 9] = buff3[0x567 + i * 9];

                }
                // The transmit record uses the same rules. It leaves bTONEDCDorCTCSS as the receive
                // record set it, as the check below rebuilds the receive bytes.
                if (buff3[0x56B + i * 9] >= 0x00 && buff3[0x56B + i * 9] <= 0x35)
                {
                    _etpData[DataDefine.PLLTX + i * 9] = buff3[0x568 + i * 9];
                    _etpData[DataDefine.PLLTX1 + i * 9] = buff3[0x569 + i * 9];
                    _etpData[DataDefine.PLLTX2 + i * 9] = buff3[0x56A + i * 9];
                    _etpData[DataDefine.PLLTX3 + i * 9] = buff3[0x56B + i * 9];
                }
                else if (buff3[0x56B + i * 9] >= 0x36 && buff3[0x56B + i * 9] <= 0x38)//判斷AOM Channel里面的數據
                {
                    _etpData[DataDefine.PLLTX + i * 9] = buff3[0x568 + i * 9];
                    _etpData[DataDefine.PLLTX1 + i * 9] = buff3[0x569 + i * 9];
                    _etpData[DataDefine.PLLTX2 + i * 9] = buff3[0x56A + i * 9];
                    _etpData[DataDefine.PLLTX3 + i * 9] = 0;
                }
                else if (buff3[0x56B + i * 9] >= 0x39 && buff3[0x56B + i * 9] <= 0x4D)
                {
                    _etpData[DataDefine.PLLTX + i * 9] = buff3[0x568 + i * 9];
                    _etpData[DataDefine.PLLTX1 + i * 9] = buff3[0x569 + i * 9];
                    _etpData[DataDefine.PLLTX2 + i * 9] = buff3[0x56A + i * 9];
                    _etpData[DataDefine.PLLTX3 + i * 9] = (byte)(buff3[0x56B + i * 9] - 3);
                }
                else
                {
                    _etpData[DataDefine.PLLTX + i * 9] = buff3[0x568 + i * 9];
                    _etpData[DataDefine.PLLTX1 + i * 9] = buff3[0x569 + i * 9];
                    _etpData[DataDefine.PLLTX2 + i * 9] = buff3[0x56A + i * 9];
                    _etpData[DataDefine.PLLTX3 + i * 9] = buff3[0x56B + i * 9];

                }

                // The custom tone word for channel i is two bytes, high byte first, at 0x11DA plus
                // 11 bytes per channel; bytes 0x01 and 0x2C give 300. GetEPCustomCTCData turns it
                // into the tone string.
                int iTempData = buff3[0x11DA + i * 11] << 8 | buff3[0x11DB + i * 11];
                string sTempData = GetEPCustomCTCData(iTempData);
                // The word is applied only when the top bit of the copied first receive byte is
                // set. The top bit of the word's high byte then picks DCS, which gets the raw
                // word, over CTC, which gets the string.
                if ((this._etpData[DataDefine.PLLRX + i * 9] & 0x80) >> 7 == (byte)1)
                {
                    if ((buff3[0x11DA + i * 11] & 0x80) >> 7 == 1)
                    {
                        SetCustomDCSData(i, iTempData);
                    }
                    else
                    {
                        SetCustomCTCData(i, sTempData);
                    }
                }
                // For fourth-byte values 0x36–0x38, the receive bytes are rebuilt with 0x80 added
                // to the first byte, which the byte cast wraps, so 0x12 becomes 0x92. The tone is
                // then taken from DataDefine.toneTableEP at the original value, minus its first
                // eight characters.
                if (bTONEDCDorCTCSS)
                {
                    _etpData[DataDefine.PLLRX + i * 9] = (byte)(buff3[0x564 + i * 9] + 0x80);
                    _etpData[DataDefine.PLLRX1 + i * 9] = buff3[0x565 + i * 9];
                    _etpData[DataDefine.PLLRX2 + i * 9] = buff3[0x566 + i * 9];
                    _etpData[DataDefine.PLLRX3 + i * 9] = 0;
                    string sTempEPData = DataDefine.toneTableEP[buff3[0x567 + i * 9]].ToString();
                    SetCustomCTCData(i, sTempEPData.Remove(0, 8));

                }
            }
            // Twenty user tones are stored as two-byte words, high byte first, at 0x1F96 and two
            // bytes apart. Each goes through GetEPCustomCTCData before SetUserCTCSS.
            for (int i = 0; i < 20; i++)
            {
                int iTempData = buff3[0x1F96 + i * 2] << 8 | buff3[0x1F97 + i * 2];
                string sTempData = GetEPCustomCTCData(iTempData);
                SetUserCTCSS(i, sTempData);
            }
            // Thirty-two scan flag bytes at 0x544 are copied unchanged into _etpData from
            // DataDefine.SCANFLAG.
            for (int i = 0; i < 32; i++)
            {
                _etpData[DataDefine.SCANFLAG + i] = buff3[0x544 + i];
            }
            fs.Close();
            return true;
        }
    }
}
