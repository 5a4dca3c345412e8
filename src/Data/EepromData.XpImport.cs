/*
 * Turns a text hex dump into per-channel settings. Every byte that follows an 'H' marker is
 * decoded, in order, into a 16 KB image. The image is then read as 255 fixed 16-byte channel
 * records, together with a 20-slot custom tone table. Each record yields two frequencies, two tone
 * codes and several flag bits. The tone codes are resolved to values through the NK table, the XP2
 * table or the custom slots, then mapped back to AMIS table indexes by comparing text. Unmatched
 * receive tones are stored as custom CTC, and each channel is then passed to SetScanFlag,
 * OtherCompileRxMode and OtherCompileTxMode in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace CylaTo.Data
{
    public partial class EepromData
    {
        /// <summary>
        /// 讀取MCS檔案
        /// </summary>
        /// <param name="filename">filename</param>
        /// <returns>true when the file has been loaded</returns>
        public bool XPLoadFromFile(string filename)
        {
            // FileMode.Open with the default read-write access needs an existing, writable file;
            // otherwise the constructor throws, so failure reaches the caller as an exception and
            // never as a false return.
            System.IO.FileStream sFile = new System.IO.FileStream(filename, System.IO.FileMode.Open);
            PowerType PowerT = PowerType.High;
            SwitchType txSwitch = SwitchType.Off;
            SwitchType rxSwitch = SwitchType.Off;
            SwitchType sSwitch = SwitchType.Off;
            string buf = String.Empty;
            // One int per file byte, so the whole file is held in memory before any decoding
            // starts.
            int[] MCSData = new int[sFile.Length];
            // Decoded bytes are appended in the order their markers appear. The highest offset
            // read later is 0x2418 + 19*8 + 1 = 9393, well inside the 16384 bytes.
            byte[] E2promData = new byte[16384];
            // Per-channel results, indexed 0 to 254. Any slot the loop below does not assign stays
            // 0, and a tone index of 0 means no table match.
            decimal[] xTxData = new decimal[255];
            decimal[] xRxData = new decimal[255];
            decimal[] xTxCTCSSData = new decimal[255];
            decimal[] xRxCTCSSData = new decimal[255];
            int[] xTxCTCSS = new int[255];
            int[] xRxCTCSS = new int[255];
            // Codes 0x36 to 0x49 in a channel record select entries 0 to 19 of this table.
            decimal[] xCTCBackUp = new decimal[20];
            decimal[] xCustomCTC = new decimal[255];
            // Reassigned for every channel before it is passed on, so its value never carries over
            // from one channel to the next.
            bool xCustom = false;
            int cnt = 0;

            //read MCS data from mcs file
            for (int i = 0; i < sFile.Length; i++)
            {
                // ReadByte returns -1 only at the end of the stream, and the loop stops at Length,
                // so each entry of a file that does not change while it is read holds 0 to 255.
                MCSData[i] = sFile.ReadByte();
            }

            //HEX to BYTE
            for (int i = 0; i < MCSData.Length; i++)
            {
                // Only an uppercase 'H' starts a value. Hex digits never include 'H', so the
                // characters read after a marker cannot start another value.
                if (MCSData[i] == 0x48) // 'H'
                {
                    char tmpc1 = (char)MCSData[i + 1];
                    // A comma right after the first character ends a one-digit value; otherwise
                    // exactly two characters are taken. For example 'H','A',',' gives "A" and
                    // 'H','1','F' gives "1F".
                    if (MCSData[i + 2] != 0x2C) // ','
                    {
                        char tmpc2 = (char)MCSData[i + 2];
                        buf = tmpc1.ToString() + tmpc2.ToString();
                    }
                    else
                    {
                        buf = tmpc1.ToString();
                    }
                    // cnt counts decoded values, so a value's offset in the image equals the
                    // number of markers before it in the file.
                    E2promData[cnt++] = HexToByte(buf);
                }
            }

            //AMIS
            #region AMIS
            //CTC customization data
            for (int i = 0; i < 20; i++)
            {
                // Each custom entry is a big-endian 16-bit value at the start of an 8-byte slot
                // beginning at 0x2418. For example, bytes 0x22 and 0x92 give 0x2292 = 8850.
                xCTCBackUp[i] = (E2promData[0x2418 + i * 8] << 8) + E2promData[0x2419 + i * 8];
            }

            for (int i = 0; i < 255; i++)
            {
                // Channel i's record starts at 148 + 16*i, so channel 254 ends at offset 4227.
                // Bits 5-6 of bytes 148 and 152 choose the step size used for each half's
                // frequency.
                int TXCTCSSType = (E2promData[148 + i * 16] & 0x60) >> 5;
                int TXCTCSSStep = 0;
                int RXCTCSSType = (E2promData[152 + i * 16] & 0x60) >> 5;
                int RXCTCSSStep = 0;
                // Each frequency is an 18-bit step count: the low two bits of the first byte, then
                // the next two bytes, from high to low. For example, 0x01, 0x86, 0xA0 gives 65536
                // + 34304 + 160 = 100000.
                int TxH = (E2promData[148 + i * 16] & 0x03) << 16;
                int TxM = E2promData[149 + i * 16] << 8;
                int TxL = E2promData[150 + i * 16];
                int RxH = (E2promData[152 + i * 16] & 0x03) << 16;
                int RxM = E2promData[153 + i * 16] << 8;
                int RxL = E2promData[154 + i * 16];
                // RxMode is byte 148 and TxMode is byte 152, the first byte of each half. Bytes
                // 148-151 end up in OtherCompileRxMode and bytes 152-155 in OtherCompileTxMode.
                int RxMode = E2promData[148 + i * 16];
                int TxMode = E2promData[152 + i * 16];
                int txDCS = E2promData[156 + i * 16];
                int rxCTCSS = E2promData[151 + i * 16];
                int txCTCSS = E2promData[155 + i * 16];
                string txCTCSSString = string.Empty;
                string rxCTCSSString = string.Empty;

                // Only types 3 and 1 are named; types 0 and 2 both fall to 1250. The step is
                // multiplied by the count, and the product is later divided by 1000000.
                switch (TXCTCSSType)
                {
                    case 3:
                        TXCTCSSStep = 6250;
                        break;
                    case 1:
                        TXCTCSSStep = 3125;
                        break;
                    default:
                        TXCTCSSStep = 1250;
                        break;
                }

                switch (RXCTCSSType)
                {
                    case 3:
                        RXCTCSSStep = 6250;
                        break;
                    case 1:
                        RXCTCSSStep = 3125;
                        break;
                    default:
                        RXCTCSSStep = 1250;
                        break;
                }

                // A zero count means an empty entry and leaves 0; without this check the fixed
                // offset would turn every empty entry into 45.3.
                if ((TxH + TxM + TxL) != 0)
                {
                    // The cast applies to the finished int product, so the division is exact in
                    // decimal. For example, count 1000 at step 6250 gives 6250000 + 45300000 =
                    // 51550000, which is 51.55. The largest case, 262143 * 6250 plus the offset,
                    // is 1683693750 and still fits in an int.
                    xTxData[i] = (Decimal)((TxH + TxM + TxL) * TXCTCSSStep + 45300000) / 1000000;
                }
                else
                {
                    xTxData[i] = 0;
                }

                // There is no offset here, so a zero count already yields 0. For example, count
                // 100000 at step 1250 gives 125000000 / 1000000 = 125.
                xRxData[i] = (Decimal)((RxH + RxM + RxL) * RXCTCSSStep) / 1000000;

                if (rxCTCSS != 0)
                {
                    // Bit 4 of the mode byte selects the lookup. When it is clear, the code goes
                    // to the NK table or the custom slots; when it is set, the code indexes the
                    // XP2 table directly.
                    if (((RxMode & 0x10) >> 4) != 0x01)
                    {
                        // The text after the first 8 characters of the entry is parsed with the
                        // invariant culture, so that text must be a plain decimal or Parse throws.
                        if (rxCTCSS > 0 && rxCTCSS < 54)
                        {
                            rxCTCSSString = DataDefine.toneTableNK[rxCTCSS];
                            xRxCTCSSData[i] = decimal.Parse(rxCTCSSString.Remove(0, 8), CultureInfo.InvariantCulture);
                        }
                        else if (rxCTCSS > 53 && rxCTCSS < 75)
                        {
                            // Codes 0x36 to 0x49 map to custom slot (code - 0x36). The value is
                            // slot / 10 * 0.1, which equals slot / 100: slot 8850 gives 885 * 0.1
                            // = 88.5.
                            switch (rxCTCSS)
                            {
                                case 0x36:
                                    xRxCTCSSData[i] = (xCTCBackUp[0] / 10) * 0.1M;
                                    break;
                                case 0x37:
                                    xRxCTCSSData[i] = (xCTCBackUp[1] / 10) * 0.1M;
                                    break;
                                case 0x38:
                                    xRxCTCSSData[i] = (xCTCBackUp[2] / 10) * 0.1M;
                                    break;
                                case 0x39:
                                    xRxCTCSSData[i] = (xCTCBackUp[3] / 10) * 0.1M;
                                    break;
                                case 0x3A:
                                    xRxCTCSSData[i] = (xCTCBackUp[4] / 10) * 0.1M;
                                    break;
                                case 0x3B:
                                    xRxCTCSSData[i] = (xCTCBackUp[5] / 10) * 0.1M;
                                    break;
                                case 0x3C:
                                    xRxCTCSSData[i] = (xCTCBackUp[6] / 10) * 0.1M;
                                    break;
                                case 0x3D:
                                    xRxCTCSSData[i] = (xCTCBackUp[7] / 10) * 0.1M;
                                    break;
                                case 0x3E:
                                    xRxCTCSSData[i] = (xCTCBackUp[8] / 10) * 0.1M;
                                    break;
                                case 0x3F:
                                    xRxCTCSSData[i] = (xCTCBackUp[9] / 10) * 0.1M;
                                    break;
                                case 0x40:
                                    xRxCTCSSData[i] = (xCTCBackUp[10] / 10) * 0.1M;
                                    break;
                                case 0x41:
                                    xRxCTCSSData[i] = (xCTCBackUp[11] / 10) * 0.1M;
                                    break;
                                case 0x42:
                                    xRxCTCSSData[i] = (xCTCBackUp[12] / 10) * 0.1M;
                                    break;
                                case 0x43:
                                    xRxCTCSSData[i] = (xCTCBackUp[13] / 10) * 0.1M;
                                    break;
                                case 0x44:
                                    xRxCTCSSData[i] = (xCTCBackUp[14] / 10) * 0.1M;
                                    break;
                                case 0x45:
                                    xRxCTCSSData[i] = (xCTCBackUp[15] / 10) * 0.1M;
                                    break;
                                case 0x46:
                                    xRxCTCSSData[i] = (xCTCBackUp[16] / 10) * 0.1M;
                                    break;
                                case 0x47:
                                    xRxCTCSSData[i] = (xCTCBackUp[17] / 10) * 0.1M;
                                    break;
                                case 0x48:
                                    xRxCTCSSData[i] = (xCTCBackUp[18] / 10) * 0.1M;
                                    break;
                                case 0x49:
                                    xRxCTCSSData[i] = (xCTCBackUp[19] / 10) * 0.1M;
                                    break;
                            }
                        }
                        else
                        {
                            // Codes of 75 and above have no lookup in this branch and are read as
                            // no tone.
                            xRxCTCSSData[i] = 0;
                        }
                    }
                    else
                    {
                        rxCTCSSString = DataDefine.toneTableXP2[rxCTCSS];
                        xRxCTCSSData[i] = decimal.Parse(rxCTCSSString.Remove(0, 8), CultureInfo.InvariantCulture);
                    }
                }
                else
                {
                    xRxCTCSSData[i] = 0;
                }

                // The transmit tone code from byte 155 is resolved in the same way as the receive
                // code, using bit 4 of byte 152.
                if (txCTCSS != 0)
                {
                    if (((TxMode & 0x10) >> 4) != 0x01)
                    {
                        if (txCTCSS > 0 && txCTCSS < 54)
                        {
                            txCTCSSString = DataDefine.toneTableNK[txCTCSS];
                            xTxCTCSSData[i] = decimal.Parse(txCTCSSString.Remove(0, 8), CultureInfo.InvariantCulture);
                        }
                        else if (txCTCSS > 53 && txCTCSS < 75)
                        {
                            switch (txCTCSS)
                            {
                                case 0x36:
                                    xTxCTCSSData[i] = (xCTCBackUp[0] / 10) * 0.1M;
                                    break;
                                case 0x37:
                                    xTxCTCSSData[i] = (xCTCBackUp[1] / 10) * 0.1M;
                                    break;
                                case 0x38:
                                    xTxCTCSSData[i] = (xCTCBackUp[2] / 10) * 0.1M;
                                    break;
                                case 0x39:
                                    xTxCTCSSData[i] = (xCTCBackUp[3] / 10) * 0.1M;
                                    break;
                                case 0x3A:
                                    xTxCTCSSData[i] = (xCTCBackUp[4] / 10) * 0.1M;
                                    break;
                                case 0x3B:
                                    xTxCTCSSData[i] = (xCTCBackUp[5] / 10) * 0.1M;
                                    break;
                                case 0x3C:
                                    xTxCTCSSData[i] = (xCTCBackUp[6] / 10) * 0.1M;
                                    break;
                                case 0x3D:
                                    xTxCTCSSData[i] = (xCTCBackUp[7] / 10) * 0.1M;
                                    break;
                                case 0x3E:
                                    xTxCTCSSData[i] = (xCTCBackUp[8] / 10) * 0.1M;
                                    break;
                                case 0x3F:
                                    xTxCTCSSData[i] = (xCTCBackUp[9] / 10) * 0.1M;
                                    break;
                                case 0x40:
                                    xTxCTCSSData[i] = (xCTCBackUp[10] / 10) * 0.1M;
                                    break;
                                case 0x41:
                                    xTxCTCSSData[i] = (xCTCBackUp[11] / 10) * 0.1M;
                                    break;
                                case 0x42:
                                    xTxCTCSSData[i] = (xCTCBackUp[12] / 10) * 0.1M;
                                    break;
                                case 0x43:
                                    xTxCTCSSData[i] = (xCTCBackUp[13] / 10) * 0.1M;
                                    break;
                                case 0x44:
                                    xTxCTCSSData[i] = (xCTCBackUp[14] / 10) * 0.1M;
                                    break;
                                case 0x45:
                                    xTxCTCSSData[i] = (xCTCBackUp[15] / 10) * 0.1M;
                                    break;
                                case 0x46:
                                    xTxCTCSSData[i] = (xCTCBackUp[16] / 10) * 0.1M;
                                    break;
                                case 0x47:
                                    xTxCTCSSData[i] = (xCTCBackUp[17] / 10) * 0.1M;
                                    break;
                                case 0x48:
                                    xTxCTCSSData[i] = (xCTCBackUp[18] / 10) * 0.1M;
                                    break;
                                case 0x49:
                                    xTxCTCSSData[i] = (xCTCBackUp[19] / 10) * 0.1M;
                                    break;
                            }
                        }
                        else
                        {
                            xTxCTCSSData[i] = 0;
                        }
                    }
                    else
                    {
                        txCTCSSString = DataDefine.toneTableXP2[txCTCSS];
                        xTxCTCSSData[i] = decimal.Parse(txCTCSSString.Remove(0, 8), CultureInfo.InvariantCulture);
                    }
                }
                else
                {
                    xTxCTCSSData[i] = 0;
                }

                // Tones are matched to the AMIS table by comparing text, so the decimal's ToString
                // form must equal the table text after its 8-character prefix, trailing zeros
                // included, written in the invariant culture. An index left at 0 means no match. Entries are scanned
                // from 1 to the end, so if two entries match, the later one wins.
                for (int AMIS_T = 1; AMIS_T < DataDefine.toneTableAmis.Length; AMIS_T++)
                {
                    if (DataDefine.toneTableAmis[AMIS_T].Remove(0, 8) == xRxCTCSSData[i].ToString(CultureInfo.InvariantCulture))
                    {
                        xRxCTCSS[i] = AMIS_T;
                    }
                    if (DataDefine.toneTableAmis[AMIS_T].Remove(0, 8) == xTxCTCSSData[i].ToString(CultureInfo.InvariantCulture))
                    {
                        xTxCTCSS[i] = AMIS_T;
                        xCustom = false;
                    }
                }

                // Only a receive tone that resolved to a value but found no AMIS match becomes
                // custom. An unmatched transmit tone is simply left at index 0.
                if (xRxCTCSS[i] == 0)
                {
                    xCustomCTC[i] = xRxCTCSSData[i];
                }
                else
                {
                    xCustomCTC[i] = 0;
                }

                if (xCustomCTC[i] != 0)
                {
                    // Set only when this channel's receive tone is custom, in which case its AMIS
                    // index is 0; both values reach OtherCompileRxMode together.
                    xCustom = true;
                    Channels.Channel[i].CustomToneType = CustomToneType.CTC;
                    SetCustomCTCData(i, xCustomCTC[i].ToString());
                }
                else
                {
                    // For a non-custom channel, this method leaves CustomToneType and the custom
                    // tone data unchanged.
                    xCustom = false;
                }

                //XP Address 0x40 b3
                if (((RxMode & 0x08) >> 3) == 1)
                {
                    // Bit 3 of byte 148 becomes txSwitch and goes to OtherCompileRxMode; bit 3 of
                    // byte 152 becomes rxSwitch and goes to OtherCompileTxMode.
                    txSwitch = SwitchType.On;
                }
                else
                {
                    txSwitch = SwitchType.Off;
                }

                //XP Address 0x44 b3
                if (((TxMode & 0x08) >> 3) == 1)
                {
                    rxSwitch = SwitchType.On;
                }
                else
                {
                    rxSwitch = SwitchType.Off;
                }

                // Power comes from bit 7 of byte 156, the byte after the transmit tone code; a
                // clear bit means Low.
                if (((E2promData[156 + i * 16] & 0x80) >> 7) == 1)
                {
                    PowerT = PowerType.High;
                }
                else
                {
                    PowerT = PowerType.Low;
                }

                // Bit 7 of byte 148 is the scan flag. The same byte also carries the step type,
                // the frequency high bits and the mode flags, so each field is taken out with its
                // own mask.
                if (((RxMode & 0x80) >> 7) == 1)
                {
                    sSwitch = SwitchType.On;
                }
                else
                {
                    sSwitch = SwitchType.Off;
                }

                // Every one of the 255 channels goes through all three calls, empty ones included
                // with frequency 0. The scan flag is set first.
                this.SetScanFlag(i, sSwitch);
                // The band is always Narrow, because no bit of the record is read for it.
                this.OtherCompileRxMode(i, xTxData[i], xRxCTCSS[i], xCustom, CylaTo.Data.BandType.Narrow, txSwitch);
                this.OtherCompileTxMode(i, xRxData[i], xTxCTCSS[i], PowerT, rxSwitch);
            }

            //Exit File
            sFile.Close();

            // Reached only when no step above threw, so the method has no path that returns false.
            return true;
            #endregion
        }
    }
}
