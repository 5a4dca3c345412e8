/*
 * Holds a time-out-timer option as typed properties over fixed offsets in a byte buffer supplied
 * by the caller. The constructor keeps that array and at once calls Clear, which overwrites those
 * bytes with defaults.
 */
using System;
using CylaTo.Utils;

namespace CylaTo.Data
{
    public class OptionTOT
    {
        private byte[] _etpData;

        public bool Enabled
        {
            get 
            {
                return DataCov.GetBit(_etpData[DataDefine.DEVICE_STATE + 1], DataDefine.BIT0);
            }
            set
            {
                // The setter writes the same bit to both the DEVICE_STATE and DEVICE_STATE_BAC
                // bytes, but the getter reads only the first.
                DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE + 1], DataDefine.BIT0, value);
                DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE_BAC + 1], DataDefine.BIT0, value);
            }
        }
        public int TxLimitTime
        {
            get { return Convert.ToInt32(_etpData[DataDefine.TOT]); }
            // Convert.ToByte throws OverflowException for values outside 0–255.
            set { _etpData[DataDefine.TOT] = Convert.ToByte(value); }
        }
        public int PenaltyTime
        {
            get { return Convert.ToInt32(_etpData[DataDefine.PENALTY]); }
            set { _etpData[DataDefine.PENALTY] = Convert.ToByte(value); }
        }
        public OptionTOT(byte[] etpData)
        {
            _etpData = etpData; 
            Clear();
        }
        public void Clear()
        {
            Enabled = false;
            TxLimitTime = 100;
            PenaltyTime = 1;
        }
    }
}
