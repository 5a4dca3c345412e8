/*
 * Exposes a decoder and an encoder setting, each with a first tone, a second tone and a group
 * value, as int properties over single bytes of a caller-supplied array. Every read and write goes
 * straight to that array, so changes are seen by every other holder of the same array.
 */
using System;

namespace CylaTo.Data
{
    public class SelcallTwoTimeTiming
    {
        private byte[] _etpData;

        public int TwoToneDecoder1stTone
        {
            get { return Convert.ToInt32(_etpData[DataDefine.TONE2_DEC_1ST]); }
            // Convert.ToByte throws OverflowException for values below 0 or above 255 and leaves
            // the byte unchanged, so the getters always return 0 to 255.
            set { _etpData[DataDefine.TONE2_DEC_1ST] = Convert.ToByte(value); }
        }

        public int TwoToneDecoder2ndTone
        {
            get { return Convert.ToInt32(_etpData[DataDefine.TONE2_DEC_2ND]); }
            set { _etpData[DataDefine.TONE2_DEC_2ND] = Convert.ToByte(value); }
        }

        public int TwoToneDecoderGroup
        {
            get { return Convert.ToInt32(_etpData[DataDefine.TONE2_DEC_GRP]); }
            set { _etpData[DataDefine.TONE2_DEC_GRP] = Convert.ToByte(value); }
        }

        public int TwoToneEncoder1stTone
        {
            get { return Convert.ToInt32(_etpData[DataDefine.TONE2_ENC_1ST]); }
            set { _etpData[DataDefine.TONE2_ENC_1ST] = Convert.ToByte(value); }
        }

        public int TwoToneEncoder2ndTone
        {
            get { return Convert.ToInt32(_etpData[DataDefine.TONE2_ENC_2ND]); }
            set { _etpData[DataDefine.TONE2_ENC_2ND] = Convert.ToByte(value); }
        }

        public int TwoToneEncoderGroup
        {
            get { return Convert.ToInt32(_etpData[DataDefine.TONE2_ENC_GRP]); }
            set { _etpData[DataDefine.TONE2_ENC_GRP] = Convert.ToByte(value); }
        }

        public SelcallTwoTimeTiming(byte[] etpData)
        {
            // The array is kept by reference, not copied, and Clear then overwrites the six bytes,
            // so any values already at those offsets are lost.
            _etpData = etpData;
            Clear();
        }

        public void Clear()
        {
            TwoToneDecoder1stTone = 10;
            TwoToneDecoder2ndTone = 30;
            TwoToneDecoderGroup = 80;
            TwoToneEncoder1stTone = 10;
            TwoToneEncoder2ndTone = 30;
            TwoToneEncoderGroup = 80;
        }
    }
}
