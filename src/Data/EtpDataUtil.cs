/*
 * Packs and unpacks channel settings inside the shared device data array, each method working at
 * an offset the caller gives. DTMF and hexadecimal codes are stored two digits to a byte, low
 * nibble first, across six bytes, with the high nibble of the sixth byte holding the digit count.
 * Set2CodeData packs just two hex digits into one byte. Alias text is handed to ChannelAlias on
 * its Korean path and padded or truncated to the caller's length, and the remaining helpers map a
 * model to its base family, band and power.
 */
using System;
using System.Windows.Forms;

using CylaTo.Utils;

namespace CylaTo.Data
{
    public class EtpDataUtil
    {
        /// <summary>
        /// A DTMF character is stored as its index here, so '1'-'9' keep their value, '0' is 10,
        /// '*' 11, '#' 12, 'A'-'C' 13-15 and 'D' 0.
        /// </summary>
        static char[] _stringDTMFCodeTable = { 'D', '1', '2', '3', '4', '5', '6', '7', '8', '9', '0', '*', '#', 'A', 'B', 'C' };
        /// <summary>
        /// Index equals hex value, so a 4-bit digit is stored as itself.
        /// </summary>
        static char[] _string4BitCodeTable = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };

        #region "DTMF Code"
        public static void SetDTMFCodeData(byte[] etpData, string data, int targetAddress)
        {
            int i;

            // An empty code is marked by 0xFF in the first byte only; GetDTMFCodeData tests just
            // that byte.
            if (data == String.Empty)
            {
                etpData[targetAddress] = 0xFF;
                for (i = 1; i < 6; i++)
                {
                    etpData[targetAddress + i] = Convert.ToByte(0x24);
                }
                return;
            }

            for (i = 0; i < 6; i++)
            {
                etpData[targetAddress + i] = Convert.ToByte(0x24);
            }

            int j;
            // Unused entries and characters not found in the table stay 0; a code longer than 24
            // characters throws here, since nothing catches it.
            int[] tempArray = new int[24];
            for (i = 0; i < data.Length; i++)
            {
                for (j = 0; j < _stringDTMFCodeTable.Length; j++)
                {
                    if (_stringDTMFCodeTable[j] == Convert.ToChar(data.Substring(i, 1)))
                    {
                        tempArray[i] = j;
                        break;
                    }
                }

            }

            // Even positions go to the low nibble and odd positions to the high one, so digits
            // 0-11 fill six bytes. Example: "123" gives indexes 1, 2 and 3, so byte 0 is 0x21,
            // byte 1 is 0x03 and the rest are 0x00.
            for (i = 0; i < 6; i++)
            {
                etpData[targetAddress + i] = Convert.ToByte((tempArray[i * 2] & 0x0F) | ((tempArray[i * 2 + 1] << 4) & 0xF0));
            }

            // The count replaces the high nibble of byte 5, where digit 11 was, and is kept modulo
            // 16; for "123" byte 5 becomes 0x30.
            etpData[targetAddress + 5] = Convert.ToByte((etpData[targetAddress + 5] & 0x0F) |
                                                                (data.Length << 4) & 0xF0);

        }

        public static String GetDTMFCodeData(byte[] etpData, int targetAddress)
        {
            if (etpData[targetAddress] == 0xff)
            {
                return String.Empty;
            }

            int codeData;
            String code = String.Empty;

            // Loops for the count in the high nibble of byte 5, reading nibbles in the same
            // low-then-high order as the setter.
            for (int i = 0; i < ((etpData[targetAddress + 5] >> 4) & 0x0F); i++)
            {
                if (i % 2 == 1)
                {
                    codeData = ((etpData[targetAddress + i / 2] >> 4) & 0x0F);
                }
                else
                {
                    codeData = (etpData[targetAddress + i / 2] & 0x0F);
                }

                // Builds the stored indexes as hex digits first, for "123" the string "123", which
                // the switch below maps back to keypad characters.
                code += String.Format("{0:X}", codeData);
            }

            char convertChar;
            string retVal = String.Empty;
            for (int i = 0; i < code.Length; i++)
            {
                convertChar = Convert.ToChar(code.Substring(i, 1));

                // Inverts the index table: A-C become 0, * and #, D-F become A-C, and 0 becomes D,
                // while 1-9 stay.
                switch (convertChar)
                {
                    case 'A': convertChar = '0'; break;

                    case 'B': convertChar = '*'; break;

                    case 'C': convertChar = '#'; break;

                    case 'D': convertChar = 'A'; break;

                    case 'E': convertChar = 'B'; break;

                    case 'F': convertChar = 'C'; break;

                    case '0': convertChar = 'D'; break;
                }

                retVal += convertChar;
            }
            return retVal;
        }
        #endregion

