/*
 * Presents five fixed-size selcall option records, kept inside a shared byte buffer, as typed
 * properties. SelcallOptions builds one SelcallOption for each index from 0 to 4. Each record
 * works out its own offset and reads and writes the caller's array directly, so a property change
 * lands in that buffer at once. Constructing either class writes default values into every byte it
 * covers, so data already in those bytes is overwritten; load data after construction, not before.
 */
using System;

using CylaTo.Utils;

namespace CylaTo.Data
{
    /// <summary>
    /// Holds the five records, all views over one buffer passed in by the caller.
    /// </summary>
    public class SelcallOptions
    {
        /// <summary>
        /// Stores the caller's array reference; the records below share that same reference.
        /// </summary>
        private byte[] _etpData = null;

        public SelcallOption[] Items = null;
        public SelcallOptions(byte[] etpData)
        {
            _etpData = etpData;

            // Five records of 13 bytes each cover 65 consecutive bytes from the start of the
            // option table.
            Items = new SelcallOption[5];
            for (int i = 0; i < 5; i++ )
            {
                Items[i] = new SelcallOption(_etpData, i);
            }
        }

        /// <summary>
        /// Writes each record's defaults back into the shared buffer.
        /// </summary>
        public void Clear()
        {
            foreach (SelcallOption item in Items)
            {
                item.Clear();
            }
        }

    }

    /// <summary>
    /// One 13-byte record. Bytes 0 and 1 hold bit flags, bytes 2 to 8 hold whole-byte values, and
    /// bytes 9 to 12 each pack two 4-bit fields.
    /// </summary>
    public class SelcallOption
    {
        /// <summary>
        /// Stride between records; the offset arithmetic in the constructor depends on it.
        /// </summary>
        readonly private int OPTION_SIZE = 13;

        private byte[] _etpData = null;
        private int _selcallNumber = -1;
        /// <summary>
        /// Stays -1 until the constructor computes the real offset, and every property indexes from
        /// it.
        /// </summary>
        private int _baseAddress = -1;

        // byte[0]
        public bool OpenCall
        {
            // SetBit takes the array element by ref, so the bit is changed in the buffer itself
            // and not in a local copy.
            set { DataCov.SetBit(ref (_etpData[_baseAddress]), DataDefine.BIT0, value); }
            get { return DataCov.GetBit((_etpData[_baseAddress]), DataDefine.BIT0); }
        }

        public bool ACK
        {
            set { DataCov.SetBit(ref (_etpData[_baseAddress]), DataDefine.BIT1, value); }
            get { return DataCov.GetBit((_etpData[_baseAddress]), DataDefine.BIT1); }
        }

        public bool WhoseCalling
        {
            set { DataCov.SetBit(ref (_etpData[_baseAddress]), DataDefine.BIT2, value); }
            get { return DataCov.GetBit((_etpData[_baseAddress]), DataDefine.BIT2); }
        }

        public bool CallerIDANI
        {
            set { DataCov.SetBit(ref (_etpData[_baseAddress]), DataDefine.BIT3, value); }
            get { return DataCov.GetBit((_etpData[_baseAddress]), DataDefine.BIT3); }
        }

        public bool AutoCall
        {
            set { DataCov.SetBit(ref (_etpData[_baseAddress]), DataDefine.BIT4, value); }
            get { return DataCov.GetBit((_etpData[_baseAddress]), DataDefine.BIT4); }
        }
        public bool CallerIDAfterTXCall
        {
            set { DataCov.SetBit(ref (_etpData[_baseAddress]), DataDefine.BIT5, value); }
            get { return DataCov.GetBit((_etpData[_baseAddress]), DataDefine.BIT5); }
        }
        public bool LeadToneGap
        {
            set { DataCov.SetBit(ref (_etpData[_baseAddress]), DataDefine.BIT6, value); }
            get { return DataCov.GetBit((_etpData[_baseAddress]), DataDefine.BIT6); }
        }
        public bool LCDLampWhenCalled
        {
            set { DataCov.SetBit(ref (_etpData[_baseAddress]), DataDefine.BIT7, value); }
            get { return DataCov.GetBit((_etpData[_baseAddress]), DataDefine.BIT7); }
        }


