/*
 * Exposes a fixed set of 60 selcall encoder slots as views onto one shared configuration byte
 * array, reading and writing each field straight into that array rather than keeping copies.
 * SelcallEncoders builds one SelcallEncoder per slot index, and each slot works out all of its
 * byte offsets from that index. Clear on the collection passes one base model to every slot, which
 * records it and blanks the slot's fields.
 */
using System;
using CylaTo.Utils;

namespace CylaTo.Data
{
    public class SelcallEncoders
    {
        private byte[] _etpData;
        public SelcallEncoder[] Items;
        public SelcallEncoders(byte[] etpData)
        {
            _etpData = etpData;
            Items = new SelcallEncoder[60];
            for (int i = 0; i < 60; i++)
            {
                Items[i] = new SelcallEncoder(_etpData, i);
            }
        }
        public void Clear(BaseModelType baseModel)
        {
            foreach (SelcallEncoder Item in Items)
            {
                Item.Clear(baseModel);
            }
        }
    }
    public class SelcallEncoder
    {
        private byte[] _etpData;
        private BaseModelType _baseModel;
        private int _selcallNumber;

        public bool ContactList
        {
            get { return GetContactList(); }
            set { SetContactList(value); }
        }
        public string Code
        {
            // Each slot's code occupies 6 bytes, so slot 2 starts at SELCALL_ENCODER + 12.
            get { return EtpDataUtil.Get4BitCodeData(_etpData, DataDefine.SELCALL_ENCODER + (_selcallNumber * 6)); }
            set { EtpDataUtil.Set4BitCodeData(_etpData, value, DataDefine.SELCALL_ENCODER + (_selcallNumber * 6)); }
        }
        public string Alias
        {
            get { return EtpDataUtil.GetAlias(_etpData, DataDefine.SELCALL_ENCODER_ALIAS + (_selcallNumber * 14), 14);}
            set { EtpDataUtil.SetAlias(_etpData, DataDefine.SELCALL_ENCODER_ALIAS + (_selcallNumber * 14), value, 14, _baseModel); }
        }

        public SelcallEncoder(byte[] etpData, int SelcallNumber)
        {
            _etpData = etpData;
            _selcallNumber = SelcallNumber;
            // Constructing a slot already writes blanked values into the shared array, before any
            // caller has supplied a base model.
            Clear(_baseModel);
        }
        private void SetContactList(bool Enabled)
        {

            int _addOffset = 0;
            // Contact flags form a bitmap where slot n uses bit n+1. Slot 7 gives byte 8/8 = 1,
            // bit 8%8 = 0, and slot 0 uses byte 0, bit 1.
            _addOffset = DataDefine.SELCALL_ENCODER_CONTACT + ((_selcallNumber + 1) / 8);
            DataCov.SetBit(ref _etpData[_addOffset], Convert.ToInt32((_selcallNumber + 1) % 8), Enabled);
        }
        private bool GetContactList()
        {
            int index = (_selcallNumber + 1) / 8;
            int pos = (_selcallNumber + 1) % 8;
            return Map.BitRead(_etpData[DataDefine.SELCALL_ENCODER_CONTACT + index], pos);
        }
        public void Clear(BaseModelType baseModel)
        {
            // The model is stored first so that the Alias setter below already sees the new model.
            _baseModel = baseModel;
            ContactList = false;
            Code = "";
            // The alias is blanked for every model except IQ and TA, and DST is named explicitly
            // so that it is always blanked.
            if (((_baseModel != BaseModelType.IQ) && (_baseModel != BaseModelType.TA)) || (_baseModel == BaseModelType.DST))
            {
                Alias = "";
            }
        }
    }
}
