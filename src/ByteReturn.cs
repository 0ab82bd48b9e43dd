/*
 * Reads and writes fields of a byte-list memory image at the place a MEMORYINDEX gives: a bit
 * field inside one byte, a big-endian integer over several bytes, or one byte as a character.
 * Every method indexes the list from StartAddress and never resizes it, so the image must already
 * be long enough.
 */
using System.Collections.Generic;

namespace TELNEVEX
{
    /// <summary>
    /// メモリイメージの読み書き。MEMORYINDEXの示す位置に値を置く、または取り出す
    /// </summary>
    public static class ByteReturn
    {
        /// <summary>StartAddressの1バイト、StartBit(上位)～EndBitに値を書く</summary>
        public static void Set_IntBit(List<byte> dstByte, int value, MEMORYINDEX index)
        {
            // The field is CountBit bits wide and starts at bit EndBit. For example, EndBit 2 and
            // CountBit 3 give mask 0x1C, and writing 5 into 0xFF gives 0xF7. Value bits outside
            // the field are dropped.
            int mask = BitMask(index) << index.EndBit;
            dstByte[index.StartAddress] = (byte)((dstByte[index.StartAddress] & ~mask) | ((value << index.EndBit) & mask));
        }

        /// <summary>StartAddressの1バイト、StartBit(上位)～EndBitの値を読む</summary>
        public static int Get_IntBit(List<byte> srcByte, MEMORYINDEX index)
        {
            // Reading the same example back, (0xF7 >> 2) & 7 = 5.
            return (srcByte[index.StartAddress] >> index.EndBit) & BitMask(index);
        }

        /// <summary>Count バイトに書く。StartAddressが上位バイト</summary>
        public static void Set_IntByte(List<byte> dstByte, int value, MEMORYINDEX index)
        {
            for (int i = 0; i < index.Count; i++)
            {
                // The most significant byte comes first: Count 2 with value 0x1234 writes 0x12
                // then 0x34, and bits above Count × 8 are lost.
                dstByte[index.StartAddress + i] = (byte)(value >> (8 * (index.Count - 1 - i)));
            }
        }

        /// <summary>Count バイトを読む。StartAddressが上位バイト</summary>
        public static int Get_IntByte(List<byte> srcByte, MEMORYINDEX index)
        {
            int value = 0;
            for (int i = 0; i < index.Count; i++)
            {
                value = (value << 8) | srcByte[index.StartAddress + i];
            }
            return value;
        }

        /// <summary>1文字を1バイトとしてStartAddressに書く</summary>
        public static void Set_String(List<byte> dstByte, string value, MEMORYINDEX index)
        {
            // An empty string throws, and only the low 8 bits of the character are stored.
            dstByte[index.StartAddress] = (byte)value[0];
        }

        /// <summary>StartAddressの1バイトを1文字として読む</summary>
        public static string Get_String(List<byte> srcByte, MEMORYINDEX index)
        {
            return ((char)srcByte[index.StartAddress]).ToString();
        }

        private static int BitMask(MEMORYINDEX index)
        {
            // CountBit 3 gives 0b111. CountBit 0 gives 0, which makes the field read as 0 and
            // ignores writes.
            return (1 << index.CountBit) - 1;
        }
    }
}
