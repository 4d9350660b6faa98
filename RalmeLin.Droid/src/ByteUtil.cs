/*
 * Conversion helpers for byte-level data: bytes to hex text in several forms, hex text back to
 * bytes or decoded strings, little- and big-endian packing of integers, joining byte arrays, and
 * comma-separated character codes. Most methods are static. The few instance methods need a
 * ByteUtil object, and the GBK decoder builds on the instance hex parser.
 */
using System;
using Java.Lang;
using Java.Math;
using System.Collections.Generic;

namespace RalmeLin.Droid
{
    public class ByteUtil
    {
        public static string bytes2HexStrToLower(byte[] bytes)
        {
            StringBuffer sb = new StringBuffer();
            for (int i = 0; i < bytes.Length; ++i)
            {
                int ch = bytes[i] & 255;
                // Adding 256 maps 0..255 onto 0x100..0x1FF, so the hex text always has three
                // digits and dropping the first keeps a zero-padded pair: 0x0A gives 266, "10a",
                // then "0a".
                ch += 256;
                string str = Integer.ToString(ch, 16).Substring(1);
                sb.Append(str);
            }
            return sb.ToString();
        }

        public string bytes2HexStr(byte[] bytes)
        {

            System.Text.StringBuilder res = new System.Text.StringBuilder();

            foreach (byte b in bytes)
            {
                // ToHexString gives one or two lowercase digits, and single digits are padded. The
                // result is uppercased at the end, so 5 and 171 give "05" and "AB".
                string hex = Integer.ToHexString(0xFF & b);

                if (hex.Length == 1)
                {
                    hex = "0" + hex;
                }

                res.Append(hex);
            }
            return res.ToString().ToUpper();

        }
        public static string bytes2HexStr_2(byte[] bytes)
        {

            // Signum 1 reads the bytes as one positive big-endian number, so leading zero bytes
            // and a leading zero digit vanish: {0x00, 0x0A} gives "a".
            BigInteger sbInt = new BigInteger(1, bytes);
            return sbInt.ToString(16);

        }


        public string byte2HexStr(byte b)
        {
            string hex = Integer.ToHexString(0xFF & b);
            if (hex.Length == 1)
            {
                hex = "0" + hex;
            }
            return hex.ToUpper();
        }


        /// <summary>
        /// Each pair of hex digits becomes one byte, high digit first: "1a2b" gives {0x1A, 0x2B}.
        /// </summary>
        public byte[] hexStr2Bytes(string hexStr)
        {
            hexStr = hexStr.ToLower();
            int len = hexStr.Length;
            byte[] result = new byte[len >> 1];//hexString的长度对2取整，作为bytes的长度

            //将每两个16进制整数组合成一个byte

            int index = 0;
            for (int i = 0; i < len; i++)
            {
                // With an even-length string the loop leaves here once index passes the last
                // character, after Length / 2 bytes are filled.
                if (index > hexStr.Length - 1)
                    return result;
                byte high = (byte)(Character.Digit(hexStr[index], 16) & 0xFF);
                byte low = (byte)(Character.Digit(hexStr[index + 1], 16) & 0xFF);
                result[i] = (byte)(high << 4 | low);
                index += 2;
            }
            return result;
        }

        public static byte hexStr2Byte(string hexStr)
        {
            // The cast keeps only the low byte of the parsed int, so both "FF" and "1FF" give
            // 0xFF.
            return (byte)Integer.ParseInt(hexStr, 16);
        }

        /**
         * hex转换成字符串
         *
         * @param hexStr
         * @return
         */
        public static Java.Lang.String hexStr2Str(string hexStr)
        {
            // The digit table holds only uppercase A-F, and each pair is worth index * 16 plus
            // index: "4142" gives bytes 0x41, 0x42. The Java String constructor then decodes these
            // with the platform default charset.
            string str = "0123456789ABCDEF";
            char[] hexs = hexStr.ToCharArray();
            byte[] bytes = new byte[hexStr.Length / 2];
            int n;
            for (int i = 0; i < bytes.Length; i++)
            {
                char TempChar = hexs[2 * i];
                n = str.IndexOf(TempChar) * 16;
                TempChar = hexs[2 * i + 1];
                n += str.IndexOf(TempChar);
                bytes[i] = (byte)(n & 0xff);
            }
            return new Java.Lang.String(bytes);
        }

        public static Java.Lang.String hexStr2AsciiStr(Java.Lang.String hexStr)
        {
            string str = "0123456789ABCDEF";
            // Trimming, dropping spaces and uppercasing first let input such as " 41 6a " decode
            // like "416A".
            hexStr = new Java.Lang.String(new Java.Lang.String(hexStr.Trim().Replace(" ", "")).ToUpperCase(Java.Util.Locale.Us));
            char[] hexs = hexStr.ToCharArray();
            byte[] bytes = new byte[hexStr.Length() / 2];
            int n;
            for (int i = 0; i < bytes.Length; i++)
            {
                char TempChar = hexs[2 * i];
                n = (str.IndexOf(TempChar) << 4);
                TempChar = hexs[2 * i + 1];
                n |= str.IndexOf(TempChar);
                bytes[i] = (byte)(n & 0xff);
            }
            return new Java.Lang.String(bytes);
        }


