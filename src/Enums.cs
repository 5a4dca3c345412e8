/*
 * Defines the radio model, power level and on/off switch enumerations, all with explicit numeric
 * values.
 */
namespace CylaTo
{
    /// <summary>
    /// No member is 0, so a default or uninitialised ModelType holds a value outside this list.
    /// </summary>
    public enum ModelType
    {
        EP30 = 1,
        EP60 = 2,
        EP100 = 3,
        EP200 = 4,
        EP300 = 5,
        EP400 = 6,
        EP400B = 7,
        /// <summary>
        /// Each series takes its own hundreds block with sizes in the same order, so ES30 is 101
        /// and TA30 is 201.
        /// </summary>
        ES30 = 101,
        ES60 = 102,
        ES100 = 103,
        ES200 = 104,
        ES300 = 105,
        ES400 = 106,
        ES400B = 107,
        TA30 = 201,
        TA60 = 202,
        TA100 = 203,
        TA200 = 204,
        TA300 = 205,
        TA400 = 206,
        TA400B = 207,
        /// <summary>
        /// This series sits at 22 to 28 instead of a hundreds block.
        /// </summary>
        EX30 = 22,
        EX60 = 23,
        EX100 = 24,
        EX200 = 25,
        EX300 = 26,
        EX400 = 27,
        EX400B = 28,
        IQ30 = 301,
        IQ60 = 302,
        IQ100 = 303,
        IQ200 = 304,
        IQ300 = 305,
        IQ400 = 306,
        IQ400B = 307,
    };

    public enum PowerType
    {
        Low = 0, Mid = 1, High = 2
    }

    public enum SwitchType
    {
        Off = 0, On = 1
    }
}
