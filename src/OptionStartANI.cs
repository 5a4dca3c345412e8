/*
 * Exposes start-ANI settings as properties that read and write bits, nibbles and bytes directly
 * inside a caller-supplied buffer, so every change lands in that array rather than in fields of
 * this object. The constructor keeps the array reference and immediately calls Clear, which writes
 * defaults into it. The encode type, held in the low two bits of the selcall option byte, decides
 * which 16-character table GetStringData and SetStringData use to map code characters to nibbles,
 * so a code string must be written after the encode type it is meant for. The static validators
 * check a string against the same tables before it is stored.
 */
using System;
using CylaTo.Datas.Data;
using CylaTo.Utils;

namespace CylaTo
{
    /// <summary>
    /// Start ANI 설정 클래스
    /// </summary>
    public class OptionStartANI
    {
        #region 필드
        /// <summary>
        /// Buffer owned by the caller; properties read and write it in place, so changes are
        /// visible to anyone else holding the array.
        /// </summary>
        byte[] _etpData;
        #endregion

        #region 속성
        /// <summary>
        /// Start ANI 사용 여부
        /// </summary>
        public bool Enable
        {
            // Enable and StartANIType share the DEF_EP_GRAPOPTION byte; each setter changes only
            // its own bit.
            get { return DataCov.GetBit( _etpData[DataDefine.DEF_EP_GRAPOPTION], DataDefine.BIT1 ); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_GRAPOPTION], DataDefine.BIT1, value ); }
        }

        /// <summary>
        /// Start ANI Code
        /// </summary>
        public string StartANICode
        {
            get { return GetStringData( DataDefine.DEF_EP_START_ANI_CODE ); }
            set { SetStringData( value, DataDefine.DEF_EP_START_ANI_CODE ); }
        }

        /// <summary>
        /// Signaling Option Table (Selcall, DTMF)
        /// </summary>
        public int SignalOptionTable
        {
            get 
            {
                // Bits 2–4 hold the table number minus one: for a byte of 0x0C, (0x0C & 0x1C) >> 2
                // = 3, so the getter returns 4.
                byte tempData = Convert.ToByte( (_etpData[DataDefine.DEF_EP_SELCALL_OPTION] & 0x1C) >> 2 );
                int signalOptionTable = Convert.ToInt32( tempData ) + 1; //1~8
                return signalOptionTable;
            }
            set 
            {
                // Clears bits 2–4, keeps the other bits (including the encode type in bits 0–1)
                // and stores value-1 there; values outside 1–8 wrap, so 0 stores 0x1C and reads
                // back as 8, and 9 stores 0 and reads back as 1.
                _etpData[DataDefine.DEF_EP_SELCALL_OPTION] = Convert.ToByte( (_etpData[DataDefine.DEF_EP_SELCALL_OPTION] & ~0x1C & 0xFF) | (((value-1) << 2) & 0x1C) ); 
            }
        }

        /// <summary>
        /// Encode Type (Selcall, DTMF, 2Tone)
        /// </summary>
        public SelcallType EncodeType
        {
            get { return GetSelcall(); }
            set { SetSelcall( value );}
        }

        /// <summary>
        /// 송신할 ANI 채널
        /// </summary>
        public int SendChannel
        {
            get { return Convert.ToInt32( _etpData[DataDefine.DEF_EP_ANI_SEND_CHANNEL] ); }
            // Convert.ToByte throws OverflowException for values below 0 or above 255.
            set { _etpData[DataDefine.DEF_EP_ANI_SEND_CHANNEL] = Convert.ToByte( value ); }
        }

        /// <summary>
        /// 송신할 ANI Code Type (0: ANI2 1: ANI3)
        /// </summary>
        public bool StartANIType
        {
            get { return DataCov.GetBit( _etpData[DataDefine.DEF_EP_GRAPOPTION], DataDefine.BIT0 ); }
            set { DataCov.SetBit( ref _etpData[DataDefine.DEF_EP_GRAPOPTION], DataDefine.BIT0, value ); }
        }
        #endregion

        #region 함수
        /// <summary>
        /// 생성자
        /// </summary>
        public OptionStartANI( byte[] etpData )
        {
            // The array is kept, not copied, and Clear runs at once, so constructing this object
            // overwrites these settings in the caller's buffer with defaults.
            _etpData = etpData;
            Clear();
        }

        /// <summary>
        /// 데이터 초기화
        /// </summary>
        public void Clear()
        {
            Enable = false;
            // The code is encoded with whatever encode type the buffer holds at this point, since
            // EncodeType is reset only below; digits 1–7 sit at indices 1–7 in both tables, so the
            // stored nibbles come out the same either way.
            StartANICode = "1234567";
            SignalOptionTable = 1;
            EncodeType = SelcallType.Selcall;
            SendChannel = 0;
            StartANIType = false;
        }

        /// <summary>
        /// Hex -> String
        /// </summary>
        /// <param name="targetAddress"></param>
        string GetStringData( int targetAddress )
        {
            if(_etpData[targetAddress] == 0xFF)
            {
                return string.Empty;
            }

            int dataBit = 0;
            string strData = string.Empty;
            // The high nibble of byte 5 holds the character count; character i comes from byte
            // i/2, low nibble for even i and high nibble for odd i. For bytes 21 43 65 07 00 70
            // (hex) the count is 7 and the nibbles decode to "1234567".
            for(int i = 0;i < ((_etpData[targetAddress+5]>>4)&0x0F); i++)
            {
                if(i % 2 == 1)
                {
                    dataBit = (_etpData[targetAddress + (i/2)] >> 4) & 0x0F;
                }
                else
                {
                    dataBit = (_etpData[targetAddress + (i/2)]) & 0x0F;
                }

                // The same nibbles decode differently per encode type: nibble 0 reads as '0' under
                // Selcall or TwoTone but as 'D' under DTMF.
                if(EncodeType == SelcallType.Selcall
                   || EncodeType == SelcallType.TwoTone)
                {
                    strData += _selcallTable[dataBit];
                }
                else if(EncodeType == SelcallType.DTMF)
                {
                    strData += _dtmfTable[dataBit];
                }
            }
            return strData;
        }

        /// <summary>
        /// String -> Hex
        /// </summary>
        /// <param name="data"></param>
        /// <param name="targetAddress"></param>
        void SetStringData( string data, int targetAddress )
        {
            // An empty code is stored as 0xFF followed by five '$' bytes; GetStringData treats the
            // 0xFF in the first byte alone as empty.
            if ( data == string.Empty )
            {
                _etpData[targetAddress] = 0xFF;
                for ( int i = 1; i < 0x06; i++ )
                {
                    _etpData[targetAddress + i] = Convert.ToByte( (int)'$' );
                }
                return;
            }

            for ( int i = 0; i < 0x06; i++ )
            {
                _etpData[targetAddress + i] = Convert.ToByte( (int)'$' );
            }
            // One table index per character; a string longer than 24 characters throws
            // IndexOutOfRangeException, and a character missing from the table leaves its slot at
            // 0.
            int[] tempValue = new int[24];

            for ( int i = 0; i < data.Length; ++i )
            {
                if ( EncodeType == SelcallType.Selcall || EncodeType == SelcallType.TwoTone )
                {
                    for ( int j = 0; j < _selcallTable.Length; ++j )
                    {
                        if ( _selcallTable[j] == Convert.ToChar(data.Substring(i,1)))
                        {
                            tempValue[i] = j;
                            break;
                        }
                    }
                }
                else if ( EncodeType == SelcallType.DTMF )
                {
                    for ( int j = 0; j < _dtmfTable.Length; ++j )
                    {
                        if ( _dtmfTable[j] == Convert.ToChar( data.Substring( i, 1 ) ) )
                        {
                            tempValue[i] = j;
                            break;
                        }
                    }
                }
            }

            // Packs two indices per byte, even index in the low nibble; only indices 0–11 are
            // read. For "1234567" this gives 21 43 65 07 00 00 (hex).
            for ( int i = 0; i < 6; ++i )
            {
                _etpData[targetAddress + i] = Convert.ToByte((tempValue[i * 2] & 0x0F) | ((tempValue[i * 2 + 1] << 4) & 0xF0));
            }

            // Replaces the high nibble of byte 5, which held index 11, with the length, so at most
            // eleven characters are kept; "1234567" turns byte 5 into 0x70, and a length of 16
            // stores 0 and reads back as an empty string.
            _etpData[targetAddress + 5] = Convert.ToByte( (_etpData[targetAddress + 5] & 0x0F) | ((data.Length << 4) & 0xF0) );
        }

        /// <summary>
        /// Signaling Option Type 변경
        /// </summary>
        /// <param name="value"></param>
        void SetSelcall( SelcallType value )
        {
            Nullable<SelcallType> selcall = value;

            // Only the three listed types change the byte; any other value leaves bits 0–1 as they
            // were.
            switch ( selcall )
            {
                case SelcallType.Selcall:
                    DataCov.SetBit( ref _etpData[DataDefine.DEF_EP_SELCALL_OPTION], DataDefine.BIT0, false );
                    DataCov.SetBit( ref _etpData[DataDefine.DEF_EP_SELCALL_OPTION], DataDefine.BIT1, false );
                    break;
                case SelcallType.DTMF:
                    DataCov.SetBit( ref _etpData[DataDefine.DEF_EP_SELCALL_OPTION], DataDefine.BIT0, true );
                    DataCov.SetBit( ref _etpData[DataDefine.DEF_EP_SELCALL_OPTION], DataDefine.BIT1, false );
                    break;
                case SelcallType.TwoTone:
                    DataCov.SetBit( ref _etpData[DataDefine.DEF_EP_SELCALL_OPTION], DataDefine.BIT0, false );
                    DataCov.SetBit( ref _etpData[DataDefine.DEF_EP_SELCALL_OPTION], DataDefine.BIT1, true );
                    break;
            }
        }

        /// <summary>
        /// Signaling Option Type 반환
        /// </summary>
        SelcallType GetSelcall()
        {
            SelcallType rValue;
            bool bit0 = DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_OPTION], DataDefine.BIT0);
            bool bit1 = DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_OPTION], DataDefine.BIT1);

            // Bit 0 alone means DTMF and bit 1 alone means TwoTone; both clear or both set read as
            // Selcall.
            if(!bit0 && !bit1 )
            {
                rValue = SelcallType.Selcall;
            }
            else if(bit0 && !bit1)
            {
                rValue = SelcallType.DTMF;
            }
            else if (!bit0 && bit1)
            {
                rValue = SelcallType.TwoTone;
            }
            else
            {
                rValue = SelcallType.Selcall;
            }

            return rValue;
        }

        /// <summary>
        /// 입력된 값이 DTMF 테이블에 속하는지 확인
        /// </summary>
        /// <param name="data"></param>
        public static bool isValidDTMF( string data )
        {
            int nRet = 0;
            foreach ( char ch in data )
            {
                foreach ( char item in _dtmfTable )
                {
                    if ( ch == item )
                    {
                        nRet++;
                        break;
                    }
                }
            }
            // True when every character was found in the table; the match is case-sensitive, and
            // an empty string returns true.
            if ( nRet == data.Length )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 입력된 값이 SELCALL 테이블에 속하는지 확인
        /// </summary>
        /// <param name="data"></param>
        public static bool isValidSelcall( string data )
        {
            int nRet = 0;
            foreach ( char ch in data )
            {
                foreach ( char item in _selcallTable )
                {
                    if ( ch == item )
                    {
                        nRet++;
                        break;
                    }
                }
            }
            if ( nRet == data.Length )
            {
                return true;
            }
            return false;
        }
        #endregion

        
        #region Selcall
        /// <summary>
        /// The table index equals the stored nibble, so Selcall and TwoTone codes use only the
        /// uppercase hex digits 0–F.
        /// </summary>
        static char[] _selcallTable = new char[16] { '0', '1', '2', '3',
                                                       '4', '5', '6', '7',
                                                       '8', '9', 'A', 'B',
                                                       'C', 'D', 'E', 'F' };
        #endregion

        #region DTMF
        /// <summary>
        /// Nibble values map by position: 0 is 'D', 10 is '0', 11 is '*', 12 is '#', and 13–15 are
        /// 'A'–'C'.
        /// </summary>
        static char[] _dtmfTable = new char[16] { 'D', '1', '2', '3',
                                                    '4', '5', '6', '7',
                                                    '8', '9', '0', '*',
                                                    '#', 'A', 'B', 'C' };
        #endregion
    }

}
