/*
 * Exposes nine hotkey settings as int properties, each backed by one byte of the shared etpData
 * array at its own DataDefine offset, and fills them with per-model default sets. The constructor
 * keeps a reference to the array and writes the EP set at once. Later calls to Clear write the set
 * for the given base model over what is stored. Only the EP set writes all nine hotkeys; the other
 * sets leave the hotkeys they omit unchanged.
 */
using System;

namespace CylaTo.Data
{
    public class OptionHotkeys
    {
        private byte[] _etpData;
        public int Hotkey1
        {
            get
            {
                // Widens the stored byte, so the getter returns a value from 0 to 255.
                return Convert.ToInt32(this._etpData[DataDefine.KEY1]);
            }
            set
            {
                // Convert.ToByte throws an OverflowException for values below 0 or above 255, and
                // the byte is then left unchanged.
                this._etpData[DataDefine.KEY1] = Convert.ToByte(value);
            }
        }
        public int Hotkey2
        {
            get
            {
                return Convert.ToInt32(this._etpData[DataDefine.KEY2]);
            }
            set
            {
                this._etpData[DataDefine.KEY2] = Convert.ToByte(value);
            }
        }
        public int Hotkey3
        {
            get
            {
                return Convert.ToInt32(this._etpData[DataDefine.KEY3]);
            }
            set
            {
                this._etpData[DataDefine.KEY3] = Convert.ToByte(value);
            }
        }
        public int Hotkey4
        {
            get
            {
                return Convert.ToInt32(this._etpData[DataDefine.KEY4]);
            }
            set
            {
                this._etpData[DataDefine.KEY4] = Convert.ToByte(value);
            }
        }
        public int Hotkey5
        {
            get
            {
                return Convert.ToInt32(this._etpData[DataDefine.KEY5]);
            }
            set
            {
                this._etpData[DataDefine.KEY5] = Convert.ToByte(value);
            }
        }
        public int Hotkey6
        {
            get
            {
                return Convert.ToInt32(this._etpData[DataDefine.KEY6]);
            }
            set
            {
                this._etpData[DataDefine.KEY6] = Convert.ToByte(value);
            }
        }
        public int Hotkey7
        {
            get
            {
                return Convert.ToInt32(this._etpData[DataDefine.KEY7]);
            }
            set
            {
                this._etpData[DataDefine.KEY7] = Convert.ToByte(value);
            }
        }
        public int Hotkey8
        {
            get
            {
                return Convert.ToInt32(this._etpData[DataDefine.KEY8]);
            }
            set
            {
                this._etpData[DataDefine.KEY8] = Convert.ToByte(value);
            }
        }
        public int Hotkey9
        {
            get
            {
                return Convert.ToInt32(this._etpData[DataDefine.KEY9]);
            }
            set
            {
                this._etpData[DataDefine.KEY9] = Convert.ToByte(value);
            }
        }
        /// <summary>
        /// Writes into the caller's array during construction, so any hotkey bytes already there
        /// are replaced with the EP set.
        /// </summary>
        public OptionHotkeys(byte[] etpData)
        {
            this._etpData = etpData;
            this.Clear(BaseModelType.EP);
        }
        private void ClearEP()
        {
            this.Hotkey1 = 20;
            this.Hotkey2 = 4;
            this.Hotkey3 = 15;
            this.Hotkey4 = 5;
            this.Hotkey5 = 2;
            this.Hotkey6 = 1;
            this.Hotkey7 = 3;
            this.Hotkey8 = 16;
            this.Hotkey9 = 38;
        }
        /// <summary>
        /// Writes only Hotkey2, Hotkey4 and Hotkey9; the other six keep their previous bytes, so
        /// the result depends on which set was written before.
        /// </summary>
        private void ClearES()
        {
            this.Hotkey4 = 24;
            this.Hotkey2 = 4;
            this.Hotkey9 = 11;
        }
        /// <summary>
        /// Leaves Hotkey1 and Hotkey3 untouched.
        /// </summary>
        private void ClearTA()
        {
            this.Hotkey5 = 2;
            this.Hotkey6 = 1;
            this.Hotkey7 = 3;
            this.Hotkey4 = 9;
            this.Hotkey2 = 4;
            this.Hotkey9 = 12;
            this.Hotkey8 = 29;
        }
        /// <summary>
        /// Leaves Hotkey3 and Hotkey8 untouched; Hotkey4 and Hotkey9 are set to 0.
        /// </summary>
        private void ClearIQ()
        {
            this.Hotkey4 = 0;
            this.Hotkey2 = 4;
            this.Hotkey1 = 9;
            this.Hotkey5 = 2;
            this.Hotkey7 = 3;
            this.Hotkey6 = 1;
            this.Hotkey9 = 0;
        }
        /// <summary>
        /// EP, TA and IQ each get their own set, and every other value falls through to the ES set.
        /// For example, Clear(BaseModelType.TA) after the constructor leaves Hotkey1 at 20 and
        /// Hotkey3 at 15 from the EP set.
        /// </summary>
        public void Clear(BaseModelType baseModel)
        {
            if (baseModel == BaseModelType.EP)
            {
                this.ClearEP();
                return;
            }
            if (baseModel == BaseModelType.TA)
            {
                this.ClearTA();
                return;
            }
            if (baseModel == BaseModelType.IQ)
            {
                this.ClearIQ();
                return;
            }
            this.ClearES();
        }
    }
}
