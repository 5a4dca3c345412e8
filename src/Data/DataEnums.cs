/*
 * Holds the enumerations for scan, selcall, earphone and busy-channel lockout settings, plus the
 * system commands; every type but SystemCommand numbers all its members explicitly.
 */
namespace CylaTo.Data
{
    public enum BCLOType
    {
        Off = 0,
        MatchCarrier = 1,
        MatchCarrierAndSubtone = 2,
        MatchDifferentSubtone = 3
    }

    public enum EarphoneType
    {
        Normal = 0,
        EarphoneOnly = 1,
        EarphoneAuto = 2,
    }

    public enum PTTScanModeType
    {
        HomeChannel = 0,
        LastBusyChannel = 1,
    }

    public enum ScanModeType
    {
        Frequency = 0,
        Tone = 1,
    }

    public enum ScanType
    {
        Normal = 0,
        Selcall = 1,
        Auto = 2,
    }

    public enum SelcallType
    {
        Selcall = 0,
        DTMF = 1,
        TwoTone = 2,
    }
    
    public enum SystemCommand
    {
        /// <summary>
        /// Only Init is numbered, so the rest count up in order: New is 1 and ProgramWrite is 7,
        /// and inserting a member shifts every later value.
        /// </summary>
        Init = 0, New, FileOpen, FileSave,
        ChangeModelAndClear, ChangeModelOnly,
        ProgramRead, ProgramWrite,
    }

}
