/*
 * Wraps a shared byte array as typed settings. OptionPSC exposes one flag bit and four single-byte
 * values at fixed DataDefine offsets. SelcallUserToneTable turns fifteen tone strings into pairs
 * of 16-bit words in two parallel tables, and reads them back. Selcalls builds twenty-six Selcall
 * objects over the same array. The shown classes keep the caller's array reference rather than a
 * copy, so every getter and setter works on that buffer directly, and objects built on one buffer
 * see each other's writes. The OptionPSC and SelcallUserToneTable constructors store the buffer
 * first and then write their defaults into it, so building them over loaded data replaces the
 * bytes they cover.
 */
namespace CylaTo
{
    using System;
    using CylaTo.Utils;
    using System.Windows.Forms;
    using CylaTo.Datas.Data;
    
    public class OptionPSC
    {
        /// <summary>
        /// Kept as BIT7 of the device-state byte rather than as a byte of its own; both reading and
        /// writing go through DataCov's bit helpers on that one element.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE], DataDefine.BIT7);
            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE], DataDefine.BIT7, value);
            }
        }
        /// <summary>
        /// These byte-backed settings hold 0–255. Convert.ToByte throws OverflowException for a
        /// value outside that range, before any assignment, so the buffer stays unchanged on such
        /// input.
        /// </summary>
        public int PowerSaveActiveTime
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_PSCACT]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_PSCACT] = Convert.ToByte(value);
            }
        }
        public int PowerOnPeriod
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_PSCON]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_PSCON] = Convert.ToByte(value);
            }
        }
        public int PowerOffPeriod
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_PSCOFF]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_PSCOFF] = Convert.ToByte(value);
            }
        }
        public int HighPowerOffPeriod
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_PSCHIOFF]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_PSCHIOFF] = Convert.ToByte(value);
            }
        }



        /// <summary>
        /// Holds the caller's buffer, not a copy. It must be assigned before any property is used,
        /// since every accessor indexes it.
        /// </summary>
        private byte[] _etpData;
        /// <summary>
        /// The buffer has to be stored before Clear runs, because Clear works through the setters.
        /// As a result, building this object resets the five PSC settings in the buffer to the EP
        /// defaults.
        /// </summary>
        public OptionPSC(byte[] etpData)
        {
            _etpData = etpData;
            Clear(BaseModelType.EP);
        }
        public void Clear(BaseModelType baseModel)
        {
            // EP and TA have their own defaults; every other model value falls to the ES set.
            switch (baseModel)
            {
                case BaseModelType.EP:
                    ClearEP();
                    break;
                case BaseModelType.TA:
                    ClearTA();
                    break;
                default:
                    ClearES();
                    break;
            }
        }
        private void ClearEP()
        {
            Enabled = true;
            PowerSaveActiveTime = 6;
            PowerOnPeriod = 3;
            PowerOffPeriod = 3;
            HighPowerOffPeriod = 14;
        }
        /// <summary>
        /// Same values as ClearEP.
        /// </summary>
        private void ClearES()
        {
            Enabled = true;
            PowerSaveActiveTime = 6;
            PowerOnPeriod = 3;
            PowerOffPeriod = 3;
            HighPowerOffPeriod = 14;
        }
        /// <summary>
        /// Matches the EP and ES sets except for HighPowerOffPeriod, which is 3 here instead of 14.
        /// </summary>
        private void ClearTA()
        {
            Enabled = true;
            PowerSaveActiveTime = 6;
            PowerOnPeriod = 3;
            PowerOffPeriod = 3;
            HighPowerOffPeriod = 3;
        }
    }
    /// <summary>
    /// Holds fifteen tone slots, numbered 0–14 and exposed as UserTone0–UserTone9, then
    /// UserToneA–UserToneE for slots 10–14. Slot n owns two bytes at DEF_EP_TXUSERCALL + 2n and two
    /// at DEF_EP_RXUSERCALL + 2n, high byte first.
    /// </summary>
    public class SelcallUserToneTable
    {
        private byte[] _etpData;
        public string UserTone0
        {
            get
            {
                return Decode(0);
            }
            set
            {
                Encode(value, 0);
            }
        }
        public string UserTone1
        {
            get
            {
                return Decode(1);
            }
            set
            {
                Encode(value, 1);
            }
        }
        public string UserTone2
        {
            get
            {
                return Decode(2);
            }
            set
            {
                Encode(value, 2);
            }
        }
        public string UserTone3
        {
            get
            {
                return Decode(3);
            }
            set
            {
                Encode(value, 3);
            }
        }
        public string UserTone4
        {
            get
            {
                return Decode(4);
            }
            set
            {
                Encode(value, 4);
            }
        }
        public string UserTone5
        {
            get
            {
                return Decode(5);
            }
            set
            {
                Encode(value, 5);
            }
        }
        public string UserTone6
        {
            get
            {
                return Decode(6);
            }
            set
            {
                Encode(value, 6);
            }
        }
        public string UserTone7
        {
            get
            {
                return Decode(7);
            }
            set
            {
                Encode(value, 7);
            }
        }
        public string UserTone8
        {
            get
            {
                return Decode(8);
            }
            set
            {
                Encode(value, 8);
            }
        }
        public string UserTone9
        {
            get
            {
                return Decode(9);
            }
            set
            {
                Encode(value, 9);
            }
        }
        public string UserToneA
        {
            get
            {
                return Decode(10);
            }
            set
            {
                Encode(value, 10);
            }
        }
        public string UserToneB
        {
            get
            {
                return Decode(11);
            }
            set
            {
                Encode(value, 11);
            }
        }
        public string UserToneC
        {
            get
            {
                return Decode(12);
            }
            set
            {
                Encode(value, 12);
            }
        }
        public string UserToneD
        {
            get
            {
                return Decode(13);
            }
            set
            {
                Encode(value, 13);
            }
        }
        public string UserToneE
        {
            get
            {
                return Decode(14);
            }
            set
            {
                Encode(value, 14);
            }
        }


        public SelcallUserToneTable(byte[] etpData)
        {
            _etpData = etpData;
            Clear();
        }
        /// <summary>
        /// An empty string returns at once and leaves both word pairs as they were. Any other input
        /// recomputes the TX word and then the RX word, each in its own try, so a failure in one
        /// keeps the other's result.
        /// </summary>
        private void Encode(string Data, int targetChannel)
        {
            if (Data == string.Empty) return;
            double doubleCTCESSTxValue;
            int intCtcessTxValue;

            try
            {
                // The TX word is 4032000 divided by four times the value. For "2400" that gives
                // 4032000 / 9600 = 420 = 0x01A4, stored as 0x01 then 0xA4. Convert.ToInt32 rounds
                // to nearest, so "1981" gives 508.83 and is stored as 509.
                doubleCTCESSTxValue = 4032000d / (4 * Convert.ToDouble(Data));
                if ((doubleCTCESSTxValue - (int)doubleCTCESSTxValue) < 5d)
                    intCtcessTxValue = Convert.ToInt32(doubleCTCESSTxValue);
                else
                    intCtcessTxValue = Convert.ToInt32(doubleCTCESSTxValue + 1d);
                // Masking with 0xFF00 and dividing by 0x100 keeps the high byte within 0–255, so
                // these Convert.ToByte calls cannot overflow.
                _etpData[DataDefine.DEF_EP_TXUSERCALL + 2 * targetChannel] = Convert.ToByte((intCtcessTxValue & 0xFF00) / 0x100);
                _etpData[DataDefine.DEF_EP_TXUSERCALL + 2 * targetChannel + 1] = Convert.ToByte(intCtcessTxValue & 0xFF);
            }
            catch
            {
                _etpData[DataDefine.DEF_EP_TXUSERCALL + 2 * targetChannel] = 0x00;
                _etpData[DataDefine.DEF_EP_TXUSERCALL + 2 * targetChannel + 1] = 0x00;
            }
            try
            {
                // The RX word packs an integer part times 64 plus a rounded remainder. For "2400":
                // fix7b = (int)(83036 * 2400 / 4032000) = 49, doubleSub7b = (0.005148561507936508
                // - 49 / 9600) * 96000 ≈ 4.26, which truncates to 4, and the word is 49 * 64 + 4 =
                // 3140 = 0x0C44.
                int fix7b = (int)((83036d * Convert.ToDouble(Data)) / 4032000d);
                int sub7b;
                double doubleSub7b = ((0.005148561507936508 - (fix7b / (4 * Convert.ToDouble(Data)))) * 96000d);
                // A fraction below one half truncates and anything else rounds up, so the
                // remainder is rounded half up.
                if ((doubleSub7b - (int)doubleSub7b) < 5E-01)
                    sub7b = (int)doubleSub7b;
                else
                    sub7b = (int)doubleSub7b + 1;

                intCtcessTxValue = fix7b * 64 + sub7b;
                _etpData[DataDefine.DEF_EP_RXUSERCALL + 2 * targetChannel] = Convert.ToByte((intCtcessTxValue & 0xFF00) / 0x100);
                _etpData[DataDefine.DEF_EP_RXUSERCALL + 2 * targetChannel + 1] = Convert.ToByte(intCtcessTxValue & 0xFF);

            }
            catch
            {
                // A failure here zeroes only the RX word; the TX word written above stays.
                _etpData[DataDefine.DEF_EP_RXUSERCALL + 2 * targetChannel] = 0x00;
                _etpData[DataDefine.DEF_EP_RXUSERCALL + 2 * targetChannel + 1] = 0x00;

            }
        }
        /// <summary>
        /// Reads only the TX word; this class never reads the RX word back. A zero word returns
        /// "0". Otherwise the result is 4032000 / (4 × word), rounded, so 420 gives 2400. Because
        /// both directions round, a value need not round-trip: "1981" is stored as 509 and reads
        /// back as "1980".
        /// </summary>
        private string Decode(int targetChannel)
        {
            int temp;
            string result;

            if (_etpData[DataDefine.DEF_EP_TXUSERCALL + 2 * targetChannel] != 0
            || _etpData[DataDefine.DEF_EP_TXUSERCALL + 2 * targetChannel + 1] != 0)
            {
                temp = _etpData[DataDefine.DEF_EP_TXUSERCALL + 2 * targetChannel] * 0x100 + _etpData[DataDefine.DEF_EP_TXUSERCALL + 2 * targetChannel + 1];
                temp = Convert.ToInt32(4032000d / (4d * temp));
                result = temp.ToString();
            }
            else
                result = "0";
            return result;
        }
        /// <summary>
        /// Writes defaults into all fifteen slots through Encode, rewriting both the TX and RX
        /// words of every slot. The constructor calls this, so wrapping a loaded buffer replaces
        /// its tone table.
        /// </summary>
        public void Clear()
        {
            UserTone0 = "1981";
            UserTone1 = "1124";
            UserTone2 = "1197";
            UserTone3 = "1275";
            UserTone4 = "1358";
            UserTone5 = "1446";
            UserTone6 = "1540";
            UserTone7 = "1640";
            UserTone8 = "1747";
            UserTone9 = "1860";
            UserToneA = "2400";
            UserToneB = "930";
            UserToneC = "2247";
            UserToneD = "991";
            UserToneE = "2110";
        }

    }
    /// <summary>
    /// Holds twenty-six Selcall entries, each built on this same buffer and given its index 0–25.
    /// </summary>
    public class Selcalls
    {
        private byte[] _etpData;

        public Selcall[] Selcall;


        public Selcalls(byte[] etpData)
        {
            _etpData = etpData;
            Selcall = new Selcall[26];
            for (int i = 0; i < 26; i++)
            {
                Selcall[i] = new Selcall(_etpData, i);
            }
        }

        /// <summary>
        /// Calls Clear on each entry in index order.
        /// </summary>
        public void Clear()
        {
            foreach (Selcall emp in Selcall)
            {
                emp.Clear();
            }
        }

        public void ClearNotUsedData()
        {
            foreach (Selcall emp in Selcall)
            {
            }
        }
    }
}
