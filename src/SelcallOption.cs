/*
 * Maps one 13-byte selective-call option record inside a shared byte array to typed properties.
 * The record starts at the option table base plus 13 times the record number. Bytes 0 and 1 hold
 * bit flags, bytes 2 to 8 each hold one whole-byte value, and bytes 9 to 12 each pack two 4-bit
 * fields. Every property reads or writes the caller's array directly, so instances for different
 * record numbers edit the same buffer side by side.
 */
using System;
using CylaTo.Datas.Data;
using CylaTo.Utils;

namespace CylaTo
{
    public class SelcallOption
    {
        private byte[] _etpData;
        /// <summary>
        /// Stride between consecutive records in the table; it must match the offsets 0 to 12 that
        /// the properties use.
        /// </summary>
        private readonly int OPTION_SIZE = 13;
        private int _selcallNumber;
        private int _baseAddress;

        public SelcallOption(byte[] etpData, int SelcallNumber)
        {
            _etpData = etpData;
            _selcallNumber = SelcallNumber;
            // Record 2, for example, starts 26 bytes past DEF_EP_SELCALL_OPTION_TABLE and covers
            // offsets 26 to 38 from it.
            _baseAddress = DataDefine.DEF_EP_SELCALL_OPTION_TABLE + OPTION_SIZE * _selcallNumber;
            // Clear runs here, so building an option over loaded data replaces that record with
            // defaults rather than reading it.
            Clear();
        }

        /// <summary>
        /// Writes default values into the record. The nibble bytes come out the same whatever they
        /// held before. FirstToneLength 2 and then CallAlerts 3 leave byte 9 as 0x32, and byte 10
        /// becomes 0x2F, byte 11 0x30 and byte 12 0xAE.
        /// </summary>
        public void Clear()
        {
            OpenCall = true;
            ACK = false;
            WhoseCalling = false;
            CallerIDANI = false;
            AutoCall = false;
            CallerIDAfterTXCall = false;
            LeadToneGap = false;
            LCDLampWhenCalled = true;
            OnceOnly = false;
            EveryPTT = false;
            EncodeTableAllDisplay = false;
            PTTANIPost = false;
            PTTANIPre = false;
            DecodeWithSubtone = true;
            PTTWithoutACKDecode = true;
            EncodeTableAllDisplay = false;

            LeadInDelay = 6;
            LeadOutDelay = 6;
            LeadDelay = 0;
            AutoResetTime = 10;
            RepeaterAccessCode = 0;
            ResetCode = 0;
            ACKCallCode = 0;
            FirstToneLength = 2;
            CallAlerts = 3;
            LeadToneNumber = 15;
            TranspondDelay = 2;
            StandardType = 0;
            ToneLength = 3;
            RepeatTone = 14;
            GroupTone = 10;
        }

        /// <summary>
        /// Bits 0 to 7 of the record's first byte are eight independent flags. Each setter changes
        /// only its own bit through DataCov.SetBit and leaves the others as they were.
        /// </summary>
        public bool OpenCall
        {
            get { return DataCov.GetBit(_etpData[_baseAddress], DataDefine.BIT0); }
            set { DataCov.SetBit(ref _etpData[_baseAddress], DataDefine.BIT0, value); }
        }

        public bool ACK
        {
            get { return DataCov.GetBit(_etpData[_baseAddress], DataDefine.BIT1); }
            set { DataCov.SetBit(ref _etpData[_baseAddress], DataDefine.BIT1, value); }
        }

        public bool WhoseCalling
        {
            get { return DataCov.GetBit(_etpData[_baseAddress], DataDefine.BIT2); }
            set { DataCov.SetBit(ref _etpData[_baseAddress], DataDefine.BIT2, value); }
        }

        public bool CallerIDANI
        {
            get { return DataCov.GetBit(_etpData[_baseAddress], DataDefine.BIT3); }
            set { DataCov.SetBit(ref _etpData[_baseAddress], DataDefine.BIT3, value); }
        }

        public bool AutoCall
        {
            get { return DataCov.GetBit(_etpData[_baseAddress], DataDefine.BIT4); }
            set { DataCov.SetBit(ref _etpData[_baseAddress], DataDefine.BIT4, value); }
        }

