/*
 * Lays out 26 selective-call records over a shared EEPROM byte array, each taking 9 bytes starting
 * at SELCALL_SIG + number * 9. Selcalls builds one Selcall per index over the same array, and each
 * Selcall constructor runs Clear, so constructing Selcalls resets all 26 records. Within a record,
 * bytes 0 to 5 each hold a 6-bit code in bits 0 to 5 and a type in bits 6 and 7. Bytes 6 and 7
 * hold sixteen decoder-table flags, and byte 8 holds a 7-bit signal option plus the RX status call
 * flag in bit 7. Nothing is cached.
 */
using System;
using CylaTo.Utils;

namespace CylaTo.Data
{
    public class Selcalls
    {
        /// <summary>
        /// EEPROMData
        /// </summary>
        byte[] _etpData;

        /// <summary>
        /// Selcall 선콜 설정
        /// A~Z까지 26개
        /// </summary>
        public Selcall[] Selcall;

        public Selcalls(byte[] etpData)
        {
            //EEPROMData연결
            _etpData = etpData;

            // The array must reach at least SELCALL_SIG + 25 * 9 + 8, the last byte of the last
            // record. Otherwise the Clear run inside a Selcall constructor throws
            // IndexOutOfRangeException.
            Selcall = new Selcall[26];

            //각각의 선콜 번호에 EEPROMData을 연결
            for (int s = 0; s < 26; s++)
            {
                // Each record receives the same array reference plus its index, and the index
                // fixes its base offset; record 2, for example, starts at SELCALL_SIG + 18.
                Selcall[s] = new Selcall(_etpData, s);
            }
        }

        /// <summary>
        /// 각각의 선콜 번호를 클리어 한다
        /// </summary>
        public void Clear()
        {
            // Records are cleared in index order, and each Selcall.Clear touches only offsets 0 to
            // 8 of its own record.
            foreach (Selcall s in Selcall)
            {
                s.Clear();
            }
        }

        public void ClearNotUsedData()
        {
            foreach (Selcall s in Selcall)
            {
            }

        }
    }


    /// <summary>
    /// 한개의 선콜 번호에 대한 데이터 
    /// </summary>
    public class Selcall
    {
        /// <summary>
        /// EEPROMData
        /// </summary>
        byte[] _etpData;

        /// <summary>
        /// This number selects the record: byte k of record n lives at SELCALL_SIG + n * 9 + k.
        /// </summary>
        int _selcallNumber;

        /// <summary>
        /// The constructor calls Clear, so any data already in the array for this record is wiped
        /// when the object is created. Loading therefore has to happen afterwards.
        /// </summary>
        public Selcall(byte[] etpData, int SelcallNumber)
        {
            //EEPROMData연결
            _etpData = etpData;

            //Selcall번호설정
            _selcallNumber = SelcallNumber;

            //데이터 초기화
            Clear();
        }

        /// <summary>
        /// 초기 값
        /// </summary>
        public void Clear()
        {
            // Types are written before codes. Each code setter keeps bits 6 and 7 of its byte, so
            // the later Call, PTT and ANI writes do not undo the type bits set here.
            Type1 = SelcallType.Selcall;
            Type2 = SelcallType.Selcall;
            Type3 = SelcallType.Selcall;
            Type4 = SelcallType.Selcall;
            Type5 = SelcallType.Selcall;
            Type6 = SelcallType.Selcall;
            Call1 = 0;
            Call2 = 0;
            Call3 = 0;
            Call4 = 0;
            PTT = 0;
            ANI = 0;
            // The SignalOption setter keeps bit 7 of byte 8, so RxStatusCallEnable, written right
            // after it, is what clears that bit.
            SignalOption = 0;
            RxStatusCallEnable = false;
            // The sixteen decoder flags cover bytes 6 and 7 of the record, one bit each.
            DecoderTable1 = false;
            DecoderTable2 = false;
            DecoderTable3 = false;
            DecoderTable4 = false;
            DecoderTable5 = false;
            DecoderTable6 = false;
            DecoderTable7 = false;
            DecoderTable8 = false;
            DecoderTable9 = false;
            DecoderTable10 = false;
            DecoderTable11 = false;
            DecoderTable12 = false;
            DecoderTable13 = false;
            DecoderTable14 = false;
            DecoderTable15 = false;
            DecoderTable16 = false;
        }

