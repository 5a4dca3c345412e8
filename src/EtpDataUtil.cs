/*
 * Packs and unpacks fields of a raw ETP byte array. DTMF and hex digit codes are stored two 4-bit
 * codes per byte over six bytes, with the code count in the high nibble of the sixth byte.
 * Set2CodeData and Get2CodeData pack two codes into a single byte, and channel aliases go through
 * ChannelAlias. Each Set method writes in place into the caller's array at targetAddress, and the
 * matching Get method reads the same layout back. The ModelType mappings give band, power and
 * base-model groups, and the base-model group decides letter case in Set2CodeData and SetAlias.
 */
using System;
using System.Collections.Generic;
using CylaTo.Utils;
using CylaTo.Datas.Data;

namespace CylaTo
{
    /// <summary>
    /// Stateless static helpers; the two private tables at the end give the character for each
    /// nibble value.
    /// </summary>
    public class EtpDataUtil
    {
        
        /// <summary>
        /// Each character is stored as its index in _stringDTMFCodeTable, low nibble first, and the
        /// sixth byte's high nibble then takes the length. For example, "12" gives codes 1 and 2,
        /// so byte 0 is 0x21, bytes 1 to 4 are 0x00 and byte 5 is 0x20.
        /// </summary>
        public static void SetDTMFCodeData(byte[] etpData, string data, int targetAddress)
        {
            int i;
            int j;
            int[] code = new int[24];
                       

            // An empty string writes 0xFF into the first byte, which is the marker GetDTMFCodeData
            // checks, and byte 36 into the other five bytes.
            if (data == "")
            {
                etpData[targetAddress] = 0xFF;
                for (i = 1; i < 6; i++)
                {
                    etpData[targetAddress + i] = Convert.ToByte(36);
                }
                return;
            }

            for (i = 0; i < 6; i++)
            {
                etpData[targetAddress + i] = Convert.ToByte(36);
            }

            for (i = 0; i < data.Length; i++)
            {
                // A character not in the table keeps code 0, which is the slot for 'D', so it
                // reads back as 'D'.
                for (j = 0; j < _stringDTMFCodeTable.Length; j++)
                {
                    if (_stringDTMFCodeTable[j] == Convert.ToChar(data.Substring(i, 1)))
                    {
                        code[i] = j;
                        break;
                    }
                }
            }
            //DTMF Code
            for (i = 0; i < 6; i++)
            {
                // Unused slots of code are 0, so nibbles past the end of the string are zero. The
                // sixth byte's high nibble is then replaced by the length, so at most eleven codes
                // survive.
                etpData[targetAddress + i] = Convert.ToByte((code[i * 2] & 0xF) | (((code[i * 2 + 1] << 4) & 0xF0)));
            }
            // DTMF Code 길이
            etpData[targetAddress + 5] = Convert.ToByte((etpData[targetAddress + 5] & 0xF) | ((data.Length << 4) & 0xF0));
        }

        /// <summary>
        /// Reads the length from the high nibble of the sixth byte and collects that many nibbles,
        /// low nibble first, as hex digits. It then maps each hex digit back to its DTMF character:
        /// index 10 prints as 'A' and becomes '0', index 0 prints as '0' and becomes 'D', and 1 to
        /// 9 pass through unchanged.
        /// </summary>
        public static string GetDTMFCodeData(byte[] etpData, int targetAddress)
        {
            // 0xFF in the first byte is the empty marker written by SetDTMFCodeData.
            if (etpData[targetAddress] == 0xFF)
            {
                return string.Empty;
            }

            int value;
            string data = string.Empty;

            for (int i = 0; i < ((etpData[targetAddress + 5] >> 4) & 0xF); i++)
            {
                // Odd positions take the high nibble of byte i/2 and even positions take the low
                // nibble, matching the packing order of the Set methods.
                if ((i % 2) == 1)
                {
                    value = (etpData[targetAddress + i / 2] >> 4) & 0xF;
                }
                else
                {
                    value = etpData[targetAddress + i / 2] & 0xF;
                }

                data += string.Format("{0:X}", value);
            }

            char ch;
            string _string = string.Empty;
            for (int i = 0; i < data.Length; i++)
            {
                ch = Convert.ToChar(data.Substring(i, 1));

                // Each character goes through the switch only once, so a mapped value is never
                // mapped again; for example, 'D' becomes 'A' and stays 'A'.
                do
                {
                    switch (ch)
                    {
                        case 'A':
                            ch = '0';
                            break;
                        case 'B':
                            ch = '*';
                            break;
                        case 'C':
                            ch = '#';
                            break;
                        case 'D':
                            ch = 'A';
                            break;
                        case 'E':
                            ch = 'B';
                            break;
                        case 'F':
                            ch = 'C';
                            break;
                        case '0':
                            ch = 'D';
                            break;
                        default:
                            break;
                    }
                    _string += ch.ToString();
                } while (false);
            }

            return _string;
        }

