/*
 * Imports channel settings from two kinds of saved radio image files into this EepromData
 * instance, with one method per file family. NXPLoadFromFile reads either a raw binary image (when
 * byte 63 is 0x34) or a text dump whose byte values follow 0x48 marker bytes, then decodes 255
 * channel records of 28 bytes each. JRLoadFromFile reads a raw image holding 255 records of 12
 * bytes and a ten-entry user tone table. For every channel, both methods turn packed bytes into
 * decimal frequencies, tone values and on/off switches, and look each tone up by its text in
 * DataDefine.toneTableAmis. A tone not found there is stored as a custom tone before the channel
 * is written through SetScanFlag, OtherCompileRxMode and OtherCompileTxMode, in that order. Apart
 * from reading _ifFreq, all working data stays in locals and reaches the instance only through
 * those calls and Channels.Channel[i].CustomToneType.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using CylaTo.Data;
using System.Runtime.ConstrainedExecution;

namespace CylaTo.Data
{
    public partial class EepromData
    {
        // NXP Load RF Mark 
        public bool NXPLoadFromFile(string filename)
        {
            // Opens the file and reads it whole, picks the binary or text decoding by one byte,
            // then writes all 255 channels. It returns true whenever it finishes; problems such as
            // a missing file surface as exceptions from FileStream, not as false.
            FileStream fs = new FileStream(filename, FileMode.Open);

            // These five switch values are reassigned for every channel in the region block below,
            // so these starting values are never what gets passed on.
            PowerType powerType = PowerType.High;
            BandType bandType = BandType.Narrow;
            SwitchType sqlType = SwitchType.Off;
            SwitchType scanType = SwitchType.Off;
            SwitchType reverType = SwitchType.Off;

            string s = string.Empty;

            // Holds the whole file one byte per entry, so each value is 0 to 255; the array is
            // sized from the stream length before any byte is read.
            int[] value = new int[fs.Length];
            // The decoded image. It starts zero-filled, so in the binary branch a file shorter
            // than the channel area leaves the remaining records reading as all-zero bytes.
            byte[] bf = new byte[0x16000];
            // Per-channel working arrays, one slot per channel index 0 to 254, matching the
            // 255-record loops below.
            decimal[] TxFreq = new decimal[255];
            decimal[] RxFreq = new decimal[255];
            decimal[] RXTone = new decimal[255];
            decimal[] TXTone = new decimal[255];
            int[] TxTailNumber = new int[255];
            int[] RxTailNumber = new int[255];
            int[] toneFlg = new int[255];
            decimal[] ctToneNumber = new decimal[255];
            bool flg = false;

            int num = 0;
            // ReadByte advances the stream, so after this loop the stream sits at its end and
            // value mirrors the file.
            for (int j = 0; j < fs.Length; j++)
            {
                value[j] = fs.ReadByte();
            }
            // Byte 63 equal to 0x34 selects the raw binary layout, where file bytes map one-to-one
            // onto bf. Any other value makes the file be read as text, as in the else branch.
            if (value[63] == 0x34)  // rf models
            {
                // Copies the file into bf unchanged, so bf offsets equal file offsets in this
                // branch.
                for (int i = 0; i < value.Length; i++)
                {
                    bf[num++] = (byte)value[i];
                }

                // Each channel is a 28-byte record starting at 0x1E00. Record offsets 0 to 5 hold
                // the first half (named Tx here): step/mode, three frequency bytes, tone byte and
                // tone extension. Offsets 8 to 13 hold the same fields for the Rx half, and offset
                // 16 holds the flag byte cct1.
                for (int i = 0; i < 255; i++)
                {
                    // Byte 0 of each half packs two fields: the low 3 bits pick the step size and
                    // the high nibble (hitx/hirx below) picks the tone mode. The whole byte equal
                    // to 255 marks that half as empty.
                    int Tx_ScanStep = bf[0x1E00 + (i * 28)];
                    int Tx_StepValue = 0;
                    int Rx_ScanStep = bf[0x1E08 + (i * 28)];
                    int Rx_StepValue = 0;

                    // Bytes 3 and 2 form a 16-bit count, high byte first through the shift. Byte 1
                    // is added separately after halving in the frequency formula.
                    int txn25k = bf[0x1E03 + (i * 28)] << 8;
                    int txn500k = bf[0x1E02 + (i * 28)];
                    int txn5k = bf[0x1E01 + (i * 28)];

                    int rxn25k = bf[0x1E0B + (i * 28)] << 8;
                    int rxn500k = bf[0x1E0A + (i * 28)];
                    int rxn5k = bf[0x1E09 + (i * 28)];

                    // cct1 carries the scan, bandwidth and power bits tested in the region block.
                    int cct1 = bf[0x1E10 + (i * 28)];
                    // Only the low nibble of etp is used, to pick how a DCS-style code is rebuilt
                    // from the tone byte (8 or 9).
                    int etp = bf[0x1E05 + (i * 28)];

                    _ = bf[0x1E01 + (i * 28)];
                    int cn = bf[0x1E04 + (i * 28)];
                    int ct = bf[0x1E0C + (i * 28)];

                    // Little-endian 16-bit values formed from the tone byte and the byte after it.
                    // For example, bytes 0x70 then 0x17 give 0x1770 = 6000.
                    int ttail = (bf[0x1E0D + (i * 28)] << 8) + bf[0x1E0C + (i * 28)];
                    int ctail = (bf[0x1E05 + (i * 28)] << 8) + bf[0x1E04 + (i * 28)];

                    int hitx = (bf[0x1E00 + (i * 28)]>>4)&15;
                    int hirx = (bf[0x1E08 + (i * 28)]>>4)&15;

                    string slx = string.Empty;
                    string sly = string.Empty;

                    // Maps the step code to a step value: 4 gives 12500, 3 gives 10000, 2 gives
                    // 6250, 1 gives 5000, and 0, 5, 6 and 7 all give 2500. Only the low 3 bits
                    // count, so 0x14 also selects 12500.
                    if ((Tx_ScanStep & 7) == 4)
                    {
                        Tx_StepValue = 12500;
                    }
                    else if ((Tx_ScanStep & 7) == 3)
                    {
                        Tx_StepValue = 10000;
                    }
                    else if ((Tx_ScanStep & 7) == 2)
                    {
                        Tx_StepValue = 6250;
                    }
                    else if ((Tx_ScanStep & 7) == 1)
                    {
                        Tx_StepValue = 5000;
                    }
                    else
                    {
                        Tx_StepValue = 2500;
                    }
                    if ((Rx_ScanStep & 7) == 4)
                    {
                        Rx_StepValue = 12500;
                    }
                    else if ((Rx_ScanStep & 7) == 3)
                    {
                        Rx_StepValue = 10000;
                    }
                    else if ((Rx_ScanStep & 7) == 2)
                    {
                        Rx_StepValue = 6250;
                    }
                    else if ((Rx_ScanStep & 7) == 1)
                    {
                        Rx_StepValue = 5000;
                    }
                    else
                    {
                        Rx_StepValue = 2500;
                    }

                    // The frequency is ((byte1 / 2) + 16-bit count * 64) * step, plus _ifFreq,
                    // divided by 1,000,000 as a decimal. The halving is integer division, so an
                    // odd byte1 loses its low bit. Example with _ifFreq ignored: byte1 64, count
                    // 528, step 12500 gives (32 + 33792) * 12500 = 422,800,000, which becomes
                    // 422.8.
                    if (Tx_ScanStep != 255) 
                    {
                        TxFreq[i] = (decimal)(((txn5k / 2 + (txn25k + txn500k) * 64) * Tx_StepValue) + this._ifFreq) / 1000000;
                    }
                    else
                    {
                        TxFreq[i] = 0;
                    }
                    // The second half uses the same formula but never adds _ifFreq.
                    if (Rx_ScanStep != 255) 
                    {
                        RxFreq[i] = (decimal)((rxn5k / 2 + (rxn25k + rxn500k) * 64) * Rx_StepValue) / 1000000;
                    }
                    else 
                    {
                        RxFreq[i] = 0;
                    }

                    // Both tones start at 0 each channel. Every branch below then reassigns them,
                    // so no value carries over from the previous channel.
                    TXTone[i] = 0;
                    RXTone[i] = 0;

                    // A tone byte of 0 means no tone for this half, whatever the mode nibble says.
                    if (cn != 0)
                    {
                        // Modes 1 and 3 read DataDefine.toneTableNXP by the tone byte, drop the
                        // first 8 characters of the entry and parse the rest as a decimal. A text
                        // tail that does not parse throws FormatException.
                        if ((hitx & 15) == 1)  //CTCSS Encode
                        {
                            slx = DataDefine.toneTableNXP[cn];
                            TXTone[i] = decimal.Parse(slx.Remove(0, 8));
                            toneFlg[i] = 0;
                            // Tone bytes 251 to 253 in mode 1 set toneFlg to 1, so a value not
                            // found in the text lookup later is stored as a custom CTC tone
                            // instead of being dropped.
                            if (cn == 251 || cn == 252 || cn == 253)
                            {
                                toneFlg[i] = 1;
                            }
                        }
                        else if ((hitx & 15) == 2)
                        {
                            // Computes about 600000 / ctail in decimal, since the divisor is
                            // 1/600000. Example: ctail 6000 gives about 100. ctail cannot be 0
                            // here, because its low byte is cn and cn is non-zero. The result
                            // usually carries a long fraction.
                            TXTone[i] = 1M / ctail / 0.0000016666666666666666666667M;
                            toneFlg[i] = 1;
                        }
                        else if ((hitx & 15) == 3)
                        {
                            slx = DataDefine.toneTableNXP[cn];
                            TXTone[i] = decimal.Parse(slx.Remove(0, 8));
                            toneFlg[i] = 0;
                        }
                        else if ((hitx & 15) == 4)
                        {
                            // Mode 4 indexes the table 100 entries lower than the tone byte. The
                            // same mode 4 also turns sqlType on in the region block.
                            slx = DataDefine.toneTableNXP[cn - 100];
                            TXTone[i] = decimal.Parse(slx.Remove(0, 8));
                            toneFlg[i] = 0;
                        }
                        else if ((hitx & 15) == 5)
                        {
                            // Rebuilds a code by writing the tone byte's three octal digits as
                            // decimal digits. Example: cn 83 is octal 123, so 1*100 + 2*10 + 3
                            // gives 123. xc stays 0 when the etp nibble is neither 8 nor 9.
                            int p, ip, ip2, xc = 0;
                            if ((etp & 15) == 0x08)
                            {
                                p = cn / 8 / 8 * 100; ip = (cn / 8) % 8 * 10; ip2 = cn % 8; xc = p + ip + ip2;
                            }
                            else if ((etp & 15) == 0x09)
                            {
                                // With etp nibble 9, the tone byte is treated as 256 higher before
                                // the digits are taken. Example: cn 19 becomes 275, octal 423, so
                                // xc is 423.
                                p = (cn + 256) / 8 / 8 * 100; ip = ((cn + 256) / 8) % 8 * 10; ip2 = (cn + 256) % 8; xc = p + ip + ip2;
                            }
                            // toneFlg 2 later routes an unmatched value to SetCustomDCSData.
                            TXTone[i] = xc;
                            toneFlg[i] = 2;
                        }
                        else if ((hitx & 15) == 6)
                        {
                            int p, ip, ip2, xc = 0;
                            if ((etp & 15) == 0x08)
                            {
                                p = cn / 8 / 8 * 100; ip = (cn / 8) % 8 * 10; ip2 = cn % 8; xc = p + ip + ip2;
                            }
                            else if ((etp & 15) == 0x09)
                            {
                                p = (cn + 256) / 8 / 8 * 100; ip = ((cn + 256) / 8) % 8 * 10; ip2 = (cn + 256) % 8; xc = p + ip + ip2;
                            }
                            TXTone[i] = xc;
                            toneFlg[i] = 2;
                        }
                        else
                        {
                            TXTone[i] = 0;
                            toneFlg[i] = 0;
                        }
                    }
                    else
                    {
                        TXTone[i] = 0;
                        toneFlg[i] = 0;
                    }

                    // Decodes the Rx half's tone the same way from ct and hirx. Every path here
                    // assigns toneFlg[i], so the flag used by the custom-tone step below always
                    // comes from this half, even though that step tests the Tx value.
                    if (ct != 0)
                    {
                        if ((hirx & 15) == 1)
                        {
                            sly = DataDefine.toneTableNXP[ct];
                            RXTone[i] = decimal.Parse(sly.Remove(0, 8));
                            toneFlg[i] = 0;
                            if (ct == 251 || ct == 252 || ct == 253)
                            {
                                toneFlg[i] = 1;
                            }
                        }
                        else if ((hirx & 15) == 2)
                        {
                            // Computes about 300000 / ttail, since the divisor is 1/300000, which
                            // is half the factor used for the other half. Example: ttail 3000
                            // gives about 100.
                            RXTone[i] = 1M / ttail / 0.0000033333333333333333333333M;
                            toneFlg[i] = 1;
                        }
                        else if ((hirx & 15) == 3)
                        {
                            sly = DataDefine.toneTableNXP[ct];
                            RXTone[i] = decimal.Parse(sly.Remove(0, 8));
                            toneFlg[i] = 0;
                        }
                        else if ((hirx & 15) == 4)
                        {
                            sly = DataDefine.toneTableNXP[ct - 100];
                            RXTone[i] = decimal.Parse(sly.Remove(0, 8));
                            toneFlg[i] = 0;
                        }
                        else if ((hirx & 15) == 5)
                        {
                            int p, ip, ip2, xc = 0;
                            if ((etp & 15) == 0x08)
                            {
                                // The RX DCS branches build the code from ct, the RX tone byte.
                                p = ct / 8 / 8 * 100; ip = (ct / 8) % 8 * 10; ip2 = ct % 8; xc = p + ip + ip2;
                            }
                            else if ((etp & 15) == 0x09)
                            {
                                p = (ct + 256) / 8 / 8 * 100; ip = ((ct + 256) / 8) % 8 * 10; ip2 = (ct + 256) % 8; xc = p + ip + ip2;
                            }
                            RXTone[i] = xc;
                            toneFlg[i] = 2;
                        }
                        else if ((hirx & 15) == 6)
                        {
                            int p, ip, ip2, xc = 0;
                            if ((etp & 15) == 0x08)
                            {
                                p = ct / 8 / 8 * 100; ip = (ct / 8) % 8 * 10; ip2 = ct % 8; xc = p + ip + ip2;
                            }
                            else if ((etp & 15) == 0x09)
                            {
                                p = (ct + 256) / 8 / 8 * 100; ip = ((ct + 256) / 8) % 8 * 10; ip2 = (ct + 256) % 8; xc = p + ip + ip2;
                            }
                            RXTone[i] = xc;
                            toneFlg[i] = 2;
                        }
                        else
                        {
                            RXTone[i] = 0;
                            toneFlg[i] = 0;
                        }
                    }
                    else
                    {
                        RXTone[i] = 0;
                        toneFlg[i] = 0;
                    }

                    // Searches the shared tone table from index 1 for entries whose text after the
                    // first 8 characters equals the tone's ToString output. The match is textual,
                    // so the decimal string must be identical, scale and fraction included. When
                    // several entries match, the last one wins; 0 means no match, since the arrays
                    // start zeroed.
                    for (int j = 1; j < DataDefine.toneTableAmis.Length; j++)
                    {
                        if (DataDefine.toneTableAmis[j].Remove(0, 8) == TXTone[i].ToString())
                        {
                            TxTailNumber[i] = j;
                            flg = false;   //非C码拷贝标志
                        }
                        if (DataDefine.toneTableAmis[j].Remove(0, 8) == RXTone[i].ToString())
                        {
                            RxTailNumber[i] = j;
                            flg = false;
                        }
                    }

                    // Only a Tx tone missing from the table becomes a candidate custom tone; a
                    // matched tone is carried by its table index instead.
                    if (TxTailNumber[i] == 0)
                        ctToneNumber[i] = TXTone[i];
                    else
                        ctToneNumber[i] = 0;

                    // A non-zero candidate is stored as a custom DCS tone (flag 2) or a custom CTC
                    // tone (flag 1), and flg true tells OtherCompileRxMode to use it. With flag 0,
                    // or with no candidate, flg is false.
                    if (ctToneNumber[i] != 0)
                    {
                        if (toneFlg[i] == 2)
                        {
                            flg = true;
                            this.Channels.Channel[i].CustomToneType = CustomToneType.DCS;
                            this.SetCustomDCSData(i, (int)ctToneNumber[i]);
                        }
                        else if (toneFlg[i] == 1)
                        {
                            flg = true;
                            this.Channels.Channel[i].CustomToneType = CustomToneType.CTC;
                            this.SetCustomCTCData(i, ctToneNumber[i].ToString());
                        }
                        else
                        {
                            flg = false;
                        }
                    }
                    else
                    {
                        flg = false;  //QT部当做非C码拷贝
                    }


                    #region
                    // Mode nibbles 4 and 6 turn on reverType for the Rx half and sqlType for the
                    // Tx half. They are the same two modes that read the table at an offset or
                    // with the etp extension.
                    if ((hirx & 15) == 4 || (hirx & 15) == 6)
                    {
                        reverType = SwitchType.On;
                    }
                    else
                    {
                        reverType = SwitchType.Off;
                    }
                    if ((hitx & 15) == 4 || (hitx & 15) == 6)
                    {
                        sqlType = SwitchType.On;
                    }
                    else
                    {
                        sqlType = SwitchType.Off;
                    }
                    // cct1 bit 7 is scan on, bit 6 set means Narrow and clear means Wide, and bit
                    // 5 set means High power and clear means Low.
                    if (((cct1 & 0x80) >> 7) == 1)
                    {
                        scanType = SwitchType.On;
                    }
                    else
                    {
                        scanType = SwitchType.Off;
                    }
                    if (((cct1 & 0x40) >> 6) == 1)
                    {
                        bandType = BandType.Narrow;
                    }
                    else
                    {
                        bandType = BandType.Wide;
                    }
                    if (((cct1 & 0x20) >> 5) == 1)
                    {
                        powerType = PowerType.High;
                    }
                    else
                    {
                        powerType = PowerType.Low;
                    }
                    #endregion



                    // Values decoded from record offsets 0 to 5 go to OtherCompileRxMode and those
                    // from offsets 8 to 13 go to OtherCompileTxMode. The custom tone above is set
                    // before both calls.
                    SetScanFlag(i, scanType);  //scan
                    OtherCompileRxMode(i, TxFreq[i], TxTailNumber[i], flg, bandType, sqlType);//receive
                    OtherCompileTxMode(i, RxFreq[i], RxTailNumber[i], powerType, reverType);//send
                }
            }
            else //bf models
            {
                // Text branch: each file byte equal to 0x48 is followed by one or two characters
                // that HexToByte turns into one image byte. The second character is taken only
                // when it is not 0x2C. bf is filled in order of appearance, so bf offsets count
                // markers, not file positions.
                for (int j = 0; j < value.Length; j++)
                {
                    if (value[j] == 0x48)
                    {
                        char ch = (char)value[j + 1];
                        if (value[j + 2] != 0x2C)
                        {
                            char ch2 = (char)value[j + 2];
                            s = ch.ToString() + ch2.ToString();
                        }
                        else
                        {
                            s = ch.ToString();
                        }
                        // num counts decoded bytes. Only the first num entries of bf come from the
                        // file, and the rest stay zero.
                        bf[num++] = this.HexToByte(s);
                    }
                }


                // In the decoded text image the 28-byte records start at 388 (0x184). Field
                // offsets within a record match the binary branch: step at 0, frequency bytes at 1
                // to 3, tone at 4 and 5, the other half from 8, and cct1 at 16.
                for (int i = 0; i < 255; i++)
                {
                    int Tx_ScanStep = bf[388 + (i * 28)];
                    int Tx_StepValue = 0;
                    int Rx_ScanStep = bf[396 + (i * 28)];
                    int Rx_StepValue = 0;

                    // 0x187 is 391, record byte 3, the high byte of the 16-bit count, written in
                    // hex among decimal neighbours.
                    int txn25k = bf[0x187 + (i * 28)] << 8;
                    int txn500k = bf[390 + (i * 28)];
                    int txn5k = bf[389 + (i * 28)];

                    int rxn25k = bf[399 + (i * 28)] << 8;
                    int rxn500k = bf[398 + (i * 28)];
                    int rxn5k = bf[397 + (i * 28)];

                    int cct1 = bf[404 + (i * 28)];
                    int etp = bf[393 + (i * 28)];

                    _ = bf[405 + (i * 28)];
                    int cn = bf[392 + (i * 28)];
                    int ct = bf[400 + (i * 28)];

                    // Same little-endian pairs as in the binary branch, taken from record bytes 12
                    // and 13 and bytes 4 and 5.
                    int ttail = (bf[401 + (i * 28)] << 8) + bf[400 + (i * 28)];
                    int ctail = (bf[393 + (i * 28)] << 8) + bf[392 + (i * 28)];

                    int hitx = (bf[388 + (i * 28)]>>4)&15;
                    int hirx = (bf[396 + (i * 28)]>>4)&15;

                    string slx = string.Empty;
                    string sly = string.Empty;

                    if ((Tx_ScanStep & 7) == 4)
                    {
                        Tx_StepValue = 12500;
                    }
                    else if ((Tx_ScanStep & 7) == 3)
                    {
                        Tx_StepValue = 10000;
                    }
                    else if ((Tx_ScanStep & 7) == 2)
                    {
                        Tx_StepValue = 6250;
                    }
                    else if ((Tx_ScanStep & 7) == 1)
                    {
                        Tx_StepValue = 5000;
                    }
                    else
                    {
                        Tx_StepValue = 2500;
                    }
                    if ((Rx_ScanStep & 7) == 4)
                    {
                        Rx_StepValue = 12500;
                    }
                    else if ((Rx_ScanStep & 7) == 3)
                    {
                        Rx_StepValue = 10000;
                    }
                    else if ((Rx_ScanStep & 7) == 2)
                    {
                        Rx_StepValue = 6250;
                    }
                    else if ((Rx_ScanStep & 7) == 1)
                    {
                        Rx_StepValue = 5000;
                    }
                    else
                    {
                        Rx_StepValue = 2500;
                    }

                    // Same frequency rule as the binary branch: only the first half adds _ifFreq,
                    // and a step byte of 255 yields 0.
                    if (Tx_ScanStep != 255)
                    {
                        TxFreq[i] = (decimal)(((txn5k / 2 + (txn25k + txn500k) * 64) * Tx_StepValue) + this._ifFreq) / 1000000;
                    }
                    else
                    {
                        TxFreq[i] = 0;
                    }

                    if (Rx_ScanStep != 255)
                    {
                        RxFreq[i] = (decimal)(((rxn5k / 2 + (rxn25k + rxn500k) * 64) * Rx_StepValue)) / 1000000;
                    }
                    else
                    {
                        RxFreq[i] = 0;
                    }

                    TXTone[i] = 0;
                    RXTone[i] = 0;

                    // Tone decoding from here down repeats the binary branch mode by mode,
                    // including the Rx half being the last to set toneFlg.
                    if (cn != 0)
                    {
                        if ((hitx & 15) == 1)  //CTCSS Encode
                        {
                            slx = DataDefine.toneTableNXP[cn];
                            TXTone[i] = decimal.Parse(slx.Remove(0, 8));
                            toneFlg[i] = 0;
                            if (cn == 251 || cn == 252 || cn == 253)
                            {
                                toneFlg[i] = 1;
                            }
                        }
                        else if ((hitx & 15) == 2)
                        {
                            TXTone[i] = 1M / ctail / 0.0000016666666666666666666667M;
                            toneFlg[i] = 1;
                        }
                        else if ((hitx & 15) == 3)
                        {
                            slx = DataDefine.toneTableNXP[cn];
                            TXTone[i] = decimal.Parse(slx.Remove(0, 8));
                            toneFlg[i] = 0;
                        }
                        else if ((hitx & 15) == 4)
                        {
                            slx = DataDefine.toneTableNXP[cn - 100];
                            TXTone[i] = decimal.Parse(slx.Remove(0, 8));
                            toneFlg[i] = 0;
                        }
                        else if ((hitx & 15) == 5)
                        {
                            int p, ip, ip2, xc = 0;
                            if ((etp & 15) == 0x08)
                            {
                                p = cn / 8 / 8 * 100; ip = (cn / 8) % 8 * 10; ip2 = cn % 8; xc = p + ip + ip2;
                            }
                            else if ((etp & 15) == 0x09)
                            {
                                p = (cn + 256) / 8 / 8 * 100; ip = ((cn + 256) / 8) % 8 * 10; ip2 = (cn + 256) % 8; xc = p + ip + ip2;
                            }
                            TXTone[i] = xc;
                            toneFlg[i] = 2;
                        }
                        else if ((hitx & 15) == 6)
                        {
                            int p, ip, ip2, xc = 0;
                            if ((etp & 15) == 0x08)
                            {
                                p = cn / 8 / 8 * 100; ip = (cn / 8) % 8 * 10; ip2 = cn % 8; xc = p + ip + ip2;
                            }
                            else if ((etp & 15) == 0x09)
                            {
                                p = (cn + 256) / 8 / 8 * 100; ip = ((cn + 256) / 8) % 8 * 10; ip2 = (cn + 256) % 8; xc = p + ip + ip2;
                            }
                            TXTone[i] = xc;
                            toneFlg[i] = 2;

                        }
                        else
                        {
                            TXTone[i] = 0;
                            toneFlg[i] = 0;
                        }
                    }
                    else
                    {
                        TXTone[i] = 0;
                        toneFlg[i] = 0;
                    }

                    if (ct != 0)
                    {
                        if ((hirx & 15) == 1)
                        {
                            sly = DataDefine.toneTableNXP[ct];
                            RXTone[i] = decimal.Parse(sly.Remove(0, 8));
                            toneFlg[i] = 0;
                            if (ct == 251 || ct == 252 || ct == 253)
                            {
                                toneFlg[i] = 1;
                            }
                        }
                        else if ((hirx & 15) == 2)
                        {
                            RXTone[i] = 1M / ttail / 0.0000033333333333333333333333M;
                            toneFlg[i] = 1;
                        }
                        else if ((hirx & 15) == 3)
                        {
                            sly = DataDefine.toneTableNXP[ct];
                            RXTone[i] = decimal.Parse(sly.Remove(0, 8));
                            toneFlg[i] = 0;
                        }
                        else if ((hirx & 15) == 4)
                        {
                            sly = DataDefine.toneTableNXP[ct - 100];
                            RXTone[i] = decimal.Parse(sly.Remove(0, 8));
                            toneFlg[i] = 0;
                        }
                        else if ((hirx & 15) == 5)
                        {
                            int p, ip, ip2, xc = 0;
                            if ((etp & 15) == 0x08)
                            {
                                p = ct / 8 / 8 * 100; ip = (ct / 8) % 8 * 10; ip2 = ct % 8; xc = p + ip + ip2;
                            }
                            else if ((etp & 15) == 0x09)
                            {
                                p = (ct + 256) / 8 / 8 * 100; ip = ((ct + 256) / 8) % 8 * 10; ip2 = (ct + 256) % 8; xc = p + ip + ip2;
                            }
                            RXTone[i] = xc;
                            toneFlg[i] = 2;
                        }
                        else if ((hirx & 15) == 6)
                        {
                            int p, ip, ip2, xc = 0;
                            if ((etp & 15) == 0x08)
                            {
                                p = ct / 8 / 8 * 100; ip = (ct / 8) % 8 * 10; ip2 = ct % 8; xc = p + ip + ip2;
                            }
                            else if ((etp & 15) == 0x09)
                            {
                                p = (ct + 256) / 8 / 8 * 100; ip = ((ct + 256) / 8) % 8 * 10; ip2 = (ct + 256) % 8; xc = p + ip + ip2;
                            }
                            RXTone[i] = xc;
                            toneFlg[i] = 2;
                        }
                        else
                        {
                            RXTone[i] = 0;
                            toneFlg[i] = 0;
                        }
                    }
                    else
                    {
                        RXTone[i] = 0;
                        toneFlg[i] = 0;
                    }

                    // Same textual table lookup as above; last match wins, and 0 means not found.
                    for (int j = 1; j < DataDefine.toneTableAmis.Length; j++)
                    {
                        if (DataDefine.toneTableAmis[j].Remove(0, 8) == TXTone[i].ToString())
                        {
                            TxTailNumber[i] = j;
                            flg = false;   //非C码拷贝标志
                        }
                        if (DataDefine.toneTableAmis[j].Remove(0, 8) == RXTone[i].ToString())
                        {
                            RxTailNumber[i] = j;
                            flg = false;
                        }
                    }

                    if (TxTailNumber[i] == 0)
                        ctToneNumber[i] = TXTone[i];
                    else
                        ctToneNumber[i] = 0;

                    // Same routing: an unmatched Tx value becomes a custom DCS or CTC tone by
                    // toneFlg, otherwise flg is false.
                    if (ctToneNumber[i] != 0)
                    {
                        if (toneFlg[i] == 2)
                        {
                            flg = true;
                            this.Channels.Channel[i].CustomToneType = CustomToneType.DCS;
                            this.SetCustomDCSData(i, (int)ctToneNumber[i]);
                        }
                        else if (toneFlg[i] == 1)
                        {
                            flg = true;
                            this.Channels.Channel[i].CustomToneType = CustomToneType.CTC;
                            this.SetCustomCTCData(i, ctToneNumber[i].ToString());
                        }
                        else
                        {
                            flg = false;
                        }
                    }
                    else
                    {
                        flg = false;  //QT部当做非C码拷贝
                    }

                    #region
                    if ((hirx & 15) == 4 || (hirx & 15) == 6)
                    {
                        reverType = SwitchType.On;
                    }
                    else
                    {
                        reverType = SwitchType.Off;
                    }
                    if ((hitx & 15) == 4 || (hitx & 15) == 6)
                    {
                        sqlType = SwitchType.On;
                    }
                    else
                    {
                        sqlType = SwitchType.Off;
                    }
                    if (((cct1 & 0x80) >> 7) == 1)
                    {
                        scanType = SwitchType.On;
                    }
                    else
                    {
                        scanType = SwitchType.Off;
                    }
                    if (((cct1 & 0x40) >> 6) == 1)
                    {
                        bandType = BandType.Narrow;
                    }
                    else
                    {
                        bandType = BandType.Wide;
                    }
                    if (((cct1 & 0x20) >> 5) == 1)
                    {
                        powerType = PowerType.High;
                    }
                    else
                    {
                        powerType = PowerType.Low;
                    }
                    #endregion

                    // Same call order and the same crossing of Tx-named values into
                    // OtherCompileRxMode as in the binary branch.
                    SetScanFlag(i, scanType);
                    OtherCompileRxMode(i, TxFreq[i], TxTailNumber[i], flg, bandType, sqlType);//receive 
                    OtherCompileTxMode(i, RxFreq[i], RxTailNumber[i], powerType, reverType);//send
                }

            }

            // The stream is closed only on this normal path, after all 255 channels have been
            // written.
            fs.Close();

            return true;
        }

        // JR Load RF mark
        public bool JRLoadFromFile(string filename)
        {
            // Reads a raw image and writes 255 channels, taking tones from a fixed table, from ten
            // user tone slots stored in the image, or as custom CTC tones. It returns true when it
            // finishes, and errors surface as exceptions.
            FileStream fs = new FileStream(filename, FileMode.Open);

            PowerType powerType = PowerType.High;
            SwitchType revType = SwitchType.Off;
            SwitchType sqlType = SwitchType.Off;
            SwitchType scanType = SwitchType.Off;
            BandType bandType = BandType.Narrow;

            string s = string.Empty;
            // Image buffer of 0x2000 ints, zero-filled, so offsets past the end of a short file
            // read as 0.
            int[] bf = new int[0x2000];
            decimal[] txfrq = new decimal[255];
            decimal[] rxfrq = new decimal[255];
            decimal[] txct = new decimal[255];
            decimal[] rxct = new decimal[255];
            int[] rxTail = new int[255];
            int[] txTail = new int[255];
            // The ten user tone slots, indexed by tone codes 0x39 to 0x42 below.
            decimal[] toneValue = new decimal[10];
            decimal[] ctValue = new decimal[255];
            bool flg = false;



            for (int i = 0; i < fs.Length; i++)
            {
                bf[i] = fs.ReadByte();
            }

            // The user tones sit at 0xDE4 in 8-byte steps as little-endian 16-bit values. A low
            // byte of 0x0F marks an empty slot, which stores 0. Example: bytes 0x75 0x03 give 885.
            for (int j = 0; j < 10; j++)
            {
                if (bf[0xDE4 + j * 8] != 0x0F)
                {
                    toneValue[j] = (decimal)(bf[0xDE5 + j * 8] << 8) + bf[0xDE4 + j * 8];
                }
                else
                {
                    toneValue[j] = 0;
                }
            }

            // Each channel is a 12-byte record from 0x101. Bytes 0 to 2 hold the receive
            // frequency, 3 to 5 the transmit frequency, byte 6 the receive tone code cc1, byte 7
            // the transmit tone code cc2, and byte 8 the flag byte info.
            for (int i = 0; i < 255; i++)
            {
                int rxn5k = bf[0x101 + (i * 12)] << 16;
                int rxn500k = bf[0x102 + (i * 12)] << 8;
                int rxn25k = bf[0x103 + (i * 12)];

                int txn5k = bf[0x104 + (i * 12)] << 16;
                int txn500k = bf[0x105 + (i * 12)] << 8;
                int txn25k = bf[0x106 + (i * 12)];

                int cc1 = bf[0x107 + (i * 12)];
                int cc2 = bf[0x108 + (i * 12)];
                int info = bf[0x109 + (i * 12)];

                string sl = string.Empty;
                string sr = string.Empty;

                // Three bytes, high byte first, form a 24-bit value divided by 16000. Example:
                // 0x6B 0x6C 0x00 is 7,040,000, which gives 440. A leading byte of 255 zeroes only
                // the receive frequency; the transmit frequency has no such check.
                if ((int)(rxn5k >> 16) != 255)
                {
                    rxfrq[i] = (decimal)(rxn5k + rxn500k + rxn25k) / 16000;
                }
                else
                {
                    rxfrq[i] = 0;
                }
                txfrq[i] = (decimal)(txn5k + txn500k + txn25k) / 16000;

                // Tone codes 1 to 0x38 and above 0x42 read DataDefine.toneTableJR at the code,
                // dropping the first 8 characters of the entry before parsing. Codes 0x39 to 0x42
                // use the user tone slots instead.
                if (cc1 != 0)
                {
                    if (cc1 > 0 && cc1 < 0x39)
                    {
                        sl = DataDefine.toneTableJR[cc1];
                        rxct[i] = decimal.Parse(sl.Remove(0, 8));
                    }
                    else if (cc1 > 0x38 && cc1 < 0x43)
                    {
                        // Codes 0x39 to 0x42 map in order to slots 0 to 9, and the stored value is
                        // in tenths. Example: code 0x39 with slot 885 gives 88.5. An empty slot
                        // gives 0.
                        if (cc1 == 0x39)
                        {
                            rxct[i] = toneValue[0] / 10 * 1.0M;
                        }
                        else if (cc1 == 0x3A)
                        {
                            rxct[i] = toneValue[1] / 10 * 1.0M;
                        }
                        else if (cc1 == 0x3B)
                        {
                            rxct[i] = toneValue[2] / 10 * 1.0M;
                        }
                        else if (cc1 == 0x3C)
                        {
                            rxct[i] = toneValue[3] / 10 * 1.0M;
                        }
                        else if (cc1 == 0x3D)
                        {
                            rxct[i] = toneValue[4] / 10 * 1.0M;
                        }
                        else if (cc1 == 0x3E)
                        {
                            rxct[i] = toneValue[5] / 10 * 1.0M;
                        }
                        else if (cc1 == 0x3F)
                        {
                            rxct[i] = toneValue[6] / 10 * 1.0M;
                        }
                        else if (cc1 == 0x40)
                        {
                            rxct[i] = toneValue[7] / 10 * 1.0M;
                        }
                        else if (cc1 == 0x41)
                        {
                            rxct[i] = toneValue[8] / 10 * 1.0M;
                        }
                        else if (cc1 == 0x42)
                        {
                            rxct[i] = toneValue[9] / 10 * 1.0M;
                        }
                    }
                    else if (cc1 > 0x42)
                    {
                        sl = DataDefine.toneTableJR[cc1];
                        rxct[i] = decimal.Parse(sl.Remove(0, 8));
                    }
                    else
                    {
                        // No byte value reaches this branch: 0 is handled by the outer test, and
                        // every positive code falls into one of the three ranges above.
                        rxct[i] = 0;
                    }
                }
                else
                {
                    rxct[i] = 0;
                }

                // Transmit tone code, decoded exactly like cc1, including the user tone slots.
                if (cc2 != 0)
                {
                    if (cc2 > 0 && cc2 < 0x39)
                    {
                        sr = DataDefine.toneTableJR[cc2];
                        txct[i] = decimal.Parse(sr.Remove(0, 8));
                    }
                    else if (cc2 > 0x38 && cc2 < 0x43)
                    {
                        if (cc2 == 0x39)
                        {
                            txct[i] = toneValue[0] / 10 * 1.0M;
                        }
                        else if (cc2 == 0x3A)
                        {
                            txct[i] = toneValue[1] / 10 * 1.0M;
                        }
                        else if (cc2 == 0x3B)
                        {
                            txct[i] = toneValue[2] / 10 * 1.0M;
                        }
                        else if (cc2 == 0x3C)
                        {
                            txct[i] = toneValue[3] / 10 * 1.0M;
                        }
                        else if (cc2 == 0x3D)
                        {
                            txct[i] = toneValue[4] / 10 * 1.0M;
                        }
                        else if (cc2 == 0x3E)
                        {
                            txct[i] = toneValue[5] / 10 * 1.0M;
                        }
                        else if (cc2 == 0x3F)
                        {
                            txct[i] = toneValue[6] / 10 * 1.0M;
                        }
                        else if (cc2 == 0x40)
                        {
                            txct[i] = toneValue[7] / 10 * 1.0M;
                        }
                        else if (cc2 == 0x41)
                        {
                            txct[i] = toneValue[8] / 10 * 1.0M;
                        }
                        else if (cc2 == 0x42)
                        {
                            txct[i] = toneValue[9] / 10 * 1.0M;
                        }
                    }
                    else if (cc2 > 0x42)
                    {
                        sr = DataDefine.toneTableJR[cc2];
                        txct[i] = decimal.Parse(sr.Remove(0, 8));
                    }
                    else
                    {
                        txct[i] = 0;
                    }
                }
                else
                {
                    txct[i] = 0;
                }

                // info bits: 0x40 revType, 0x20 sqlType, 0x10 Wide when set, 0x08 scan, 0x04 High
                // power. The bandwidth bit has the opposite sense and position from the cct1 bit
                // used by NXPLoadFromFile.
                if ((info & 0x40) == 0x40)
                    revType = SwitchType.On;
                else
                    revType = SwitchType.Off;

                if ((info & 0x20) == 0x20)
                    sqlType = SwitchType.On;
                else
                    sqlType = SwitchType.Off;

                if ((info & 0x10) == 0x10)
                    bandType = BandType.Wide;
                else
                    bandType = BandType.Narrow;

                if ((info & 0x08) == 0x08)
                    scanType = SwitchType.On;
                else
                    scanType = SwitchType.Off;

                if ((info & 0x04) == 0x04)
                    powerType = PowerType.High;
                else
                    powerType = PowerType.Low;

                // Same textual lookup in toneTableAmis as the NXP import. An index is kept for
                // both tones, and the last matching entry wins.
                for (int j = 1; j < DataDefine.toneTableAmis.Length; j++)
                {
                    if (DataDefine.toneTableAmis[j].Remove(0, 8) == txct[i].ToString())
                    {
                        txTail[i] = j;
                    }
                    if (DataDefine.toneTableAmis[j].Remove(0, 8) == rxct[i].ToString())
                    {
                        rxTail[i] = j;
                        flg = false;
                    }
                }
                // Only the receive tone can become a custom tone, and always as CTC. An unmatched
                // transmit tone keeps index 0.
                if (rxTail[i] == 0)
                {
                    ctValue[i] = rxct[i];
                }
                else
                {
                    ctValue[i] = 0;
                }
                if (ctValue[i] != 0)
                {
                    flg = true;
                    this.Channels.Channel[i].CustomToneType = CustomToneType.CTC;
                    this.SetCustomCTCData(i, ctValue[i].ToString());
                }
                else
                {
                    flg = false;
                }
                // Receive values go to OtherCompileRxMode and transmit values to
                // OtherCompileTxMode. flg is true only when a custom CTC tone was just stored for
                // this channel.
                SetScanFlag(i, scanType);
                OtherCompileRxMode(i, rxfrq[i], rxTail[i], flg, bandType, sqlType);//receive 
                OtherCompileTxMode(i, txfrq[i], txTail[i], powerType, revType);//send

            }


            // Closed only after the loop completes, followed by the unconditional success result.
            fs.Close();
            return true;
        }




    }
}
