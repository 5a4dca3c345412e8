/*
 * Exposes a four-state BCLO setting kept in the two low bits of byte DEF_EP_DEVICE_STATE+2 of a
 * byte array supplied by the caller. The getter decodes those bits into BCLOType and the setter
 * encodes a BCLOType back into them through DataCov.SetBit. Only the array reference is stored, so
 * every write lands in the caller's buffer.
 */
using CylaTo.Datas.Data;
using CylaTo.Utils;

namespace CylaTo
{
    public class OptionBCLO
    {
        private byte[] _etpData;

        public BCLOType BCLO
        {
            get 
            {
                BCLOType result = BCLOType.Off;
                // Masking with 0x3 keeps bits 0 and 1, so only the values 0 to 3 reach the cases;
                // for example a byte of 0x06 gives 0x06 & 3 = 2, which is MatchCarrierAndSubtone.
                switch (_etpData[DataDefine.DEF_EP_DEVICE_STATE+2] & 0x3)
                {
                    case 0:
                        result = BCLOType.Off;
                        break;
                    case 1:
                        result = BCLOType.MatchCarrier;
                        break;
                    case 2:
                        result = BCLOType.MatchCarrierAndSubtone;
                        break;
                    case 3:
                        result = BCLOType.MatchDifferentSubtone;
                        break;
                    default:
                        break;
                }
                return result;
            }
            set
            {
                // Bit 0 is the low bit and bit 1 the high bit of the two-bit value, matching the
                // getter: MatchDifferentSubtone sets both, giving 3. A BCLOType value outside
                // these four cases writes nothing.
                switch (value)
                {
                    case BCLOType.Off:
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE+2], DataDefine.BIT0, false);
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE+2], DataDefine.BIT1, false);
                        break;
                    case BCLOType.MatchCarrier:
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE+2], DataDefine.BIT0, true);
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE+2], DataDefine.BIT1, false);
                        break;
                    case BCLOType.MatchCarrierAndSubtone:
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE+2], DataDefine.BIT0, false);
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE+2], DataDefine.BIT1, true);
                        break;
                    case BCLOType.MatchDifferentSubtone:
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE+2], DataDefine.BIT0, true);
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE+2], DataDefine.BIT1, true);
                        break;
                }
            }
        }

        public OptionBCLO(byte[] etpData)
        {
            _etpData = etpData;
        }

        public void Clear()
        {
            // Off clears both bits, so the getter then reads 0.
            BCLO = BCLOType.Off;
        }
    }
}