        /// <summary>
        /// 타입값
        /// </summary>
        public SelcallType Type1
        {
            get
            {
                // Type1 to Type6 use indexes 0 to 5, which are the same bytes as Call1 to Call4,
                // PTT and ANI, so each type shares one byte with a code.
                return GetSelcall(0);
            }
            set
            {
                SetSelcall(value, 0);
            }
        }
        public SelcallType Type2
        {
            get
            {
                return GetSelcall(1);
            }
            set
            {
                SetSelcall(value, 1);
            }
        }
        public SelcallType Type3
        {
            get
            {
                return GetSelcall(2);
            }
            set
            {
                SetSelcall(value, 2);
            }
        }
        public SelcallType Type4
        {
            get
            {
                return GetSelcall(3);
            }
            set
            {
                SetSelcall(value, 3);
            }
        }
        public SelcallType Type5
        {
            get
            {
                return GetSelcall(4);
            }
            set
            {
                SetSelcall(value, 4);
            }
        }
        public SelcallType Type6
        {
            get
            {
                return GetSelcall(5);
            }
            set
            {
                SetSelcall(value, 5);
            }
        }

        /// <summary>
        /// Selcall Type을 설정해 준다.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="index"></param>
        private void SetSelcall(SelcallType value, int index)
        {
            // SELCALL_SIG + _selcallNumber * 9 + index addresses byte index of the record. Selcall
            // clears both BIT6 and BIT7, DTMF sets only BIT6 and TwoTone sets only BIT7. Any other
            // SelcallType value matches no case and leaves the byte unchanged.
            switch (value)
            {
                case SelcallType.Selcall:// 일반 선콜
                    CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + (index)], DataDefine.BIT6, false);
                    CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + (index)], DataDefine.BIT7, false);
                    break;
                case SelcallType.DTMF:// DTMF
                    CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + (index)], DataDefine.BIT6, true);
                    CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + (index)], DataDefine.BIT7, false);
                    break;
                case SelcallType.TwoTone:// TwoTone
                    CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + (index)], DataDefine.BIT6, false);
                    CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + (index)], DataDefine.BIT7, true);
                    break;
            }
        }
        /// <summary>
        /// Selcall Type을 읽어온다.
        /// </summary>
        /// <param name="index"></param>
        private SelcallType GetSelcall(int index)
        {
            // The initial value is the enum's zero value, and one of the branches below always
            // replaces it.
            SelcallType type = new SelcallType();

            // The local named bit7 holds BIT6 and the one named bit6 holds BIT7, so the comments
            // below refer to the locals rather than to bit positions. In bit terms, neither bit
            // set is Selcall, BIT6 alone is DTMF and BIT7 alone is TwoTone. Both set, which
            // SetSelcall never writes, falls back to Selcall.
            bool bit7 = CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + (index)], DataDefine.BIT6);
            bool bit6 = CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + (index)], DataDefine.BIT7);

            //bit7=0, bit6=0 일경우 Selcall이라 간주
            if (bit7 == false && bit6 == false)
            {
                type = SelcallType.Selcall;
            }
            //bit7=1, bit6=0 일경우 DTMF라 간주
            else if (bit7 == true && bit6 == false)
            {

                type = SelcallType.DTMF;
            }
            //bit7=0, bit6=1 일경우 TwoTone이라 간주
            else
                if (bit7 == false && bit6 == true)
                {
                    type = SelcallType.TwoTone;
                }
                else
                {
                    type = SelcallType.Selcall;
                }
            return type;
        }

        /// <summary>
        /// RxCode1 (0 ~ 63)
        /// </summary>
        public int Call1
        {
            get
            {
                // The mask & 0x3f keeps only bits 0 to 5; for example, a byte of 0x45 reads as 5
                // because the top two bits are dropped.
                return Convert.ToInt32(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9] & 0x3f);
            }
            set
            {
                // value | (old & 0xc0) keeps the two type bits, drops the old code and puts value
                // in its place. Value is not masked, so it has to stay within 0 to 63. A value of
                // 64 would set bit 6, one of the type bits, and change the type read back, and
                // values above 255 make Convert.ToByte throw.
                _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9] = Convert.ToByte(value | (_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9] & 0xc0));
            }
        }
        /// <summary>
        /// RxCode2 (0 ~ 63)
        /// </summary>
        public int Call2
        {
            get
            {
                // Same layout and rules as Call1, at record byte 1, which it shares with Type2.
                return Convert.ToInt32(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 1] & 0x3f); //0~63 까지
            }
            set
            {
                _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 1] = Convert.ToByte(value | (_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 1] & 0xc0));
            }
        }
        /// <summary>
        /// RxCode #3  (0 ~ 63)
        /// </summary>
        public int Call3
        {
            get
            {
                // Record byte 2, which it shares with Type3.
                return Convert.ToInt32(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 2] & 0x3f); //0~63 까지
            }
            set
            {
                _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 2] = Convert.ToByte(value | (_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 2] & 0xc0));
            }
        }
        /// <summary>
        /// RxCode #4  (0 ~ 63)
        /// </summary>
        public int Call4
        {
            get
            {
                // Record byte 3, which it shares with Type4.
                return Convert.ToInt32(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 3] & 0x3f);
            }
            set
            {
                _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 3] = Convert.ToByte(value | (_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 3] & 0xc0));
            }
        }
        /// <summary>
        /// PTT Code
        /// </summary>
        public int PTT
        {
            get
            {
                // The PTT code sits at record byte 4, which it shares with Type5, and follows the
                // same 0 to 63 rule as the call codes.
                return Convert.ToInt32(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 4] & 0x3f);
            }
            set
            {
                _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 4] = Convert.ToByte(value | (_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 4] & 0xc0));
            }
        }
        /// <summary>
        /// ANI Code
        /// </summary>
        public int ANI
        {
            get
            {
                // The ANI code sits at record byte 5, which it shares with Type6; this is the last
                // of the six code and type bytes.
                return Convert.ToInt32(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 5] & 0x3f);
            }
            set
            {
                _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 5] = Convert.ToByte(value | (_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 5] & 0xc0));
            }
        }
        /// <summary>
        /// ST옵션
        /// </summary>
        public int SignalOption
        {
            get
            {
                // Byte 8 holds a 7-bit field: & 0x7F returns bits 0 to 6, so a byte of 0xFF reads
                // as 127.
                return Convert.ToInt32(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 8] & 0x7F);
            }
            set
            {
                // The mask & 0x80 keeps bit 7, the RxStatusCallEnable flag. A value above 127 ORs
                // into that bit and turns the flag on: 130 stores 0x82, which then reads back as
                // SignalOption 2 with the flag set.
                _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 8] = Convert.ToByte(value | (_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 8] & 0x80));
            }
        }
        /// <summary>
        /// RXStatusCallEnable
        /// </summary>
        public bool RxStatusCallEnable
        {
            get
            {
                // Bit 7 of record byte 8, the one bit that the SignalOption mask leaves out.
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 8], DataDefine.BIT7);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 8], DataDefine.BIT7, value);
            }
        }
        /// <summary>
        /// DecoderTable1
        /// </summary>
        public bool DecoderTable1
        {
            get
            {
                // DecoderTable1 to 8 map to BIT0 to BIT7 of record byte 6.
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT0);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT0, value);
            }
        }
        /// <summary>
        /// DecoderTable2
        /// </summary>
        public bool DecoderTable2
        {
            get
            {
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT1);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT1, value);
            }
        }
        /// <summary>
        /// DecoderTable3
        /// </summary>
        public bool DecoderTable3
        {
            get
            {
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT2);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT2, value);
            }
        }
        /// <summary>
        /// DecoderTable4
        /// </summary>
        public bool DecoderTable4
        {
            get
            {
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT3);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT3, value);
            }
        }
        /// <summary>
        /// DecoderTable5
        /// </summary>
        public bool DecoderTable5
        {
            get
            {
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT4);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT4, value);
            }
        }
        /// <summary>
        /// DecoderTable6
        /// </summary>
        public bool DecoderTable6
        {
            get
            {
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT5);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT5, value);
            }
        }
        /// <summary>
        /// DecoderTable7
        /// </summary>
        public bool DecoderTable7
        {
            get
            {
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT6);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT6, value);
            }
        }
        /// <summary>
        /// DecoderTable8
        /// </summary>
        public bool DecoderTable8
        {
            get
            {
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT7);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT7, value);
            }
        }
        /// <summary>
        /// DecoderTable9
        /// </summary>
        public bool DecoderTable9
        {
            get
            {
                // The numbering moves on to record byte 7, so DecoderTable9 is BIT0 there. For
                // record 1, DecoderTable10 is BIT1 of SELCALL_SIG + 16.
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT0);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT0, value);
            }
        }
        /// <summary>
        /// DecoderTable10
        /// </summary>
        public bool DecoderTable10
        {
            get
            {
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT1);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT1, value);
            }
        }
        /// <summary>
        /// DecoderTable11
        /// </summary>
        public bool DecoderTable11
        {
            get
            {
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT2);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT2, value);
            }
        }
        /// <summary>
        /// DecoderTable12
        /// </summary>
        public bool DecoderTable12
        {
            get
            {
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT3);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT3, value);
            }
        }
        /// <summary>
        /// DecoderTable13
        /// </summary>
        public bool DecoderTable13
        {
            get
            {
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT4);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT4, value);
            }
        }
        /// <summary>
        /// DecoderTable14
        /// </summary>
        public bool DecoderTable14
        {
            get
            {
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT5);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT5, value);
            }
        }
        /// <summary>
        /// DecoderTable15
        /// </summary>
        public bool DecoderTable15
        {
            get
            {
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT6);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT6, value);
            }
        }
        /// <summary>
        /// DecoderTable16
        /// </summary>
        public bool DecoderTable16
        {
            get
            {
                // The last flag of the record is BIT7 of byte 7; byte 8, with SignalOption and
                // RxStatusCallEnable, follows it.
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT7);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT7, value);
            }
        }
    }
}