        // byte[1]
        public bool OnceOnly
        {
            // Flags in byte 1. Bit 3 has no property here, so setters and Clear never touch it.
            set { DataCov.SetBit(ref (_etpData[_baseAddress + 1]), DataDefine.BIT0, value); }
            get { return DataCov.GetBit((_etpData[_baseAddress + 1]), DataDefine.BIT0); }
        }

        public bool EveryPTT
        {
            set { DataCov.SetBit(ref (_etpData[_baseAddress + 1]), DataDefine.BIT1, value); }
            get { return DataCov.GetBit((_etpData[_baseAddress + 1]), DataDefine.BIT1); }
        }

        public bool EncodeTableAllDisplay
        {
            set { DataCov.SetBit(ref (_etpData[_baseAddress + 1]), DataDefine.BIT2, value); }
            get { return DataCov.GetBit((_etpData[_baseAddress + 1]), DataDefine.BIT2); }
        }

        public bool PTTANIPost
        {
            set { DataCov.SetBit(ref (_etpData[_baseAddress + 1]), DataDefine.BIT4, value); }
            get { return DataCov.GetBit((_etpData[_baseAddress + 1]), DataDefine.BIT4); }
        }
        public bool PTTANIPre
        {
            set { DataCov.SetBit(ref (_etpData[_baseAddress + 1]), DataDefine.BIT5, value); }
            get { return DataCov.GetBit((_etpData[_baseAddress + 1]), DataDefine.BIT5); }
        }
        public bool DecodeWithSubtone
        {
            set { DataCov.SetBit(ref (_etpData[_baseAddress + 1]), DataDefine.BIT6, value); }
            get { return DataCov.GetBit((_etpData[_baseAddress + 1]), DataDefine.BIT6); }
        }
        public bool PTTWithoutACKDecode
        {
            set { DataCov.SetBit(ref (_etpData[_baseAddress + 1]), DataDefine.BIT7, value); }
            get { return DataCov.GetBit((_etpData[_baseAddress + 1]), DataDefine.BIT7); }
        }

        public int LeadInDelay
        {
            // Convert.ToByte throws OverflowException for values outside 0 to 255, and the buffer
            // stays unchanged in that case.
            set { _etpData[_baseAddress + 2] = Convert.ToByte(value); }
            get { return Convert.ToInt32(_etpData[_baseAddress + 2]); }
        }

        public int LeadOutDelay
        {
            set { _etpData[_baseAddress + 3] = Convert.ToByte(value); }
            get { return Convert.ToInt32(_etpData[_baseAddress + 3]); }
        }
        public int LeadDelay
        {
            set { _etpData[_baseAddress + 4] = Convert.ToByte(value); }
            get { return Convert.ToInt32(_etpData[_baseAddress + 4]); }
        }
        public int AutoResetTime
        {
            set { _etpData[_baseAddress + 5] = Convert.ToByte(value); }
            get { return Convert.ToInt32(_etpData[_baseAddress + 5]); }
        }
        public int RepeaterAccessCode
        {
            set { _etpData[_baseAddress + 6] = Convert.ToByte(value); }
            get { return Convert.ToInt32(_etpData[_baseAddress + 6]); }
        }
        public int ResetCode
        {
            set { _etpData[_baseAddress + 7] = Convert.ToByte(value); }
            get { return Convert.ToInt32(_etpData[_baseAddress + 7]); }
        }

