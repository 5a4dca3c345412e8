/*
 * Exposes the selcall status-call prefix as a string of up to two characters, stored in the single
 * byte at DEF_EP_SELCALL_SC_PREFIX through EtpDataUtil's two-code packing.
 */
using CylaTo.Datas.Data;

namespace CylaTo
{
    public class SelcallStatusCallPrefix
    {
        private byte[] _etpData;

        private BaseModelType _baseModel;

        public string Prefix
        {
            get
            {
                return EtpDataUtil.Get2CodeData(_etpData, DataDefine.DEF_EP_SELCALL_SC_PREFIX);
            }
            set
            {
                EtpDataUtil.Set2CodeData(_etpData, value, DataDefine.DEF_EP_SELCALL_SC_PREFIX, _baseModel);
            }
        }

        public SelcallStatusCallPrefix(byte[] etpData)
        {
            this._etpData = etpData;
            this.Clear(BaseModelType.EP);
        }

        /// <summary>
        /// The base model is stored before "BC" is written because the Prefix setter uses it to
        /// decide letter case.
        /// </summary>
        public void Clear(BaseModelType baseModel)
        {
            this._baseModel = baseModel;
            this.Prefix = "BC";
        }
    }
}
