/*
 * Presents fixed offsets in a caller-supplied byte buffer as typed properties: a selcall code
 * string, a leading-digit count and single-bit flags. Every getter reads the buffer and every
 * setter writes into it, so the class keeps no copy of its own. The constructor calls Clear, which
 * writes defaults over whatever was already at these offsets.
 */
namespace CylaTo.Data
{
    public class SelcallVariableSelcallCode
    {
        /// <summary>
        /// The array is kept by reference, so writes through these properties are seen by every
        /// other holder of the same buffer.
        /// </summary>
        private byte[] _etpData;

        public string VariableSelcallCode
        {
            get
            {
                // EtpDataUtil converts between the string and the bytes at offset
                // VAR_SELLCALL_ENCODER, so the string format accepted and returned is set by those
                // helpers.
                return EtpDataUtil.Get4BitCodeData(_etpData, DataDefine.VAR_SELLCALL_ENCODER);
            }

            set
            {
                EtpDataUtil.Set4BitCodeData(_etpData, value, DataDefine.VAR_SELLCALL_ENCODER);
            }
        }

        public int FixedLeadingDigits
        {
            get
            {
                // One raw byte is returned as an int, so the result is always in the range 0 to
                // 255.
                return System.Convert.ToInt32(_etpData[DataDefine.VAR_SELLCALL_FIX_DIGITS]);
            }

            set
            {
                // Convert.ToByte throws OverflowException for values below 0 or above 255, and the
                // buffer is then left unchanged.
                _etpData[DataDefine.VAR_SELLCALL_FIX_DIGITS] = System.Convert.ToByte(value);
            }
        }

        public bool VariableDecodeDisplay1
        {
            // The seven display flags and AliasDisplayDisable are packed into the single byte at
            // VAR_SELLCALL_FLAG, using BIT0 through BIT7 in turn.
            get
            {
                return Utils.DataCov.GetBit(_etpData[DataDefine.VAR_SELLCALL_FLAG], DataDefine.BIT0);
            }
            set
            {
                // The array element is passed by ref, so SetBit changes that byte inside the
                // shared buffer directly.
                Utils.DataCov.SetBit(ref _etpData[DataDefine.VAR_SELLCALL_FLAG], DataDefine.BIT0, value);
            }
        }

        public bool VariableDecodeDisplay2
        {
            get
            {
                return Utils.DataCov.GetBit(_etpData[DataDefine.VAR_SELLCALL_FLAG], DataDefine.BIT1);
            }
            set
            {
                Utils.DataCov.SetBit(ref _etpData[DataDefine.VAR_SELLCALL_FLAG], DataDefine.BIT1, value);
            }
        }

        public bool VariableDecodeDisplay3
        {
            get
            {
                return Utils.DataCov.GetBit(_etpData[DataDefine.VAR_SELLCALL_FLAG], DataDefine.BIT2);
            }
            set
            {
                Utils.DataCov.SetBit(ref _etpData[DataDefine.VAR_SELLCALL_FLAG], DataDefine.BIT2, value);
            }
        }

        public bool VariableDecodeDisplay4
        {
            get
            {
                return Utils.DataCov.GetBit(_etpData[DataDefine.VAR_SELLCALL_FLAG], DataDefine.BIT3);
            }
            set
            {
                Utils.DataCov.SetBit(ref _etpData[DataDefine.VAR_SELLCALL_FLAG], DataDefine.BIT3, value);
            }
        }

        public bool VariableDecodeDisplay5
        {
            get
            {
                return Utils.DataCov.GetBit(_etpData[DataDefine.VAR_SELLCALL_FLAG], DataDefine.BIT4);
            }
            set
            {
                Utils.DataCov.SetBit(ref _etpData[DataDefine.VAR_SELLCALL_FLAG], DataDefine.BIT4, value);
            }
        }

        public bool VariableDecodeDisplay6
        {
            get
            {
                return Utils.DataCov.GetBit(_etpData[DataDefine.VAR_SELLCALL_FLAG], DataDefine.BIT5);
            }
            set
            {
                Utils.DataCov.SetBit(ref _etpData[DataDefine.VAR_SELLCALL_FLAG], DataDefine.BIT5, value);
            }
        }

        public bool VariableDecodeDisplay7
        {
            get
            {
                return Utils.DataCov.GetBit(_etpData[DataDefine.VAR_SELLCALL_FLAG], DataDefine.BIT6);
            }
            set
            {
                Utils.DataCov.SetBit(ref _etpData[DataDefine.VAR_SELLCALL_FLAG], DataDefine.BIT6, value);
            }
        }

        public bool AliasDisplayDisable
        {
            get
            {
                return Utils.DataCov.GetBit(_etpData[DataDefine.VAR_SELLCALL_FLAG], DataDefine.BIT7);
            }
            set
            {
                Utils.DataCov.SetBit(ref _etpData[DataDefine.VAR_SELLCALL_FLAG], DataDefine.BIT7, value);
            }
        }

        public bool ContactListCodeEdit
        {
            // This flag is stored in the byte at GRAPOPTION, not in the flag byte used by the
            // properties above.
            get
            {
                return Utils.DataCov.GetBit(_etpData[DataDefine.GRAPOPTION], DataDefine.BIT6);
            }
            set
            {
                Utils.DataCov.SetBit(ref _etpData[DataDefine.GRAPOPTION], DataDefine.BIT6, value);
            }
        }

        public SelcallVariableSelcallCode(byte[] etpData)
        {
            _etpData = etpData;

            // Because Clear runs here, any data to be loaded must be written into the buffer after
            // construction, or it will be overwritten.
            Clear();
        }

        public void Clear()
        {
            // Clear does not touch AliasDisplayDisable or ContactListCodeEdit. Those two bits keep
            // their earlier values, while BIT0 through BIT6 of the flag byte are set to true.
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
