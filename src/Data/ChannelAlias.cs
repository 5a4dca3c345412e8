/*
 * Converts a channel alias between text and a fixed-width byte form in which a first byte of 0xFF
 * marks an empty alias. Complie encodes and Reverse decodes. Each has a plain path that maps
 * characters to their positions in DataDefine.ableCharTable, and a Korean path that runs
 * HanCodeConv's combination bytes through DataDefine.ableCharTableIQ. On the Korean path bytes
 * below 0x80 are translated, while a byte of 0x80 or more starts a two-byte unit that is left as
 * is, so both methods must step alike for text to round-trip.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

namespace CylaTo.Data
{
    public class ChannelAlias
    {
        public static string Reverse(byte[] data, bool supportKorean)
        {
            // An empty slot decodes to an empty string, whatever the remaining bytes hold.
            if (data[0] == 0xff)
            {
                return "";
            }

            string retVal = string.Empty;

            if (supportKorean == false)
            {
                //처리 속도를 줄이기 위해서 FF 값을 처음 만나면 끊어버린다.
                //FF 값은 공백을 의미한다.
                foreach (byte b in data)
                {
                    // The test is against the table length, so any byte the table cannot index
                    // ends the text and everything after it is ignored.
                    if (b >= DataDefine.ableCharTable.Length)
                    {
                        break;
                    }
                    retVal += Convert.ToString(DataDefine.ableCharTable[b]);
                }
            }
            else
            {
                // Works on a copy so the caller's buffer keeps its stored codes after translation.
                byte[] copy = new byte[data.Length];
                Buffer.BlockCopy(data, 0, copy, 0, data.Length);

                int i = 0;
                bool nextZeroFill = false;

                do
                {
                    // Example: at index 0 a byte below 0x80 advances one step; if index 1 holds a
                    // byte of 0x80 or more, the step jumps to index 3 and index 2 stays untouched
                    // as the second half of that pair.
                    if (copy[i] < 0x80)
                    {
                        if (nextZeroFill)
                        {
                            copy[i] = 0;
                        }
                        else if (copy[i] < DataDefine.ableCharTableIQ.Length)
                        {
                            // Turns a stored table index back into the table's byte; bytes beyond
                            // the table are left as they are.
                            copy[i] = DataDefine.ableCharTableIQ[copy[i]];
                        }
                        i += 1;
                    }
                    else
                    {
                        i += 2;
                    }

                } while (i < copy.Length);

                retVal = HanCodeConv.GetStringFromCombinationBytes(copy);
            }

            return retVal;
        }

        /// <summary>
        /// The result is always 14 bytes, prefilled with 0xFF and then thirteen 0x24. On the plain
        /// path each character is written at its own index as its table position, and a character
        /// not in the table keeps the prefill byte.
        /// </summary>
        public static byte[] Complie(String data, bool upperCase, bool supportKorean)
        {
            byte[] retVal;

            if (data.Length <= 0)
            {
                retVal = new byte[14];
                retVal[0] = 0xff;
                for (int i = 1; i < 14; i++)
                {
                    Buffer.SetByte(retVal, i, 0x24);
                }
                return retVal;
            }

            int len = System.Text.Encoding.Default.GetByteCount(data);
            retVal = new byte[14];
            retVal[0] = 0xff;
            for (int i = 1; i < 14; i++)
            {
                Buffer.SetByte(retVal, i, 0x24);
            }

            //소문자를 대문자로 변경
            if (upperCase)
            {
                data = data.ToUpper();
            }

            try
            {
                if (supportKorean == false)
                {
                    int i = 0;
                    foreach (Char ch in data.ToCharArray())
                    {
                        Char tempChar = ch;
                        for (int j = 0; j < DataDefine.ableCharTable.Length; j++)
                        {
                            if (tempChar == DataDefine.ableCharTable[j])
                            {
                                retVal[i] = (byte)j;
                                break;
                            }
                        }
                        i++;
                    }
                }
                else
                {
                    byte[] temp = HanCodeConv.GetCombinationBytes(data);
                    int i = 0;

                    do
                    {
                        if (temp[i] < 0x80)
                        {
                            for (int j = 0; j < DataDefine.ableCharTableIQ.Length; j++)
                            {
                                if (temp[i] == DataDefine.ableCharTableIQ[j])
                                {
                                    temp[i] = (byte)j;
                                    break;
                                }
                            }

                            i += 1;
                        }
                        else
                        {
                            i += 2;
                        }

                    } while (i < temp.Length);

                    // A combination byte sequence longer than 14 makes this copy throw, which
                    // lands in the catch below.
                    Buffer.BlockCopy(temp, 0, retVal, 0, temp.Length);
                }
            }
            catch
            {
                // Any exception, such as a plain-path character beyond index 13 or an overlong
                // Korean sequence, shows a length message instead of propagating; the bytes
                // already written are still returned.
                if (CultureInfo.CurrentCulture.ToString() == "ko-KR")
                {
                    if (ETPData.Instance.BaseModel == BaseModelType.ES)
                    {
                        MessageBox.Show("해당 모델의 메시지는 영문/숫자 8자 입니다.", "RadioOption - Miscellaneous - Radio On Message");
                    }
                    else
                    {
                        MessageBox.Show("해당 모델의 메시지는 한글7자, 영문/숫자 14자 입니다.");
                    }
                }
                else
                {
                    MessageBox.Show("Max Length : 14");
                }
            }

            return retVal;
        }
    }
}
