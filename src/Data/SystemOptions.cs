/*
 * Maps five on/off system options to single bits in two flag bytes of the shared etpData array.
 * Reads go through DataCov.GetBit and writes through DataCov.SetBit, which receives the array
 * element by ref, so each change lands in the shared array. The constructor resets the options, so
 * any bits already stored for them are overwritten. Clear and ClearIQ write the same values.
 */
using CylaTo.Utils;

namespace CylaTo.Data
{
    public class SystemOptions
    {
        private byte[] _etpData;
        public bool ToneErrorTime
        {
            get
            {
                return DataCov.GetBit(this._etpData[DataDefine.DEVICE_STATE2], DataDefine.BIT7);
            }
            set
            {
                DataCov.SetBit(ref this._etpData[DataDefine.DEVICE_STATE2], DataDefine.BIT7, value);
            }
        }
        public bool FastDCS
        {
            get
            {
                return DataCov.GetBit(this._etpData[DataDefine.DEVICE_STATE2], DataDefine.BIT5);
            }
            set
            {
                DataCov.SetBit(ref this._etpData[DataDefine.DEVICE_STATE2], DataDefine.BIT5, value);
            }
        }
        public bool SquelchDelayTime
        {
            get
            {
                // The last three options share the CH32_OPTION_FLAG byte, at BIT1, BIT2 and BIT5.
                return DataCov.GetBit(this._etpData[DataDefine.CH32_OPTION_FLAG], DataDefine.BIT1);
            }
            set
            {
                DataCov.SetBit(ref this._etpData[DataDefine.CH32_OPTION_FLAG], DataDefine.BIT1, value);
            }
        }
        public bool SquelchHysteresis
        {
            get
            {
                // Stored inverted: true is kept as BIT2 reading false, and false as BIT2 reading
                // true.
                return !DataCov.GetBit(this._etpData[DataDefine.CH32_OPTION_FLAG], DataDefine.BIT2);
            }
            set
            {
                DataCov.SetBit(ref this._etpData[DataDefine.CH32_OPTION_FLAG], DataDefine.BIT2, !value);
            }
        }
        public bool LedAllOFF
        {
            get
            {
                return DataCov.GetBit(this._etpData[DataDefine.CH32_OPTION_FLAG], DataDefine.BIT5);
            }
            set
            {
                DataCov.SetBit(ref this._etpData[DataDefine.CH32_OPTION_FLAG], DataDefine.BIT5, value);
            }
        }
        public SystemOptions(byte[] etpData)
        {
            this._etpData = etpData;
            this.Clear();
        }
        /// <summary>
        /// Leaves every option false except SquelchHysteresis, which the inversion stores as BIT2
        /// reading false.
        /// </summary>
        public void Clear()
        {
            this.ToneErrorTime = false;
            this.FastDCS = false;
            this.SquelchDelayTime = false;
            this.SquelchHysteresis = true;
            this.LedAllOFF = false;
        }
        public void ClearIQ()
        {
            this.ToneErrorTime = false;
            this.FastDCS = false;
            this.SquelchDelayTime = false;
            this.SquelchHysteresis = true;
            this.LedAllOFF = false;
        }
    }
}
