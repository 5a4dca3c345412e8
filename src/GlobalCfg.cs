/*
 * Declares the enumerations shared across the program: band width, base model, custom tone kind,
 * license level, maker, and the menu option identifiers. Their members carry no logic of their
 * own.
 */
namespace CylaTo
{
    public enum BandType
    {
        Narrow,
        Wide,
    }

    public enum BaseModelType
    {
        EP,
        ES,
        TA,
        EX,
        IQ
    }

    public enum CustomToneType
    {
        CTC,
        DCS
    }

    public enum LicenseType
    {
        Unknown,
        Admin,
        User
    }

    public enum Maker
    {
        CylaTo,
        Zodiac
    }
    

    /// <summary>
    /// Only the first member has an explicit value, and each later one takes the next integer.
    /// Inserting or reordering a member therefore shifts every value after it, and the level
    /// boundaries noted beside the members would then no longer match.
    /// </summary>
    public enum MenuOptionType
    {
        /* Level 1 */
        MISSCALL = 0,       // Value 0
        CONTCALL,
        STATCALL,
        LONWK,
        PW,
        TXTONE,
        RXTONE,
        GROUP,              // Value 7
        /* Level 2 */
        BEEP,               // Value 8
        KYLK,
        SQ,
        ASQ,
        SCAN,
        DTMF,
        VOX,
        VOXLV,
        MAN_DOWN,
        ATVOX,
        /* Level 3 */
        PSCAN,              // Value 18
        PSCANCH,
        PSC,
        TK,
        PWORDSEL,
        PWORD,
        LEDIND,
        SCRM,
        MISSTATUS,
        LISTDEL,
        /* Level 4 */
        EARPTT,             // Value 28
        VAR_ENC,            // Value 29
        CH_DISP,
        MIC_GAIN,
        ROGER,
        SPK_EXT_MODE,
        EAR_PHONE_MODE,
        COMPANDER,
        LCD_CONTRAST,       // Value 36
        LANGUAGE,           // Value 37
        RESET,
    }
}
