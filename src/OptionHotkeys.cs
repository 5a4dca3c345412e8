/*
 * Holds nine hotkey assignments, each one byte at its own DataDefine offset in a caller-supplied
 * byte array. The constructor writes the EP defaults at once, overwriting whatever the buffer
 * held. Clear picks a default set by base model: EP writes all nine keys, while TA and ES write
 * only some and leave the rest as they were.
 */
using CylaTo.Datas.Data;
using System;

namespace CylaTo
{
    public class OptionHotkeys
    {
        private byte[] _etpData;

        public int Hotkey1
        {
            // Each byte reads back as 0 to 255; in the setters Convert.ToByte throws
            // OverflowException for values outside 0 to 255, and the byte is then left unchanged.
            get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_KEY1]); }
            set { _etpData[DataDefine.DEF_EP_KEY1] = Convert.ToByte(value); }
        }

        public int Hotkey2
        {
            get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_KEY2]); }
            set { _etpData[DataDefine.DEF_EP_KEY2] = Convert.ToByte(value); }
        }

        public int Hotkey3
        {
            get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_KEY3]); }
            set { _etpData[DataDefine.DEF_EP_KEY3] = Convert.ToByte(value); }
        }

        public int Hotkey4
        {
            get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_KEY4]); }
            set { _etpData[DataDefine.DEF_EP_KEY4] = Convert.ToByte(value); }
        }

        public int Hotkey5
        {
            get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_KEY5]); }
            set { _etpData[DataDefine.DEF_EP_KEY5] = Convert.ToByte(value); }
        }

        public int Hotkey6
        {
            get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_KEY6]); }
            set { _etpData[DataDefine.DEF_EP_KEY6] = Convert.ToByte(value); }
        }

        public int Hotkey7
        {
            get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_KEY7]); }
            set { _etpData[DataDefine.DEF_EP_KEY7] = Convert.ToByte(value); }
        }

        public int Hotkey8
        {
            get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_KEY8]); }
            set { _etpData[DataDefine.DEF_EP_KEY8] = Convert.ToByte(value); }
        }
        public int Hotkey9
        {
            get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_KEY9]); }
            set { _etpData[DataDefine.DEF_EP_KEY9] = Convert.ToByte(value); }
        }
        public OptionHotkeys(byte[] etpData)
        {
            // The array must be stored before Clear runs, since every setter indexes into it.
            _etpData = etpData;
            Clear(BaseModelType.EP);
        }



        private void ClearEP()
        {
            Hotkey1 = 20; 
            Hotkey2 = 4;  
            Hotkey3 = 15; 
            Hotkey4 = 5; 
            Hotkey5 = 2;  
            Hotkey6 = 1; 
            Hotkey7 = 3; 
            Hotkey8 = 16;  
            Hotkey9 = 38; 
        }

        /// <summary>
        /// Writes only Hotkey2, Hotkey4 and Hotkey9; the others keep their prior values, so after
        /// the constructor's EP defaults Hotkey1 is still 20.
        /// </summary>
        private void ClearES()
        {
            Hotkey4 = 24;
            Hotkey2 = 4;
            Hotkey9 = 11;
        }

        /// <summary>
        /// Writes seven keys and leaves Hotkey1 and Hotkey3 as they were.
        /// </summary>
        private void ClearTA()
        {
            Hotkey5 = 2;
            Hotkey6 = 1;
            Hotkey7 = 3;
            Hotkey4 = 9;
            Hotkey2 = 4;
            Hotkey9 = 12;
            Hotkey8 = 29;
        }

        public void Clear(BaseModelType baseModel)
        {
            // Any model other than EP or TA falls through to the ES defaults.
            if (baseModel == BaseModelType.EP)
                ClearEP();
            else if (baseModel == BaseModelType.TA)
                ClearTA();
            else
                ClearES();
        }

    }
}
