/*
 * Encrypts and decrypts short strings with AES-256 in CBC mode and stamps each message with its
 * send time, so decryption can reject messages from outside a time window. Each key entry is a
 * string wrapping a base64 IV and a base64 key joined by a comma, as GenerateKey builds it. The
 * sender writes the chosen key index as a two-digit prefix so the receiver picks the same entry
 * from its key array. The instance methods read the key list, current key and window from the
 * configuration and pass them to the static methods. Malformed input gives null, an out-of-window
 * time gives "EXPIRED", and base64 or cipher errors throw unless the ignoreException overload
 * catches them.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Class {
   public class PelmeviaWebCryptographer : ICryptographer, IDisposable {
        /// <summary>
        /// Captured once in the constructor; every instance method reads its key list, current key
        /// and time window through this.
        /// </summary>
        private readonly PelmeviaWebCryptConfig m_config;

        #region Class Methods.
        /// <summary>
        /// Generate One Random Key
        /// </summary>
        public static string GenerateKey()
        {
                // Makes a fresh random 256-bit key and 128-bit IV and packs them into one storable
                // string.
                using (var aesEncryption = new AesCryptoServiceProvider())
                {
                    aesEncryption.KeySize = 256;
                    aesEncryption.BlockSize = 128;
                    aesEncryption.Mode = CipherMode.CBC;
                    aesEncryption.Padding = PaddingMode.PKCS7;
                    aesEncryption.GenerateIV();
                    string iv64 = Convert.ToBase64String(aesEncryption.IV);
                    aesEncryption.GenerateKey();
                    string key64 = Convert.ToBase64String(aesEncryption.Key);
                    string combined = iv64 + "," + key64;
                    // Example of the packing: base64(IV) + "," + base64(key), then base64 of that
                    // UTF-8 text, so the stored value holds no comma and fits one configuration
                    // entry.
                    string result = Convert.ToBase64String(Encoding.UTF8.GetBytes(combined));

                    return result;
                }
        }
        /// <summary>
        /// currentKey must lie in 0–99, because the decryptor reads exactly two digits back as the
        /// index.
        /// </summary>
        public static string TimeSensitiveEncryptString(string cleartext, string[] encryptionKeys, int currentKey) {
            AesCryptoServiceProvider aesEncryption = new AesCryptoServiceProvider {
                KeySize = 256, BlockSize = 128, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7
            };
            // Unwraps the stored entry as GenerateKey built it: decode the outer base64, split on
            // the comma, and take part 0 as the IV and part 1 (next line) as the key.
            aesEncryption.IV = Convert.FromBase64String(Encoding.UTF8.GetString(Convert.FromBase64String(encryptionKeys[currentKey])).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[0]);
            aesEncryption.Key = Convert.FromBase64String(Encoding.UTF8.GetString(Convert.FromBase64String(encryptionKeys[currentKey])).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[1]);

            // Seconds since the Unix epoch, zero-padded to exactly ten digits (123456789 becomes
            // "0123456789"), so the decryptor can cut the timestamp off at a fixed offset.
            int now = Convert.ToInt32(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds);

            cleartext = now.ToString("0000000000") + cleartext;

            byte[] clearBytes = Encoding.UTF8.GetBytes(cleartext);

            ICryptoTransform crypto = aesEncryption.CreateEncryptor();
            byte[] encryptedBytes = crypto.TransformFinalBlock(clearBytes, 0, clearBytes.Length);
            // Example: key index 3 gives "03" followed by the base64 cipher text.
            string combined = currentKey.ToString("00") + Convert.ToBase64String(encryptedBytes);

            // Swaps the three base64 symbols that carry meaning in URLs for '.', '_' and '-'. The
            // digit prefix has none of them, and TimeSensitiveDecryptString reverses the swap
            // after removing it.
            return combined.Replace('+', '.').Replace('/', '_').Replace('=', '-');
        }

        /// <param name="secondsDifference">The valid time window for the message, in seconds, you normally expect 1-2 seconds difference (negative time) for the message to be accepted.</param>
        /// <param name="secondsExpiration">If a message is much older than secondsDifference but this many seconds will be accepted.  In the case of certain async operations it is logical that a long waiting time might occur.</param>
        /// <returns>A string if successful, null if the message is malformed, "EXPIRED" if the current time lies outside the accepted window around the time prepended to the encrypted message.</returns>
        public static string TimeSensitiveDecryptString(string ciphertext, string[] encryptionKeys, int secondsDifference, int secondsExpiration)
        {
            // Reverses TimeSensitiveEncryptString: read the two-digit key index, restore base64,
            // decrypt, then check the ten-digit timestamp. Input shorter than two characters
            // cannot hold the index.
            if (ciphertext.Length < 2)
                return null;

            if (!int.TryParse(ciphertext.Substring(0, 2), out int key))
                return null;

            // A key index with no payload is returned as an empty message without any time check.
            if (ciphertext.Length == 2)
                return string.Empty;

            // The prefix is removed before the symbols are swapped back, so only the base64 part
            // is changed.
            ciphertext = ciphertext.Substring(2);
            ciphertext = ciphertext.Replace('.', '+').Replace('_', '/').Replace('-', '=');

            var aesEncryption = new AesCryptoServiceProvider {
                KeySize = 256, BlockSize = 128, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7
            };
            // Same unwrapping as the encryptor, using the index read from the prefix; an index
            // outside encryptionKeys throws here.
            aesEncryption.IV = Convert.FromBase64String(Encoding.UTF8.GetString(Convert.FromBase64String(encryptionKeys[key])).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[0]);
            aesEncryption.Key = Convert.FromBase64String(Encoding.UTF8.GetString(Convert.FromBase64String(encryptionKeys[key])).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[1]);

            ICryptoTransform crypto = aesEncryption.CreateDecryptor();
            char[] encryptedChars = ciphertext.ToCharArray(0, ciphertext.Length);
            // Bad base64, a wrong key or bad padding throws from these calls rather than returning
            // null.
            byte[] encryptedBytes = Convert.FromBase64CharArray(encryptedChars, 0, encryptedChars.Length);
            string plaintext = Encoding.UTF8.GetString(crypto.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length));

            // Every message built by the encryptor starts with a ten-digit timestamp, so anything
            // shorter is treated as malformed.
            if (plaintext.Length < 10)
                return null;

            if (!int.TryParse(plaintext.Substring(0, 10), out int sentTime))
                return null;

            // Example: sentTime 1000, secondsDifference 5 and secondsExpiration 60 accept any now
            // from 995 to 1065.
            int minTime = sentTime - secondsDifference;
            int maxTime = sentTime + secondsDifference + secondsExpiration;
            int now = Convert.ToInt32(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds);

            if (now < minTime || now > maxTime)
                return "EXPIRED";

            // Removes the timestamp and returns the original clear text.
            return plaintext.Length == 10 ? string.Empty : plaintext.Substring(10, plaintext.Length - 10);
        }
        #endregion

        #region Constructors and Destructors.
        public PelmeviaWebCryptographer() {
            m_config = PelmeviaWebCryptConfig.Instance;
        }

        public string Encrypt(string plainText, bool shouldCheckFirst = false) {
            #region random gen.
            var randGen = new Random();

            int nKeyIndex;
            // An out-of-range CurrentKey, such as a negative value, falls back to a random valid
            // index. The index is checked against EncryptionKeys.Count but used on
            // EncryptionKeyStringArray, so both must list the same keys in the same order.
            if (m_config.CurrentKey < 0 || m_config.CurrentKey >= m_config.EncryptionKeys.Count) {
                nKeyIndex = randGen.Next(0, m_config.EncryptionKeys.Count);
            }
            else {
                nKeyIndex = m_config.CurrentKey;
            }
            #endregion

            return TimeSensitiveEncryptString(plainText, m_config.EncryptionKeyStringArray, nKeyIndex);
        }

        public string Decrypt(string encryptedBase64String) {
            // SecondsDifference is passed as both the window and the expiration, so a setting of
            // 30 accepts a message from 30 seconds before to 60 seconds after its send time.
            return TimeSensitiveDecryptString(encryptedBase64String, m_config.EncryptionKeyStringArray, m_config.SecondsDifference, m_config.SecondsDifference);
        }

        /// <summary>
        /// On any exception this returns the input unchanged or rethrows with the original stack.
        /// Null and "EXPIRED" are ordinary results, not exceptions, so they come back as they are.
        /// </summary>
        public string Decrypt(string encryptedBase64String, bool ignoreException) {
            try {
                return Decrypt(encryptedBase64String);
            }
            catch (Exception) {
                if (ignoreException) {
                    return encryptedBase64String;
                }

                throw;
            }
        }

        /// <summary>
        /// Runs Decrypt twice with exceptions caught, feeding the first result into the second. A
        /// pass that throws leaves its input as it was, and a pass whose input has no numeric
        /// two-character prefix returns null. Input that is empty or shorter than four characters
        /// is returned untouched.
        /// </summary>
        public virtual string TryDecrypt2(string encryptedBase64Candidate) {
            if (!string.IsNullOrEmpty(encryptedBase64Candidate) && encryptedBase64Candidate.Length >= 4) {
                encryptedBase64Candidate = Decrypt(encryptedBase64Candidate, true);
                encryptedBase64Candidate = Decrypt(encryptedBase64Candidate, true);
            }

            return encryptedBase64Candidate;
        }

        public void Dispose() {
            
        }
        #endregion
    }
}
