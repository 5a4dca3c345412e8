/*
 * Exposes time-out timer settings over a caller-supplied buffer: the enable flag is one bit
 * written into two device-state bytes, and the transmit limit and penalty are single raw bytes.
 * The constructor stores the array reference and calls Clear, which writes the defaults into it.
 */
using System;
using CylaTo.Datas.Data;
using CylaTo.Utils;

namespace CylaTo
{
    /// <summary>
    /// Tot 데이터 클래스
    /// </summary>
    public class OptionTOT
    {
        byte[] _etpData;

        /// <summary>
        /// Tot 사용여부
        /// </summary>
        public bool Enabled
        {
            get { return DataCov.GetBit( _etpData[DataDefine.DEF_EP_DEVICE_STATE + 1], DataDefine.BIT0 ); }
            set 
            {
                DataCov.SetBit( ref _etpData[DataDefine.DEF_EP_DEVICE_STATE + 1], DataDefine.BIT0, value );
                // Writes the same bit into the DEF_EP_DEVICE_STATE_BAC byte so both copies match;
                // the getter reads only the first.
                DataCov.SetBit( ref _etpData[DataDefine.DEF_EP_DEVICE_STATE_BAC + 1], DataDefine.BIT0, value );
            }
        }

        /// <summary>
        /// 최대 송신 시간 (sec)
        /// </summary>
        public int TxLimitTime
        {
            get { return Convert.ToInt32( _etpData[DataDefine.DEF_EP_TOT] ); }
            // Convert.ToByte throws OverflowException for values outside 0–255, so the limit must
            // fit in one byte.
            set { _etpData[DataDefine.DEF_EP_TOT] = Convert.ToByte( value ); }
        }

        /// <summary>
        /// Tot penlaty시간(min)
        /// </summary>
        public int PenaltyTime
        {
            get { return Convert.ToInt32( _etpData[DataDefine.DEF_EP_PENALTY] ); }
            set { _etpData[DataDefine.DEF_EP_PENALTY] = Convert.ToByte( value ); }
        }

        /// <summary>
        /// 클래스 초기화
        /// </summary>
        public OptionTOT( byte[] etpData )
        {
            _etpData = etpData;
            Clear();
        }

        /// <summary>
        /// 데이터 초기화
        /// </summary>
        public void Clear()
        {
            Enabled = false;
            TxLimitTime = 100;
            PenaltyTime = 1;
        }
    }
}