        /// <summary>
        /// Uses the same packing as SetDTMFCodeData but with _string4BitCodeTable, so each hex
        /// digit is stored as its own value. For example, "A5" gives byte 0 = 0x5A and a length of
        /// 2 in the sixth byte's high nibble.
        /// </summary>
        public static void Set4BitCodeData(byte[] etpData, string data, int targetAddress)
        {
            int i;
            int j; 
            int[] code = new int[24];

            // An empty string fills all six bytes with 0xFF, which puts 15 in the length nibble
            // that Get4BitCodeData treats as empty.
            if (data == "")
            {
                for (i = 0; i < 6; i++)
                {
                    etpData[targetAddress + i] = Convert.ToByte(0xFF);
                }
                return;
            }

            for (i = 0; i < 6; i++)
            {
                etpData[targetAddress + i] = Convert.ToByte(36);
            }

            for (i = 0; i < data.Length; i++)
            {
                // Matching is case-sensitive, so a lowercase hex letter, like any other unlisted
                // character, is stored as 0.
                for (j = 0; j < _string4BitCodeTable.Length; j++)
                {
                    if (_string4BitCodeTable[j] == Convert.ToChar(data.Substring(i, 1)))
                    {
                        code[i] = j;
                        break;
                    }
                }
            }
            //4Bit Code
            for (i = 0; i < 6; i++)
            {
                etpData[targetAddress + i] = Convert.ToByte((code[i * 2] & 0xF) | (((code[i * 2 + 1] << 4) & 0xF0)));
            }
            // 4Bit Code 길이
            etpData[targetAddress + 5] = Convert.ToByte((etpData[targetAddress + 5] & 0xF) | ((data.Length << 4) & 0xF0));
        }

        public static string Get4BitCodeData(byte[] etpData, int targetAddress)
        {
            // A length nibble of 15 means empty. Otherwise the nibbles are returned as uppercase
            // hex digits with no remapping.
            if (((etpData[targetAddress + 5] >> 4) & 0xF) == 15)
                return string.Empty;

            int value = 0;
            string data = string.Empty;

            for (int i = 0; i < ((etpData[targetAddress + 5] >> 4) & 0xF); i++)
            {
                if ((i % 2) == 1)
                {
                    value = (etpData[targetAddress + i / 2] >> 4) & 0xF;
                }
                else
                {
                    value = etpData[targetAddress + i / 2] & 0xF;
                }
				
				data += string.Format("{0:X}", value);
            }

            return data;
        }

