/*
 * Maps the radio's scan settings onto fixed offsets and bits of a shared EEPROM byte array, so
 * every property get or set reads or writes that array directly and nothing is cached. Whole-byte
 * values go through Convert, while flags go through DataCov.GetBit and SetBit on bytes shared
 * between settings, including DEVICE_STATE + 1, which OptionSquelch also uses. The constructor
 * binds the array and immediately applies the EP defaults, and Clear later reapplies a per-model
 * default set. Data loaded into the array before construction therefore loses its scan bytes, so
 * loading has to follow construction.
 */
using System;
using CylaTo.Utils;

namespace CylaTo.Data
{
    /// <summary>
    /// 스캔을 위한 Option들.
    /// </summary>
    public class OptionScan
    {
        #region FIELD
        /// <summary>
        /// EEPROMData
        /// </summary>
        byte[] _etpData;
        /// <summary>
        /// 스캔의 타입을 설정
        /// 1000Hz(Tone), 5KHz(Frequency)
        /// </summary>
        public ScanModeType ScanMode
        {
            get
            {
                // Only BIT0 of GRAPOPTION2 is consulted: a clear bit means Frequency scan and a
                // set bit means Tone scan.
                if (CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.GRAPOPTION2], DataDefine.BIT0) == false)
                {
                    return ScanModeType.Frequency;
                }
                else
                {
                    return ScanModeType.Tone;
                }
            }
            set
            {
                // Any value other than Frequency sets BIT0, so it reads back as Tone.
                if (value == ScanModeType.Frequency)
                {
                    CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.GRAPOPTION2], DataDefine.BIT0, false);
                }
                else
                {
                    CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.GRAPOPTION2], DataDefine.BIT0, true);
                }
            }
        }
        /// <summary>
        /// 주파수 스캔 속도
        /// </summary>
        public int FrequencyScanSpeed
        {
            get
            {
                // Speed is the raw byte, 0 to 255. Convert.ToByte in the setter throws
                // OverflowException for values outside that range before anything is stored, and
                // the same holds for every whole-byte setter in this class.
                return Convert.ToInt32(_etpData[DataDefine.SCANTIM]);
            }
            set
            {
                _etpData[DataDefine.SCANTIM] = Convert.ToByte(value);
            }
        }
        /// <summary>
        /// 톤 스캔속도
        /// </summary>
        public int ToneScanSpeed
        {
            get
            {
                // This byte is separate from the frequency speed, and every default set in this
                // class puts 16 here.
                return Convert.ToInt32(_etpData[DataDefine.SCANTONETIM]);
            }
            set
            {
                _etpData[DataDefine.SCANTONETIM] = Convert.ToByte(value);
            }
        }
        /// <summary>
        /// 주파수를 만난 후 재 스캔을 하기 시작하기까지의 시간(단위초)
        /// </summary>
        public int FrequencyResumeTime
        {
            get
            {
                // Resume times are plain seconds in one byte each; every Clear variant sets both
                // the frequency and the tone resume time to 2.
                return Convert.ToInt32(_etpData[DataDefine.SCANRES]);
            }
            set
            {
                _etpData[DataDefine.SCANRES] = Convert.ToByte(value);
            }
        }
        /// <summary>
        /// 톤에서 스캔을 재 시작시 걸리는 시간 단위는 초
        /// </summary>
        public int ToneResumeTime
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.SCANTONERES]);
            }
            set
            {
                _etpData[DataDefine.SCANTONERES] = Convert.ToByte(value);
            }
        }
        /// <summary>
        /// 보팅스캔 여부
        /// </summary>
        public bool VotingScan
        {
            get
            {
                // VotingScan, BestVotingScan and ScanResumeFunction are BIT4, BIT5 and BIT7 of the
                // same GRAPOPTION byte, and each setter passes a ref to that array element so the
                // change lands in the shared array.
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.GRAPOPTION], DataDefine.BIT4);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.GRAPOPTION], DataDefine.BIT4, value);
            }
        }
        /// <summary>
        /// 스캔 재 시작 기능
        /// </summary>
        public bool ScanResumeFunction
        {
            get
            {
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.GRAPOPTION], DataDefine.BIT7);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.GRAPOPTION], DataDefine.BIT7, value);
            }
        }
        /// <summary>
        /// BestVoting Scan
        /// </summary>
        public bool BestVotingScan
        {
            get
            {
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.GRAPOPTION], DataDefine.BIT5);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.GRAPOPTION], DataDefine.BIT5, value);
            }
        }
        /// <summary>
        /// Voting Level
        /// </summary>
        public int VotingLevel
        {
            get
            {
                // Stored as a raw byte; every default set in this class puts 0 here.
                return Convert.ToInt32(_etpData[DataDefine.SCANVOTINGLEVEL]);
            }
            set
            {
                _etpData[DataDefine.SCANVOTINGLEVEL] = Convert.ToByte(value);
            }
        }
        /// <summary>
        /// PTT 스캔 모드
        /// 0일경우 LastBusyChannel, 1일경우 HomeChannel
        /// </summary>
        public PTTScanModeType PTTScanMode
        {
            get
            {
                // Reads BIT7 of the byte after DEVICE_STATE. OptionSquelch keeps
                // AutoSquelchEnabled in BIT4 of this same byte, so the two classes share it.
                if (CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.DEVICE_STATE + 1], DataDefine.BIT7) == false)
                {
                    return PTTScanModeType.LastBusyChannel;
                }
                else
                {
                    return PTTScanModeType.HomeChannel;
                }
            }
            set
            {
                // Every value other than LastBusyChannel sets the bit, so it reads back as
                // HomeChannel.
                if (value == PTTScanModeType.LastBusyChannel)
                {
                    CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE + 1], DataDefine.BIT7, false);
                }
                else
                {
                    CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE + 1], DataDefine.BIT7, true);
                }
            }
        }
        /// <summary>
        /// ScanType Setting
        /// Auto Scan
        /// Selcall Scan
        /// Normal Scan
        /// </summary>
        public ScanType ScanType
        {
            get
            {
                bool bit4, bit3 = false;
                // Two bits of DEVICE_STATE2 encode the type. BIT4 and BIT3 both clear means
                // Normal, BIT3 alone means Selcall and BIT4 alone means Auto. Both set is never
                // written by the setter and reads as Normal. For example, a byte with only BIT4
                // set reads as Auto.
                bit4 = CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.DEVICE_STATE2], DataDefine.BIT4);
                bit3 = CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.DEVICE_STATE2], DataDefine.BIT3);
                if (bit4 == false && bit3 == false)
                    return ScanType.Normal;
                else if (bit4 == false && bit3 == true)
                    return ScanType.Selcall;
                else if (bit4 == true && bit3 == false)
                    return ScanType.Auto;
                else
                    return ScanType.Normal;
            }
            set
            {
                // Each case writes both bits, so no bit from the previous type is left behind. A
                // value outside these three cases leaves the byte as it was.
                switch (value)
                {
                    case ScanType.Normal: // 4=false, 3=false
                        CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE2], DataDefine.BIT4, false);
                        CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE2], DataDefine.BIT3, false);
                        break;
                    case ScanType.Selcall: // 4=false, 3=true                        
                        CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE2], DataDefine.BIT4, false);
                        CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE2], DataDefine.BIT3, true);
                        break;
                    case ScanType.Auto: // 4=true, 3=false                        
                        CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE2], DataDefine.BIT4, true);
                        CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE2], DataDefine.BIT3, false);
                        break;
                }
            }
        }
        /// <summary>
        /// 오토 스캔 채널
        /// </summary>
        public int AutoScanChannel
        {
            get
            {
                // A raw byte channel value; every default set in this class puts 0 here.
                return Convert.ToInt32(_etpData[DataDefine.AUTO_SCAN_CHANNEL]);
            }
            set
            {
                _etpData[DataDefine.AUTO_SCAN_CHANNEL] = Convert.ToByte(value);
            }
        }
       
        public bool PowerOnScan
        {
            get
            {
                // BIT6 of DEVICE_STATE2, the same byte whose BIT4 and BIT3 hold ScanType.
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.DEVICE_STATE2], DataDefine.BIT6);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.DEVICE_STATE2], DataDefine.BIT6, value);
            }
        }

        public bool PerCHScanEdit
        {
            get
            {
                // Kept in BIT4 of CH32_OPTION_FLAG, apart from the other scan flags.
                return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.CH32_OPTION_FLAG], DataDefine.BIT4);
            }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.CH32_OPTION_FLAG], DataDefine.BIT4, value);
            }
        }


        #endregion
        /// <summary>
        /// 생성자
        /// EEPROMData을 바인드 한다.
        /// </summary>
        /// <param name="etpData"></param>
        public OptionScan(byte[] etpData)
        {
            // Binding and then clearing means construction overwrites the scan bytes of the passed
            // array with the SteelEP defaults.
            _etpData = etpData;
            Clear(BaseModelType.EP);
        }

        #region METHOD
        /// <summary>
        /// 데이터를 지운다.
        /// </summary>
        /// <param name="baseModel">IQ, EP, ES</param>
        public void Clear(BaseModelType baseModel)
        {
            // IQ selects the NickelIS defaults and EP the SteelEP defaults. Any other model value
            // falls through to the SteelES defaults.
            if (baseModel == BaseModelType.IQ)
            {//NickelIS
                ClearNIS();
            }
            else if (baseModel == BaseModelType.EP)
            {//SteelEP
                ClearEP();
            }
            else
            {//SteelES
                ClearES();
            }
        }

        /// <summary>
        /// This set differs from the EP and ES sets only in FrequencyScanSpeed, which is 9 here
        /// instead of 24.
        /// </summary>
        private void ClearNIS()
        {
            //NickelIS
            ScanMode = ScanModeType.Frequency;
            FrequencyScanSpeed = 9;
            ToneScanSpeed = 16;
            FrequencyResumeTime = 2;
            ToneResumeTime = 2;
            VotingScan = false;
            ScanResumeFunction = false;
            BestVotingScan = false;
            VotingLevel = 0;
            ScanType = ScanType.Normal;
            AutoScanChannel = 0;
            PowerOnScan = false;
            PerCHScanEdit = false;
            PTTScanMode = PTTScanModeType.LastBusyChannel;
        }

        private void ClearEP()
        {
            //SteelEP
            ScanMode = ScanModeType.Frequency;
            FrequencyScanSpeed = 24;
            ToneScanSpeed = 16;
            FrequencyResumeTime = 2;
            ToneResumeTime = 2;
            VotingScan = false;
            ScanResumeFunction = false;
            BestVotingScan = false;
            VotingLevel = 0;
            ScanType = ScanType.Normal;
            AutoScanChannel = 0;
            PowerOnScan = false;
            PerCHScanEdit = false;
            PTTScanMode = PTTScanModeType.LastBusyChannel;
        }

        /// <summary>
        /// Value for value, this is the same set as ClearEP.
        /// </summary>
        private void ClearES()
        {
            //SteelES
            ScanMode = ScanModeType.Frequency;
            FrequencyScanSpeed = 24;
            ToneScanSpeed = 16;
            FrequencyResumeTime = 2;
            ToneResumeTime = 2;
            VotingScan = false;
            ScanResumeFunction = false;
            BestVotingScan = false;
            VotingLevel = 0;
            ScanType = ScanType.Normal;
            AutoScanChannel = 0;
            PowerOnScan = false;
            PerCHScanEdit = false;
            PTTScanMode = PTTScanModeType.LastBusyChannel;
        }

        /// <summary>
        /// This set differs from the others in three values: Tone scan mode, FrequencyScanSpeed 8
        /// and ScanResumeFunction turned on.
        /// </summary>
        private void ClearTA()
        {
            //NexTune
            ScanMode = ScanModeType.Tone;
            FrequencyScanSpeed = 8;
            ToneScanSpeed = 16;
            FrequencyResumeTime = 2;
            ToneResumeTime = 2;
            VotingScan = false;
            ScanResumeFunction = true;
            BestVotingScan = false;
            VotingLevel = 0;
            ScanType = ScanType.Normal;
            AutoScanChannel = 0;
            PowerOnScan = false;
            PerCHScanEdit = false;
            PTTScanMode = PTTScanModeType.LastBusyChannel;
        }
        #endregion
    }
}
