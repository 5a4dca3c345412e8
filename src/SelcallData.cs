/*
 * Exposes fields of a shared configuration byte array as typed properties: selective-call
 * signalling records, priority-scan options, and a bank of 60 selective-call encoders. Every class
 * keeps a reference to the same array passed to its constructor. Each property reads or writes
 * bytes or single bits at an offset built from a DataDefine base constant plus a per-record index
 * times a fixed stride. No class keeps its own copy of a value, so a write through one object is
 * seen by every other object over the same array. Every constructor calls Clear, which writes
 * defaults into the array, so building an object overwrites whatever its region already held.
 */
using CylaTo.Datas.Data;
using CylaTo.Utils;
using System;
using System.Text;
using System.IO.Ports;

namespace CylaTo
{
    /// <summary>
    /// One selective-call signalling record: a 9-byte block at DEF_EP_SELCALL_SIG + SelcallNumber *
    /// 9. Bytes 0–5 each pack a 6-bit call value in bits 0–5 and a 2-bit signal type in bits 6–7.
    /// Bytes 6–7 are sixteen decoder-table flags. In byte 8, bits 0–6 hold SignalOption and bit 7
    /// holds RxStatusCallEnable.
    /// </summary>
    public class Selcall
    {
        /// <summary>
        /// Shared buffer owned by the caller. Properties mutate it in place and never copy it.
        /// </summary>
        private byte[] _etpData;
        /// <summary>
        /// Record index used as the 9-byte stride multiplier. Record 2 starts at DEF_EP_SELCALL_SIG
        /// + 18 and ends at +26.
        /// </summary>
        private int _selcallNumber;

        public Selcall(byte[] etpData, int SelcallNumber)
        {
            _etpData = etpData;
            this._selcallNumber = SelcallNumber;
            // Clear runs at construction, so this record's nine bytes are reset to defaults as
            // soon as the object is built.
            Clear();
        }

