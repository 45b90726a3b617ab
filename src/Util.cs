/*
 * Conversions the messages and files need: IP text to the device's u32 (first octet in bits
 * 31..24) and back, DES text encryption with a caller's key, the password rule, and the word-wise
 * byte-order swap that ByteNorOrPara applies to message bodies.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace BRAVEBEX.Repeater.CPS
{
    public static class Util
    {
        public static uint IPStringToUInt(string ip)
        {
            byte[] b = IPAddress.Parse(ip).GetAddressBytes();
            return ((uint)b[0] << 24) | ((uint)b[1] << 16) | ((uint)b[2] << 8) | b[3];
        }

        public static string UIntToIPString(uint ip)
        {
            return string.Format("{0}.{1}.{2}.{3}", ip >> 24, (ip >> 16) & 0xFF, (ip >> 8) & 0xFF, ip & 0xFF);
        }

        /// <summary>
        /// The key's first 8 UTF-8 bytes serve as key and IV; the result is Base64. On any failure
        /// the input comes back unchanged.
        /// </summary>
        public static string EncryptDES(string text, string key)
        {
            try
            {
                byte[] input = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(RunDES(input, key, true));
            }
            catch
            {
                return text;
            }
        }

        public static string DecryptDES(string text, string key)
        {
            try
            {
                byte[] input = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(RunDES(input, key, false));
            }
            catch
            {
                return text;
            }
        }

        private static byte[] RunDES(byte[] input, string key, bool encrypt)
        {
            byte[] keyBytes = new byte[8];
            Array.Copy(Encoding.UTF8.GetBytes(key), keyBytes, 8);
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                ICryptoTransform transform = encrypt ? des.CreateEncryptor(keyBytes, keyBytes) : des.CreateDecryptor(keyBytes, keyBytes);
                using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                {
                    cs.Write(input, 0, input.Length);
                    cs.FlushFinalBlock();
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// A password holds letters and digits only.
        /// </summary>
        public static bool IsNumberAndWord(string text)
        {
            return Regex.IsMatch(text, "^[A-Za-z0-9]+$");
        }

        /// <summary>
        /// Reverses each 4-byte word, turning big-endian u32 fields into little-endian and back;
        /// applying it twice restores the content.
        /// </summary>
        public static void ContentNorOr(ref byte[] content)
        {
            for (int i = 0; i + 4 <= content.Length; i += 4)
            {
                Array.Reverse(content, i, 4);
            }
        }
    }
}