        /// <summary>
        /// Stores up to two characters in one byte: the first character's 4-bit code goes in the
        /// low nibble and the second's in the high nibble. Any characters after the second are
        /// ignored. For example, "BC" gives codes 11 and 12, so the byte becomes 0xCB.
        /// </summary>
        public static void Set2CodeData(byte[] etpData, string data, int targetAddress, BaseModelType baseModel)
        {
            int code1 = 0;
            int code2 = 0;

            // 입력 스트링이 (영문)대문자가 아닌 경우
            // EP, ES의 경우 대문자로 바꾼다.
            if (baseModel.Equals(BaseModelType.EP) ||
                baseModel.Equals(BaseModelType.ES))
            {
                // For TA the case is kept, and a lowercase letter then matches no table entry and
                // stays 0.
                data = data.ToUpper();  
            }


            // 1글자 입력 된 경우
            // 처음 글자로 어드레스를 변경시킨다.
            if (data.Length >= 1)
            {
                for (int i = 0; i < _string4BitCodeTable.Length; i++)
                {
                    if (_string4BitCodeTable[i] == Convert.ToChar(data.Substring(0, 1)))
                    {
                        code1 = i;
                        break;
                    }
                }
            }

            // 2글자 입력 된 경우
            // 두번째 글자로 값을 변경시킨다.
            if (data.Length >= 2)
            {
                for (int i = 0; i < _string4BitCodeTable.Length; i++)
                {
                    if (_string4BitCodeTable[i] == Convert.ToChar(data.Substring(1, 1)))
                    {
                        code2 = i;
                        break;
                    }
                }
            }



            // A missing position becomes 0xF, which Get2CodeData drops; an entered 'F' is dropped
            // in the same way when read back.
            if (data.Length == 0)
            {
                code1 = 0xF;
                code2 = 0xF;
            }
            else if (data.Length == 1)
            {
                code2 = 0xF;
            }


            // Each write keeps the other nibble, and after both writes the byte's previous content
            // is fully replaced.
            etpData[targetAddress] = Convert.ToByte(code1 | (etpData[targetAddress] & 0xF0));
            etpData[targetAddress] = Convert.ToByte((code2 << 4) | (etpData[targetAddress] & 0x0F));

        }

        /// <summary>
        /// Reads the low nibble, then the high nibble, as hex characters and removes every 'F'. So
        /// 0xFF yields an empty string and 0xFB yields "B".
        /// </summary>
        public static string Get2CodeData(byte[] etpData, int targetAddress)
        {
            string data = string.Empty;

            data += _string4BitCodeTable[Convert.ToInt32(etpData[targetAddress] & 0xF)];
            data += _string4BitCodeTable[Convert.ToInt32((etpData[targetAddress] >> 4) & 0xF)];
            data = data.Replace("F", "");

            return data;
        }

        /// <summary>
        /// Fills MaxLength bytes at targetAddress with byte 36, then copies the Complie output over
        /// them, cut to MaxLength. TA keeps the alias's case and other models are uppercased first.
        /// The closing byte from Complie survives only when the alias is shorter than MaxLength;
        /// for example, "AB" with MaxLength 4 writes two indices followed by two bytes of 36.
        /// </summary>
        public static void SetAlias(byte[] etpData, int targetAddress, string Alias, int MaxLength, BaseModelType baseModel)
        {
            int i;
            // An empty alias gets 255 in the first byte, which is the marker that GetAlias and
            // ChannelAlias.Reverse check.
            if (Alias == string.Empty)
            {
                etpData[targetAddress] = 0xFF;
                for (i = 1; i < MaxLength; i++)
                {
                    etpData[targetAddress + i] = Convert.ToByte(36);
                }
                return;
            }

            for (i = 0; i < MaxLength; i++)
            {
                etpData[targetAddress + i] = Convert.ToByte(36);
            }
			
            if (baseModel == BaseModelType.TA)
            {
                byte[] data = ChannelAlias.Complie(Alias, false);

                for (i = 0; i < data.Length; i++)
                {
                    if (i < MaxLength)
                    {
                        etpData[targetAddress + i] = data[i];
                    }
                }
            }
            else
            {
                byte[] data = ChannelAlias.Complie(Alias, true);

                for (i = 0; i < data.Length; i++)
                {
                    if (i < MaxLength)
                    {
                        etpData[targetAddress + i] = data[i];
                    }
                }
            }
            
        }

        /// <summary>
        /// Decodes a copy of MaxLength bytes with ChannelAlias.Reverse, then trims trailing white
        /// space; TrimEnd with an empty char array removes white space.
        /// </summary>
        public static string GetAlias(byte[] etpData, int targetAddress, int MaxLength)
        {
            if (etpData[targetAddress] == 255)
            {
                return string.Empty;
            }

            byte[] alias = new byte[MaxLength];

            // Buffer.BlockCopy throws if fewer than MaxLength bytes remain after targetAddress.
            Buffer.BlockCopy(etpData, targetAddress, alias, 0, MaxLength);

            string data = ChannelAlias.Reverse(alias);
            //채널이름 뒤의 공백을 제거한다.
            data = data.TrimEnd(new char[] { });

            if (data.Length > MaxLength)
            {
                data = data.Remove(MaxLength);
            }

            data = data.TrimEnd(new char[] { });


            return data;

        }

