/*
 * Encrypts and decrypts strings and byte arrays with AES in CBC mode. The 32-byte key comes from
 * the passphrase and a salt through Rfc2898DeriveBytes, and the IV is taken from the same index of
 * a second list; both lists are read from appSettings by every constructor. Encrypt picks a random
 * index valid in both lists and can put a length-tagged block of random padding inside the
 * ciphertext. It returns "=", two hex digits of the index, "!" and then base-64, so Decrypt can
 * strip the prefix, check the base-64 shape with VerifyBase64StringPaddingCount, and rebuild the
 * same key and IV. Decrypt falls back to EntropyCryptographer when AES raises a
 * CryptographicException. The padding setting must match between the encrypting and the decrypting
 * instance, because the padding is stripped only when entropy is enabled on the decrypting side.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using Unity;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Defines the <see cref="EntropyCryptographer2020FebVersion" />
    /// </summary>
    public class EntropyCryptographer2020FebVersion
            : CryptographicRandomizer,
              IEntropyCryptographer
    {
        /// <summary>
        /// Defines the KeySize
        /// </summary>
        protected const int KeySize = 256;

        /// <summary>
        /// Defines the KeySizeAsBytes
        /// </summary>
        protected const int KeySizeAsBytes = 32;

        /// <summary>
        /// Defines the DerivedBytesGenerationIterations
        /// </summary>
        private const int DerivedBytesGenerationIterations = 1000;

        /// <summary>
        /// Defines the CFG_APP_SETTINGS_SALT_ROOT_KEY_NAME
        /// </summary>
        private const string CFG_APP_SETTINGS_SALT_ROOT_KEY_NAME = "CryptographicSALT";

        /// <summary>
        /// Defines the CFG_APP_SETTINGS_IV_ROOT_KEY_NAME
        /// </summary>
        private const string CFG_APP_SETTINGS_IV_ROOT_KEY_NAME = "CryptographicIV";

        /// <summary>
        /// Defines the _listSaltBytes
        /// </summary>
        private List<byte[]> _listSaltBytes = null;

        /// <summary>
        /// Defines the _listIVBytes
        /// </summary>
        private List<byte[]> _listIVBytes = null;

        /// <summary>
        /// Defines the _maxRandomBytesAllowed
        /// </summary>
        private byte _maxRandomBytesAllowed = KeySizeAsBytes;

        /// <summary>
        /// Gets or sets the MaxRandomBytesAllowed
        /// </summary>
        protected byte MaxRandomBytesAllowed
        {
            get
            {
                return this._maxRandomBytesAllowed;
            }
            set
            {
                // The setter keeps only the low 7 bits, so the stored maximum is 0 to 127; for
                // example 200 (0xC8) is stored as 72 (0x48).
                this._maxRandomBytesAllowed = (byte)(value & 0X7F);
            }
        }

        /// <summary>
        /// Defines the _passphraseAWS
        /// </summary>
        private string _passphraseAWS = "PASSPHRASE_PLACEHOLDER";

        /// <summary>
        /// Gets or sets the Passphrase
        /// </summary>
        protected virtual string Passphrase
        {
            get
            {
                return this._passphraseAWS;
            }
            set
            {
                // Null or empty values are ignored and the previous passphrase stays, so passing
                // null through the constructor chain keeps the field's initial value.
                if (!string.IsNullOrEmpty(value))
                {
                    this._passphraseAWS = value;
                }
            }
        }

        /// <summary>
        /// Defines the _saltPriorTo2019Apr
        /// </summary>
        private string _saltPriorTo2019Apr = "SALT_PLACEHOLDER";

        /// <summary>
        /// Initializes a new instance of the <see cref="EntropyCryptographer2020FebVersion"/> class.
        /// </summary>
        [InjectionConstructor]
        public EntropyCryptographer2020FebVersion()
                : this((string)null)
        {
            // The chained constructor has already filled both lists, so these null checks skip a
            // second configuration read.
            if (this._listIVBytes == null)
                this._listIVBytes = ParseInitializationVectorsInternal(null);
            if (this._listSaltBytes == null)
                this._listSaltBytes = ParseSaltValuesInternal(null);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntropyCryptographer2020FebVersion"/> class.
        /// </summary>
        /// <param name="passphrase">The passphrase<see cref="string"/></param>
        public EntropyCryptographer2020FebVersion(string passphrase)
        {
            // A null passphrase leaves the default in place, because the setter ignores it.
            this.Passphrase = passphrase;
            if (this._listIVBytes == null)
                this._listIVBytes = ParseInitializationVectorsInternal(null);
            if (this._listSaltBytes == null)
                this._listSaltBytes = ParseSaltValuesInternal(null);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntropyCryptographer2020FebVersion"/> class.
        /// </summary>
        /// <param name="passphrase">The passphrase<see cref="string"/></param>
        /// <param name="shouldEnableEntropy">The shouldEnableEntropy<see cref="bool"/></param>
        /// <param name="maxNumberOfEntropyBytes">The maxNumberOfEntropyBytes<see cref="int"/></param>
        public EntropyCryptographer2020FebVersion(
                string passphrase,
                bool shouldEnableEntropy,
                int maxNumberOfEntropyBytes)
                : this(passphrase)
        {
            this.Passphrase = passphrase;
            // A random source is created here only when the base class has not already supplied
            // one.
            this.RandomProvider = this.RandomProvider ?? new System.Security.Cryptography.RNGCryptoServiceProvider();
            // Entropy settings are applied after the passphrase; they affect only the padding
            // block, not the key.
            this.EnableEntropy(shouldEnableEntropy, maxNumberOfEntropyBytes);
            if (this._listIVBytes == null)
                this._listIVBytes = ParseInitializationVectorsInternal(null);
            if (this._listSaltBytes == null)
                this._listSaltBytes = ParseSaltValuesInternal(null);
        }

        /// <summary>
        /// The IsEntropyEnabled
        /// </summary>
        /// <returns>The <see cref="bool"/></returns>
        protected virtual bool IsEntropyEnabled()
        {
            // The field starts at KeySizeAsBytes (32), so padding is on by default until
            // EnableEntropy(false, ...) sets the maximum to 0.
            return this._maxRandomBytesAllowed > 0;
        }

        /// <summary>
        /// The EnableEntropy
        /// </summary>
        /// <param name="enableFlag">The enableFlag<see cref="bool"/></param>
        /// <param name="maxRandomBytes">The maxRandomBytes<see cref="int"/></param>
        /// <returns>The <see cref="IEntropyCryptographer"/></returns>
        public virtual IEntropyCryptographer EnableEntropy(
                bool enableFlag,
                int maxRandomBytes)
        {
            // A count of zero or less becomes 4. Larger values are cast to byte (low 8 bits in the
            // default unchecked context) and then masked to 7 bits by the setter; for example 300
            // becomes 44, and 0 with enableFlag true becomes 4.
            maxRandomBytes = maxRandomBytes <= 0 ? (maxRandomBytes = 4) : maxRandomBytes;
            this.MaxRandomBytesAllowed = enableFlag ? (byte)maxRandomBytes : (byte)0;
            return this;
        }

        /// <summary>
        /// The EncryptBinaryData
        /// </summary>
        /// <param name="plainTextData">The plainTextData<see cref="byte[]"/></param>
        /// <param name="randomIndex0">The randomIndex0<see cref="int"/></param>
        /// <returns>The <see cref="byte[]"/></returns>
        public virtual byte[] EncryptBinaryData(
                byte[] plainTextData,
                int randomIndex0)
        {
            // Null input skips all work and returns an empty array, not null.
            byte[] encryptedBytes = null;
            if (plainTextData != null)
            {
                using (var disposer = new DisposerList())
                {
                    // The salt index is not range-checked here, so an index outside the salt list
                    // makes the List indexer throw ArgumentOutOfRangeException.
                    // GenerateRandomIndex0 only produces indexes that are valid in both lists.
                    var saltValueBytes = this._listSaltBytes[randomIndex0];
                    // An index outside the IV list falls back to the fixed IV in
                    // GetInitVectorBytes.
                    var initVectorBytes = GetInitVectorBytes(randomIndex0);

                    var pbeKeyGenerator = disposer.Add(this.CreatePasswordDerivedKeyBytesGenerator(saltValueBytes));
                    // 32 bytes gives the 256-bit AES key (KeySize). DecryptBinaryData must use the
                    // same passphrase and salt to rebuild it.
                    var derivedKeyBytes = pbeKeyGenerator.GetBytes(KeySizeAsBytes);

                    var symmetricKey = disposer.Add(this.CreateSymmetricKey());
                    var encryptor = disposer.Add(
                            symmetricKey.CreateEncryptor(derivedKeyBytes, initVectorBytes));

                    var memoryStream = disposer.Add(new MemoryStream());
                    // In write mode, every byte written to the CryptoStream is encrypted into
                    // memoryStream.
                    var cryptoStream = disposer.Add(new CryptoStream(memoryStream, encryptor/**/, CryptoStreamMode.Write));

                    //  If we have entropy enabled then write random padding before encrypting any data
                    if (this.IsEntropyEnabled())
                    {
                        //  MaxRandomBytesAllowed = 18 -> 9 to 18 
                        //  MaxRandomBytesAllowed =  9 -> 4 to  9
                        //  ( r - s ) + 1 -> # of ranged options
                        //  First byte holds the number of padding bytes that follow
                        int r = this.MaxRandomBytesAllowed;
                        // The padding length is drawn from half the maximum up to the maximum.
                        // With a maximum of 18: s = 9, so there are 18 - 9 + 1 = 10 options and n
                        // is 9 to 18. The mask with 63 keeps n within 0 to 63, so maxima above 63
                        // wrap; with a maximum of 100, a draw of 70 becomes 6.
                        int s = this.MaxRandomBytesAllowed >> 1;
                        int n = ((this.Next(0, 0) % (r - s + 1)) + s) & ((1 << 6) - 1);
                        // n + 1 bytes are produced, and the first byte is overwritten below with
                        // the encoded count.
                        var rb = this.RandomBytes(n + 1, true);
                        // The count is XORed with 42 and decryption XORs it back; for example n =
                        // 9 is stored as 35.
                        rb[0] = (byte)(n ^ 42);
                        cryptoStream.Write(rb, 0, rb.Length);
                    }

                    //  Write the actual plain text bytes
                    cryptoStream.Write(plainTextData, 0, plainTextData.Length);

                    // FlushFinalBlock writes the last padded block (AesManaged pads with PKCS7 by
                    // default). Without it, ToArray would miss the final block.
                    cryptoStream.FlushFinalBlock();
                    byte[] ret = memoryStream.ToArray();
                    encryptedBytes = ret;

                    // Only the derived key array is cleared here; the generator and the other
                    // objects were handed to the DisposerList.
                    Array.Clear(derivedKeyBytes, 0, derivedKeyBytes.Length);
                }
            }

            // Null plaintext therefore yields an empty array.
            return encryptedBytes ?? new byte[0];
        }

        /// <summary>
        /// The DecryptBinaryData
        /// </summary>
        /// <param name="encryptedBytes">The encryptedBytes<see cref="byte[]"/></param>
        /// <param name="shouldReturnAsString">The shouldReturnAsString<see cref="bool"/></param>
        /// <param name="index0">The index0<see cref="int"/></param>
        /// <returns>The <see cref="object"/></returns>
        public virtual object DecryptBinaryData(
                byte[] encryptedBytes,
                bool shouldReturnAsString,
                int index0)
        {
            object encRetValue = null;
            // Null or empty ciphertext skips decryption, and the method returns an empty array or
            // an empty string at the end.
            if (encryptedBytes != null && encryptedBytes.Length > 0)
            {
                using (var disposer = new DisposerList())
                {
                    byte[] initVectorBytes = GetInitVectorBytes(index0);

                    var listSalt = this._listSaltBytes;
                    // A negative or out-of-range index, such as the -1 returned when the "=XX!"
                    // prefix is missing, gives a null salt, and GetInitVectorBytes likewise falls
                    // back to its fixed IV.
                    byte[] saltValueBytes = index0 >= 0 && index0 < listSalt.Count
                            ? listSalt[index0]
                            : null;

                    //  Cover the case where the decryption index or bytes are not found
                    //  by falling back to the legacy default salt
                    saltValueBytes = saltValueBytes ?? Encoding.ASCII.GetBytes(s: this._saltPriorTo2019Apr);

                    var pbeKeyGenerator = disposer.Add(this.CreatePasswordDerivedKeyBytesGenerator(saltValueBytes));
                    var derivedKeyBytes = pbeKeyGenerator.GetBytes(KeySizeAsBytes);

                    var symmetricKey = disposer.Add(this.CreateSymmetricKey());
                    var decryptor = disposer.Add(symmetricKey.CreateDecryptor(derivedKeyBytes, initVectorBytes));
                    var memoryStream = disposer.Add(new MemoryStream(encryptedBytes));
                    // In read mode, reading from the CryptoStream decrypts from memoryStream; a
                    // wrong key or IV usually surfaces as a CryptographicException on bad padding.
                    var cryptoStream = disposer.Add(new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read)); try
                    {
                        // A buffer as long as the ciphertext is enough, because CBC plaintext is
                        // never longer than its ciphertext.
                        var plainTextBytes = new byte[encryptedBytes.Length];
                        var decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                        int skipNBytes = 0;
                        //  If we have entropy enabled then skip the random padding written before the data
                        if (decryptedByteCount > 0 && this.IsEntropyEnabled())
                        {
                            // The first decrypted byte XOR 42 gives the padding length k, and 1 +
                            // k bytes are skipped. For example, a first byte of 35 gives k = 9, so
                            // 10 bytes are skipped. If k is not smaller than the byte count,
                            // nothing is skipped.
                            var k = plainTextBytes[0] ^ 42;
                            if (decryptedByteCount > k)
                            {
                                (skipNBytes, decryptedByteCount) = (1 + k, decryptedByteCount - (1 + k));
                            }
                        }
                        // An empty result, for example an encrypted empty string whose only
                        // content was padding, becomes null here and is turned into the empty
                        // value of the requested type at the end.
                        if (decryptedByteCount <= 0)
                        {
                            encRetValue = null;
                        }
                        else if (shouldReturnAsString)
                        {
                            // UTF-8 decoding starts after the padding block.
                            encRetValue = Encoding.UTF8.GetString(plainTextBytes, skipNBytes, decryptedByteCount);
                        }
                        else
                        {
                            var temp = new byte[decryptedByteCount];
                            Array.Copy(plainTextBytes, skipNBytes, temp, 0, decryptedByteCount);
                            encRetValue = temp;
                        }
                        // The first decryptedByteCount bytes of the buffer are cleared after the
                        // result has been copied or decoded.
                        Array.Clear(plainTextBytes, 0, decryptedByteCount);
                    }
                    finally
                    {
                        // The key is cleared even when Read throws, and the exception still
                        // propagates to the caller (Decrypt catches CryptographicException).
                        Array.Clear(derivedKeyBytes, 0, derivedKeyBytes.Length);
                    }
                }
            }
            // Null results become an empty byte array or an empty string, so callers never receive
            // null.
            return encRetValue ?? (!shouldReturnAsString
                            ? new byte[0]
                            : (object)string.Empty);
        }

        /// <summary>
        /// The GenerateRandomIndex0
        /// </summary>
        /// <returns>The <see cref="int"/></returns>
        protected virtual int GenerateRandomIndex0()
        {
            var b = this.RandomBytes(2, false);
            // Two random bytes are combined little-endian into a value from 0 to 65535.
            var s = ((((int)b[1]) << 8) | (int)b[0]) & 0X0000FFFF;
            var n = this._listIVBytes.Count;
            // n is the smaller of the IV and salt counts, and at least 1, so the index is valid in
            // both lists. For example, 5 IVs and 3 salts give n = 3, and s = 1000 gives index 1000
            // % 3 = 1.
            n = n > this._listSaltBytes.Count
                    ? this._listSaltBytes.Count
                    : (n < 1 ? 1 : n);
            s = s % n;

            return s;
        }

        /// <summary>
        /// The Encrypt
        /// </summary>
        /// <param name="plainText">The plainText<see cref="string"/></param>
        /// <param name="shouldCheckFirst">The shouldCheckFirst<see cref="bool"/></param>
        /// <returns>The <see cref="string"/></returns>
        public virtual string Encrypt(string plainText, bool shouldCheckFirst = true)
        {
            // With shouldCheckFirst false the text is always encrypted, even if it already is
            // ciphertext. A null plainText makes Encoding.UTF8.GetBytes throw
            // ArgumentNullException.
            if (!shouldCheckFirst)
            {
                var buff = Encoding.UTF8.GetBytes(plainText);
                var r = GenerateRandomIndex0();
                var b64 = Convert.ToBase64String(this.EncryptBinaryData(buff, r));
                Array.Clear(buff, 0, buff.Length);
                // The index is written as two uppercase hex digits between "=" and "!"; for
                // example index 10 gives "=0A!". Both lists are capped at 64 entries, so the index
                // is at most 0x3F and fits in two digits.
                b64 = $"={r.ToString("X2")}!" + b64;
                return b64;
            }
            else
            {
                // Decrypt with ignoreException returns its input unchanged when it cannot decrypt
                // it. A different result therefore means plainText was already ciphertext, and it
                // is returned as-is so it is not encrypted twice.
                string CheckString = this.Decrypt(plainText, true);
                if (string.Compare(plainText, CheckString) != 0)
                {
                    return plainText;
                }
                else
                {
                    var buff = Encoding.UTF8.GetBytes(plainText);
                    var r = GenerateRandomIndex0();
                    var b64 = Convert.ToBase64String(this.EncryptBinaryData(buff, r));
                    Array.Clear(buff, 0, buff.Length);
                    b64 = $"={r.ToString("X2")}!" + b64;
                    return b64;
                }
            }
        }

        /// <summary>
        /// The ParseHexEncryptionMapIndexAndAlignEncryptedBase64String
        /// </summary>
        /// <param name="encryptedBase64String">The encryptedBase64String<see cref="string"/></param>
        /// <returns>The <see cref="int"/></returns>
        protected virtual int ParseHexEncryptionMapIndexAndAlignEncryptedBase64String(
                ref string encryptedBase64String)
        {
            int n = encryptedBase64String?.Length ?? 0;
            int r = -1;
            // The prefix needs at least 4 characters, '=' first and '!' fourth. Base-64 text
            // cannot start with '=', so unprefixed data is never mistaken for it. For example,
            // "=0A!xyz" returns 10 and leaves "xyz".
            if (n >= 4 && encryptedBase64String[0] == '=' && encryptedBase64String[3] == '!')
            {
                string s = encryptedBase64String.Substring(1, 2);
                if (!int.TryParse(s, System.Globalization.NumberStyles.HexNumber, null, out r))
                {
                    // A bad hex pair returns -1 and leaves the string untouched, so
                    // DecryptBinaryData uses the legacy salt and the fixed IV.
                    r = -1;
                }
                else
                {
                    encryptedBase64String = encryptedBase64String.Substring(4);
                }
            }
            return (r);
        }

        /// <summary>
        /// The Decrypt
        /// </summary>
        /// <param name="encryptedBase64String">The encryptedBase64String<see cref="string"/></param>
        /// <returns>The <see cref="string"/></returns>
        public virtual string Decrypt(string encryptedBase64String)
        {
            int i = this.ParseHexEncryptionMapIndexAndAlignEncryptedBase64String(ref encryptedBase64String);

            string retVal = null;

            // A negative check result means the text is not well-formed base-64; b stays null and
            // n becomes -1, which leads to the exception below.
            var b = VerifyBase64StringPaddingCount(encryptedBase64String) < 0
                    ? null
                    : Convert.FromBase64String(encryptedBase64String);
            var n = b?.Length ?? -1;
            // Null, malformed or under-4-byte payloads throw ArgumentOutOfRangeException rather
            // than returning a value.
            if (n < 4)
            {
                throw new ArgumentOutOfRangeException(
                        nameof(encryptedBase64String),
                        "Must be a valid base-64-encoded string and length must be at last 4 characters");
            }
            else
            {
                try
                {
                    // ToString is called on the string that DecryptBinaryData returns when
                    // shouldReturnAsString is true.
                    retVal = this.DecryptBinaryData(b, true, i).ToString();
                }
                catch (CryptographicException)
                {
                    //  This should be the only place where we legacy decrypt
                    var legacy = new EntropyCryptographer();
                    retVal = legacy.Decrypt(encryptedBase64String);
                    System.Diagnostics.Debug.WriteLine("\r\n\r\n\r\n\r\n************************************ Replace legacy value and re-encrypt:\r\n" + encryptedBase64String + "\r\n\r\n");
                }
            }
            return retVal;
        }

        /// <summary>
        /// The Decrypt
        /// </summary>
        /// <param name="encryptedBase64String">The encryptedBase64String<see cref="string"/></param>
        /// <param name="ignoreException">The ignoreException<see cref="bool"/></param>
        /// <returns>The <see cref="string"/></returns>
        public virtual string Decrypt(string encryptedBase64String, bool ignoreException)
        {
            // The input is the default result, so malformed text, or a value that cannot be
            // decrypted, comes back unchanged, prefix included. This path never uses the legacy
            // fallback.
            string ret = encryptedBase64String;
            if (ignoreException)
            {
                try
                {
                    var i = this.ParseHexEncryptionMapIndexAndAlignEncryptedBase64String(ref encryptedBase64String);
                    var b = VerifyBase64StringPaddingCount(encryptedBase64String) < 0
                            ? null
                            : Convert.FromBase64String(encryptedBase64String);

                    if (b != null)
                    {
                        ret = this.DecryptBinaryData(b, true, i).ToString();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, including CryptographicException, is only written to Debug
                    // output.
                    System.Diagnostics.Debug.WriteLine(encryptedBase64String);
                    System.Diagnostics.Debug.WriteLine(ex.ToString());
                }
            }
            else
            {
                ret = this.Decrypt(encryptedBase64String);
            }
            return ret;
        }

        /// <summary>
        /// Decrypts a value that may have been encrypted twice
        /// </summary>
        /// <param name="encryptedBase64Candidate"></param>
        /// <returns></returns>
        public virtual string TryDecrypt2(string encryptedBase64Candidate)
        {
            // Each pass returns its input unchanged when it is not decryptable, so once the value
            // is plaintext, further passes normally leave it as it is. Strings of 3 characters or
            // fewer are returned without any attempt.
            if (!string.IsNullOrEmpty(encryptedBase64Candidate)
                && encryptedBase64Candidate.Length > 3)
            {
                encryptedBase64Candidate = this.Decrypt(encryptedBase64Candidate, true);
                encryptedBase64Candidate = this.Decrypt(encryptedBase64Candidate, true);
            }
            return encryptedBase64Candidate;
        }

        /// <summary>
        /// The GetInitVectorBytes
        /// </summary>
        /// <param name="listIndex0">The listIndex0<see cref="int"/></param>
        /// <returns>The <see cref="byte[]"/></returns>
        protected virtual byte[] GetInitVectorBytes(
                int listIndex0)
        {
            byte[] initVectorBytes = null;
            var listBytes = this._listIVBytes;
            if (listIndex0 >= 0
                && listBytes != null
                && listIndex0 < listBytes.Count)
                initVectorBytes = listBytes[listIndex0];

            // An index outside the IV list, or a null list, falls back to a fixed 16-byte ASCII
            // IV, which matches the AES block size.
            initVectorBytes = initVectorBytes ?? Encoding.ASCII.GetBytes("IV_PLACEHOLDER16");

            return initVectorBytes;
        }

        /// <summary>
        /// The CreateSymmetricKey
        /// </summary>
        /// <returns>The <see cref="SymmetricAlgorithm"/></returns>
        protected virtual SymmetricAlgorithm CreateSymmetricKey()
        {
            // AesManaged defaults to a 256-bit key, a 128-bit block and PKCS7 padding; only the
            // mode is set explicitly.
            var symmetricKey = new AesManaged() { Mode = CipherMode.CBC };
            return symmetricKey;
        }

        /// <summary>
        /// The CreatePasswordDerivedKeyBytesGenerator
        /// </summary>
        /// <param name="saltValueBytes">The saltValueBytes<see cref="byte[]"/></param>
        /// <returns>The <see cref="DeriveBytes"/></returns>
        public virtual DeriveBytes CreatePasswordDerivedKeyBytesGenerator(byte[] saltValueBytes)
        {
            // A null salt falls back to the legacy salt, matching the fallback in
            // DecryptBinaryData. With this constructor, Rfc2898DeriveBytes throws
            // ArgumentException for salts shorter than 8 bytes.
            saltValueBytes = saltValueBytes ?? Encoding.ASCII.GetBytes(s: this._saltPriorTo2019Apr);
            var saltBytes = saltValueBytes;

            var password = this.Passphrase;
            var iterations = DerivedBytesGenerationIterations;

            //  Rfc2898DeriveBytes is slow as key expansion/generation is deliberately slow.
            var passphraseProtector = new Rfc2898DeriveBytes(password, saltBytes, iterations);
            return passphraseProtector;
        }

        /// <summary>
        /// The Dispose
        /// </summary>
        public override void Dispose()
        {
            // Disposal is left entirely to the base class.
            base.Dispose();
        }

        /// <summary>
        /// The VerifyBase64StringPaddingCount
        /// </summary>
        /// <param name="base64string">The base64string<see cref="string"/></param>
        /// <returns>The <see cref="int"/></returns>
        public static int VerifyBase64StringPaddingCount(string base64string)
        {
            // The return value is int.MinValue for null or empty input, 0 to 3 for the number of
            // trailing '=' characters when the text is valid, -(j + 1) for the first bad character
            // at position j, and -length when the character total is not a multiple of 4.
            int ret = int.MinValue, is_b64_bits = 0, length = 0;
            if (base64string != null)
            {
                char[] a = base64string.ToCharArray();

                if ((length = a.Length) > 0)
                {
                    ret = 0;
                    int i = length - 1;
                    // Up to three trailing '=' characters are counted; afterwards i is the index
                    // of the last character that is not padding.
                    if (a[i] == '=')  //  Count trailing padding
                    {
                        ret = 1; int j = i - 1;
                        if ((i = j) >= 0 && a[i] == '=')
                        {
                            ret = 2; int k = i - 1;
                            if ((i = k) >= 0 && a[i] == '=')
                            {
                                ret = 3;
                                i--;
                            }
                        }
                    }

                    //  Assume this is base-64
                    for (int j = 0; j <= i; j++)
                    {
                        char c = a[j];
                        switch (c)
                        {
                            // Whitespace is allowed anywhere and is left out of the character
                            // count.
                            case ' ':
                            case '\r':
                            case '\n':
                            case '\t':
                                break;
                            default:
                                // Casting c - 'A' to char turns negative differences into large
                                // values, so one comparison tests the whole range. For example,
                                // '@' - 'A' becomes 0xFFFF, which is greater than 25, so the
                                // character is rejected. An '=' before the trailing padding also
                                // counts as invalid.
                                if (
                                    (((char)(c - 'A') <= ('Z' - 'A')) || ((char)(c - 'a') <= ('z' - 'a')) || ((char)(c - '0') <= ('9' - '0')) || (c == '+'))
                                    || (c == '/')
                                    )
                                {
                                    is_b64_bits++;
                                }
                                else
                                {
                                    // For example, "ab$d" fails at j = 2 and returns -3.
                                    ret = -(j + 1);
                                    return (ret);
                                }
                                break;
                        }
                    }
                }
            }

            if (ret >= 0)
            {
                //  Make sure the total number of base-64 characters is divisisble by 4 ( 32-bits )
                if (((is_b64_bits += ret) & 0x00000003) != 0)
                    ret = (-length);
            }

            return ret;
        }

        /// <summary>
        /// The ReloadCryptographicSaltsAndInitVectorsFromConfigSuffix
        /// </summary>
        /// <param name="suffixName">The suffixName<see cref="string"/></param>
        /// <returns>The <see cref="EntropyCryptographer2020FebVersion"/></returns>
        public virtual EntropyCryptographer2020FebVersion ReloadCryptographicSaltsAndInitVectorsFromConfigSuffix(string suffixName)
        {
            string s = null;
            // A suffix selects a dotted key; for example, suffix "EU" reads
            // "CryptographicSALT.EU", and no suffix reads the base key.
            string saltRootKeyName = !string.IsNullOrEmpty(suffixName)
                    ? $"{CFG_APP_SETTINGS_SALT_ROOT_KEY_NAME}.{suffixName}"
                    : CFG_APP_SETTINGS_SALT_ROOT_KEY_NAME;
            s = ConfigurationManager.AppSettings[saltRootKeyName];
            if (string.IsNullOrEmpty(saltRootKeyName))
            {
                throw new ConfigurationErrorsException(
                        $"Method {nameof(ReloadCryptographicSaltsAndInitVectorsFromConfigSuffix)}() requires appSettings key value: {saltRootKeyName}");
            }
            // If the suffixed value is missing or empty, the parser falls back to the base key,
            // and throws ConfigurationErrorsException if that is empty too.
            this._listSaltBytes = ParseSaltValuesInternal(s);

            s = null;
            string ivRootKeyName = !string.IsNullOrEmpty(suffixName)
                    ? $"{CFG_APP_SETTINGS_IV_ROOT_KEY_NAME}.{suffixName}"
                    : CFG_APP_SETTINGS_IV_ROOT_KEY_NAME;
            s = ConfigurationManager.AppSettings[ivRootKeyName];
            if (string.IsNullOrEmpty(ivRootKeyName))
            {
                throw new ConfigurationErrorsException(
                        $"Method {nameof(ReloadCryptographicSaltsAndInitVectorsFromConfigSuffix)}() requires appSettings key value: {ivRootKeyName}");
            }
            // The salts are replaced before the IVs are parsed, so if this call throws, the new
            // salts stay paired with the old IVs.
            this._listIVBytes = ParseInitializationVectorsInternal(s);

            return this;
        }

        /// <summary>
        /// The ParseInitializationVectorsInternal
        /// </summary>
        /// <param name="configuredValues">The configuredValues<see cref="string"/></param>
        /// <returns>The <see cref="List{byte[]}"/></returns>
        protected virtual List<byte[]> ParseInitializationVectorsInternal(string configuredValues)
        {
            // With no value passed in, the base "CryptographicIV" appSettings entry is used.
            if (string.IsNullOrEmpty(configuredValues))
            {
                var initVectorBytes = ConfigurationManager.AppSettings[CFG_APP_SETTINGS_IV_ROOT_KEY_NAME];
                configuredValues = initVectorBytes;
            }

            char[] arrSeparator = new char[] { '\r', '\n', '\t', ' ', '\u0007', '\u0008', '\u000B', '\u000C', '\u00FF', '|', '\0' };
            configuredValues = string.IsNullOrEmpty(configuredValues)
                    ? string.Empty : configuredValues;
            var array = configuredValues.Split(
                    arrSeparator,
                    StringSplitOptions.RemoveEmptyEntries);
            var n = array.Length;
            if (n < 1)
                throw new ConfigurationErrorsException("CryptographicIV and/or CryptographicSALT missing from the config file");
            // At most 64 entries are kept, which keeps every index within the two hex digits of
            // the "=XX!" prefix.
            if (n > 64)
                n = 64;

            var list = new List<byte[]>();
            for (int i = 0; i < n; i++)
            {
                // ASCII encoding turns any non-ASCII character into '?'.
                var theBytes = Encoding.ASCII.GetBytes(array[i]);
                var s = theBytes.Length;
                // Each IV becomes exactly 16 bytes. Longer entries are truncated, and shorter ones
                // are filled with entry index XOR position; for example, entry 2 "abc" gets bytes
                // 3 to 15 of 2^3=1, 2^4=6, and so on.
                if (s > 16)
                {
                    var list1 = new byte[16];
                    Array.Copy(theBytes, list1, 16);
                    theBytes = list1;
                }
                else if (s < 16)
                {
                    var list2 = new byte[16];
                    Array.Copy(theBytes, list2, s);
                    for (int j = s; j < 16; j++)
                        list2[j] = (byte)(i ^ j);
                    theBytes = list2;
                }
                list.Add(theBytes);
            }
            return list;
        }

        /// <summary>
        /// The ParseSaltValuesInternal
        /// </summary>
        /// <param name="configuredValues">The configuredValues<see cref="string"/></param>
        /// <returns>The <see cref="List{byte[]}"/></returns>
        protected virtual List<byte[]> ParseSaltValuesInternal(string configuredValues)
        {
            // With no value passed in, the base "CryptographicSALT" appSettings entry is used.
            if (string.IsNullOrEmpty(configuredValues))
            {
                var saltValueBytes = ConfigurationManager.AppSettings[CFG_APP_SETTINGS_SALT_ROOT_KEY_NAME];
                configuredValues = saltValueBytes;
            }

            char[] arrSeparator = new char[] { '\r', '\n', '\t', ' ', '\u0007', '\u0008', '\u000B', '\u000C', '\u00FF', '|', '\0' };
            configuredValues = string.IsNullOrEmpty(configuredValues) ? "" : configuredValues;
            var array = configuredValues.Split(
                    arrSeparator,
                    StringSplitOptions.RemoveEmptyEntries);
            var n = array.Length;
            if (n < 1)
                throw new ConfigurationErrorsException("CryptographicSALT is missing from the config file");
            // The cap of 64 entries matches the IV list, so both stay within the two-hex-digit
            // prefix.
            if (n > 64)
                n = 64;

            var list = new List<byte[]>();
            for (int i = 0; i < n; i++)
            {
                var theBytes = Encoding.ASCII.GetBytes(s: array[i]);
                var s = theBytes.Length;
                // Salts keep their length between 4 and 64 bytes. Longer entries are truncated to
                // 64, and shorter ones are filled up to 4 with index XOR position; for example,
                // entry 0 "ab" becomes 'a', 'b', 2, 3.
                if (s > 64)
                {
                    var list1 = new byte[64];
                    Array.Copy(theBytes, list1, 64);
                    theBytes = list1;
                }
                else if (s < 4)
                {
                    var list2 = new byte[4];
                    Array.Copy(theBytes, list2, s);
                    for (int j = s; j < 4; j++)
                        list2[j] = (byte)(i ^ j);
                    theBytes = list2;
                }
                list.Add(theBytes);
            }
            return list;
        }
    }
}
