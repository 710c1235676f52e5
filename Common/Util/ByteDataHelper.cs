using System;
using System.Text;

namespace FenneLix.Common.Util
{
    /// <summary>
    /// Byte helpers for Modbus frames. Multi-byte values are taken in the order Modbus sends them:
    /// the first byte is the most significant, as SplitInt writes them.
    /// </summary>
    public static class ByteDataHelper
    {
        private static readonly Random RandomGen = new Random();

        public static int CombineBytes(byte highByte, byte lowByte)
        {
            return (highByte << 8) | lowByte;
        }

        public static Int32 CombineBytes(byte b1, byte b2, byte b3, byte b4)
        {
            return (Int32)CombineUSignedBytes(b1, b2, b3, b4);
        }

        public static Int64 CombineBytes(byte b1, byte b2, byte b3, byte b4, byte b5, byte b6, byte b7, byte b8)
        {
            return (Int64)CombineUSignedBytes(b1, b2, b3, b4, b5, b6, b7, b8);
        }

        public static UInt32 CombineUSignedBytes(byte b1, byte b2, byte b3, byte b4)
        {
            return ((UInt32)b1 << 24) | ((UInt32)b2 << 16) | ((UInt32)b3 << 8) | b4;
        }

        public static UInt64 CombineUSignedBytes(byte b1, byte b2, byte b3, byte b4, byte b5, byte b6, byte b7, byte b8)
        {
            return ((UInt64)CombineUSignedBytes(b1, b2, b3, b4) << 32) | CombineUSignedBytes(b5, b6, b7, b8);
        }

        /// <summary>Splits the low 16 bits of a value into its high and low byte.</summary>
        public static void SplitInt(UInt32 value, ref byte highByte, ref byte lowByte)
        {
            highByte = (byte)((value >> 8) & 0xFF);
            lowByte = (byte)(value & 0xFF);
        }

        /// <summary>Splits a BCD byte into its tens digit (part1) and units digit (part2).</summary>
        public static void SplitIntToBCD(UInt32 value, ref byte part1, ref byte part2)
        {
            part1 = (byte)((value >> 4) & 0x0F);
            part2 = (byte)(value & 0x0F);
        }

        /// <summary>Bit 0 is the least significant bit.</summary>
        public static bool GetBit(byte value, int bitIndex)
        {
            return ((value >> bitIndex) & 1) == 1;
        }

        /// <summary>Bit positions count from 1, the least significant bit.</summary>
        public static bool ExamineBit(byte value, int bitPosition)
        {
            return GetBit(value, bitPosition - 1);
        }

        /// <summary>A 32-bit register value with its sign bit set is a negative number.</summary>
        public static double CheckSign(double value)
        {
            return value > Int32.MaxValue ? value - 4294967296.0 : value;
        }

        public static string ByteArrayToString(byte[] data)
        {
            var text = new StringBuilder(data.Length * 3);
            foreach (byte b in data)
                text.Append(b.ToString("X2")).Append(' ');
            return text.ToString().TrimEnd();
        }

        public static void RandomNumToTwoBytes(ref byte[] data)
        {
            lock (RandomGen)
            {
                data[0] = (byte)RandomGen.Next(256);
                data[1] = (byte)RandomGen.Next(256);
            }
        }
    }
}
