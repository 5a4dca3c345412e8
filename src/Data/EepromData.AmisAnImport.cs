/*
 * Imports channel settings from two binary file layouts into this object's channel slots, one
 * public method per layout. Each method reads the file into an int buffer, scans it for marker
 * letters whose preceding byte selects a record layout, and appends parsed values to parallel
 * 255-entry arrays, each with its own write position. A second pass then walks slots 0 to 254,
 * turns those flags into band, power and switch settings, and looks tones up in
 * DataDefine.toneTableAmis. It passes each slot to the custom tone setters and to
 * OtherCompileRxMode and OtherCompileTxMode. Slots past the last parsed record keep the arrays'
 * zero defaults.
 */
using CylaTo.Data;
using System;
using System.IO;

namespace CylaTo.Data {

    public partial class EepromData {
        
        /// <summary>
        /// Parses band records (marker 'N' or 'W') for receive and transmit frequencies and a scan
        /// flag, and power records (marker 'H' or 'L') for two tones and their type codes, then
        /// writes all 255 slots. It returns true when it reaches the end; IO and parse problems
        /// surface as exceptions from FileStream, the array accesses or Decimal.Parse.
        /// </summary>
        public bool AmisLoadFromFile(String filename) {
            // FileMode.Open requires an existing file; otherwise FileStream throws before anything
            // is parsed.
            FileStream fs = new FileStream(filename, FileMode.Open);
            // These defaults are replaced for every slot in the second pass, so their starting
            // values never reach a channel.
            BandType bandWidth = BandType.Narrow;
            PowerType pwr = PowerType.High;
            SwitchType sw1 = SwitchType.Off, sw2 = SwitchType.Off;
            SwitchType tSwitchType;
            // One int per file byte; ReadByte values 0..255 compare directly with char literals
            // such as 'N'.
            int[] buf = new int[fs.Length];
            // nBandPos and nPwrPos count band and power records; n3Value is the next free slot in
            // nScan.
            int nBandPos = 0, nPwrPos = 0, n3Value = 0;
            // Each 255-entry array gets one value per record, written at its own running position,
            // so the k-th record of a kind fills slot k.
            int[] nBandFlag = new int[255], nPwrFlag = new int[255], nScan = new int[255];
            // Scratch buffers for one frequency field, reused by every record: raw bytes go in the
            // BaseNum arrays and the transformed character codes in the Temp arrays.
            int[] nTxBaseNum = new int[10], nRxBaseNum = new int[10], nTempReceaveValue = new int[10], nTempTransValue = new int[10];
            string strRxFrequency = string.Empty, strTxFrequency = string.Empty;
            int nRxFrequencyPos = 0, nTxFrequencyPos = 0;
            decimal[] decRxFrequency = new decimal[255], decTxFrequency = new decimal[255];
            // Scratch for the two tone fields, copied here before being turned into strings.
            int[] nFrequencyLen = new int[5], nFrequencyLen1 = new int[5];
            string strTone1 = string.Empty, strTone2 = string.Empty;
            int nTone1Pos = 0, nTone2Pos = 0;
            decimal[] decTone1 = new decimal[255], decTone2 = new decimal[255];
            // Table indexes found in the second pass; 0 means no entry of toneTableAmis matched,
            // because the search starts at 1.
            int[] nTone1Num = new int[255], nTone2Num = new int[255];
            int nCTCNPPos = 0, nCTCPPos = 0;
            // Per-slot tone type flags derived from the type code bytes that follow the tone
            // fields.
            int[] nDCSPFlag = new int[255], nCTCNPFlag = new int[255];
            int n1Value = 0, n2Value = 0;
            int[] nDCSNFlag = new int[255], nCTCPFlag = new int[255];
            // Holds the first tone of a slot when it matched no table entry, and 0 otherwise.
            decimal[] decCustomCtc = new decimal[255];
            bool ctcDcsCustom = false;

            //read amis file and put it into a array by pos
            for (int i = 0; i < fs.Length; i++) {
                // Fills buf in file order, so buf[i] is the byte at file offset i.
                buf[i] = fs.ReadByte();
            }

            //load data from file to array 
            for (int i = 0; i < buf.Length; i++) {
                // A band record is found by its letter plus the byte right before it; that byte
                // picks the layout: 6 puts the receive length byte at i + 6, 4 puts it at i + 4.
                if (buf[i] == 'N' || buf[i] == 'W') {
                    // The letter itself doesn't choose the band: preceding byte 6 yields flag 1,
                    // which the second pass maps to Narrow.
                    if (buf[i - 1] == 6) {
                        // Ends the scan once 255 band records are stored so positions stay inside
                        // the arrays; the break leaves the whole loop, so power records after this
                        // point are not read.
                        if (nBandPos == 255)
                            break;

                        nBandFlag[nBandPos++] = 1;
                        // A zero length byte means no receive frequency; the else branch then
                        // stores 0 for both frequencies and turns scan on.
                        if (buf[i + 6] != 0) {
                            // The length byte is followed directly by that many field bytes,
                            // copied into nRxBaseNum.
                            int nRxFrequencyLen1 = buf[i + 6];

                            for (int j = 1; j <= nRxFrequencyLen1; j++) {
                                nRxBaseNum[j - 1] = buf[i + 6 + j];
                            }

                            // A 10-byte field yields ten characters; every position uses (b ^
                            // 0xFF) + 1 plus a fixed per-position offset. For b in 0..255, (b ^
                            // 0xFF) + 1 equals 256 - b, so b = 200 at position 4, which has no
                            // extra offset, gives 56.
                            if (nRxFrequencyLen1 == 10) {
                                nTempReceaveValue[0] = (nRxBaseNum[0] ^ 0XFF) + 1 + 5;
                                nTempReceaveValue[1] = (nRxBaseNum[1] ^ 0XFF) + 1 + 1;
                                nTempReceaveValue[2] = (nRxBaseNum[2] ^ 0XFF) + 1 + 3;
                                nTempReceaveValue[3] = (nRxBaseNum[3] ^ 0XFF) + 1 + 7;
                                nTempReceaveValue[4] = (nRxBaseNum[4] ^ 0XFF) + 1;
                                nTempReceaveValue[5] = (nRxBaseNum[5] ^ 0XFF) + 1 + 4;
                                nTempReceaveValue[6] = (nRxBaseNum[6] ^ 0XFF) + 1 - 1;
                                nTempReceaveValue[7] = (nRxBaseNum[7] ^ 0XFF) + 1 + 6;
                                nTempReceaveValue[8] = (nRxBaseNum[8] ^ 0XFF) + 1 + 8;
                                nTempReceaveValue[9] = (nRxBaseNum[9] ^ 0XFF) + 1 + 2;

                                for (int j = 0; j < 10; j++) {
                                    strRxFrequency += (char)nTempReceaveValue[j];
                                }
                            }
                            else {
                                // Any other length uses only the first nine positions with the
                                // same offsets, so a tenth byte is never read.
                                nTempReceaveValue[0] = (nRxBaseNum[0] ^ 0XFF) + 1 + 5;
                                nTempReceaveValue[1] = (nRxBaseNum[1] ^ 0XFF) + 1 + 1;
                                nTempReceaveValue[2] = (nRxBaseNum[2] ^ 0XFF) + 1 + 3;
                                nTempReceaveValue[3] = (nRxBaseNum[3] ^ 0XFF) + 1 + 7;
                                nTempReceaveValue[4] = (nRxBaseNum[4] ^ 0XFF) + 1;
                                nTempReceaveValue[5] = (nRxBaseNum[5] ^ 0XFF) + 1 + 4;
                                nTempReceaveValue[6] = (nRxBaseNum[6] ^ 0XFF) + 1 - 1;
                                nTempReceaveValue[7] = (nRxBaseNum[7] ^ 0XFF) + 1 + 6;
                                nTempReceaveValue[8] = (nRxBaseNum[8] ^ 0XFF) + 1 + 8;

                                for (int j = 0; j < 9; j++) {
                                    strRxFrequency += (char)nTempReceaveValue[j];
                                }
                            }
                            // Decimal.Parse uses the current culture, so the characters must form
                            // a number there or a FormatException ends the import; the string is
                            // then cleared for the next record.
                            decRxFrequency[nRxFrequencyPos++] = Decimal.Parse(strRxFrequency);
                            strRxFrequency = string.Empty;

                            // The transmit length byte sits right after the receive field: with a
                            // receive length of 10 it is at i + 6 + 10 + 1 = i + 17.
                            if (buf[i + 6 + nRxFrequencyLen1 + 1] != 0) {
                                int nTransFrequencyLen1 = buf[i + 6 + nRxFrequencyLen1 + 1];

                                for (int j = 1; j <= nTransFrequencyLen1; j++) {
                                    nTxBaseNum[j - 1] = buf[i + 6 + nRxFrequencyLen1 + 1 + j];
                                }

                                // Same transform as the receive field, applied to the transmit
                                // bytes.
                                if (nTransFrequencyLen1 == 10) {
                                    nTempTransValue[0] = (nTxBaseNum[0] ^ 0XFF) + 1 + 5;
                                    nTempTransValue[1] = (nTxBaseNum[1] ^ 0XFF) + 1 + 1;
                                    nTempTransValue[2] = (nTxBaseNum[2] ^ 0XFF) + 1 + 3;
                                    nTempTransValue[3] = (nTxBaseNum[3] ^ 0XFF) + 1 + 7;
                                    nTempTransValue[4] = (nTxBaseNum[4] ^ 0XFF) + 1;
                                    nTempTransValue[5] = (nTxBaseNum[5] ^ 0XFF) + 1 + 4;
                                    nTempTransValue[6] = (nTxBaseNum[6] ^ 0XFF) + 1 - 1;
                                    nTempTransValue[7] = (nTxBaseNum[7] ^ 0XFF) + 1 + 6;
                                    nTempTransValue[8] = (nTxBaseNum[8] ^ 0XFF) + 1 + 8;
                                    nTempTransValue[9] = (nTxBaseNum[9] ^ 0XFF) + 1 + 2;

                                    for (int j = 0; j < 10; j++) {
                                        strTxFrequency += (char)nTempTransValue[j];
                                    }
                                }
                                else {
                                    nTempTransValue[0] = (nTxBaseNum[0] ^ 0XFF) + 1 + 5;
                                    nTempTransValue[1] = (nTxBaseNum[1] ^ 0XFF) + 1 + 1;
                                    nTempTransValue[2] = (nTxBaseNum[2] ^ 0XFF) + 1 + 3;
                                    nTempTransValue[3] = (nTxBaseNum[3] ^ 0XFF) + 1 + 7;
                                    nTempTransValue[4] = (nTxBaseNum[4] ^ 0XFF) + 1;
                                    nTempTransValue[5] = (nTxBaseNum[5] ^ 0XFF) + 1 + 4;
                                    nTempTransValue[6] = (nTxBaseNum[6] ^ 0XFF) + 1 - 1;
                                    nTempTransValue[7] = (nTxBaseNum[7] ^ 0XFF) + 1 + 6;
                                    nTempTransValue[8] = (nTxBaseNum[8] ^ 0XFF) + 1 + 8;

                                    for (int j = 0; j < 9; j++) {
                                        strTxFrequency += (char)nTempTransValue[j];
                                    }
                                }
                                // The transmit value is stored at its own position, which advances
                                // once per band record like the receive position.
                                decTxFrequency[nTxFrequencyPos++] = Decimal.Parse(strTxFrequency);
                                strTxFrequency = string.Empty;

                                // The byte after the transmit field sets scan when nonzero; with
                                // lengths 10 and 9 it is at i + 6 + 11 + 10 = i + 27.
                                if (buf[i + 6 + (nRxFrequencyLen1 + 1) + (nTransFrequencyLen1 + 1)] != 0) {
                                    nScan[n3Value++] = 1;
                                }
                                else {
                                    nScan[n3Value++] = 0;
                                }
                            }
                            else {
                                // With no transmit field, 0 is stored and the scan byte is the one
                                // right after the empty length byte.
                                decTxFrequency[nTxFrequencyPos++] = 0;

                                if (buf[i + 6 + (nRxFrequencyLen1 + 1) + 1] != 0) {
                                    nScan[n3Value++] = 1;
                                }
                                else {
                                    nScan[n3Value++] = 0;
                                }
                            }

                        }
                        else {
                            // Writing zeros and scan 1 keeps the frequency and scan positions in
                            // step with nBandPos for records without a receive field.
                            decRxFrequency[nRxFrequencyPos++] = 0;
                            decTxFrequency[nTxFrequencyPos++] = 0;

                            nScan[n3Value++] = 1;
                        }
                    }
                    else if (buf[i - 1] == 4) {
                        if (nBandPos == 255)
                            break;

                        // Preceding byte 4: parsing mirrors the branch above with every offset two
                        // bytes smaller, and band flag 0 maps to Wide.
                        nBandFlag[nBandPos++] = 0;

                        // Zero length here also leads to both frequencies 0 and scan on.
                        if (buf[i + 4] != 0) {
                            int nRxFrequencyLen1 = buf[i + 4];
                            for (int j = 1; j <= nRxFrequencyLen1; j++) {
                                nRxBaseNum[j - 1] = buf[i + 4 + j];
                            }

                            if (nRxFrequencyLen1 == 10) {
                                nTempReceaveValue[0] = (nRxBaseNum[0] ^ 0XFF) + 1 + 5;
                                nTempReceaveValue[1] = (nRxBaseNum[1] ^ 0XFF) + 1 + 1;
                                nTempReceaveValue[2] = (nRxBaseNum[2] ^ 0XFF) + 1 + 3;
                                nTempReceaveValue[3] = (nRxBaseNum[3] ^ 0XFF) + 1 + 7;
                                nTempReceaveValue[4] = (nRxBaseNum[4] ^ 0XFF) + 1;
                                nTempReceaveValue[5] = (nRxBaseNum[5] ^ 0XFF) + 1 + 4;
                                nTempReceaveValue[6] = (nRxBaseNum[6] ^ 0XFF) + 1 - 1;
                                nTempReceaveValue[7] = (nRxBaseNum[7] ^ 0XFF) + 1 + 6;
                                nTempReceaveValue[8] = (nRxBaseNum[8] ^ 0XFF) + 1 + 8;
                                nTempReceaveValue[9] = (nRxBaseNum[9] ^ 0XFF) + 1 + 2;

                                for (int j = 0; j < 10; j++) {
                                    strRxFrequency += (char)nTempReceaveValue[j];
                                }
                            }
                            else {
                                nTempReceaveValue[0] = (nRxBaseNum[0] ^ 0XFF) + 1 + 5;
                                nTempReceaveValue[1] = (nRxBaseNum[1] ^ 0XFF) + 1 + 1;
                                nTempReceaveValue[2] = (nRxBaseNum[2] ^ 0XFF) + 1 + 3;
                                nTempReceaveValue[3] = (nRxBaseNum[3] ^ 0XFF) + 1 + 7;
                                nTempReceaveValue[4] = (nRxBaseNum[4] ^ 0XFF) + 1;
                                nTempReceaveValue[5] = (nRxBaseNum[5] ^ 0XFF) + 1 + 4;
                                nTempReceaveValue[6] = (nRxBaseNum[6] ^ 0XFF) + 1 - 1;
                                nTempReceaveValue[7] = (nRxBaseNum[7] ^ 0XFF) + 1 + 6;
                                nTempReceaveValue[8] = (nRxBaseNum[8] ^ 0XFF) + 1 + 8;

                                for (int j = 0; j < 9; j++) {
                                    strRxFrequency += (char)nTempReceaveValue[j];
                                }
                            }
                            decRxFrequency[nRxFrequencyPos++] = Decimal.Parse(strRxFrequency);
                            strRxFrequency = string.Empty;

                            // Transmit length follows the receive field: with a receive length of
                            // 9 it is at i + 4 + 9 + 1 = i + 14.
                            if (buf[i + 4 + nRxFrequencyLen1 + 1] != 0) {
                                int nTransFrequencyLen1 = buf[i + 4 + nRxFrequencyLen1 + 1];

                                for (int j = 1; j <= nTransFrequencyLen1; j++) {
                                    nTxBaseNum[j - 1] = buf[i + 4 + nRxFrequencyLen1 + 1 + j];
                                }

                                if (nTransFrequencyLen1 == 10) {
                                    nTempTransValue[0] = (nTxBaseNum[0] ^ 0XFF) + 1 + 5;
                                    nTempTransValue[1] = (nTxBaseNum[1] ^ 0XFF) + 1 + 1;
                                    nTempTransValue[2] = (nTxBaseNum[2] ^ 0XFF) + 1 + 3;
                                    nTempTransValue[3] = (nTxBaseNum[3] ^ 0XFF) + 1 + 7;
                                    nTempTransValue[4] = (nTxBaseNum[4] ^ 0XFF) + 1;
                                    nTempTransValue[5] = (nTxBaseNum[5] ^ 0XFF) + 1 + 4;
                                    nTempTransValue[6] = (nTxBaseNum[6] ^ 0XFF) + 1 - 1;
                                    nTempTransValue[7] = (nTxBaseNum[7] ^ 0XFF) + 1 + 6;
                                    nTempTransValue[8] = (nTxBaseNum[8] ^ 0XFF) + 1 + 8;
                                    nTempTransValue[9] = (nTxBaseNum[9] ^ 0XFF) + 1 + 2;

                                    for (int j = 0; j < 10; j++) {
                                        strTxFrequency += (char)nTempTransValue[j];
                                    }
                                }
                                else {
                                    nTempTransValue[0] = (nTxBaseNum[0] ^ 0XFF) + 1 + 5;
                                    nTempTransValue[1] = (nTxBaseNum[1] ^ 0XFF) + 1 + 1;
                                    nTempTransValue[2] = (nTxBaseNum[2] ^ 0XFF) + 1 + 3;
                                    nTempTransValue[3] = (nTxBaseNum[3] ^ 0XFF) + 1 + 7;
                                    nTempTransValue[4] = (nTxBaseNum[4] ^ 0XFF) + 1;
                                    nTempTransValue[5] = (nTxBaseNum[5] ^ 0XFF) + 1 + 4;
                                    nTempTransValue[6] = (nTxBaseNum[6] ^ 0XFF) + 1 - 1;
                                    nTempTransValue[7] = (nTxBaseNum[7] ^ 0XFF) + 1 + 6;
                                    nTempTransValue[8] = (nTxBaseNum[8] ^ 0XFF) + 1 + 8;

                                    for (int j = 0; j < 9; j++) {
                                        strTxFrequency += (char)nTempTransValue[j];
                                    }
                                }
                                decTxFrequency[nTxFrequencyPos++] = Decimal.Parse(strTxFrequency);
                                strTxFrequency = string.Empty;

                                // Scan byte after the transmit field; with lengths 9 and 9 it is
                                // at i + 4 + 10 + 10 = i + 24.
                                if (buf[i + 4 + (nRxFrequencyLen1 + 1) + (nTransFrequencyLen1 + 1)] != 0) {
                                    nScan[n3Value++] = 1;
                                }
                                else {
                                    nScan[n3Value++] = 0;
                                }
                            }
                            else {
                                decTxFrequency[nTxFrequencyPos++] = 0;

                                // No transmit field: the scan byte directly follows the empty
                                // length byte.
                                if (buf[i + 4 + (nRxFrequencyLen1 + 1) + 1] != 0) {
                                    nScan[n3Value++] = 1;
                                }
                                else {
                                    nScan[n3Value++] = 0;
                                }
                            }
                        }
                        else {
                            // Keeps all three positions aligned for a record with an empty receive
                            // field.
                            decRxFrequency[nRxFrequencyPos++] = 0;
                            decTxFrequency[nTxFrequencyPos++] = 0;

                            nScan[n3Value++] = 1;
                        }
                    }
                }
                // A power record: preceding byte 4 gives power flag 2 (High) with the first tone
                // length at i + 4, and byte 3 gives flag 0 (Low) with it at i + 3; the letter
                // itself isn't consulted.
                if (buf[i] == 'H' || buf[i] == 'L') {
                    // Reset per record so the offset arithmetic below uses only this record's
                    // lengths.
                    int nTransTone1Len = 0, nTransTone2Len = 0;

                    if (buf[i - 1] == 4) {
                        // Stops the whole scan after 255 power records, matching the array size.
                        if (nPwrPos == 255)
                            break;

                        nPwrFlag[nPwrPos++] = 2;

                        // Tone bytes are plain character codes, unlike frequencies, so they are
                        // appended without any transform; length 0 stores tone 0.
                        nTransTone1Len = buf[i + 4];
                        if (nTransTone1Len != 0) {
                            for (int j = 1; j <= nTransTone1Len; j++) {
                                nFrequencyLen[j - 1] = buf[i + 4 + j];
                            }

                            for (int j = 0; j < nTransTone1Len; j++) {
                                strTone1 += (char)nFrequencyLen[j];
                            }
                            decTone1[nTone1Pos++] = Decimal.Parse(strTone1);
                            strTone1 = string.Empty;
                        }
                        else {
                            decTone1[nTone1Pos++] = 0;
                        }

                        // The second tone length follows the first field: with a first length of 5
                        // it is at i + 4 + 5 + 1 = i + 10.
                        nTransTone2Len = buf[i + 4 + nTransTone1Len + 1];
                        if (nTransTone2Len != 0) {
                            for (int j = 1; j <= nTransTone2Len; j++) {
                                nFrequencyLen1[j - 1] = buf[i + 4 + nTransTone1Len + 1 + j];
                            }


                            for (int j = 0; j < nTransTone2Len; j++) {
                                strTone2 += (char)nFrequencyLen1[j];
                            }
                            decTone2[nTone2Pos++] = Decimal.Parse(strTone2);
                            strTone2 = string.Empty;
                        }
                        else {
                            decTone2[nTone2Pos++] = 0;
                        }

                        // The byte after the second tone field is a type code for the first tone,
                        // and the byte four further is one for the second; with lengths 5 and 0
                        // they sit at i + 11 and i + 15. Code 1 sets the DCS flags here.
                        if (buf[i + 4 + (nTransTone1Len + 1) + (nTransTone2Len + 1)] == 1) {
                            nDCSNFlag[n1Value++] = 1;
                        }
                        else {
                            // Non-matches store 2 here and 0 in the other layout; the second pass
                            // only tests for 1, so both act the same.
                            nDCSNFlag[n1Value++] = 2;
                        }

                        if (buf[i + 4 + (nTransTone1Len + 1) + (nTransTone2Len + 1) + 4] == 1) {
                            nDCSPFlag[n2Value++] = 1;
                        }
                        else {
                            nDCSPFlag[n2Value++] = 2;
                        }

                        // Type code 3 sets the flags that later turn sw1 (first tone) and sw2
                        // (second tone) on.
                        if (buf[i + 4 + (nTransTone1Len + 1) + (nTransTone2Len + 1)] == 3) {
                            nCTCNPFlag[nCTCNPPos++] = 1;
                        }
                        else {
                            nCTCNPFlag[nCTCNPPos++] = 0;
                        }

                        if (buf[i + 4 + (nTransTone1Len + 1) + (nTransTone2Len + 1) + 4] == 3) {
                            nCTCPFlag[nCTCPPos++] = 1;
                        }
                        else {
                            nCTCPFlag[nCTCPPos++] = 0;
                        }
                    }
                    else if (buf[i - 1] == 3) {
                        if (nPwrPos == 255)
                            break;

                        // Preceding byte 3: same field order as above with every offset one byte
                        // smaller, and power flag 0 maps to Low.
                        nPwrFlag[nPwrPos++] = 0;

                        // First tone length at i + 3, followed by its characters.
                        nTransTone1Len = buf[i + 3];
                        if (nTransTone1Len != 0) {
                            for (int j = 1; j <= nTransTone1Len; j++) {
                                nFrequencyLen[j - 1] = buf[i + 3 + j];
                            }

                            for (int j = 0; j < nTransTone1Len; j++) {
                                strTone1 += (char)nFrequencyLen[j];
                            }
                            decTone1[nTone1Pos++] = Decimal.Parse(strTone1);
                            strTone1 = string.Empty;
                        }
                        else {
                            decTone1[nTone1Pos++] = 0;
                        }

                        // Second tone length: with a first length of 4 it is at i + 3 + 4 + 1 = i
                        // + 8.
                        nTransTone2Len = buf[i + 3 + nTransTone1Len + 1];
                        if (nTransTone2Len != 0) {
                            for (int j = 1; j <= nTransTone2Len; j++) {
                                nFrequencyLen1[j - 1] = buf[i + 3 + nTransTone1Len + 1 + j];
                            }


                            for (int j = 0; j < nTransTone2Len; j++) {
                                strTone2 += (char)nFrequencyLen1[j];
                            }
                            decTone2[nTone2Pos++] = Decimal.Parse(strTone2);
                            strTone2 = string.Empty;
                        }
                        else {
                            decTone2[nTone2Pos++] = 0;
                        }

                        // Type code bytes follow the second tone field exactly as in the other
                        // layout, shifted one byte.
                        if (buf[i + 3 + (nTransTone1Len + 1) + (nTransTone2Len + 1)] == 1) {
                            nDCSNFlag[n1Value++] = 1;
                        }
                        else {
                            nDCSNFlag[n1Value++] = 0;
                        }

                        if (buf[i + 3 + (nTransTone1Len + 1) + (nTransTone2Len + 1) + 4] == 1) {
                            nDCSPFlag[n2Value++] = 1;
                        }
                        else {
                            nDCSPFlag[n2Value++] = 0;
                        }

                        if (buf[i + 3 + (nTransTone1Len + 1) + (nTransTone2Len + 1)] == 3) {
                            nCTCNPFlag[nCTCNPPos++] = 1;
                        }
                        else {
                            nCTCNPFlag[nCTCNPPos++] = 0;
                        }

                        if (buf[i + 3 + (nTransTone1Len + 1) + (nTransTone2Len + 1) + 4] == 3) {
                            nCTCPFlag[nCTCPPos++] = 1;
                        }
                        else {
                            nCTCPFlag[nCTCPPos++] = 0;
                        }
                    }
                }
            }

            //compile display sheet
            for (int i = 0; i < 255; i++) {
                // Second pass: slot i combines record i from every array; unfilled slots hold
                // zeros, which map to Wide, Low, both switches Off, scan Off and frequency 0.
                if (nBandFlag[i] == 1) {
                    bandWidth = BandType.Narrow;
                }
                else {
                    bandWidth = BandType.Wide;
                }

                if (nPwrFlag[i] == 2) {
                    pwr = PowerType.High;
                }
                else {
                    pwr = PowerType.Low;
                }

                if (nCTCNPFlag[i] == 1) {
                    sw1 = SwitchType.On;
                }
                else {
                    sw1 = SwitchType.Off;
                }

                if (nCTCPFlag[i] == 1) {
                    sw2 = SwitchType.On;
                }
                else {
                    sw2 = SwitchType.Off;
                }

                if (nScan[i] == 1) {
                    tSwitchType = SwitchType.On;
                }
                else {
                    tSwitchType = SwitchType.Off;
                }

                // Scan comes from the band record's scan byte, not from the power record.
                SetScanFlag(i, tSwitchType);

                // Linear search from index 1: each entry minus its first eight characters is
                // compared with the tone's decimal ToString, and the last match wins. Decimal
                // keeps its scale, so a parsed "12.50" prints as "12.50" and won't match an entry
                // reading "12.5".
                for (int j = 1; j < DataDefine.toneTableAmis.Length; j++) {
                    if (DataDefine.toneTableAmis[j].Remove(0, 8) == decTone2[i].ToString()) {
                        nTone2Num[i] = j;
                    }
                    if (DataDefine.toneTableAmis[j].Remove(0, 8) == decTone1[i].ToString()) {
                        nTone1Num[i] = j;
                        ctcDcsCustom = false;
                    }
                }

                // A first tone that matched no entry is treated as custom; a tone of 0 stays 0, so
                // the check below treats it as no tone.
                if (nTone1Num[i] == 0) {
                    decCustomCtc[i] = decTone1[i];
                }
                else {
                    decCustomCtc[i] = 0;
                }

                if (decCustomCtc[i] != 0) {
                    ctcDcsCustom = true;

                    // Flag 1 (type code 1 in the record) selects CTC with the decimal's text;
                    // anything else selects DCS with the value truncated to int, so 23.7 becomes
                    // 23.
                    if (nDCSNFlag[i] == 1) {
                        // Channels.Channel must have an entry for every index up to 254 because
                        // this runs for all slots.
                        Channels.Channel[i].CustomToneType = CustomToneType.CTC;
                        SetCustomCTCData(i, decCustomCtc[i].ToString());
                    }
                    else {
                        Channels.Channel[i].CustomToneType = CustomToneType.DCS;
                        SetCustomDCSData(i, (int)decCustomCtc[i]);
                    }
                }
                else {
                    ctcDcsCustom = false;
                }
                
                // Custom tone data is set before these calls; the receive side gets the first
                // tone's table index (0 when custom), the custom flag, band and sw1, and the
                // transmit side gets the second tone's index, power and sw2.
                OtherCompileRxMode(i, decRxFrequency[i], nTone1Num[i],
                    ctcDcsCustom, bandWidth, sw1);
                OtherCompileTxMode(i, decTxFrequency[i], nTone2Num[i], pwr, sw2);
            }
            // Reached only when no exception occurred during parsing or compiling.
            fs.Close();
            return true;
        }
        #region anLoadFromFile
        /// <summary>
        /// Reads the other layout: skips a fixed 457-byte header, parses band records for
        /// plain-character frequencies plus a tone field after each, and uses power records only
        /// for the power flag. Unlike AmisLoadFromFile it sets no scan flag and writes every custom
        /// tone as CTC.
        /// </summary>
        public bool ANLoadFromFile(String filename)
        {
            FileStream fs = new FileStream(filename, FileMode.Open);
            BandType bandWidth = BandType.Narrow;
            PowerType pwr = PowerType.High;
            SwitchType sw1 = SwitchType.Off, sw2 = SwitchType.Off;
            int[] buf = new int[fs.Length];
            int nBandPos = 0, nPwrPos = 0;
            int[] nBandFlag = new int[255], nPwrFlag = new int[255];
            string strRxFrequency = string.Empty, strTxFrequency = string.Empty;
            int nRxFrequencyPos = 0, nTxFrequencyPos = 0;
            decimal[] decRxFrequency = new decimal[255], decTxFrequency = new decimal[255];
            // Scratch buffers for one receive or transmit frequency field, reused by every record.
            int[] tTxFreqLen = new int[10], tRxFreqLen = new int[10];
            string strCtcCustom = string.Empty, strDcsCustom = string.Empty;
            // Despite the names, these hold toneTableAmis indexes found in the second pass, with 0
            // for no match.
            int[] tTxToneLen = new int[255], tRxToneLen = new int[255];
            int ctcPos = 0, dcsPos = 0;
            // ctcCustom holds the tone parsed after the receive frequency and dcsCustom the one
            // after the transmit frequency, each 0 when absent.
            decimal[] ctcCustom = new decimal[255], dcsCustom = new decimal[255];
            int[] nCTCNPFlag = new int[255], nCTCPFlag = new int[255];
            int n1Value = 0, n2Value = 0;
            decimal[] decCustomCtc = new decimal[255];
            bool ctcDcsCustom = false;
            // Lengths of those two tone fields; fields of length 3 or less are not parsed.
            int nRevFreq = 0, nRevTone = 0;
            int[] nRevFreqLen = new int[10], nRevToneLen = new int[10];

            // Consumes the header so parsing starts after it; buf[i] then holds the byte at file
            // offset 457 + i.
            for (int i = 0; i < 457; i++) {
                fs.ReadByte();
            }
            for (int i = 0; i < fs.Length; i++) {
                buf[i] = fs.ReadByte();
            }

            //load data from file to array 
            for (int i = 0; i < buf.Length; i++)
            {
                // Same record detection as the other layout: the preceding byte, 6 or 4, picks
                // where the receive length byte lies.
                if (buf[i] == 'N' || buf[i] == 'W')
                {
                    if (buf[i - 1] == 6)
                    {
                        if (nBandPos == 255)
                            break;

                        nBandFlag[nBandPos++] = 1;
                        // A zero receive length falls to the else branch, which stores zeros in
                        // every array for this record.
                        if (buf[i + 6] != 0)
                        {
                            int nRxFrequencyLen1 = buf[i + 6];

                            for (int j = 1; j <= nRxFrequencyLen1; j++)
                            {
                                tRxFreqLen[j - 1] = buf[i + 6 + j];
                            }

                            // Frequencies in this layout are plain character codes and need no
                            // transform.
                            for (int j = 0; j < nRxFrequencyLen1; j++)
                            {
                                strRxFrequency += (char)tRxFreqLen[j];
                            }
                            decRxFrequency[nRxFrequencyPos++] = Decimal.Parse(strRxFrequency);
                            strRxFrequency = string.Empty;

                            // The tone field after the receive frequency is parsed only if longer
                            // than 3. If its first three characters aren't "058", the first four
                            // are dropped and the rest parsed, so a field "1234" followed by
                            // "88.5" gives 88.5; otherwise 53.0 is stored.
                            nRevFreq = buf[i + 6 + nRxFrequencyLen1 + 1];
                            if (nRevFreq > 3)
                            {
                                for (int j = 1; j <= nRevFreq; j++)
                                {
                                    nRevFreqLen[j - 1] = buf[i + 6 + nRxFrequencyLen1 + 1 + j];
                                }
                                for (int j = 0; j < nRevFreq; j++)
                                {
                                    strCtcCustom += (char)nRevFreqLen[j];
                                }
                                if (strCtcCustom.Substring(0, 3) != "058")
                                {
                                    ctcCustom[ctcPos++] = Decimal.Parse(strCtcCustom.Remove(0, 4));
                                }
                                else {
                                    ctcCustom[ctcPos++] = 53.0m;
                                }
                                 
                                // Cleared so the next record's tone starts from an empty string.
                                strCtcCustom = string.Empty;
                            }
                            else
                            {
                                ctcCustom[ctcPos++] = 0;
                            }

                            // nRev is the length of a field that is stepped over without reading;
                            // nRev1 is the transmit length after it. With a receive length of 9
                            // and both earlier fields empty, nRev1 is at i + 6 + 10 + 1 + 1 = i +
                            // 18.
                            int nRev = buf[i + 6 + (nRxFrequencyLen1 + 1) + (nRevFreq + 1)];
                            int nRev1 = buf[i + 6 + (nRxFrequencyLen1 + 1) + (nRevFreq + 1) + (nRev + 1)];
                            if (nRev1 != 0)
                            {
                                int nTransFrequencyLen1 = nRev1;

                                for (int j = 1; j <= nTransFrequencyLen1; j++)
                                {
                                    tTxFreqLen[j - 1] = buf[i + 6 + (nRxFrequencyLen1 + 1) + (nRevFreq + 1) + (nRev + 1) + j];
                                }

                                for (int j = 0; j < nTransFrequencyLen1; j++)
                                {
                                    strTxFrequency += (char)tTxFreqLen[j];
                                }
                                decTxFrequency[nTxFrequencyPos++] = Decimal.Parse(strTxFrequency);
                                strTxFrequency = string.Empty;

                                // The tone field after the transmit frequency follows the same
                                // parsing rules as the one after the receive frequency.
                                nRevTone = buf[i + 6 + (nRxFrequencyLen1 + 1) + (nRevFreq + 1) + (nRev + 1) + (nRev1 + 1)];
                                if (nRevTone > 3)
                                {
                                    for (int j = 1; j <= nRevTone; j++)
                                    {
                                        nRevToneLen[j - 1] = buf[i + 6 + (nRxFrequencyLen1 + 1) + (nRevFreq + 1) + (nRev + 1) + (nRev1 + 1) + j];
                                    }
                                    for (int j = 0; j < nRevTone; j++)
                                    {
                                        strDcsCustom += (char)nRevToneLen[j];
                                    }
                                    if (strDcsCustom.Substring(0, 3) != "058")
                                    {
                                        dcsCustom[dcsPos++] = Decimal.Parse(strDcsCustom.Remove(0, 4));
                                    }
                                    else
                                    {
                                        dcsCustom[dcsPos++] = 53.0m;
                                    }
                                    strDcsCustom = string.Empty;
                                }
                                else
                                {
                                    dcsCustom[dcsPos++] = 0;
                                }

                                // The byte after the second tone field sets the sw1 flag when
                                // nonzero, and the byte seven further sets the sw2 flag.
                                if (buf[i + 6 + (nRxFrequencyLen1 + 1) + (nRevFreq + 1) + (nRev + 1) + (nRev1 + 1) + (nRevTone + 1)] != 0)
                                {
                                    nCTCNPFlag[n1Value++] = 1;
                                }
                                else
                                {
                                    nCTCNPFlag[n1Value++] = 0;
                                }

                                if (buf[i + 6 + (nRxFrequencyLen1 + 1) + (nRevFreq + 1) + (nRev + 1) + (nRev1 + 1) + (nRevTone + 1) + 7] != 0)
                                {
                                    nCTCPFlag[n2Value++] = 1;
                                }
                                else
                                {
                                    nCTCPFlag[n2Value++] = 0;
                                }
                            }
                            else
                            {
                                // Without a transmit field the remaining arrays get zeros so their
                                // positions stay in step; ctcPos was already advanced above.
                                decTxFrequency[nTxFrequencyPos++] = 0;
                                dcsCustom[dcsPos++] = 0;
                                nCTCNPFlag[n1Value++] = 0;
                                nCTCPFlag[n2Value++] = 0;
                            }   
                        }
                        else
                        {
                            // Empty receive field: every per-record array advances by one with a
                            // zero.
                            nCTCNPFlag[n1Value++] = 0;
                            nCTCPFlag[n2Value++] = 0;
                            ctcCustom[ctcPos++] = 0;
                            dcsCustom[dcsPos++] = 0;
                            decRxFrequency[nRxFrequencyPos++] = 0;
                            decTxFrequency[nTxFrequencyPos++] = 0;
                        }
                    }
                    else if (buf[i - 1] == 4)
                    {
                        if (nBandPos == 255)
                            break;

                        // Preceding byte 4: both switch flags are 0 up front, because this
                        // layout's switch bytes are never read.
                        nBandFlag[nBandPos++] = 0;
                        nCTCNPFlag[n1Value++] = 0;
                        nCTCPFlag[n2Value++] = 0;

                        if (buf[i + 4] != 0)
                        {

                            // Receive length byte at i + 4; the rest mirrors the branch above with
                            // offsets two bytes smaller.
                            int nRxFrequencyLen1 = buf[i + 4];
                            for (int j = 1; j <= nRxFrequencyLen1; j++)
                            {
                                tRxFreqLen[j - 1] = buf[i + 4 + j];
                            }

                            for (int j = 0; j < nRxFrequencyLen1; j++)
                            {
                                strRxFrequency += (char)tRxFreqLen[j];
                            }
                            decRxFrequency[nRxFrequencyPos++] = Decimal.Parse(strRxFrequency);
                            strRxFrequency = string.Empty;

                            // Tone field after the receive frequency, parsed under the same
                            // length-above-3 and "058" rules.
                            nRevFreq = buf[i + 4 + nRxFrequencyLen1 + 1];
                            if (nRevFreq > 3)
                            {
                                for (int j = 1; j <= nRevFreq; j++)
                                {
                                    nRevFreqLen[j - 1] = buf[i + 4 + nRxFrequencyLen1 + 1 + j];
                                }
                                for (int j = 0; j < nRevFreq; j++)
                                {
                                    strCtcCustom += (char)nRevFreqLen[j];
                                }
                                if (strCtcCustom.Substring(0, 3) != "058")
                                {
                                    ctcCustom[ctcPos++] = Decimal.Parse(strCtcCustom.Remove(0, 4));
                                }
                                else
                                {
                                    ctcCustom[ctcPos++] = 53.0m;
                                }
                                strCtcCustom = string.Empty;
                            }
                            else
                            {
                                ctcCustom[ctcPos++] = 0;
                            }
                            // Same stepping as before: skip nRev's field, then read the transmit
                            // length.
                            int nRev = buf[i + 4 + (nRxFrequencyLen1 + 1) + (nRevFreq + 1)];
                            int nRev1 = buf[i + 4 + (nRxFrequencyLen1 + 1) + (nRevFreq + 1) + (nRev + 1)];
                            if (nRev1 != 0)
                            {
                                int nTransFrequencyLen1 = nRev1;

                                for (int j = 1; j <= nTransFrequencyLen1; j++)
                                {
                                    tTxFreqLen[j - 1] = buf[i + 4 + (nRxFrequencyLen1 + 1) + (nRevFreq + 1) + (nRev + 1) + j];
                                }

                                for (int j = 0; j < nTransFrequencyLen1; j++)
                                {
                                    strTxFrequency += (char)tTxFreqLen[j];
                                }
                                decTxFrequency[nTxFrequencyPos++] = Decimal.Parse(strTxFrequency);
                                strTxFrequency = string.Empty;

                                // Tone field after the transmit frequency, with the same parsing
                                // rules.
                                nRevTone = buf[i + 4 + (nRxFrequencyLen1 + 1) + (nRevFreq + 1) + (nRev + 1) + (nRev1 + 1)];
                                if (nRevTone > 3)
                                {
                                    for (int j = 1; j <= nRevTone; j++)
                                    {
                                        nRevToneLen[j - 1] = buf[i + 4 + (nRxFrequencyLen1 + 1) + (nRevFreq + 1) + (nRev + 1) + (nRev1 + 1) + j];
                                    }
                                    for (int j = 0; j < nRevTone; j++)
                                    {
                                        strDcsCustom += (char)nRevToneLen[j];
                                    }
                                    if (strDcsCustom.Substring(0, 3) != "058")
                                    {
                                        dcsCustom[dcsPos++] = Decimal.Parse(strDcsCustom.Remove(0, 4));
                                    }
                                    else
                                    {
                                        dcsCustom[dcsPos++] = 53.0m;
                                    }
                                    strDcsCustom = string.Empty;
                                }
                                else
                                {
                                    dcsCustom[dcsPos++] = 0;
                                }
                            }
                            else
                            {
                                // Zeros keep the transmit and tone positions aligned with the band
                                // count.
                                decTxFrequency[nTxFrequencyPos++] = 0;  
                                dcsCustom[dcsPos++] = 0;
                            }
                        }
                        else
                        {
                            // Empty receive field in this layout: zeros for frequencies and both
                            // tones.
                            ctcCustom[ctcPos++] = 0;
                            dcsCustom[dcsPos++] = 0;
                            decRxFrequency[nRxFrequencyPos++] = 0;
                            decTxFrequency[nTxFrequencyPos++] = 0;
                        }
                    }
                }
                // Power records here carry only the flag: preceding byte 4 gives 2 (High), 3 gives
                // 0 (Low).
                if (buf[i] == 'H' || buf[i] == 'L')
                {
                    if (buf[i - 1] == 4)
                    {
                        if (nPwrPos == 255)
                            break;

                        nPwrFlag[nPwrPos++] = 2;
                    }
                    else if (buf[i - 1] == 3)
                    {
                        if (nPwrPos == 255)
                            break;

                        nPwrFlag[nPwrPos++] = 0;
                    }
                }
            }

            //compile display sheet
            for (int i = 0; i < 255; i++)
            {
                // Second pass: slot i combines record i of every array, and zero-filled slots
                // become Wide, Low, switches Off and frequency 0.
                if (nBandFlag[i] == 1)
                {
                    bandWidth = BandType.Narrow;
                }
                else
                {
                    bandWidth = BandType.Wide;
                }

                if (nPwrFlag[i] == 2)
                {
                    pwr = PowerType.High;
                }
                else
                {
                    pwr = PowerType.Low;
                }

                // sw2 follows the byte seven past the second tone field, and sw1 the byte right
                // after it.
                if (nCTCPFlag[i] == 1)
                {
                    sw2 = SwitchType.On;
                }
                else
                {
                    sw2 = SwitchType.Off;
                }
                if (nCTCNPFlag[i] == 1)
                {
                    sw1 = SwitchType.On;
                }
                else
                {
                    sw1 = SwitchType.Off;
                }

                // Same search as in the other method: the tone after the transmit frequency gives
                // the transmit index, the tone after the receive frequency gives the receive
                // index, and the last match wins.
                for (int j = 1; j < DataDefine.toneTableAmis.Length; j++)
                {
                    if (DataDefine.toneTableAmis[j].Remove(0, 8) == dcsCustom[i].ToString())
                    {
                        tTxToneLen[i] = j;
                    }
                    if (DataDefine.toneTableAmis[j].Remove(0, 8) == ctcCustom[i].ToString())
                    {
                        tRxToneLen[i] = j;
                        ctcDcsCustom = false;
                    }
                }

                // Only the receive-side tone can become custom; an unmatched transmit-side tone
                // just leaves index 0.
                if (tRxToneLen[i] == 0)
                {
                    decCustomCtc[i] = ctcCustom[i];
                }
                else
                {
                    decCustomCtc[i] = 0;
                }
                if (decCustomCtc[i] != 0)
                {
                    ctcDcsCustom = true;

                    // Custom tones are always written as CTC here, because this layout carries no
                    // type code.
                    Channels.Channel[i].CustomToneType = CustomToneType.CTC;
                    SetCustomCTCData(i, decCustomCtc[i].ToString());
                }
                else
                {
                    ctcDcsCustom = false;
                }
                
                // Receive gets its table index (0 when custom), the custom flag, band and sw1;
                // transmit gets its index, power and sw2.
                OtherCompileRxMode(i, decRxFrequency[i], tRxToneLen[i],
                    ctcDcsCustom, bandWidth, sw1);
                OtherCompileTxMode(i, decTxFrequency[i], tTxToneLen[i], pwr, sw2);
            }
            // Closed only after all 255 slots have been written.
            fs.Close();
            return true;
        }
        #endregion
    }
}
