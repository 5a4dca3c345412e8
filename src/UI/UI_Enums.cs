/*
 * Enumerates the TX, RX or both edit target and a step direction.
 */
namespace CylaTo.UI
{
    public enum AutoEditTarget
    {
        TX = 0,
        RX,
        Both
    }

    public enum Direction
    {
        Increase = 0,
        Decrease = 1
    }
}