        /// <summary>
        /// Reads four bytes from offset as a little-endian int, so offset + 4 must not exceed the
        /// array length. For example, {0x01, 0x00, 0x00, 0x00} gives 1, and a top byte of 0x80 or
        /// more gives a negative int.
        /// </summary>
        public static int unsignedInt2IntLE(byte[] src, int offset)
        {
            int value = 0;
            for (int i = offset; i < (offset + 4); i++)
            {
                value |= (src[i] & 0xFF) << (((i - offset) * 8));
            }
            return value;
        }

        /// <summary>
        /// Keeps only the low 32 bits, least significant byte first: 0x01020304 gives {0x04, 0x03,
        /// 0x02, 0x01}.
        /// </summary>
        public static byte[] long2Bytes(long value)
        {
            long byte0 = value & 0xFF;
            long byte1 = value >> 8 & 0xFF;
            long byte2 = value >> 16 & 0xFF;
            long byte3 = value >> 24 & 0xFF;
            byte[] result = new byte[4];
            result[0] = (byte)byte0;
            result[1] = (byte)byte1;
            result[2] = (byte)byte2;
            result[3] = (byte)byte3;
            return result;
        }

        /// <summary>
        /// Big-endian: i = 0 takes src &gt;&gt; 8 and i = 1 takes src itself, so 0x0102 gives
        /// {0x01, 0x02}.
        /// </summary>
        public static byte[] short2BytesBE(short src)
        {
            byte[] buffer = new byte[2];
            for (int i = 0; i < 2; i++)
            {
                buffer[i] = (byte)(src >> (1 - i) * 8);
            }
            return buffer;
        }

        /// <summary>
        /// A null or empty array gives an empty array. Otherwise the array goes through the list
        /// overload, which returns a new array with the same bytes.
        /// </summary>
        public static byte[] concatByteArrays(byte[] list)
        {
            if (list == null || list.Length == 0)
            {
                return new byte[]{ };
            }
            else
            {
                return concatByteArrays(new List<byte[]> { list });
            }
        }

        /// <summary>
        /// The first pass totals the lengths so the result is allocated once, and the second copies
        /// in list order. Null and empty entries are skipped in both passes.
        /// </summary>
        public static byte[] concatByteArrays(List<byte[]> list)
        {
            if (list == null || list.Count == 0)
            {
                return new byte[]{ };
            }
            int totalBytesLength = 0;
            foreach (byte[] bytes in list)
            {
                if (bytes != null && bytes.Length > 0)
                {
                    totalBytesLength += bytes.Length;
                }
            }

            byte[] resultBytes = new byte[totalBytesLength];
            int destPos = 0;
            foreach (byte[] bytes in list)
            {
                if (bytes != null && bytes.Length > 0)
                {
                    System.Array.Copy(bytes, 0, resultBytes, destPos, bytes.Length);
                    destPos += bytes.Length;
                }
            }
            return resultBytes;
        }

        public static int unsignedShort2IntBE(byte[] src, int offset)
        {
            // Reads two bytes big-endian as an unsigned value: {0x01, 0x02} gives 258 and {0xFF,
            // 0xFF} gives 65535.
            return (((src[offset] & 0xFF) << 8) | (src[offset + 1] & 0xFF));
        }

        /// <summary>
        /// Writes each char's UTF-16 code in decimal, comma-separated with no trailing comma: "AB"
        /// gives "65,66", and an empty string gives "".
        /// </summary>
        public static string stringToAscii(string value)
        {
            StringBuffer sbu = new StringBuffer();
            char[] chars = value.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (i != chars.Length - 1)
                {
                    sbu.Append((int)chars[i]).Append(",");
                }
                else {
                    sbu.Append((int)chars[i]);
                }
            }
            return sbu.ToString();
        }

        /// <summary>
        /// Reverses stringToAscii: "65,66" gives "AB".
        /// </summary>
        public static string asciiToString(string value)
        {
            StringBuffer sbu = new StringBuffer();
            string[] chars = value.Split(",");
            for (int i = 0; i < chars.Length; i++)
            {
                sbu.Append(((char)Integer.ParseInt(chars[i])).ToString());
            }
            return sbu.ToString();
        }

        /// <summary>
        /// If a Java exception occurs, the stack trace is printed and null is returned. Other
        /// exceptions are not caught here.
        /// </summary>
        public string hexStrToAsciiStrGBK(string hexStr)
        {
            string asciiStr = null;
            try
            {
                byte[] bytes = hexStr2Bytes(hexStr);
                asciiStr = System.Text.Encoding.GetEncoding("gbk").GetString(bytes);
            }
            catch (Java.Lang.Exception e)
            {
                e.PrintStackTrace();
            }

            return asciiStr;
        }
    }
}
