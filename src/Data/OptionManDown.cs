/*
 * Exposes the man-down settings as properties that read and write straight into a shared device
 * data array, holding no copy of their own. The enable and alarm flags are bits 5 and 6 of the
 * same GRAPOPTION2 byte, and each of the three numeric settings occupies one byte.
 */
using System;
using System.Windows.Forms;

using CylaTo.Utils;

namespace CylaTo.Data
{
    public class OptionManDown
    {
        #region "Member variable"
        private byte[] _etpData;
        #endregion

        #region "Properties"
        public Boolean Enabled
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.GRAPOPTION2], DataDefine.BIT5);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.GRAPOPTION2], DataDefine.BIT5, value);
            }
        }

        public int ManDownSensing
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.MANDOWN_LEVEL]);
            }
            set
            {
                // Convert.ToByte throws OverflowException for values outside 0-255, so an
                // out-of-range setting never reaches the array.
                _etpData[DataDefine.MANDOWN_LEVEL] = Convert.ToByte(value);
            }
        }

        public int ManDownWaittime
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.MANDOWN_WAITTIME]);
            }
            set
            {
                _etpData[DataDefine.MANDOWN_WAITTIME] = Convert.ToByte(value);
            }
        }

        public int ManDownDelayTime
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.MANDOWN_DELAYTIME]);
            }
            set
            {
                _etpData[DataDefine.MANDOWN_DELAYTIME] = Convert.ToByte(value);
            }
        }

        public Boolean AlarmEnabled
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.GRAPOPTION2], DataDefine.BIT6);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.GRAPOPTION2], DataDefine.BIT6, value);
            }
        }
        #endregion

        #region "Constructor"
        public OptionManDown(byte[] etpData)
        {
            // Keeps the caller's array, then Clear writes defaults into it, so constructing over
            // already loaded data overwrites these fields.
            _etpData = etpData;
            Clear();
        }

        public void Clear()
        {
            this.Enabled = false;
            this.ManDownSensing = 0;
            this.ManDownWaittime = 30;
            this.ManDownDelayTime = 12;
            this.AlarmEnabled = true;
        }
        #endregion
    }
}
