/*
 * The password MAC: SHA-256 over the connect challenge followed by the 32-byte password content,
 * and the random challenge string itself.
 */
using System;
using System.Text;

namespace BRAVEBEX.Repeater.CPS
{
    /// <summary>
    /// Shares its name with System.Security.Cryptography.SHA256, so inside this class the library
    /// type has to be named in full, as the using block below does.
    /// </summary>
    public static class SHA256
    {
        private const string Chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
        private static readonly Random random = new Random();

        public static void AuthCompute(string challengeRand, byte[] content, out byte[] calcMac)
        {
            // A null challenge hashes as empty, but content has no such guard and must not be
            // null. A 6-character ASCII challenge with 32 bytes of content gives a 38-byte input
            // and a 32-byte MAC.
            byte[] challenge = Encoding.UTF8.GetBytes(challengeRand ?? string.Empty);
            byte[] input = new byte[challenge.Length + content.Length];
            challenge.CopyTo(input, 0);
            content.CopyTo(input, challenge.Length);
            using (System.Security.Cryptography.SHA256 sha = System.Security.Cryptography.SHA256.Create())
            {
                calcMac = sha.ComputeHash(input);
            }
        }

        public static string GetRandomString(int length)
        {
            StringBuilder sb = new StringBuilder(length);
            // System.Random is not thread-safe, so callers on different threads share the one
            // generator only under this lock; each character is one of the 62 in Chars.
            lock (random)
            {
                for (int i = 0; i < length; i++)
                {
                    sb.Append(Chars[random.Next(Chars.Length)]);
                }
            }
            return sb.ToString();
        }
    }
}
