/*
 * Sets or reads one bit of a byte by wrapping it in a BitArray, where index 0 is the least
 * significant bit.
 */
using System;
using System.Collections;

namespace CylaTo.Utils {
    public class Map {
        public static byte BitEdit(byte source, int index, bool value) {
            byte[] _temp = new byte[1];
            _temp[0] = source;
            BitArray _temp1 = new BitArray(_temp);
            _temp1.Set(index, value);

            // For example, BitEdit(0, 3, true) copies back the bits 00001000 and returns 8.
            _temp1.CopyTo(_temp, 0);
            return _temp[0];

        }

        public static bool BitRead(byte source, int index) {
            byte[] _temp = new byte[1];
            _temp[0] = source;

            BitArray _temp1 = new BitArray(_temp);
            return _temp1[index];
        }
    }
}
