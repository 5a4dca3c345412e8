using System;
using System.Collections.Generic;
using System.Collections;
namespace CylaTo.Utils
{
    public class DataCov
    {
        /// <summary>
        /// byte에서 index번째bit가 참인지 거짓인지를 판단한다.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static bool GetBit(byte source, int index)
        {
            // BitArray puts bit 0 at the least significant bit, so index 0 is the 0x01 bit; an
            // index outside 0..7 throws.
            byte[] array = new byte[1] { source };
            BitArray arrayBit = new BitArray(array);

            return arrayBit[Convert.ToInt16(index)];
        }

        /// <summary>
        /// byte에서 index번째 Bit를 value로 Set한다.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="index"></param>
        /// <param name="value"></param>
        public static void SetBit(ref byte target, int index, bool value)
        {
            byte[] array = new byte[1] { target };
            BitArray arrayBit = new BitArray(array);

            // Set changes only the BitArray copy; CopyTo writes it back into the array so the
            // change reaches target.
            arrayBit.Set(index, value);
            arrayBit.CopyTo(array, 0);

            target = array[0];
        }

        /// <summary>
        /// Integer값을 signed byte로 Casting한다.
        /// -128~127의 범위
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte IntToSignedByte(int data)
        {
            byte Output = 0;
            // Flips bit 7: -128 gives 0, 0 gives 128, 127 gives 255, 200 gives 72. A result
            // outside 0..255 makes Convert.ToByte throw, e.g. -129.
            if (data >= 128)
            {
                Output = Convert.ToByte(data - 128);
            }
            else
            {
                Output = Convert.ToByte(data + 128);
            }

            return Output;
        }

        /// <summary>
        /// Signed Byte를 int로 Casting한다.
        /// -128~127의 범위
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int SignedByteToInt(byte data)
        {
            int Output = 0;
            // Same bit-7 flip as IntToSignedByte: 0 gives 128, 200 gives 72.
            if (data >= 128)
            {
                Output = Convert.ToByte(data - 128);
            }
            else
            {
                Output = Convert.ToByte(data + 128);
            }

            return Output;
        }
    }
}