        #region "4Bit Code"
        public static void Set4BitCodeData(byte[] etpData, String data, int targetAddress)
        {
            int i;
            if (data == String.Empty)
            {
                // Unlike the DTMF setter, an empty 4-bit code fills all six bytes with 0xFF, and
                // the getter tests the high nibble of byte 5 for 0xF.
                for (i = 0; i < 6; i++)
                {
                    etpData[targetAddress + i] = Convert.ToByte(0xFF);
                }
                return;
            }

            for (i = 0; i < 6; i++)
            {
                etpData[targetAddress + i] = Convert.ToByte(0x24);
            }

            int j;
            int[] tempArray = new int[24];

            for (i = 0; i < data.Length; i++)
            {
                // Only the uppercase digits in the table match; any other character is stored as
                // 0.
                for (j = 0; j < _string4BitCodeTable.Length; j++)
                {
                    if (_string4BitCodeTable[j] == Convert.ToChar(data.Substring(i, 1)))
                    {
                        tempArray[i] = j;
                        break;
                    }
                }
            }

            // Example: "1A" gives byte 0 = 0xA1 and, after the count is written below, byte 5 =
            // 0x20.
            for (i = 0; i < 6; i++)
            {
                etpData[targetAddress + i] = Convert.ToByte((tempArray[i * 2] & 0x0F) | ((tempArray[i * 2 + 1] << 4) & 0xF0));
            }

            etpData[targetAddress + 5] = Convert.ToByte((etpData[targetAddress + 5] & 0x0F) |
                                                                (data.Length << 4) & 0xF0);

        }

        public static String Get4BitCodeData(byte[] etpData, int targetAddress)
        {
            if (((etpData[targetAddress + 5] >> 4) & 0x0F) == 0x0F)
            {
                return String.Empty;
            }

            int codeData = 0;
            String code = String.Empty;
            for (int i = 0; i < ((etpData[targetAddress + 5] >> 4) & 0x0F); i++)
            {
                // At index 11 the previous digit is repeated, because the count shares the sixth
                // byte; lengths 12-14 do not round-trip.
                if (i != 11)
                {
                    if (i % 2 == 1)
                    {
                        codeData = ((etpData[targetAddress + i / 2] >> 4) & 0x0F);
                    }
                    else
                    {
                        codeData = (etpData[targetAddress + i / 2] & 0x0F);
                    }
                }

                // Nibbles are already 4-bit codes, so hex formatting yields the stored text
                // directly; "1A" reads back from 0xA1 as "1" then "A".
                code += String.Format("{0:X}", codeData);
            }

            return code;
        }

        public static void Set2CodeData(byte[] etpData, String data, int targetAddress, BaseModelType baseModel)
        {
            int tempCode1 = 0;
            int tempCode2 = 0;

            // Because only ES models are uppercased, lowercase hex letters from other models find
            // no match and are stored as 0.
            if (baseModel == BaseModelType.ES)
            {
                data = data.ToUpper();
            }

            if (data.Length >= 1)
            {
                for (int j = 0; j < _string4BitCodeTable.Length; j++)
                {
                    if (_string4BitCodeTable[j] == Convert.ToChar(data.Substring(0, 1)))
                    {
                        tempCode1 = j;
                        break;
                    }
                }
            }

            if (data.Length >= 2)
            {
                for (int j = 0; j < _string4BitCodeTable.Length; j++)
                {
                    if (_string4BitCodeTable[j] == Convert.ToChar(data.Substring(1, 1)))
                    {
                        tempCode2 = j;
                        break;
                    }
                }
            }

            // A missing character becomes 15 so the getter can drop it; characters past the second
            // are ignored.
            if (data.Length == 0)
            {
                tempCode1 = 15;
                tempCode2 = 15;
            }
            else if (data.Length == 1)
            {
                tempCode2 = 15;
            }

            // The first digit takes the low nibble and the second the high one, each step keeping
            // the other nibble. Example: "7" gives 7 and 15, so the byte becomes 0xF7.
            etpData[targetAddress] = Convert.ToByte((tempCode1) | (etpData[targetAddress] & 0xF0));
            etpData[targetAddress] = Convert.ToByte((tempCode2 << 4) | (etpData[targetAddress] & 0x0F));
        }


        public static String Get2CodeData(byte[] etpData, int targetAddress)
        {
            String retStr = String.Empty;

            retStr += _string4BitCodeTable[Convert.ToInt32(etpData[targetAddress] & 0x0F)];
            retStr += _string4BitCodeTable[Convert.ToInt32((etpData[targetAddress] >> 4) & 0x0F)];

            // Drops every F, whether padding or entered, so 0xF7 reads back as "7" and 0xFF as
            // empty.
            retStr = retStr.Replace("F", "");

            return retStr;
        }
        #endregion

