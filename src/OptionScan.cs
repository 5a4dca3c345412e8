/*
 * Maps scan settings onto fixed offsets of a shared byte array. Some settings are whole bytes,
 * some are single flag bits, and ScanType is a two-bit code. Several settings share one byte:
 * VotingScan, BestVotingScan and ScanResumeFunction are bits of DEF_EP_GRAPOPTION, while ScanType
 * and PowerOnScan are bits of DEF_EP_DEVICE_STATE2, so each must change only its own bits. The
 * constructor stores the caller's array reference and then writes the EP defaults into it through
 * the setters, and Clear picks one of three default sets by model.
 */
namespace CylaTo {
    using System;
    using CylaTo.Datas.Data;
    using CylaTo.Utils;
    using System.Windows.Forms;

    public class OptionScan
    {
        /// <summary>
        /// A set BIT0 of DEF_EP_GRAPOPTION2 reads as Tone and a clear one as Frequency. The setter
        /// clears the bit only for Frequency and sets it for every other value.
        /// </summary>
        public ScanModeType ScanMode
        {

            get
            {
                if (DataCov.GetBit(_etpData[DataDefine.DEF_EP_GRAPOPTION2], DataDefine.BIT0))
                {
                    return ScanModeType.Tone;
                }
                else
                {
                    return ScanModeType.Frequency;
                }
            }
            set
            {
                switch (value)
                {
                    case ScanModeType.Frequency:
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_GRAPOPTION2], DataDefine.BIT0, false);
                        return;
                    default:
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_GRAPOPTION2], DataDefine.BIT0, true);
                        return;
                }
            }
        }

        /// <summary>
        /// Byte-backed values accept 0–255. Convert.ToByte throws OverflowException outside that
        /// range, which leaves the stored byte unchanged.
        /// </summary>
        public int FrequencyScanSpeed
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_SCANTIM]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_SCANTIM] = Convert.ToByte(value);
            }
        }
        public int ToneScanSpeed
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_SCANTONETIM]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_SCANTONETIM] = Convert.ToByte(value);
            }
        }
        public int FrequencyResumeTime
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_SCANRES]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_SCANRES] = Convert.ToByte(value);
            }
        }
        public int ToneResumeTime
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_SCANTONERES]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_SCANTONERES] = Convert.ToByte(value);
            }
        }
        /// <summary>
        /// VotingScan, BestVotingScan and ScanResumeFunction are BIT4, BIT5 and BIT7 of the same
        /// DEF_EP_GRAPOPTION byte.
        /// </summary>
        public bool VotingScan
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_GRAPOPTION], DataDefine.BIT4);

            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_GRAPOPTION], DataDefine.BIT4, value);
            }
        }
        public bool ScanResumeFunction
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_GRAPOPTION], DataDefine.BIT7);

            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_GRAPOPTION], DataDefine.BIT7, value);
            }
        }
        public bool BestVotingScan
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_GRAPOPTION], DataDefine.BIT5);

            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_GRAPOPTION], DataDefine.BIT5, value);
            }
        }
        public int VotingLevel
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_SCANVOTINGLEVEL]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_SCANVOTINGLEVEL] = Convert.ToByte(value);
            }
        }

        /// <summary>
        /// Uses BIT7 of the byte after DEF_EP_DEVICE_STATE: set means HomeChannel and clear means
        /// LastBusyChannel. The setter sets the bit for any value other than LastBusyChannel.
        /// </summary>
        public PTTScanModeType PTTScanMode
        {

            get
            {
                if (DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE + 1], DataDefine.BIT7))
                {
                    return PTTScanModeType.HomeChannel;
                }
                else
                {
                    return PTTScanModeType.LastBusyChannel;
                }
            }
            set
            {
                switch (value)
                {
                    case PTTScanModeType.LastBusyChannel:
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE + 1], DataDefine.BIT7, false);
                        return;
                    default:
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE + 1], DataDefine.BIT7, true);
                        return;
                }
            }
        }

        /// <summary>
        /// A two-bit code in DEF_EP_DEVICE_STATE2, with BIT4 as the high bit and BIT3 as the low
        /// bit: 00 is Normal, 01 is Selcall, 10 is Auto, and 11 also reads as Normal.
        /// </summary>
        public ScanType ScanType
        {
            get
            {
                bool b1, b2 = false;
                b1 = DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE2], DataDefine.BIT4);
                b2 = DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE2], DataDefine.BIT3);
                // Traced case by case: BIT4 clear with BIT3 set reaches the inner test and returns
                // Selcall. BIT4 set with BIT3 clear falls through to the Auto test. Both bits set
                // reach the final else.
                if ((b1 == false) && (b2 == false))
                    return CylaTo.ScanType.Normal;
                else
                {
                    if ((b1 == false) && (b2 == true))
                        return CylaTo.ScanType.Selcall;
                }
                if ((b1 == true) && (b2 == false))
                    return CylaTo.ScanType.Auto;
                else
                    return CylaTo.ScanType.Normal;
            }

            // Each case writes both bits, so the pair always ends at one of the three codes. A
            // value outside these cases leaves both bits as they were.
            set
            {
                switch (value)
                {
                    case CylaTo.ScanType.Normal:
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE2], DataDefine.BIT4, false);
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE2], DataDefine.BIT3, false);
                        break;
                    case CylaTo.ScanType.Selcall:
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE2], DataDefine.BIT4, false);
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE2], DataDefine.BIT3, true);
                        break;
                    case CylaTo.ScanType.Auto:
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE2], DataDefine.BIT4, true);
                        DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE2], DataDefine.BIT3, false);
                        break;
                }
            }
        }

        public int AutoScanChannel
        {
            get
            {
                return Convert.ToInt32(_etpData[DataDefine.DEF_EP_AUTO_SCAN_CHANNEL]);
            }
            set
            {
                _etpData[DataDefine.DEF_EP_AUTO_SCAN_CHANNEL] = Convert.ToByte(value);
            }
        }
        /// <summary>
        /// BIT6 of the same byte as the ScanType pair.
        /// </summary>
        public bool PowerOnScan
        {
            get
            {
                return DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE2], DataDefine.BIT6);

            }
            set
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE2], DataDefine.BIT6, value);
            }
        }



        /// <summary>
        /// Holds the caller's buffer; it must be set before any accessor runs.
        /// </summary>
        private byte[] _etpData;
        /// <summary>
        /// Clear goes through the setters, so the buffer must be stored first. Building this object
        /// overwrites the scan settings in the buffer with the EP defaults.
        /// </summary>
        public OptionScan(byte[] etpData)
        {
            _etpData = etpData;
            Clear(BaseModelType.EP);
        }

        public void Clear(BaseModelType baseModel)
        {
            // TA gets its own defaults, and every value other than EP and TA uses the ES set.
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
            // Every setting the class exposes is written here, so the result does not depend on
            // what the buffer held before.
            ScanMode = ScanModeType.Frequency;
            FrequencyScanSpeed = 24; //1.2sec
            ToneScanSpeed = 16;	//0.8sec
            FrequencyResumeTime = 2;//2sec
            ToneResumeTime = 2;
            VotingScan = false;
            this.ScanResumeFunction = false;
            BestVotingScan = false;
            VotingLevel = 0;
            this.ScanType = CylaTo.ScanType.Normal;
            AutoScanChannel = 0;
            PowerOnScan = false;
            PTTScanMode = PTTScanModeType.LastBusyChannel;
        }
        /// <summary>
        /// Same values as ClearEP.
        /// </summary>
        private void ClearES()
        {
            ScanMode = ScanModeType.Frequency;
            FrequencyScanSpeed = 24; //1.2sec
            ToneScanSpeed = 16;	//0.8sec
            FrequencyResumeTime = 2;//2sec
            ToneResumeTime = 2;
            VotingScan = false;
            this.ScanResumeFunction = false;
            BestVotingScan = false;
            VotingLevel = 0;
            this.ScanType = CylaTo.ScanType.Normal;
            AutoScanChannel = 0;
            PowerOnScan = false;
            PTTScanMode = PTTScanModeType.LastBusyChannel;
        }
        /// <summary>
        /// Differs from the EP and ES sets in three values: tone scan mode, FrequencyScanSpeed 8
        /// instead of 24, and ScanResumeFunction turned on.
        /// </summary>
        private void ClearTA()
        {
            ScanMode = ScanModeType.Tone;
            FrequencyScanSpeed = 8;
            ToneScanSpeed = 16;	//0.8sec
            FrequencyResumeTime = 2;//2sec
            ToneResumeTime = 2;
            VotingScan = false;
            ScanResumeFunction = true;
            BestVotingScan = false;
            VotingLevel = 0;
            this.ScanType = CylaTo.ScanType.Normal;
            AutoScanChannel = 0;
            PowerOnScan = false;
            PTTScanMode = PTTScanModeType.LastBusyChannel;
        }
    }
}
