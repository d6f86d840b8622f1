using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Random numbers, bytes and passwords from the cryptographic random number generator; the
    /// base of the entropy cryptographers.
    /// </summary>
    public class CryptographicRandomizer : ICryptographicRandomizer, IDisposable
    {
        private const string PasswordCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789!#$%*+-=?@_";

        protected RandomNumberGenerator RandomProvider { get; set; } = new RNGCryptoServiceProvider();

        public byte[] RandomBytes(int numBytes, bool allowZeroValueBytes)
        {
            var bytes = new byte[numBytes];
            if (allowZeroValueBytes) RandomProvider.GetBytes(bytes);
            else RandomProvider.GetNonZeroBytes(bytes);
            return bytes;
        }

        /// <summary>
        /// A number from inclusiveMin up to but not including nonInclusiveMax. With no room
        /// between the two (e.g. Next(0, 0)) any number from inclusiveMin up to int.MaxValue.
        /// </summary>
        public int Next(int inclusiveMin, int nonInclusiveMax)
        {
            long max = nonInclusiveMax > inclusiveMin ? nonInclusiveMax : int.MaxValue;
            return (int)NextInRange(inclusiveMin, max);
        }

        public long Next(long inclusiveMin, long nonInclusiveMax)
        {
            long max = nonInclusiveMax > inclusiveMin ? nonInclusiveMax : long.MaxValue;
            return NextInRange(inclusiveMin, max);
        }

        public string RandomPassword(int numCharacters)
        {
            var sb = new StringBuilder(numCharacters);
            for (int i = 0; i < numCharacters; i++)
            {
                sb.Append(PasswordCharacters[Next(0, PasswordCharacters.Length)]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Draws without bias: values from the incomplete last block of the range are drawn again.
        /// </summary>
        private long NextInRange(long inclusiveMin, long nonInclusiveMax)
        {
            ulong range = (ulong)(nonInclusiveMax - inclusiveMin);
            ulong limit = ulong.MaxValue - (ulong.MaxValue % range);
            var buffer = new byte[8];
            ulong value;
            do
            {
                RandomProvider.GetBytes(buffer);
                value = BitConverter.ToUInt64(buffer, 0);
            } while (value >= limit);
            return inclusiveMin + (long)(value % range);
        }

        /// <summary>
        /// SHA-256 of the salt (may be null) followed by the data.
        /// </summary>
        public static byte[] ComputeSHA256Hash(byte[] salt, IEnumerable<byte> data)
        {
            using (var sha = SHA256.Create())
            {
                return sha.ComputeHash((salt ?? new byte[0]).Concat(data ?? new byte[0]).ToArray());
            }
        }

        /// <summary>
        /// SHA-256 of the salt followed by each value, all as text in the given encoding.
        /// </summary>
        public static byte[] ComputeSHA256Hash(Encoding encoding, string salt, IEnumerable<string> values)
        {
            var text = (salt ?? string.Empty) + string.Concat(values ?? new string[0]);
            return ComputeSHA256Hash(null, encoding.GetBytes(text));
        }

        public virtual void Dispose()
        {
            RandomProvider?.Dispose();
            RandomProvider = null;
        }
    }
}