        public bool CallerIDAfterTXCall
        {
            get { return DataCov.GetBit(_etpData[_baseAddress], DataDefine.BIT5); }
            set { DataCov.SetBit(ref _etpData[_baseAddress], DataDefine.BIT5, value); }
        }

        public bool LeadToneGap
        {
            get { return DataCov.GetBit(_etpData[_baseAddress], DataDefine.BIT6); }
            set { DataCov.SetBit(ref _etpData[_baseAddress], DataDefine.BIT6, value); }
        }

        public bool LCDLampWhenCalled
        {
            get { return DataCov.GetBit(_etpData[_baseAddress], DataDefine.BIT7); }
            set { DataCov.SetBit(ref _etpData[_baseAddress], DataDefine.BIT7, value); }
        }

        /// <summary>
        /// The second byte holds seven flags, on bits 0, 1, 2 and 4 to 7; this class never reads or
        /// writes bit 3.
        /// </summary>
        public bool OnceOnly
        {
            get { return DataCov.GetBit(_etpData[_baseAddress + 1], DataDefine.BIT0); }
            set { DataCov.SetBit(ref _etpData[_baseAddress + 1], DataDefine.BIT0, value); }
        }

        public bool EveryPTT
        {
            get { return DataCov.GetBit(_etpData[_baseAddress + 1], DataDefine.BIT1); }
            set { DataCov.SetBit(ref _etpData[_baseAddress + 1], DataDefine.BIT1, value); }
        }

        public bool EncodeTableAllDisplay
        {
            get { return DataCov.GetBit(_etpData[_baseAddress + 1], DataDefine.BIT2); }
            set { DataCov.SetBit(ref _etpData[_baseAddress + 1], DataDefine.BIT2, value); }
        }

        public bool PTTANIPost
        {
            get { return DataCov.GetBit(_etpData[_baseAddress + 1], DataDefine.BIT4); }
            set { DataCov.SetBit(ref _etpData[_baseAddress + 1], DataDefine.BIT4, value); }
        }

        public bool PTTANIPre
        {
            get { return DataCov.GetBit(_etpData[_baseAddress + 1], DataDefine.BIT5); }
            set { DataCov.SetBit(ref _etpData[_baseAddress + 1], DataDefine.BIT5, value); }
        }

        public bool DecodeWithSubtone
        {
            get { return DataCov.GetBit(_etpData[_baseAddress + 1], DataDefine.BIT6); }
            set { DataCov.SetBit(ref _etpData[_baseAddress + 1], DataDefine.BIT6, value); }
        }

        public bool PTTWithoutACKDecode
        {
            get { return DataCov.GetBit(_etpData[_baseAddress + 1], DataDefine.BIT7); }
            set { DataCov.SetBit(ref _etpData[_baseAddress + 1], DataDefine.BIT7, value); }
        }

        /// <summary>
        /// Offsets 2 to 8 are whole bytes read as 0 to 255. Convert.ToByte throws OverflowException
        /// for any value outside that range, before the byte is written.
        /// </summary>
        public int LeadInDelay
        {
            get { return Convert.ToInt32(_etpData[_baseAddress + 2]); }
            set { _etpData[_baseAddress + 2] = Convert.ToByte(value); }
        }

        public int LeadOutDelay
        {
            get { return Convert.ToInt32(_etpData[_baseAddress + 3]); }
            set { _etpData[_baseAddress + 3] = Convert.ToByte(value); }
        }

        public int LeadDelay
        {
            get { return Convert.ToInt32(_etpData[_baseAddress + 4]); }
            set { _etpData[_baseAddress + 4] = Convert.ToByte(value); }
        }

        public int AutoResetTime
        {
            get { return Convert.ToInt32(_etpData[_baseAddress + 5]); }
            set { _etpData[_baseAddress + 5] = Convert.ToByte(value); }
        }

        public int RepeaterAccessCode
        {
            get { return Convert.ToInt32(_etpData[_baseAddress + 6]); }
            set { _etpData[_baseAddress + 6] = Convert.ToByte(value); }
        }

