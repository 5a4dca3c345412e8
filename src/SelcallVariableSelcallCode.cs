/*
 * Exposes variable selcall settings inside a caller-supplied byte array: a code string read and
 * written through the EtpDataUtil 4-bit helpers at DEF_EP_VAR_SELLCALL_ENCODER, a one-byte
 * fixed-leading-digit count, and eight flags in the byte at DEF_EP_VAR_SELLCALL_FLAG.
 * ContactListCodeEdit sits in a different byte, bit 6 of DEF_EP_GRAPOPTION. The constructor calls
 * Clear, so building this object writes defaults into the shared buffer.
 */
using System;
using System.Windows.Forms;
using CylaTo.Utils;
using CylaTo.Datas.Data;
namespace CylaTo
{
    public class SelcallVariableSelcallCode
    {
        private byte[] _etpData;

        public string VariableSelcallCode
        {
            get { return EtpDataUtil.Get4BitCodeData(_etpData, DataDefine.DEF_EP_VAR_SELLCALL_ENCODER); }
            set { EtpDataUtil.Set4BitCodeData(_etpData, value, DataDefine.DEF_EP_VAR_SELLCALL_ENCODER); }
        }

        public int FixedLeadingDigits
        {
            get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_VAR_SELLCALL_FIX_DIGITS]); }
            // Convert.ToByte throws OverflowException for values outside 0 to 255, leaving the
            // stored byte unchanged.
            set { _etpData[DataDefine.DEF_EP_VAR_SELLCALL_FIX_DIGITS] = Convert.ToByte(value); }
        }

        /// <summary>
        /// Bits 0 to 6 of the flag byte map in order to VariableDecodeDisplay1 through
        /// VariableDecodeDisplay7, and bit 7 belongs to AliasDisplayDisable.
        /// </summary>
        public bool VariableDecodeDisplay1
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_VAR_SELLCALL_FLAG], DataDefine.BIT0); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_VAR_SELLCALL_FLAG], DataDefine.BIT0, value); }
        }

        public bool VariableDecodeDisplay2
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_VAR_SELLCALL_FLAG], DataDefine.BIT1); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_VAR_SELLCALL_FLAG], DataDefine.BIT1, value); }
        }

        public bool VariableDecodeDisplay3
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_VAR_SELLCALL_FLAG], DataDefine.BIT2); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_VAR_SELLCALL_FLAG], DataDefine.BIT2, value); }
        }

        public bool VariableDecodeDisplay4
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_VAR_SELLCALL_FLAG], DataDefine.BIT3); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_VAR_SELLCALL_FLAG], DataDefine.BIT3, value); }
        }

        public bool VariableDecodeDisplay5
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_VAR_SELLCALL_FLAG], DataDefine.BIT4); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_VAR_SELLCALL_FLAG], DataDefine.BIT4, value); }
        }

        public bool VariableDecodeDisplay6
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_VAR_SELLCALL_FLAG], DataDefine.BIT5); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_VAR_SELLCALL_FLAG], DataDefine.BIT5, value); }
        }

        public bool VariableDecodeDisplay7
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_VAR_SELLCALL_FLAG], DataDefine.BIT6); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_VAR_SELLCALL_FLAG], DataDefine.BIT6, value); }
        }

        public bool AliasDisplayDisable
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_VAR_SELLCALL_FLAG], DataDefine.BIT7); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_VAR_SELLCALL_FLAG], DataDefine.BIT7, value); }
        }

        /// <summary>
        /// Shares its byte with whatever else uses DEF_EP_GRAPOPTION, and Clear does not write it.
        /// </summary>
        public bool ContactListCodeEdit
        {
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_GRAPOPTION], DataDefine.BIT6); }
            set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_GRAPOPTION], DataDefine.BIT6, value); }
        }

        public SelcallVariableSelcallCode(byte[] etpData)
        {
            // The array must be stored before Clear, since every setter writes into it.
            _etpData = etpData;
            Clear();
        }

        /// <summary>
        /// Sets the code to "12345", zero fixed digits and all seven display flags to true;
        /// AliasDisplayDisable and ContactListCodeEdit are not written, so they keep whatever the
        /// buffer already held.
        /// </summary>
        public void Clear()
        {
            VariableSelcallCode = "12345";
            FixedLeadingDigits = 0;
            VariableDecodeDisplay1 = true;
            VariableDecodeDisplay2 = true;
            VariableDecodeDisplay3 = true;
            VariableDecodeDisplay4 = true;
            VariableDecodeDisplay5 = true;
            VariableDecodeDisplay6 = true;
            VariableDecodeDisplay7 = true;
        }
    }
}
