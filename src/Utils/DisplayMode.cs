/*
 * Defines number display modes, where each dm-prefixed member aliases Decimal or Hex by value.
 */
using System;

namespace CylaTo.Utils
{
    public enum DisplayMode
    {
        Decimal = 0,
        Hex,
        dmDecimal = Decimal,
        dmHex = Hex
    }
}
