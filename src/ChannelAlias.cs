/*
 * Converts channel aliases between text and the byte form kept in ETP data. It uses
 * DataDefine.ableCharTable in both directions: Complie writes each character's table index and
 * then byte 36, and Reverse maps the indices back to characters.
 */
using System;
using CylaTo.Datas.Data;

namespace CylaTo
{
    /// <summary>
    /// 채널 별칭을 관리합니다. 
    /// </summary>
    public class ChannelAlias
    {
        /// <summary>
        /// ETP Data로부터 채널 별칭을 추출하여 스트링으로 리턴한다. 
        /// </summary>
        /// <param name="data">ETP Data</param>
        /// <returns>채널별칭</returns>
        public static string Reverse(byte[] data)
        {
            // A leading 255 is the unset-alias marker that EtpDataUtil.SetAlias writes for an
            // empty alias.
            if (data[0] == 255)
                return "";

            string _string = string.Empty;

            foreach (byte item in data)
            {
                // Decoding stops at the first byte that is not a valid table index, and every byte
                // after it is ignored.
                if (item >= DataDefine.ableCharTable.Length)
                    break;

                _string += Convert.ToString(DataDefine.ableCharTable[item]);
            }

            if (_string == "00000000000")
            {
                _string = "";
            }

            return _string;
        }        

        /// <summary>
        /// 스트링 별칭을 ETP Data로 컴파일한다. 
        /// </summary>
        /// <param name="data">스트링 별칭</param>
        /// <returns>ETP Data</returns>
        public static byte[] Complie(string data, bool upperCase)
        {
            byte[] _byte;

            int i = 0;

            if (data.Length > 0)
            {
                if (upperCase)
                {
                    data = data.ToUpper();
                }

                // One extra slot holds the closing byte 36, so "AB" gives three bytes.
                _byte = new byte[data.Length + 1];

                foreach (char ch in data.ToCharArray())
                {
                    char _ch = ch;

                    for (int j = 0; j < DataDefine.ableCharTable.Length; j++)
                    {
                        // A character absent from the table matches nothing here, so its byte
                        // keeps the array's default 0.
                        if (_ch == DataDefine.ableCharTable[j])
                        {
                            _byte[i] = Convert.ToByte(j);
                            break;
                        }
                    }

                    i++;
                }
                _byte[data.Length] = Convert.ToByte(36);


            }
            else
            {
                _byte = new byte[] { Convert.ToByte(36) };
            }

            return _byte;
        }

    }
}