        /// <summary>
        /// Returns true only when ch exactly equals an entry of the table Complie uses, so for a
        /// false result Complie would write 0.
        /// </summary>
        public static bool CheckAbledChar(char ch)
        {
            foreach (char item in CylaTo.Datas.Data.DataDefine.ableCharTable)
            {
                if (ch.Equals(item))
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Narrow is also the default, so any model not listed in either group gets Narrow.
        /// </summary>
        public static BandType GetBandType(ModelType model)
        {
            BandType bandType = BandType.Narrow;

            switch (model)
            {
                case ModelType.EP30:
                case ModelType.EP60:
                case ModelType.EP100:
                case ModelType.EP300:
                case ModelType.EP400:
                case ModelType.EP400B:
                case ModelType.ES30:
                case ModelType.ES60:
                case ModelType.ES100:
                case ModelType.ES300:
                case ModelType.ES400:
                case ModelType.ES400B:
                case ModelType.TA30:
                    bandType = BandType.Narrow;
                    break;
                case ModelType.EP200:
                case ModelType.ES200:
                case ModelType.TA60:
                case ModelType.TA100:
                case ModelType.TA200:
                case ModelType.TA300:
                case ModelType.TA400:
                case ModelType.TA400B:
                    bandType = BandType.Wide;
                    break;
            }

            return bandType;
        }

        /// <summary>
        /// Only TA100 maps to Mid; all listed models and any unlisted model get High.
        /// </summary>
        public static PowerType GetPowerType(ModelType model)
        {
            PowerType powerType = PowerType.High;

            switch (model)
            {
                case ModelType.EP30:
                case ModelType.EP60:
                case ModelType.EP100:
                case ModelType.EP200:
                case ModelType.EP300:
                case ModelType.EP400:
                case ModelType.EP400B:
                case ModelType.ES30:
                case ModelType.ES60:
                case ModelType.ES100:
                case ModelType.ES200:
                case ModelType.ES300:
                case ModelType.ES400:
                case ModelType.ES400B:
                case ModelType.TA30:
                case ModelType.TA60:
                case ModelType.TA200:
                case ModelType.TA300:
                case ModelType.TA400:
                case ModelType.TA400B:
                    powerType = PowerType.High;
                    break;
                case ModelType.TA100:
                    powerType = PowerType.Mid;
                    break;
            }

            return powerType;
        }

        /// <summary>
        /// Maps each listed model to its EP, ES or TA group, and an unlisted model falls back to
        /// EP.
        /// </summary>
        public static BaseModelType GetBaseModelType(ModelType model)
        {
            BaseModelType baseModel = BaseModelType.EP;

            switch (model)
            {
                case ModelType.EP30:
                case ModelType.EP60:
                case ModelType.EP100:
                case ModelType.EP200:
                case ModelType.EP300:
                case ModelType.EP400:
                case ModelType.EP400B:
                    baseModel = BaseModelType.EP;
                    break;
                case ModelType.ES30:
                case ModelType.ES60:
                case ModelType.ES100:
                case ModelType.ES200:
                case ModelType.ES300:
                case ModelType.ES400:
                case ModelType.ES400B:
                    baseModel = BaseModelType.ES;
                    break;
                case ModelType.TA30:
                case ModelType.TA60:
                case ModelType.TA100:
                case ModelType.TA200:
                case ModelType.TA300:
                case ModelType.TA400:
                case ModelType.TA400B:
                    baseModel = BaseModelType.TA;
                    break;
            }

            return baseModel;
        }

        /// <summary>
        /// Index i holds the DTMF character stored as nibble value i. 'D' sits at index 0 and '0'
        /// at index 10, which the remap in GetDTMFCodeData reverses.
        /// </summary>
        private static char[] _stringDTMFCodeTable = {'D', '1', '2', '3',
                                                       '4', '5', '6', '7',
                                                       '8', '9', '0', '*',
                                                       '#', 'A', 'B', 'C'};

        /// <summary>
        /// Nibble value i maps to the hex digit for i, so Get2CodeData can index this table
        /// directly by nibble.
        /// </summary>
        private static char[] _string4BitCodeTable = {'0', '1', '2', '3',
                                                       '4', '5', '6', '7',
                                                       '8', '9', 'A', 'B',
                                                       'C', 'D', 'E', 'F'};
    }
}