        public int ResetCode
        {
            get { return Convert.ToInt32(_etpData[_baseAddress + 7]); }
            set { _etpData[_baseAddress + 7] = Convert.ToByte(value); }
        }

        public int ACKCallCode
        {
            get { return Convert.ToInt32(_etpData[_baseAddress + 8]); }
            set { _etpData[_baseAddress + 8] = Convert.ToByte(value); }
        }

        /// <summary>
        /// Low nibble of byte 9. The getter masks with 0x0F. The setter keeps the high nibble,
        /// because &amp; binds tighter than |, and ORs in the value, so a byte of 0x35 set to 2
        /// becomes 0x32.
        /// </summary>
        public int FirstToneLength
        {
            get { return Convert.ToInt32(_etpData[_baseAddress + 9] & 0x0F); }
            set { _etpData[_baseAddress + 9] = Convert.ToByte(value | _etpData[_baseAddress + 9] & 0xF0); }
        }

        /// <summary>
        /// High nibble of byte 9, read by shifting right four bits and masking. The setter shifts
        /// the value up and keeps the low nibble, so 3 over 0x02 gives 0x32. A value of 16 or more
        /// gives a result above 255, which Convert.ToByte rejects.
        /// </summary>
        public int CallAlerts
        {
            get { return Convert.ToInt32((_etpData[_baseAddress + 9] >> 4) & 0x0F); }
            set { _etpData[_baseAddress + 9] = Convert.ToByte((value << 4) | (_etpData[_baseAddress + 9] & 0x0F)); }
        }

        /// <summary>
        /// Low nibble of byte 10, paired with TranspondDelay in the high nibble. Setting 15 fills
        /// all four low bits and keeps the high nibble.
        /// </summary>
        public int LeadToneNumber
        {
            get { return Convert.ToInt32(_etpData[_baseAddress + 10] & 0x0F); }
            set { _etpData[_baseAddress + 10] = Convert.ToByte(value | _etpData[_baseAddress + 10] & 0xF0); }
        }

        /// <summary>
        /// High nibble of byte 10. With the default 2 and LeadToneNumber 15, the byte reads 0x2F.
        /// </summary>
        public int TranspondDelay
        {
            get { return Convert.ToInt32((_etpData[_baseAddress + 10] >> 4) & 0x0F); }
            set { _etpData[_baseAddress + 10] = Convert.ToByte((value << 4) | (_etpData[_baseAddress + 10] & 0x0F)); }
        }

        /// <summary>
        /// Low nibble of byte 11, sharing the byte with ToneLength above it. StandardType 0 with
        /// ToneLength 3 stores 0x30.
        /// </summary>
        public int StandardType
        {
            get { return Convert.ToInt32(_etpData[_baseAddress + 11] & 0x0F); }
            set { _etpData[_baseAddress + 11] = Convert.ToByte(value | _etpData[_baseAddress + 11] & 0xF0); }
        }

        public int ToneLength
        {
            get { return Convert.ToInt32((_etpData[_baseAddress + 11] >> 4) & 0x0F); }
            set { _etpData[_baseAddress + 11] = Convert.ToByte((value << 4) | (_etpData[_baseAddress + 11] & 0x0F)); }
        }
        
        /// <summary>
        /// Low nibble of the record's last byte, offset 12, which GroupTone shares. RepeatTone 14
        /// and GroupTone 10 store 0xAE.
        /// </summary>
        public int RepeatTone
        {
            get { return Convert.ToInt32(_etpData[_baseAddress + 12] & 0x0F); }
            set { _etpData[_baseAddress + 12] = Convert.ToByte(value | _etpData[_baseAddress + 12] & 0xF0); }
        }

        /// <summary>
        /// High nibble of offset 12. Shifting 0xAE right four bits and masking returns 10.
        /// </summary>
        public int GroupTone
        {
            get { return Convert.ToInt32((_etpData[_baseAddress + 12] >> 4) & 0x0F); }
            set { _etpData[_baseAddress + 12] = Convert.ToByte((value << 4) | (_etpData[_baseAddress + 12] & 0x0F)); }
        }
    }
}
