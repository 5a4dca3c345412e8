/*
 * Maps 30 selcall status-call records onto a shared byte buffer, seven bytes each from
 * DataDefine.DEF_EP_SELCALL_STATUSCALL: the code starts at the record's first byte and a six-byte
 * alias follows. Each record resets itself with the EP model when created. Clear(baseModel) resets
 * every record and stores that model, which later Code and Alias setters use when they encode.
 */
using System;
using CylaTo.Datas.Data;

namespace CylaTo
{
    public class SelcallStatusCalls
    {
        private byte[] _etpData;

        public SelcallStatusCall[] Items;

        public SelcallStatusCalls(byte[] etpData)
        {
            _etpData = etpData;
            Items = new SelcallStatusCall[30];
            for (Int32 i = 0; i < 30; i++)
            {
                // Record indices start at 0, so record 2 begins at offset 14 and its alias fills
                // offsets 15 to 20.
                Items[i] = new SelcallStatusCall(_etpData, i);
            }
        }

        public void Clear(BaseModelType baseModel)
        {
            foreach (SelcallStatusCall item in Items)
            {
                item.Clear(baseModel);
            }
        }
    }

    public class SelcallStatusCall
    {
        private byte[] _etpData;

        private BaseModelType _baseModel;

        private Int32 _selcallNumber;

        public String Code
        {
            get { return EtpDataUtil.Get2CodeData(_etpData, DataDefine.DEF_EP_SELCALL_STATUSCALL + (_selcallNumber * 7)); }
            // Encoding uses the stored _baseModel, which is whichever model the most recent Clear
            // set.
            set { EtpDataUtil.Set2CodeData(_etpData, value, DataDefine.DEF_EP_SELCALL_STATUSCALL + (_selcallNumber * 7), _baseModel); }
        }

        public String Alias
        {
            get { return EtpDataUtil.GetAlias(_etpData, DataDefine.DEF_EP_SELCALL_STATUSCALL + (_selcallNumber * 7) + 1, 6); }
            set { EtpDataUtil.SetAlias(_etpData, DataDefine.DEF_EP_SELCALL_STATUSCALL + (_selcallNumber * 7) + 1, value, 6, _baseModel); }
        }

        public SelcallStatusCall(byte[] etpData, Int32 SelcallNumber)
        {
            _etpData = etpData;
            _selcallNumber = SelcallNumber;
            this.Clear(BaseModelType.EP);
        }

        public void Clear(BaseModelType baseModel)
        {
            // The model is stored before the empty writes so that they, and any later sets, encode
            // with it.
            _baseModel = baseModel;
            this.Code = "";
            this.Alias = "";
        }
    }
}