        #region "Channel Alias"
        public static void SetAlias(byte[] etpData, int targetAddress, String Alias, int MaxLength, BaseModelType baseModel)
        {
            // An empty alias writes 0xFF and then MaxLength - 1 bytes of 0x24; GetAlias checks
            // only the first byte.
            if (Alias == String.Empty)
            {
                etpData[targetAddress] = 0xFF;
                for (int i = 1; i < MaxLength; i++)
                {
                    etpData[targetAddress + i] = Convert.ToByte(0x24);
                }
                return;
            }

            for (int i = 0; i < MaxLength; i++)
            {
                etpData[targetAddress + i] = Convert.ToByte(0x24);
            }

            // The Korean path is used for every model; only the uppercase choice varies.
            bool supportKorean = true;
            bool upperCase = false;

            switch (baseModel)
            {
                case BaseModelType.TA:
                case BaseModelType.IQ:
                    break;

                // Models other than TA and IQ are uppercased unless the loaded data's base model
                // is TA.
                default:
                    if (ETPData.Instance.BaseModel != BaseModelType.TA)
                    {
                        upperCase = true;
                    }
                    break;
            }

            if (!upperCase)
            {
                // Complie returns 14 bytes, so only the first MaxLength are copied; if MaxLength
                // is larger, the rest keep the 0x24 fill.
                byte[] tempData = ChannelAlias.Complie(Alias, false, supportKorean);

                for (int i = 0; i < tempData.Length; i++)
                {
                    if (i < MaxLength)
                    {
                        etpData[targetAddress + i] = tempData[i];
                    }
                }

                return;
            }

            byte[] data = ChannelAlias.Complie(Alias, true, supportKorean);
            for (int i = 0; i < data.Length; i++)
            {
                if (i < MaxLength)
                {
                    etpData[targetAddress + i] = data[i];
                }
            }

        }

        public static String GetAlias(byte[] etpData, int targetAddress, int MaxLength)
        {
            if ((etpData[targetAddress]) == 0xff)
            {
                return String.Empty;
            }

            byte[] tempData = new byte[MaxLength];
            // Copies exactly MaxLength bytes from the offset, so the slot must lie fully inside
            // the array.
            Buffer.BlockCopy(etpData, targetAddress, tempData, 0, MaxLength);

            bool supportKorean = true;

            string alias = ChannelAlias.Reverse(tempData, supportKorean);
            // Trailing space is trimmed both before and after truncating to MaxLength characters,
            // since the cut can leave new trailing space.
            alias = alias.TrimEnd();
            if (alias.Length > MaxLength)
            {
                alias = alias.Remove(MaxLength);
            }

            alias = alias.TrimEnd();
            return alias;

        }
        #endregion

        #region "Common Utility"
        public static bool CheckAbledChar(Char ch)
        {
            // Checks against the plain-path table that ChannelAlias.Complie uses without Korean
            // support.
            foreach (char c in DataDefine.ableCharTable)
            {
                if (ch.Equals(c))
                {
                    return true;
                }
            }

            return false;
        }

        public static BandType GetBandType(ModelType model)
        {
            // Only EP200 and ES200 give Wide; every other model, listed or not, stays Narrow.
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
                    bandType = BandType.Narrow;
                    break;

                case ModelType.EP200:
                case ModelType.ES200:
                    bandType = BandType.Wide;
                    break;
            }
            return bandType;
        }

        public static PowerType GetPowerType(ModelType model)
        {
            // Every case and the default give High, so this returns High for any model.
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
                    powerType = PowerType.High;
                    break;
            }
            return powerType;
        }
        #endregion

        #region "ModelName"

        public static BaseModelType GetBaseModelType(ModelType model)
        {
            // Models outside the five listed families fall back to EP.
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

                case ModelType.EX30:
                case ModelType.EX60:
                case ModelType.EX100:
                case ModelType.EX200:
                case ModelType.EX300:
                case ModelType.EX400:
                case ModelType.EX400B:
                    baseModel = BaseModelType.EX;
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

                case ModelType.IQ30:
                case ModelType.IQ60:
                case ModelType.IQ100:
                case ModelType.IQ200:
                case ModelType.IQ300:
                case ModelType.IQ400:
                case ModelType.IQ400B:
                    baseModel = BaseModelType.IQ;
                    break;
            }

            return baseModel;
        }
        #endregion
    }
}
