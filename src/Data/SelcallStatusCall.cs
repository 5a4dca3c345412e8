/*
 * Exposes thirty status-call records inside a shared byte buffer as objects with string
 * properties. Each record is seven bytes at DataDefine.SELCALL_STATUSCALL plus seven times its
 * index, with the code at the record's first offset and a six-byte alias after it. Reads and
 * writes go straight to the buffer through EtpDataUtil, so nothing is cached.
 */
namespace CylaTo.Data
{
    public class SelcallStatusCalls
    {
        #region Variables (Private)
        private byte[] _etpData;
        #endregion

        #region Property
        public SelcallStatusCall[] Items;
        #endregion

        #region Constructor
        public SelcallStatusCalls(byte[] etpData)
        {
            _etpData = etpData;
            // Building the collection clears all thirty records, because each item's constructor
            // calls Clear with BaseModelType.EP, so whatever the buffer held there is overwritten.
            Items = new SelcallStatusCall[30];
            for (int c = 0; c < 30; c++)
            {
                Items[c] = new SelcallStatusCall(_etpData, c);
            }
        }
        #endregion

        #region Method (public)
        public void Clear(BaseModelType baseModel)
        {
            foreach (SelcallStatusCall selcall in Items)
            {
                selcall.Clear(baseModel);
            }
        }
        #endregion
    }

    public class SelcallStatusCall
    {
        #region Variables (Private)
        private byte[] _etpData;
        private int _selcallNumber;
        private BaseModelType _baseModel;
        #endregion

        #region Property
        public string Code
        {
            get
            {
                return EtpDataUtil.Get2CodeData(_etpData, DataDefine.SELCALL_STATUSCALL + (_selcallNumber) * 7);
            }
            set
            {
                EtpDataUtil.Set2CodeData(_etpData, value, DataDefine.SELCALL_STATUSCALL + (_selcallNumber) * 7, _baseModel);
            }
        }

        public string Alias
        {
            get
            {
                // Index 3, for example, reads its code at SELCALL_STATUSCALL + 21 and its alias
                // from +22 through +27.
                return EtpDataUtil.GetAlias(_etpData, DataDefine.SELCALL_STATUSCALL + (_selcallNumber) * 7 + 1, 6);
            }
            set
            {
                EtpDataUtil.SetAlias(_etpData, DataDefine.SELCALL_STATUSCALL + (_selcallNumber) * 7 + 1, value, 6, _baseModel);
            }
        }
        #endregion

        #region Constructor
        public SelcallStatusCall(byte[] etpData, int SelcallNumber)
        {
            _etpData = etpData;
            _selcallNumber = SelcallNumber;
            Clear(BaseModelType.EP);
        }
        #endregion

        #region Method (public)
        public void Clear(BaseModelType baseModel)
        {
            // The model must be stored before the assignments below, since both property setters
            // pass _baseModel on to EtpDataUtil.
            _baseModel = baseModel;
            Code = "";
            Alias = "";
        }
        #endregion

    }
}
