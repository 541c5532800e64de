/*
 * An immutable RGB triple of bytes with value equality: ==, != and Equals compare channel by
 * channel, and GetHashCode packs the channels so equal colors hash alike.
 */
using System;

namespace LorbeVan.Core.Extention
{
    public class ByteColor
    {
        public readonly byte Red;
        public readonly byte Green;
        public readonly byte Blue;

        public ByteColor(byte r, byte g, byte b)
        {
            Red = r;
            Green = g;
            Blue = b;
        }

        public byte GetAvgGray()
        {
            // The int sum is at most 765, so the average never exceeds 255, and integer division
            // truncates: (10, 20, 31) gives 61 / 3 = 20.
            return (byte)Math.Min((Red + Green + Blue) / 3, 255);
        }

        public override string ToString()
        {
            return $"({Red}, {Green}, {Blue})";
        }

        public static bool operator == (ByteColor left,ByteColor right)
        {
            if (ReferenceEquals(left, right)) return true;
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null)) return false;
            return left.Red == right.Red && left.Green == right.Green && left.Blue == right.Blue;
        }

        public static bool operator != (ByteColor left,ByteColor right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is ByteColor))
                return false;

            ByteColor other = (ByteColor)obj;
            return this.Red == other.Red
                && this.Green == other.Green
                && this.Blue == other.Blue;
        }

        public override int GetHashCode()
        {
            // Packs R, G and B into the low 24 bits, e.g. (1, 2, 3) becomes 0x010203, so distinct
            // colors never collide.
            return (Red << 16) | (Green << 8) | Blue;
        }
    }
}
