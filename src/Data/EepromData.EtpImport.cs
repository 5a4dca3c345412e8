/*
 * Reads an encrypted ETP file into the shared EEPROM image `_etpData` and provides the helpers
 * that encode channel, tone and selcall data into that image. `E_LoadFromFile` decrypts the file
 * into a scratch buffer. It then converts 255 channel records and 73 user CTCSS entries into the
 * radio layout. Within each channel it writes the PLL bytes first, because the tone branches later
 * OR bit 7 into that byte. `OtherCompileRxMode` sets each channel's `CustomDSCEnabled`, which
 * `OtherCompileTxMode` reads, so RX should be compiled before TX. The selcall classes are views
 * over the same byte array, and most of their writes only take effect for the Admin or User
 * program kinds.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Globalization;
using CylaTo.Utils;
using CylaTo.Licenses;
using CylaTo.UI;

namespace CylaTo.Data
{
    /// <summary>
    /// Factory default setting （出厂默认数据）
    /// class存放所有数据，各个数据模块保存在不同的class中。
    /// </summary>
    public partial class EepromData
    {
        #region factory initial
        /// <summary>
        /// this function is called to load etp file
        /// when occured to read etp file , file will changed into byte type
        /// </summary>
        /// <param name="filename">the path name and name of the etp file</param>
        /// <returns>true is succeed or false</returns>
        public bool E_LoadFromFile(string filename)
        {
            // FileMode.Open throws if the file does not exist, so a missing path surfaces as an
            // exception rather than a false return.
            FileStream filestrem = new FileStream(filename, FileMode.Open);

            #region judge file is ETP Type
            byte[] Head_Crypt_str = new byte[] { 
                Convert.ToByte('E'), Convert.ToByte('T'), Convert.ToByte('P'), Convert.ToByte('0'), Convert.ToByte('3') };
            byte[] Readout = new byte[5];
            // The first byte of the file is skipped, so the five header bytes compared below are
            // file bytes 1 to 5.
            filestrem.ReadByte();
            filestrem.Read(Readout, 0, 5);

            byte[] EtpData = new byte[0x4000];

            // Both arrays are compared through their Base64 text as a byte-for-byte equality test.
            // On a mismatch the stream is closed and false is returned before `_etpData` is
            // touched.
            if (Convert.ToBase64String(Head_Crypt_str) == Convert.ToBase64String(Readout))
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                // The same ASCII bytes of `key` serve as both DES key and IV. DES needs exactly 8
                // bytes, so `key` must encode to 8 ASCII bytes or these setters throw.
                des.Key = Encoding.ASCII.GetBytes(key);
                des.IV = Encoding.ASCII.GetBytes(key);
                ICryptoTransform itd = des.CreateDecryptor();
                // The decryptor reads from the file stream, which is already positioned after the
                // six header bytes, so decryption starts at file byte 6.
                CryptoStream cs = new CryptoStream(filestrem, itd, CryptoStreamMode.Read);

                int i;
                // The first 154 decrypted bytes are discarded, so `EtpData[0]` corresponds to
                // decrypted byte 154.
                for (i = 0; i < 154; i++)
                {
                    cs.ReadByte();
                }
                // Any bytes this single read does not fill stay 0. A zero frequency field is
                // treated below as an empty channel.
                cs.Read(EtpData, 0, EtpData.Length);
                cs.Close();
            }
            else
            {
                filestrem.Close();
                return false;
            }
            #endregion

            #region change data
            // Each of the 255 channel records is 26 bytes from offset 0x900. Bytes 0–3 hold RX and
            // 4–7 hold TX as little-endian 32-bit values. Byte 8 is the RX tone code, bytes 9–10 a
            // tone value, byte 11 the TX tone code, and bytes 14–15 carry flags. The output goes
            // to 9-byte slots per channel.
            for (int j = 0; j < 255; j++)
            {
                decimal rx = new decimal(0);
                decimal tx = new decimal(0);
                rx = Convert.ToDecimal(EtpData[0x900 + j * 26] & 0xFF);
                rx = rx + Convert.ToDecimal(EtpData[0x901 + j * 26] << 8);
                rx = rx + Convert.ToDecimal(EtpData[0x902 + j * 26] << 16);
                rx = rx + Convert.ToDecimal(EtpData[0x903 + j * 26] << 24);
                // A raw value of 0 means an unused frequency. Otherwise the value becomes (raw −
                // 0.5 + 451484) × 21.85 / 2^23 / 8.
                if (rx > 0)
                {
                    rx = rx - new decimal(0.5);
                    rx = rx + new decimal(451484);
                    rx = rx * new decimal(2185 * 0.01);
                    rx = rx / Convert.ToDecimal(Math.Pow(2, 23));
                    rx = rx / 8;
                }
                else
                {
                    rx = new decimal(0);
                }

                tx = Convert.ToDecimal(EtpData[0x904 + j * 26] & 0xFF);
                tx = tx + Convert.ToDecimal(EtpData[0x905 + j * 26] << 8);
                tx = tx + Convert.ToDecimal(EtpData[0x906 + j * 26] << 16);
                tx = tx + Convert.ToDecimal(EtpData[0x907 + j * 26] << 24);
                if (tx > 0)
                {
                    tx = tx - new decimal(0.5);
                    tx = tx + new decimal(451484);
                    tx = tx * new decimal(2185 * 0.01);
                    tx = tx / Convert.ToDecimal(Math.Pow(2, 23));
                    tx = tx / 8;
                }
                else
                {
                    tx = new decimal(0);
                }

                int DemR = 0x40;
                int RemMod = 0;
                int IFrem = 0;
                int bb;
                int aa;
                int toneIndex = 0;
                // The decimal is scaled by 1,000,000, truncated and then increased by 1. A zero
                // `rx` therefore gives 1, which the `> 1` test treats as empty.
                int rx_f = (int)(rx * 1000 * 1000) + 1;
                if (rx_f > 1)
                {
                    // The step is the first of 6250, 5000 and 3125 that divides `rx_f` evenly,
                    // otherwise 2500. The 6250 and 5000 steps use a divider of 0x40; 3125 and 2500
                    // use 0x80.
                    if (rx_f % 6250 == 0)
                    {
                        RemMod = 6250;
                        DemR = 0x40;
                    }
                    else if (rx_f % 5000 == 0)
                    {
                        RemMod = 5000;
                        DemR = 0x40;
                    }
                    else if (rx_f % 3125 == 0)
                    {
                        RemMod = 3125;
                        DemR = 0x80;
                    }
                    else
                    {
                        RemMod = 2500;
                        DemR = 0x80;
                    }
                    // RX subtracts `_ifFreq` before dividing by step and divider. The integer part
                    // `n` gives the counter bytes and the fraction gives `aa`. For example, if
                    // `rx_f − _ifFreq` were 4,000,000 with step 5000 and divider 64, r = 12.5, n =
                    // 12 and aa = 32.
                    decimal r = Convert.ToDecimal(rx_f);
                    r = r - Convert.ToDecimal(_ifFreq);
                    r = r / Convert.ToDecimal(RemMod);
                    r = r / Convert.ToDecimal(DemR);
                    int n = (int)r;
                    switch (RemMod)
                    {
                        case 5000:
                            IFrem = 0x00;
                            break;
                        case 6250:
                            IFrem = 0x20;
                            break;
                        case 2500:
                            IFrem = 0x40;
                            break;
                        case 3125:
                            IFrem = 0x60;
                            break;
                        default:
                            IFrem = 0x00;
                            break;
                    }
                    // Byte 0 of the RX slot is built from the step code in bits 5–6 and n / 256 in
                    // bits 0–2. Bit 4 is always set, and bit 3 comes from bit 1 of record byte 14.
                    IFrem = IFrem | ((n / 256) & 0x07);
                    IFrem = IFrem | 0x10;
                    bb = n & 0xFF;
                    // `aa` lies in 0 to divider − 1, so after the left shift by one at the write
                    // it still fits a byte: at most 127 << 1 = 254.
                    aa = (int)((r - n) * DemR);
                    if ((EtpData[0x90E + j * 26] & 2) == 2)
                    {
                        IFrem = IFrem | 8;
                    }
                }
                else
                {
                    // For an empty channel the written slot becomes 0x7F, 0xFF, 0xFE, 0 after the
                    // masks at the writes.
                    IFrem = 0xFF;
                    bb = 0xFF;
                    aa = 0xFF;
                    toneIndex = 0;
                }

                // Masking with 0x7F clears bit 7 so that the custom-tone branch below can set it
                // on its own.
                _etpData[DataDefine.PLLRX + j * 9] = Convert.ToByte(IFrem & 0x7F);
                _etpData[DataDefine.PLLRX + 1 + j * 9] = Convert.ToByte(bb & 0xFF);
                _etpData[DataDefine.PLLRX + 2 + j * 9] = Convert.ToByte((aa << 1) & 0xFE);
                _etpData[DataDefine.PLLRX + 3 + j * 9] = Convert.ToByte(toneIndex & 0xFF);

                DemR = 0x40;
                // This value from `_freqStep` is replaced whenever `tx_f > 1` and is unused
                // otherwise.
                RemMod = Convert.ToInt32(_freqStep);
                toneIndex = 0;
                int tx_f = (int)(tx * 1000 * 1000) + 1;
                if (tx_f > 1)
                {
                    if (tx_f % 6250 == 0)
                    {
                        RemMod = 6250;
                        DemR = 0x40;
                    }
                    else if (tx_f % 5000 == 0)
                    {
                        RemMod = 5000;
                        DemR = 0x40;
                    }
                    else if (tx_f % 3125 == 0)
                    {
                        RemMod = 3125;
                        DemR = 0x80;
                    }
                    else
                    {
                        RemMod = 2500;
                        DemR = 0x80;
                    }
                    // Unlike RX, the TX value is divided without subtracting `_ifFreq`.
                    decimal r = Convert.ToDecimal(tx_f);
                    r = r / Convert.ToDecimal(RemMod);
                    r = r / Convert.ToDecimal(DemR);
                    int N = (int)r;
                    // The TX step codes (0x10 for 2500, 0x30 for 3125) differ from the RX codes.
                    // This leaves bit 7 free for the power flag taken from bit 5 of record byte
                    // 15.
                    switch (RemMod)
                    {
                        case 5000:
                            IFrem = 0x00;
                            break;
                        case 6250:
                            IFrem = 0x20;
                            break;
                        case 2500:
                            IFrem = 0x10;
                            break;
                        case 3125:
                            IFrem = 0x30;
                            break;
                        default:
                            IFrem = 0x00;
                            break;
                    }
                    IFrem = IFrem | ((N / 256) & 0x07);
                    int pmode = 0x00;
                    if ((EtpData[0x90F + j * 26] & 0x20) == 0x20)
                    {
                        pmode = 0x80;
                    }
                    else
                    {
                        pmode = 0x00;
                    }
                    IFrem = IFrem | pmode;
                    bb = N & 0xFF;
                    aa = (int)((r - N) * DemR);
                    if ((EtpData[0x90E + j * 26] & 4) == 4)
                    {
                        IFrem = IFrem | 8;
                    }
                }
                else
                {
                    IFrem = 0xFF;
                    bb = 0xFF;
                    aa = 0xFF;
                    toneIndex = 0;
                }


                // The TX byte 0 is written unmasked, so the power bit in bit 7 is kept.
                _etpData[DataDefine.PLLTX + j * 9] = Convert.ToByte(IFrem & 0xFF);
                _etpData[DataDefine.PLLTX + 1 + j * 9] = Convert.ToByte(bb & 0xFF);
                _etpData[DataDefine.PLLTX + 2 + j * 9] = Convert.ToByte((aa << 1) & 0xFE);
                _etpData[DataDefine.PLLTX + 3 + j * 9] = Convert.ToByte(toneIndex & 0xFF);

                // RX tone codes 0–0x35 are copied as they are and 0x37–127 are lowered by 1 (0x40
                // becomes 0x3F). 54 selects a custom CTCSS and 235 a custom DCS. Every other value
                // is lowered by 2, so 200 becomes 198.
                if (EtpData[0x908 + j * 26] >= 0 && EtpData[0x908 + j * 26] <= 0x35)
                {
                    _etpData[DataDefine.PLLRX3 + j * 9] = EtpData[0x908 + j * 26];
                }
                else if (EtpData[0x908 + j * 26] >= 0x37 && EtpData[0x908 + j * 26] <= 127)
                {
                    _etpData[DataDefine.PLLRX3 + j * 9] = (byte)(EtpData[0x908 + j * 26] - 1);
                }
                else if (EtpData[0x908 + j * 26] == 54 || EtpData[0x908 + j * 26] == 235)
                {
                    // `kk` is a 13-bit value: byte 9 is the low byte and the low five bits of byte
                    // 10 are the high part, giving 0–8191.
                    int kk = EtpData[0x909 + j * 26] | (EtpData[0x90A + j * 26] & 0x1F) * 256;
                    decimal ddd = new decimal(0);
                    if (EtpData[0x908 + j * 26] == 54)
                    {
                        if (kk != 0)
                        {
                            // The scaled value is kept only within 39–260. For example, kk = 2000
                            // gives 81.3976, which is kept, while kk = 500 gives 20.3494, which
                            // becomes 0.
                            ddd = Convert.ToDecimal(kk) * new decimal(0.0406988);
                            if (ddd < 39 || ddd > 260)
                            {
                                ddd = 0;
                            }
                        }
                        else
                        {
                            ddd = 0;
                        }
                        // Bit 7 of the RX byte 0 written above marks the channel as using a custom
                        // tone.
                        _etpData[DataDefine.PLLRX + j * 9] = (byte)(_etpData[DataDefine.PLLRX + j * 9] | 0x80);
                        this.SetCustomCTCData(j, ddd.ToString());
                    }
                    else
                    {
                        _etpData[DataDefine.PLLRX + j * 9] = (byte)(_etpData[DataDefine.PLLRX + j * 9] | 0x80);
                        this.SetCustomDCSData(j, kk);
                        // `SetCustomDCSData` sets this bit only for values above 0. This line sets
                        // it for a zero value too.
                        _etpData[DataDefine.CUSTOM_TONE + j * 2] = (byte)(_etpData[DataDefine.CUSTOM_TONE + j * 2] | 0x80);
                    }
                }
                else if (EtpData[0x908 + j * 26] != 54 || EtpData[0x908 + j * 26] != 235)
                {
                    _etpData[DataDefine.PLLRX3 + j * 9] = (byte)(EtpData[0x908 + j * 26] - 2);
                }

                // TX tone codes use the same mapping as RX. The codes 54 and 235 leave `PLLTX3`
                // untouched, since no custom TX tone is written here.
                if (EtpData[0x90B + j * 26] >= 0 && EtpData[0x90B + j * 26] <= 0x35)
                {
                    _etpData[DataDefine.PLLTX3 + j * 9] = EtpData[0x90B + j * 26];
                }
                else if (EtpData[0x90B + j * 26] >= 0x37 && EtpData[0x90B + j * 26] <= 127)
                {
                    _etpData[DataDefine.PLLTX3 + j * 9] = (byte)(EtpData[0x90B + j * 26] - 1);
                }
                else if (EtpData[0x90B + j * 26] != 54 && EtpData[0x90B + j * 26] != 235)
                {
                    _etpData[DataDefine.PLLTX3 + j * 9] = (byte)(EtpData[0x90B + j * 26] - 2);
                }

                // Every imported channel, empty or not, is flagged for scanning.
                SetScanFlag(j, SwitchType.On);

            }

            // The 73 user CTCSS entries are 16-bit little-endian values from 0x2400, using the
            // same 0.0406988 scale and 39–260 filter. For example, kk = 2457 gives about 99.997.
            for (int jj = 0; jj < 73; jj++)
            {
                int kk = EtpData[0x2400 + jj * 2] | EtpData[0x2401 + jj * 2] * 256;
                decimal ddd = new decimal(0);
                if (kk != 0)
                {
                    ddd = Convert.ToDecimal(kk) * new decimal(0.0406988);
                    if (ddd < 39 || ddd > 260)
                    {
                        ddd = 0;
                    }
                }
                else
                {
                    ddd = 0;
                }
                // The decimal is passed as current-culture text, and `SetUserCTCSS` parses it back
                // with the current culture, so both sides agree.
                SetUserCTCSS(jj, ddd.ToString());

            }
            #endregion
            filestrem.Close();
            return true;
        }

        private static byte HexToByte(string hex)
        {
            // Parses a hex string such as "1F" into 31. Invalid text or a value above FF throws.
            byte b = byte.Parse(hex, NumberStyles.HexNumber);
            return b;
        }
        #endregion

        /// <summary>
        /// set scan flag in eset
        /// </summary>
        /// <param name="channel">channel number</param>
        /// <param name="scan">scan falg, on or off</param>
        private void SetScanFlag(int channel, SwitchType scan)
        {
            // The bit position is channel + 1. Channel 0 uses byte 0 at position 1, channel 7 uses
            // byte 1 at position 0, and channel 254 uses byte 31 at position 7.
            int adds = (channel + 1) / 8;
            int bits = (channel + 1) % 8;
            if (scan == SwitchType.Off)
            {
                _etpData[DataDefine.SCANFLAG + adds] = Map.BitEdit(_etpData[DataDefine.SCANFLAG + adds], bits, false);
            }
            else
            {
                _etpData[DataDefine.SCANFLAG + adds] = Map.BitEdit(_etpData[DataDefine.SCANFLAG + adds], bits, true);
            }
        }

        private void SetCustomDCSData(int channel, int value)
        {
            // Stores the value as two bytes, high byte first. The value must be 0–65535 or
            // `Convert.ToByte` overflows; imported DCS values are at most 8191, so the high byte
            // is at most 31.
            int n = DataDefine.CUSTOM_TONE + channel * 2;
            _etpData[n] = Convert.ToByte((value) / 256);
            _etpData[n + 1] = Convert.ToByte((value) % 256);
            if (value > 0)
            {
                // Bit 7 of the high byte is set only for positive values, which marks a non-empty
                // custom DCS entry.
                DataCov.SetBit(ref _etpData[n], DataDefine.BIT7, true);
            }
        }

        private string GetEPCustomCTCData(int data)
        {
            string tone = string.Empty;
            decimal ToneValue = new decimal(0);
            if (data != 0)
            {
                // Computes 4032000 / (16 × data) and formats it with one decimal in the current
                // culture. For example, data = 2520 gives 100.0, and 0 returns "0" without
                // dividing.
                ToneValue = Convert.ToDecimal(4032000) / Convert.ToDecimal(16 * data);
                tone = string.Format("{0:F01}", ToneValue);
            }
            else
            {
                tone = "0";
            }
            return tone;
        }

        /// <summary>
        /// Stores tone × 10 as a big-endian word at `STR_CUSTOM_CTC`, then encodes the tone into
        /// two bytes at `CUSTOM_TONE`. For tone 100 the first word is 1000 (0x03, 0xE8). Here 0.24
        /// × 100 = 24.00, so bb = 24 and dd = Round(0.5) = 0 under banker's rounding. The result is
        /// 0x60 | 6 = 0x66 and ((24 &amp; 3) &lt;&lt; 6) | 0 = 0x00.
        /// </summary>
        private void SetCustomCTCData(int channel, string tone)
        {
            int address = DataDefine.CUSTOM_TONE + (channel * 2);
            int address2 = DataDefine.STR_CUSTOM_CTC + (channel * 2);
            int bb = 0;
            decimal toneSend = new decimal(0);
            string str = string.Empty;
            decimal dd = new decimal(0);
            // The tone text is parsed with the current culture, matching the way the import
            // produced it.
            decimal toneIndex = Convert.ToDecimal(tone);
            _etpData[address2] = Convert.ToByte((Convert.ToInt32(toneIndex * 10) >> 8) & 0xFF);
            _etpData[address2 + 1] = Convert.ToByte((Convert.ToInt32(toneIndex * 10)) & 0xFF);

            toneSend = Convert.ToDecimal(0.24) * toneIndex;
            // The product is formatted with the invariant culture so that "." can be found.
            // Removing everything before the point leaves the fraction text, and subtracting it
            // gives the integer part; for example, 0.24 × 81.3976 = 19.535424 gives bb = 19.
            str = toneSend.ToString(CultureInfo.InvariantCulture);
            int n = 0;
            n = str.IndexOf(".");
            str = str.Remove(0, n);
            bb = Convert.ToInt32(toneSend - Convert.ToDecimal(str, CultureInfo.InvariantCulture));
            if (toneIndex != 0)
            {
                // `Math.Round` on a decimal rounds halves to even, so a value of exactly x.5 goes
                // to the nearest even integer.
                dd = Math.Round(((Convert.ToDecimal(0.24) * toneIndex - bb) * 3000) / toneIndex + Convert.ToDecimal(0.5));
            }

            // The zero test compares text. It matches because a decimal 0 from the import prints
            // as "0".
            if (tone != "0")
            {
                // The high byte carries 0x60 plus bb >> 2. The low byte carries bb's low two bits
                // in bits 6–7 ORed with dd.
                _etpData[address] = Convert.ToByte(0x60 | (Convert.ToByte((Convert.ToByte(bb) >> 2) & 0xFF)));
                _etpData[address + 1] = Convert.ToByte(((Convert.ToByte(((bb) & 3)) << 6) & 0xC0) | Convert.ToByte(dd));
            }
            else
            {
                _etpData[address] = 0;
                _etpData[address + 1] = 0;
            }
        }

        /// <summary>
        /// Stores the user tone × 10 as a big-endian word at `STR_USER_CTCSS`. Only for the Admin
        /// and User program kinds is the encoded form also written at `USERCTCSS`, using the same
        /// integer and fraction scheme as `SetCustomCTCData`.
        /// </summary>
        private void SetUserCTCSS(int offset, string tone)
        {
            int toneOne = 0;
            decimal toneSend = new decimal(0);
            string str = string.Empty;
            decimal dd = new decimal(0);
            // Empty text is treated as "0" so that `Convert.ToDecimal` does not fail.
            if (tone == string.Empty)
            {
                tone = "0";
            }

            decimal Index = Convert.ToDecimal(tone);
            _etpData[DataDefine.STR_USER_CTCSS + offset * 2] = Convert.ToByte((Convert.ToInt32(Index * 10) >> 8) & 0xFF);
            _etpData[DataDefine.STR_USER_CTCSS + offset * 2 + 1] = Convert.ToByte((Convert.ToInt32(Index * 10)) & 0xFF);


            if (ETPData.KeyData.ProgramKind == ProgramType.Admin || ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                toneSend = Convert.ToDecimal(0.24) * Index;
                str = toneSend.ToString(CultureInfo.InvariantCulture);
                int n = 0;
                n = str.IndexOf(".");
                str = str.Remove(0, n);
                if (tone != "0")
                {
                    toneOne = Convert.ToInt32(toneSend - Convert.ToDecimal(str, CultureInfo.InvariantCulture));
                    dd = Math.Round(((Convert.ToDecimal(0.24) * Index - toneOne) * 3000) / Index + Convert.ToDecimal(0.5));
                    _etpData[DataDefine.USERCTCSS + offset * 2] = Convert.ToByte(0x60 | (Convert.ToByte((Convert.ToByte(toneOne) >> 2) & 0xFF)));
                    _etpData[DataDefine.USERCTCSS + offset * 2 + 1] = Convert.ToByte(((Convert.ToByte(((toneOne) & 3)) << 6) & 0xC0) | Convert.ToByte(dd));
                    // Tones outside 60–260 are zeroed after encoding, a narrower range than the
                    // 39–260 import filter. So an imported 50.0 keeps its word at `STR_USER_CTCSS`
                    // but gets zero encoded bytes.
                    if (Index < 60 || Index > 260)
                    {
                        _etpData[DataDefine.USERCTCSS + offset * 2] = 0;
                        _etpData[DataDefine.USERCTCSS + offset * 2 + 1] = 0;
                    }
                }
                else
                {
                    _etpData[DataDefine.USERCTCSS + offset * 2] = 0;
                    _etpData[DataDefine.USERCTCSS + offset * 2 + 1] = 0;

                }
            }
        }

        private string GetCustomCTCData(int DCS)
        {
            string tone = string.Empty;
            // Bits 12–15 of the DCS word are cleared before lookup. The result is searched in
            // `customToneHexTablePZ`, and the string at the same index of `customToneTalbe` is
            // returned, or an empty string when nothing matches.
            int IndexToneE = (DCS & 0x0F00) | (DCS & 0xFF);
            for (int i = 0; i < DataDefine.customToneHexTablePZ.Length; i++)
            {
                if (DataDefine.customToneHexTablePZ[i] == IndexToneE)
                {
                    tone = DataDefine.customToneTalbe[i];
                    break;
                }
            }
            if (tone == "0")
            {
                tone = "0";
            }
            return tone;
        }

        /// <summary>
        /// Encodes one channel's RX PLL slot from a decimal frequency, using the same scheme as the
        /// import but without the +1 adjustment. With `rx_f − _ifFreq` = 4,000,000 and step 5000,
        /// it yields n = 12, bb = 12, aa = 32 and byte 0 = 0x00 | 0 (plus 0x10 for band V).
        /// </summary>
        private void OtherCompileRxMode(int channel, decimal freq, int tone, bool custom, BandType bandType, SwitchType invert)
        {
            int IFRem = 0;
            int bb;
            int aa;
            int demR = 0x40;
            int RemMod = 0;
            int toneIndex = 0;
            decimal rx_f = freq * 1000 * 1000;
            if (rx_f > 0)
            {
                if (rx_f % 6250 == 0)
                {
                    RemMod = 6250;
                    demR = 0x40;
                }
                else if (rx_f % 5000 == 0)
                {
                    RemMod = 5000;
                    demR = 0x40;
                }
                else if (rx_f % 3125 == 0)
                {
                    RemMod = 3125;
                    demR = 0x80;
                }
                else
                {
                    RemMod = 2500;
                    demR = 0x80;
                }
                decimal r = Convert.ToDecimal(rx_f);
                r = r - Convert.ToDecimal(_ifFreq);
                r = r / Convert.ToDecimal(RemMod);
                r = r / Convert.ToDecimal(demR);
                int n = (int)r;
                switch (RemMod)
                {
                    case 5000:
                        IFRem = 0x00;
                        break;
                    case 6250:
                        IFRem = 0x20;
                        break;
                    case 2500:
                        IFRem = 0x40;
                        break;
                    case 3125:
                        IFRem = 0x60;
                        break;
                    default:
                        IFRem = 0x00;
                        break;
                }
                IFRem = IFRem | ((n / 256) & 0x07);
                // Bit 4 is set only for band V here, whereas the import always sets it.
                if (bandType == BandType.V)
                {
                    IFRem = IFRem | 0x10;
                }
                bb = n & 0xFF;
                aa = (int)((r - n) * demR);

                // The tone data index is computed only for a non-zero frequency; an empty channel
                // keeps tone byte 0.
                toneIndex = Tone_IndexToData(tone);

                // The invert flag (bit 3) applies only to data indexes 129–232, which
                // `Tone_IndexToData` produces for tone indexes 54–157, or to custom tones.
                if ((toneIndex > 128 && toneIndex < 233) || custom == true)
                {
                    if (invert == SwitchType.On)
                    {
                        IFRem = IFRem | 8;
                    }
                }
            }
            else
            {
                IFRem = 0xFF;
                bb = 0xFF;
                aa = 0xFF;
                toneIndex = 0;
            }

            _etpData[DataDefine.PLLRX + channel * 9] = Convert.ToByte(IFRem & 0x7F);
            _etpData[DataDefine.PLLRX + 1 + channel * 9] = Convert.ToByte(bb & 0xFF);
            _etpData[DataDefine.PLLRX + 2 + channel * 9] = Convert.ToByte((aa << 1) & 0xFE);
            _etpData[DataDefine.PLLRX + 3 + channel * 9] = Convert.ToByte(toneIndex & 0xFF);

            // Bit 7 is set or cleared after the 0x7F mask, and the custom state is recorded on the
            // channel for `OtherCompileTxMode` to read.
            DataCov.SetBit(ref _etpData[DataDefine.PLLRX + channel * 9], DataDefine.BIT7, custom);
            this.Channels.Channel[channel].CustomDSCEnabled = custom;
        }

        /// <summary>
        /// Encodes one channel's TX PLL slot without subtracting `_ifFreq`. Power is placed in bits
        /// 6–7: Low 0x00, Mid 0x40, High 0x80. These bits do not overlap the TX step codes
        /// 0x10–0x30.
        /// </summary>
        private void OtherCompileTxMode(int channel, decimal freq, int tone, PowerType powerType, SwitchType invert)
        {
            int IFrem;
            int bb;
            int aa;
            int demR = 0x40;
            int RemMod = Convert.ToInt32(_freqStep);
            int pmode = 0;
            int toneIndex = 0;
            decimal rx_f = freq * 1000 * 1000;
            if (rx_f > 0)
            {
                if (rx_f % 6250 == 0)
                {
                    RemMod = 6250;
                    demR = 0x40;
                }
                else if (rx_f % 5000 == 0)
                {
                    RemMod = 5000;
                    demR = 0x40;
                }
                else if (rx_f % 3125 == 0)
                {
                    RemMod = 3125;
                    demR = 0x80;
                }
                else
                {
                    RemMod = 2500;
                    demR = 0x80;
                }
                decimal r = Convert.ToDecimal(rx_f);
                r = r / Convert.ToDecimal(RemMod);
                r = r / Convert.ToDecimal(demR);
                int n = (int)r;

                switch (RemMod)
                {
                    case 5000:
                        IFrem = 0x00;
                        break;
                    case 6250:
                        IFrem = 0x20;
                        break;
                    case 2500:
                        IFrem = 0x10;
                        break;
                    case 3125:
                        IFrem = 0x30;
                        break;
                    default:
                        IFrem = 0x00;
                        break;
                }

                IFrem = IFrem | ((n / 256) & 0x07);

                pmode = 0x00;
                if (powerType == PowerType.Low)
                {
                    pmode = 0x00;
                }
                else if (powerType == PowerType.Mid)
                {
                    pmode = 0x40;
                }
                else if (powerType == PowerType.High)
                {
                    pmode = 0x80;
                }
                IFrem = IFrem | pmode;

                bb = n & 0xFF;
                aa = (int)((r - n) * demR);
                toneIndex = Tone_IndexToData(tone);
                // The custom test reads `CustomDSCEnabled`, which `OtherCompileRxMode` sets, so
                // the RX call for the channel should come first.
                if ((toneIndex > 128 && toneIndex < 233) || this.Channels.Channel[channel].CustomDSCEnabled == true)
                {
                    if (invert == SwitchType.On)
                    {
                        IFrem = IFrem | 8;
                    }
                }
            }
            else
            {
                IFrem = 0xFF;
                bb = 0xFF;
                aa = 0xFF;
                toneIndex = 0;
            }

            _etpData[DataDefine.PLLTX + channel * 9] = Convert.ToByte(IFrem & 0xFF);
            _etpData[DataDefine.PLLTX + 1 + channel * 9] = Convert.ToByte(bb & 0xFF);
            _etpData[DataDefine.PLLTX + 2 + channel * 9] = Convert.ToByte((aa << 1) & 0xFE);
            _etpData[DataDefine.PLLTX + 3 + channel * 9] = Convert.ToByte(toneIndex & 0xFF);
        }

        #region toneTable
        /// <summary>
        /// Maps a tone index to its data index. 0 stays 0, and 1–53 are unchanged. 54–157 gain 75
        /// (54 → 129, 157 → 232). Anything else loses 104 (158 → 54, 230 → 126).
        /// </summary>
        private int Tone_IndexToData(int ToneIndex)
        {
            int ToneDataIndex = 0;

            if (ToneIndex != 0)
            {
                if (ToneIndex > 0 && ToneIndex < 54)
                {
                    ToneDataIndex = ToneIndex;
                }
                else if (ToneIndex > 53 && ToneIndex < 158)
                {
                    ToneDataIndex = ToneIndex + 73 + 2;
                }
                else
                {
                    ToneDataIndex = ToneIndex - 104;
                }
            }
            return ToneDataIndex;
        }
        #endregion

        #region EEPROM General; tone generator
        /// <summary>
        /// Assigns stepped tone indexes across channels StartChannel..EndChannel, which are
        /// 1-based, and recompiles each changed channel. Each step moves the index by Step up or
        /// down from StartToneIndex. It stops early at the table bounds or at a category boundary.
        /// </summary>
        public void ToneAutoGenerator(
            bool RxTone,
            bool TxTone,
            int StartChannel, int EndChannel, int Step,
            int StartToneIndex,
            CylaTo.UI.Direction direction, int Tone, int Line)
        {
            int i = 0;
            int tone = 1;
            // In this branch a new tone begins only every `Tone` channels, and each group is
            // shifted by `Line` × i channels.
            if (ETPData.KeyData.ProgramKind == ProgramType.Admin || ETPData.KeyData.ProgramKind == ProgramType.Admin)
            {
                for (int Channel = StartChannel; Channel <= EndChannel; Channel++)
                {
                    // The custom flag is cleared on channel Channel − 1 before the compile calls.
                    ETPData.Instance.Channels.Channel[Channel - 1].CustomDSCEnabled = false;
                    int ChannelIndex = Channel - 1 + (Line * i);
                    int ToneIndex = i * Step;
                    if (direction == Direction.Decrease)
                    {
                        ToneIndex = -(i * Step);
                    }
                    // Writing stops at channel index 255 or beyond. It also stops when the tone
                    // would pass the table length or go below 0.
                    if (ChannelIndex >= 255)
                    {
                        return;
                    }
                    else
                    {
                        if (DataDefine.toneTable.Length < StartToneIndex + ToneIndex)
                        {
                            return;
                        }
                        else
                        {
                            if (StartToneIndex + ToneIndex < 0)
                            {
                                return;
                            }
                        }
                    }
                    // The counter check comes after `ToneIndex` is computed, so the current
                    // channel still gets the old tone and the increment applies from the next
                    // channel.
                    if (tone == Tone)
                    {
                        i++;
                        tone = 0;
                    }
                    if (RxTone)
                    {
                        // Indexes below 158 are assigned directly. Indexes of 158 and above are
                        // assigned only if the second byte of user CTCSS slot (index − 158) is
                        // non-zero. Otherwise the old index stays, but the channel is still
                        // recompiled.
                        if (StartToneIndex + ToneIndex < 158)
                        {
                            this.Channels.Channel[ChannelIndex].RxToneIndex = StartToneIndex + ToneIndex;
                        }
                        else if (ETPData.Instance.Data[DataDefine.USERCTCSS + 1 + ((StartToneIndex + ToneIndex - 158) * 2)] != 0)
                        {
                            this.Channels.Channel[ChannelIndex].RxToneIndex = StartToneIndex + ToneIndex;
                        }
                        this.Channels.Channel[ChannelIndex].CompileRxMode();
                    }
                    if (TxTone)
                    {
                        if (StartToneIndex + ToneIndex < 158)
                        {
                            this.Channels.Channel[ChannelIndex].TxToneIndex = StartToneIndex + ToneIndex;
                        }
                        else if (ETPData.Instance.Data[DataDefine.USERCTCSS + 1 + ((StartToneIndex + ToneIndex - 158) * 2)] != 0)
                        {
                            this.Channels.Channel[ChannelIndex].TxToneIndex = StartToneIndex + ToneIndex;
                        }
                        this.Channels.Channel[ChannelIndex].CompileTxMode();
                    }

                    // Stops after writing a boundary tone. Going down, it stops at 1, 54 or 158
                    // when the matching tone flag is set, and always at 0. Going up, it stops at
                    // 53, 157 or 230, and always at 230.
                    if (direction == Direction.Decrease)
                    {
                        if (DataDefine.ToneCTC && StartToneIndex + ToneIndex == 1)
                        {
                            return;
                        }
                        if (DataDefine.ToneDCS && StartToneIndex + ToneIndex == 54)
                        {
                            return;
                        }
                        if (DataDefine.ToneCustom && StartToneIndex + ToneIndex == 158)
                        {
                            return;
                        }
                        if (StartToneIndex + ToneIndex == 0)
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (DataDefine.ToneCTC && StartToneIndex + ToneIndex == 53)
                        {
                            return;
                        }
                        if (DataDefine.ToneDCS && StartToneIndex + ToneIndex == 157)
                        {
                            return;
                        }
                        if (DataDefine.ToneCustom && StartToneIndex + ToneIndex == 230)
                        {
                            return;
                        }
                        if (StartToneIndex + ToneIndex == 230)
                        {
                            return;
                        }
                    }
                    tone++;
                }
            }
            else if (ETPData.KeyData.ProgramKind == ProgramType.User || ETPData.KeyData.ProgramKind == ProgramType.UserZP)
            {
                for (int Channel = StartChannel; Channel <= EndChannel; Channel++)
                {
                    ETPData.Instance.Channels.Channel[Channel - 1].CustomDSCEnabled = false;
                    int ChannelIndex = Channel - 1;
                    int ToneIndex = i * Step;
                    if (direction == Direction.Decrease)
                    {
                        ToneIndex = -(i * Step);
                    }
                    if (DataDefine.toneTable.Length < StartToneIndex + ToneIndex)
                    {
                        return;
                    }
                    else
                    {
                        if (StartToneIndex + ToneIndex < 0)
                        {
                            return;
                        }
                    }
                    if (RxTone)
                    {
                        if (StartToneIndex + ToneIndex < 158)
                        {
                            this.Channels.Channel[ChannelIndex].RxToneIndex = StartToneIndex + ToneIndex;
                        }
                        else if (ETPData.Instance.Data[DataDefine.USERCTCSS + 1 + ((StartToneIndex + ToneIndex - 158) * 2)] != 0)
                        {
                            this.Channels.Channel[ChannelIndex].RxToneIndex = StartToneIndex + ToneIndex;
                        }
                        this.Channels.Channel[ChannelIndex].CompileRxMode();
                    }
                    if (TxTone)
                    {
                        if (StartToneIndex + ToneIndex < 158)
                        {
                            this.Channels.Channel[ChannelIndex].TxToneIndex = StartToneIndex + ToneIndex;
                        }
                        else if (ETPData.Instance.Data[DataDefine.USERCTCSS + 1 + ((StartToneIndex + ToneIndex - 158) * 2)] != 0)
                        {
                            this.Channels.Channel[ChannelIndex].TxToneIndex = StartToneIndex + ToneIndex;
                        }
                        this.Channels.Channel[ChannelIndex].CompileTxMode();
                    }

                    if (direction == Direction.Decrease)
                    {
                        if (DataDefine.ToneCTC && StartToneIndex + ToneIndex == 1)
                        {
                            return;
                        }
                        if (DataDefine.ToneDCS && StartToneIndex + ToneIndex == 54)
                        {
                            return;
                        }
                        if (DataDefine.ToneCustom && StartToneIndex + ToneIndex == 158)
                        {
                            return;
                        }
                        if (StartToneIndex + ToneIndex == 0)
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (DataDefine.ToneCTC && StartToneIndex + ToneIndex == 53)
                        {
                            return;
                        }
                        if (DataDefine.ToneDCS && StartToneIndex + ToneIndex == 157)
                        {
                            return;
                        }
                        if (DataDefine.ToneCustom && StartToneIndex + ToneIndex == 230)
                        {
                            return;
                        }
                        if (StartToneIndex + ToneIndex == 230)
                        {
                            return;
                        }
                    }
                    i++;
                }
            }
        }

        #endregion
        #region init data
        /// <summary>
        /// clear all eeprom data
        /// </summary>
        public void Clear()
        {
            // Resets every data module in the shared image, passing the model where a module's
            // `Clear` takes one.
            this.Tune.Clear();
            Channels.Clear(Model);
            RxSampleing.Clear();
            TxSampleing.Clear();
            UCtcss.Clear();
            Menu.Clear(BaseModel);
            Miscellaneous.Clear(BaseModel);
            Squelch.Clear(BaseModel);
            Hotkeys.Clear(BaseModel);
            PSC.Clear(BaseModel);
            Scan.Clear(BaseModel);
            FixChannel.Clear();
            BCLO.Clear();
            DTMF.Clear(BaseModel);
            VOX.Clear(BaseModel);
            TOT.Clear();
            Password.Clear();
            Priority.Clear();
            Emergency.Clear();
            StartANI.Clear();
            LoneWorker.Clear();
            ManDown.Clear();
            Shunting.Clear();
            Group.Clear();
            Earphone.Clear();
            UCtcss.Clear();
            Selcalls.Clear();
            SelcallOptions.Clear();
            SelcallEncoders.Clear(BaseModel);
            SelcallDecoders.Clear(BaseModel);
            SelcallStatusCallPrefix.Clear(BaseModel);
            SelcallStatusCalls.Clear(BaseModel);
            SelcallVariableSelcallCode.Clear();
            SelcallTwoTimeTiming.Clear();
            SelcallUserToneTable.Clear();

            // IQ, TA and unknown base models use the IQ variant of the system options reset.
            if (ETPData.Instance.BaseModel == BaseModelType.IQ
                || ETPData.Instance.BaseModel == BaseModelType.TA
                || _baseModel == BaseModelType.UnKnown)
            {
                this.SystemOptions.ClearIQ();
            }
            else
            {
                this.SystemOptions.Clear();
            }
            // Any open copy-channel stream is closed and dropped, so no later read goes through
            // the cleared data.
            if (CopyChannelStream != null)
            {
                CopyChannelStream.Close();
                CopyChannelStream = null;
            }
            // `SetModel` runs last, after all modules have been reset.
            SetModel(this._model);
        }
        #endregion
    }

    /// <summary>
    /// Holds all selcall decoders, each a view over the same shared byte array. There are 16 for
    /// the Admin and User program kinds and 32 for the others.
    /// </summary>
    public class SelcallDecoders
    {
        private byte[] _etpData;
        public SelcallDecoder[] Items;

        public SelcallDecoders(byte[] etpData)
        {
            _etpData = etpData;
            if (ETPData.KeyData.ProgramKind == ProgramType.Admin || ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                Items = new SelcallDecoder[16];
                for (int i = 0; i < 16; i++)
                {
                    Items[i] = new SelcallDecoder(_etpData, i);
                }
            }
            else
            {
                Items = new SelcallDecoder[32];
                for (int i = 0; i < 32; i++)
                {
                    Items[i] = new SelcallDecoder(_etpData, i);
                }
            }
        }

        public void Clear(BaseModelType baseModel)
        {
            foreach (SelcallDecoder item in Items)
            {
                item.Clear(baseModel);
            }
        }
    }

    public class SelcallDecoder
    {
        #region field
        /// <summary>
        /// Each decoder's code occupies a 6-byte block from `SELCALL_DECODER_EP`.
        /// </summary>
        private readonly int DECODER_SIZE_EP = 6;
        private byte[] _etpData;
        private BaseModelType _baseModel;
        private int _selcallNumber;
        private int _baseAddress;
        #endregion

        #region Property
        public bool CallAlertTypeEnabled
        {
            // Reads bit 4 of this decoder's options byte. Writes are ignored unless the program
            // kind is Admin or User.
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.SELCALL_DECODER_OPTIONS_EP + _selcallNumber], DataDefine.BIT4);
            }
            set
            {
                if (ETPData.KeyData.ProgramKind == ProgramType.Admin || ETPData.KeyData.ProgramKind == ProgramType.User)
                {
                    DataCov.SetBit(ref _etpData[DataDefine.SELCALL_DECODER_OPTIONS_EP + _selcallNumber],
                        DataDefine.BIT4, value);
                }
            }
        }

        public string Code
        {
            get
            {
                if (ETPData.KeyData.ProgramKind == ProgramType.Admin || ETPData.KeyData.ProgramKind == ProgramType.User)
                {
                    return EtpDataUtil.Get4BitCodeData(_etpData, _baseAddress);
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                // `Type` is read before and written back after the code write, so the decoder
                // keeps its type. For other program kinds the setter does nothing and the getter
                // returns an empty string.
                if (ETPData.KeyData.ProgramKind == ProgramType.Admin || ETPData.KeyData.ProgramKind == ProgramType.User)
                {
                    int type = this.Type;
                    EtpDataUtil.Set4BitCodeData(_etpData, value, _baseAddress);
                    this.Type = type;
                }
            }
        }

        public int CodeNumber
        {
            get
            {
                // For AdminZP and UserZP this reads the raw byte at the base address, treating
                // 0xFF (an erased byte) as 0. Other kinds always read 0.
                if (ETPData.KeyData.ProgramKind == ProgramType.AdminZP || ETPData.KeyData.ProgramKind == ProgramType.UserZP)
                {
                    if (_etpData[_baseAddress] == 0xFF)
                    {
                        return 0;
                    }
                    else
                    {
                        return _etpData[_baseAddress];
                    }
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                if (ETPData.KeyData.ProgramKind == ProgramType.AdminZP || ETPData.KeyData.ProgramKind == ProgramType.UserZP)
                {
                    _etpData[_baseAddress] = (byte)value;
                }
                else
                {
                    // For other program kinds the setter writes 0 into `ETPData.Instance.Data` at
                    // the base address.
                    ETPData.Instance.Data[_baseAddress] = 0x00;
                }
            }
        }

        public string Alias
        {
            get
            {
                // Each alias is 14 bytes, at `SELCALL_DECODER_ALIAS` + number × 14.
                return EtpDataUtil.GetAlias(_etpData, DataDefine.SELCALL_DECODER_ALIAS + _selcallNumber * 14, 14);
            }
            set
            {
                EtpDataUtil.SetAlias(_etpData, DataDefine.SELCALL_DECODER_ALIAS + _selcallNumber * 14, value, 14,
                    _baseModel);
            }
        }

        public int Type
        {
            get
            {
                // The type is the low nibble of the options byte.
                return Convert.ToInt32((_etpData[DataDefine.SELCALL_DECODER_OPTIONS_EP + _selcallNumber] & 0x0F));

            }
            set
            {
                if (ETPData.KeyData.ProgramKind == ProgramType.Admin || ETPData.KeyData.ProgramKind == ProgramType.User)
                {
                    // The high nibble is kept and the value is ORed in without masking, so the
                    // value should stay within 0–15.
                    _etpData[DataDefine.SELCALL_DECODER_OPTIONS_EP + _selcallNumber] = Convert.ToByte(value | (_etpData[DataDefine.SELCALL_DECODER_OPTIONS_EP + _selcallNumber] & 0xF0));
                }
            }
        }
        #endregion

        #region Constructor
        public SelcallDecoder(byte[] etpData, int SelcallNumber)
        {
            _etpData = etpData;
            _selcallNumber = SelcallNumber;
            // The base address is set only for the Admin and User kinds. For other kinds it is
            // left at its default of 0.
            if (ETPData.KeyData.ProgramKind == ProgramType.Admin || ETPData.KeyData.ProgramKind == ProgramType.User)
            {
                _baseAddress = DataDefine.SELCALL_DECODER_EP + DECODER_SIZE_EP * _selcallNumber;
            }
            // `_baseModel` still holds its default value here. Constructing a decoder therefore
            // clears its region of the shared array.
            this.Clear(_baseModel);
        }

        public void Clear(BaseModelType baseModel)
        {
            _baseModel = baseModel;
            this.CallAlertTypeEnabled = false;
            // The code is cleared before the type. The `Code` setter restores the old type, and
            // the final `Type = 0` then resets it.
            this.Code = "";
            if (_baseModel != BaseModelType.IQ
                || _baseModel != BaseModelType.TA
                || _baseModel == BaseModelType.UnKnown)
            {
                this.Alias = "";
            }
            this.Type = 0;
        }
        #endregion
    }
}