        /// <summary>
        /// Resets all nine bytes of the record. Types are written before the Call/PTT/ANI values,
        /// but the order is harmless because those setters keep bits 6–7. The result is type
        /// Selcall and value 0 in bytes 0–5, zero in bytes 6–7, and zero in byte 8.
        /// </summary>
        public void Clear()
        {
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
            SignalOption = 0;
            RxStatusCallEnable = false;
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
        /// Type1..Type6 map to bytes 0..5 of the record. Each shares its byte with Call1, Call2,
        /// Call3, Call4, PTT and ANI respectively, since only bits 6–7 hold the type.
        /// </summary>
        public SelcallType Type1
        {
            get { return GetSelcall(0); }
            set { SetSelcall(value, 0); }
        }

        public SelcallType Type2
        {
            get { return GetSelcall(1); }
            set { SetSelcall(value, 1); }
        }

        public SelcallType Type3
        {
            get { return GetSelcall(2); }
            set { SetSelcall(value, 2); }
        }

        public SelcallType Type4
        {
            get { return GetSelcall(3); }
            set { SetSelcall(value, 3); }
        }

        public SelcallType Type5
        {
            get { return GetSelcall(4); }
            set { SetSelcall(value, 4); }
        }

        public SelcallType Type6
        {
            get { return GetSelcall(5); }
            set { SetSelcall(value, 5); }
        }

        /// <summary>
        /// Encodes the type into bits 6–7 of the byte: Selcall is 00, DTMF is bit 6 only, and
        /// TwoTone is bit 7 only. Bits 0–5 are left untouched. A value outside these three cases
        /// writes nothing.
        /// </summary>
        private void SetSelcall(SelcallType value, int index)
        {
            switch (value)
            {
                case SelcallType.Selcall:
                    DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + index], DataDefine.BIT6, false);
                    DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + index], DataDefine.BIT7, false);
                    return;
                case SelcallType.DTMF:
                    DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + index], DataDefine.BIT6, true);
                    DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + index], DataDefine.BIT7, false);
                    return;
                case SelcallType.TwoTone:
                    DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + index], DataDefine.BIT6, false);
                    DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + index], DataDefine.BIT7, true);
                    return;
            }
        }

        /// <summary>
        /// Decodes bits 6–7 as the inverse of SetSelcall. When both bits are set, none of the
        /// branches match, so the initial Selcall value is returned.
        /// </summary>
        private SelcallType GetSelcall(int index)
        {
            SelcallType call = SelcallType.Selcall;
            var temp = _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + index];
            bool bit6 = DataCov.GetBit(temp, DataDefine.BIT6);
            bool bit7 = DataCov.GetBit(temp, DataDefine.BIT7);

            if (!bit6 && !bit7)
            {
                call = SelcallType.Selcall;
            }
            else if (bit6 && !bit7)
            {
                call = SelcallType.DTMF;
            }
            else if (!bit6 && bit7)
            {
                call = SelcallType.TwoTone;
            }
            return call;
        }

        /// <summary>
        /// Call1 is the low six bits (0–63) of record byte 0. The getter masks with 0x3f so the
        /// type bits do not leak into the number.
        /// </summary>
        public int Call1
        {
            get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9] & 0x3f); }
            // The new value is OR'd with the existing bits 6–7 (mask 0xc0), so Type1 survives the
            // write. The value should stay within 0–63, because any higher bit would be OR'd into
            // the type bits. A result above 255, or a negative one, makes Convert.ToByte throw
            // OverflowException. Example: with the byte at 0x40 (DTMF), setting 5 stores 0x45.
            set { _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9] = Convert.ToByte((value | (_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9] & 0xc0))); }
        }

        public int Call2
        {
            get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 1] & 0x3f); }
            set { _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 1] = Convert.ToByte((value | (_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 1] & 0xc0))); }
        }

        public int Call3
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 2] & 0x3f);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 2] = Convert.ToByte((value | (_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 2] & 0xc0)));
            }
        }

        public int Call4
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 3] & 0x3f);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 3] = Convert.ToByte((value | (_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 3] & 0xc0)));
            }
        }

        /// <summary>
        /// PTT uses the same six-bit layout in record byte 4, sharing that byte with Type5.
        /// </summary>
        public int PTT
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 4] & 0x3f);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 4] = Convert.ToByte((value | (_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 4] & 0xc0)));
            }
        }

        /// <summary>
        /// ANI uses the same six-bit layout in record byte 5, sharing that byte with Type6.
        /// </summary>
        public int ANI
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 5] & 0x3f);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 5] = Convert.ToByte((value | (_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 5] & 0xc0)));
            }
        }

        /// <summary>
        /// SignalOption is the low seven bits (0–127) of record byte 8, the last byte of the 9-byte
        /// block.
        /// </summary>
        public int SignalOption
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 8] & 0x7f);
            }
            set
            {
                // Keeps bit 7 (mask 0x80), which belongs to RxStatusCallEnable. A value above 127
                // would set that flag as a side effect.
                _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 8] = Convert.ToByte((value | (_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 8] & 0x80)));
            }
        }

        /// <summary>
        /// Single flag in bit 7 of record byte 8. Changing it leaves SignalOption in bits 0–6 as it
        /// was.
        /// </summary>
        public bool RxStatusCallEnable
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 8], DataDefine.BIT7); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 8], DataDefine.BIT7, value); }
        }

        //ENCODER DECODER CONTACT
        public bool DecoderTable1
        {
            get
            {
                // DecoderTable1..8 are bits 0..7 of record byte 6, in order. DecoderTable1 is bit
                // 0.
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT0);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT0, value);
            }
        }
        public bool DecoderTable2
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT1);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT1, value);
            }
        }
        public bool DecoderTable3
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT2);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT2, value);
            }
        }
        public bool DecoderTable4
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT3);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT3, value);
            }
        }
        public bool DecoderTable5
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT4);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT4, value);
            }
        }
        public bool DecoderTable6
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT5);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT5, value);
            }
        }
        public bool DecoderTable7
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT6);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT6, value);
            }
        }
        public bool DecoderTable8
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT7);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 6], DataDefine.BIT7, value);
            }
        }
        public bool DecoderTable9
        {
            get
            {
                // DecoderTable9..16 continue in record byte 7: DecoderTable9 is bit 0 and
                // DecoderTable16 is bit 7.
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT0);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT0, value);
            }
        }
        public bool DecoderTable10
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT1);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT1, value);
            }
        }
        public bool DecoderTable11
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT2);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT2, value);
            }
        }
        public bool DecoderTable12
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT3);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT3, value);
            }
        }
        public bool DecoderTable13
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT4);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT4, value);
            }
        }
        public bool DecoderTable14
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT5);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT5, value);
            }
        }
        public bool DecoderTable15
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT6);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT6, value);
            }
        }
        public bool DecoderTable16
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT7);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_SELCALL_SIG + _selcallNumber * 9 + 7], DataDefine.BIT7, value);
            }
        }
    }

    /// <summary>
    /// -Option / Priority
    /// </summary>
    public class OptionPriority
    {
        /// <summary>
        /// Shared buffer. Every property here addresses a fixed offset with no record index, so
        /// there is only one set of these values per buffer.
        /// </summary>
        private byte[] _etpData;

        /// <summary>
        /// Flag in bit 6 of the DEF_EP_DEVICE_STATE byte. The other bits of that byte are
        /// preserved.
        /// </summary>
        public bool Enabled
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE], DataDefine.BIT6); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE], DataDefine.BIT6, value); }
        }

        /// <summary>
        /// Whole-byte value at DEF_EP_PSCH. Convert.ToByte throws OverflowException outside 0–255.
        /// The same limit applies to the time and sampling properties below.
        /// </summary>
        public int PriorityScanChannel
        {
            get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_PSCH]); }
            set { _etpData[DataDefine.DEF_EP_PSCH] = Convert.ToByte(value); }
        }

        /// <summary>
        /// Watching priority channel(sec)
        /// </summary>
        public int PriorityChannelTime
        {
            get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_PSCHTM]); }
            set { _etpData[DataDefine.DEF_EP_PSCHTM] = Convert.ToByte(value); }
        }

        /// <summary>
        /// Watching Normal channel(sec)
        /// </summary>
        public int NormalChannelTime
        {
            get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_PSCHST]); }
            set { _etpData[DataDefine.DEF_EP_PSCHST] = Convert.ToByte(value); }
        }

        /// <summary>
        /// Priority channel sampling (sec)
        /// </summary>
        public int PriorityScanChannelSampling
        {
            get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_PSCHSM]); }
            set { _etpData[DataDefine.DEF_EP_PSCHSM] = Convert.ToByte(value); }
        }

        /// <summary>
        /// ScanPscan and NormalPscan are bits 4 and 5 of the same DEF_EP_OPTION_FLAG byte. Setting
        /// one leaves the other unchanged.
        /// </summary>
        public bool ScanPscan
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_OPTION_FLAG], DataDefine.BIT4); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_FLAG], DataDefine.BIT4, value); }
        }

        public bool NormalPscan
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_OPTION_FLAG], DataDefine.BIT5); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_FLAG], DataDefine.BIT5, value); }
        }

        /// <summary>
        /// Clear runs immediately, so the priority settings in the buffer are overwritten with
        /// defaults on construction.
        /// </summary>
        public OptionPriority(byte[] etpData)
        {
            _etpData = etpData;
            Clear();
        }

        /// <summary>
        /// Defaults: disabled, channel 0, 24 for both the priority and normal channel times,
        /// sampling 2, ScanPscan off and NormalPscan on.
        /// </summary>
        public void Clear()
        {
            Enabled = false;
            PriorityScanChannel = 0;
            PriorityChannelTime = 24;
            NormalChannelTime = 24;
            PriorityScanChannelSampling = 2;
            ScanPscan = false;
            NormalPscan = true;
        }

        /// <summary>
        /// Takes the channel from the ETPData singleton's Channels rather than from this object's
        /// buffer. Convert.ToByte in the setter throws if that channel number falls outside 0–255.
        /// </summary>
        public void UpdatePriorityScanChannel()
        {
            PriorityScanChannel = ETPData.Instance.Channels.GetFirstUsedChannel();
        }
    }

    /// <summary>
    /// -Encoder
    /// </summary>
    public class SelcallEncoders
    {
        /// <summary>
        /// Shared buffer, handed to every encoder so all 60 views write into the same array.
        /// </summary>
        private byte[] _etpData;
        /// <summary>
        /// Fixed-size array of 60 encoders. Index i is also the encoder's record number, which
        /// determines every offset it touches.
        /// </summary>
        public SelcallEncoder[] Items;

        public SelcallEncoders(byte[] etpData)
        {
            _etpData = etpData;
            // Each encoder clears its own region as it is constructed, so building this collection
            // resets all 60 encoder records.
            Items = new SelcallEncoder[60];
            for (int i = 0; i < 60; i++)
            {
                Items[i] = new SelcallEncoder(_etpData, i);
            }    
        }
        /// <summary>
        /// Passes the model to every encoder. Each one stores it before resetting, so later Alias
        /// writes use this model.
        /// </summary>
        public void Clear(BaseModelType baseModel)
        {
            foreach (var itm in Items)
            {
                itm.Clear(baseModel);
            }
        }
    }

    /// <summary>
    /// One encoder entry spread over three regions. Code is a 6-byte slot at
    /// DEF_EP_SELCALL_ENCODER, Alias is an 8-byte slot at DEF_EP_SELCALL_ENCODER_ALIAS, and
    /// ContactList is a single bit in a packed bitmap at DEF_EP_SELCALL_ENCODER_CONTACT.
    /// </summary>
    public class SelcallEncoder
    {
        private byte[] _etpData;
        /// <summary>
        /// Model passed to EtpDataUtil.SetAlias on every Alias write. It is set only by Clear.
        /// </summary>
        private BaseModelType _baseModel;
        private int _selcallNumber;

        public bool ContactList
        {
            get { return GetContactList(); }
            set { SetContactList(value); }
        }

        public string Code
        {
            // Code occupies 6 bytes per encoder, so encoder 3 starts at DEF_EP_SELCALL_ENCODER +
            // 18. EtpDataUtil converts between the string and those bytes.
            get { return EtpDataUtil.Get4BitCodeData(_etpData, DataDefine.DEF_EP_SELCALL_ENCODER + _selcallNumber * 6); }
            set { EtpDataUtil.Set4BitCodeData(_etpData, value, DataDefine.DEF_EP_SELCALL_ENCODER + _selcallNumber * 6); }
        }

        public string Alias
        {
            // Alias is 8 bytes per encoder. Encoder 3 reads 8 bytes from
            // DEF_EP_SELCALL_ENCODER_ALIAS + 24.
            get { return EtpDataUtil.GetAlias(_etpData, DataDefine.DEF_EP_SELCALL_ENCODER_ALIAS + (_selcallNumber * 8), 8); }
            set { EtpDataUtil.SetAlias(_etpData, DataDefine.DEF_EP_SELCALL_ENCODER_ALIAS + (_selcallNumber * 8), value, 8, _baseModel); }
        }

        public SelcallEncoder(byte[] etpData, int SelcallNumber)
        {
            _etpData = etpData;
            _selcallNumber = SelcallNumber;
            // _baseModel has not been assigned at this point, so Clear receives the enum's default
            // value until SelcallEncoders.Clear passes a real model.
            Clear(_baseModel);
        }

        /// <summary>
        /// Bitmap position is shifted by one: encoder n uses bit (n + 1) % 8 of byte (n + 1) / 8.
        /// Encoder 0 is byte 0, bit 1. Encoder 7 is byte 1, bit 0. Encoder 59 is byte 7, bit 4.
        /// Other bits in each byte are preserved.
        /// </summary>
        private void SetContactList(bool Enabled)
        {
            int tempNum = 0;
            tempNum = DataDefine.DEF_EP_SELCALL_ENCODER_CONTACT + (_selcallNumber + 1) / 8;
            DataCov.SetBit(ref _etpData[tempNum], Convert.ToInt32((_selcallNumber + 1) % 8), Enabled);
        }

        /// <summary>
        /// Reads the same byte and bit that SetContactList writes, applying the same +1 shift,
        /// through Map.BitRead.
        /// </summary>
        private bool GetContactList()
        {
            int tempNum = (_selcallNumber + 1) / 8;
            int temp = (_selcallNumber + 1) % 8;
            return Map.BitRead(_etpData[DataDefine.DEF_EP_SELCALL_ENCODER_CONTACT + tempNum], temp);
        }

        /// <summary>
        /// The model is stored before Alias is written, because the Alias setter passes _baseModel
        /// to SetAlias. Reversing the order would encode the empty alias with the previous model.
        /// </summary>
        public void Clear(BaseModelType baseModel)
        {
            _baseModel = baseModel;
            ContactList = false;
            Code = "";
            Alias = "";
        }
    }
}