        public int ACKCallCode
        {
            set { _etpData[_baseAddress + 8] = Convert.ToByte(value); }
            get { return Convert.ToInt32(_etpData[_baseAddress + 8]); }
        }
        public int FirstToneLength
        {
            // Low nibble of byte 9, with the high nibble kept. For example, 0x35 reads as 5, and
            // setting 2 gives 2 | 0x30 = 0x32.
            set { _etpData[_baseAddress + 9] = Convert.ToByte(value | (_etpData[_baseAddress + 9] & 0xF0)); }
            get { return Convert.ToInt32(_etpData[_baseAddress + 9]) & 0x0F; }
        }

        public int CallAlerts
        {
            // High nibble of byte 9, with the low nibble kept. For example, setting 7 on 0x35
            // gives (7 << 4) | 0x05 = 0x75, and reading shifts right by 4 and masks to 0 to 15.
            set { _etpData[_baseAddress + 9] = Convert.ToByte((value << 4) | (_etpData[_baseAddress + 9] & 0x0F)); }
            get { return (Convert.ToInt32(_etpData[_baseAddress + 9])>>4)&0x0F; }
        }
        public int LeadToneNumber
        {
            set { _etpData[_baseAddress + 10] = Convert.ToByte(value | (_etpData[_baseAddress + 10] & 0xF0)); }
            get { return Convert.ToInt32(_etpData[_baseAddress + 10])&0x0F; }
        }
        public int TranspondDelay
        {
            set { _etpData[_baseAddress + 10] = Convert.ToByte((value << 4) | (_etpData[_baseAddress + 10] & 0x0F)); }
            get { return (Convert.ToInt32(_etpData[_baseAddress + 10])>>4)&0x0F;}
        }
        public int StandardType
        {
            set { _etpData[_baseAddress + 11] = Convert.ToByte(value | (_etpData[_baseAddress + 11] & 0xF0)); }
            get { return Convert.ToInt32(_etpData[_baseAddress + 11])&0x0F; }
        }
        public int ToneLength
        {
            set { _etpData[_baseAddress + 11] = Convert.ToByte((value << 4) | (_etpData[_baseAddress + 11] & 0x0F)); }
            get { return (Convert.ToInt32(_etpData[_baseAddress + 11])>>4)&0x0F; }
        }
        public int RepeatTone
        {
            set { _etpData[_baseAddress + 12] = Convert.ToByte(value | (_etpData[_baseAddress + 12] & 0xF0)); }
            get { return Convert.ToInt32(_etpData[_baseAddress + 12])&0x0F; }
        }
        public int GroupTone
        {
            set { _etpData[_baseAddress + 12] = Convert.ToByte((value << 4) | (_etpData[_baseAddress + 12] & 0x0F)); }
            get { return (Convert.ToInt32(_etpData[_baseAddress + 12])>>4)&0x0F;}
        }

        /// <summary>
        /// Binds the record to the caller's buffer and to its index, then resets it.
        /// </summary>
        public SelcallOption(byte[] etpData, int SelcallNumber)
        {
            _etpData = etpData;
            _selcallNumber = SelcallNumber;
            // For index 2 the record starts at SELCALL_OPTION_TABLE + 26 and ends at +38.
            _baseAddress = DataDefine.SELCALL_OPTION_TABLE + OPTION_SIZE * (_selcallNumber);
            // Clear runs during construction, so existing buffer contents for this record are
            // replaced with defaults.
            Clear();
        }
        /// <summary>
        /// Restores default values field by field. The nibble setters keep the other half of their
        /// byte, so each shared byte ends up complete after both of its fields are set.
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
            LCDLampWhenCalled=true;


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
            // Byte 9 becomes 0x33 here. In the same way, byte 10 becomes 0x2F, byte 11 becomes
            // 0x30 and byte 12 becomes 0xAE.
            FirstToneLength = 3;
            CallAlerts = 3;
            LeadToneNumber = 15;
            TranspondDelay = 2;
            StandardType = 0;
            ToneLength = 3;
            RepeatTone = 14;
            GroupTone = 10;

        }

    }
}
