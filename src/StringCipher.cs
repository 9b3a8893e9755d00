/*
 * Encrypts strings to Base64 and back using two independent schemes. The one-argument
 * Encrypt/Decrypt pair hashes the shared key field with MD5 to get a TripleDES key, runs TripleDES
 * in ECB mode with PKCS7 padding, and Base64-encodes the result. Both sides must therefore see the
 * same key value. The two-argument pair derives a 256-bit key from a pass phrase using PBKDF2 over
 * a fresh random salt, then encrypts with 256-bit-block Rijndael in CBC mode. Its output starts
 * with the salt and IV so Decrypt can rebuild the key, and output from one pair cannot be read by
 * the other.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Security;

namespace Melrero
{
    public static  class StringCipher
    {
        #region Triple to 256 
        /// <summary>
        /// Shared secret for the one-argument methods, used only after MD5 hashing; changing it
        /// means earlier one-argument output no longer decrypts to the same text.
        /// </summary>
        private static string key = "ENCRYPTION_KEY_PLACEHOLDER";
      
        /// <summary>
        /// Serves as the Rijndael block size and, divided by 8, as the 32-byte length of the salt,
        /// IV and derived key; Encrypt and Decrypt must agree on it because it fixes where the
        /// prefix ends.
        /// </summary>
        private const int Keysize = 256;

        // This constant determines the number of iterations for the password bytes generation function.
        private const int DerivationIterations = 1000;

        /// <summary>
        /// MD5 yields 16 bytes, which TripleDES takes as its key; ECB needs no IV, so nothing but
        /// the key is required to reverse it.
        /// </summary>
        public static string Encrypt(string text)
        {
            using (MD5CryptoServiceProvider hash = new MD5CryptoServiceProvider())
            {
                using (TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider())
                {
                    tdes.Key = hash.ComputeHash(Encoding.UTF8.GetBytes(key));

                    tdes.Mode = CipherMode.ECB;

                    tdes.Padding = PaddingMode.PKCS7;

                    using (ICryptoTransform transform = tdes.CreateEncryptor())
                    {
                        byte[] textBytes = Encoding.UTF8.GetBytes(text);

                        // TransformFinalBlock adds PKCS7 padding, so an empty string still yields
                        // one full 8-byte block; a 5-byte text also pads to 8 bytes, which encode
                        // as 12 Base64 characters.
                        byte[] bytes = transform.TransformFinalBlock(textBytes, 0, textBytes.Length);

                        return Convert.ToBase64String(bytes, 0, bytes.Length);
                    }
                }
            }
        }

        /// <summary>
        /// Each call draws a new salt and IV, so encrypting the same text twice gives different
        /// output; the result is Base64 of salt (32 bytes) + IV (32 bytes) + ciphertext.
        /// </summary>
        public static string Encrypt(string plainText, string passPhrase)
        {
            var saltStringBytes = Generate256BitsOfRandomEntropy();
            var ivStringBytes = Generate256BitsOfRandomEntropy();
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            using (var password = new Rfc2898DeriveBytes(passPhrase, saltStringBytes, DerivationIterations))
            {
                // Takes Keysize / 8 = 32 bytes of PBKDF2 output at 1000 iterations as the key;
                // Decrypt repeats this with the salt it reads back from the prefix.
                var keyBytes = password.GetBytes(Keysize / 8);
                using (var symmetricKey = new RijndaelManaged())
                {
                    // With a 256-bit block the IV must be 32 bytes, which is why the IV comes from
                    // the same 32-byte generator as the salt.
                    symmetricKey.BlockSize = Keysize;
                    symmetricKey.Mode = CipherMode.CBC;
                    symmetricKey.Padding = PaddingMode.PKCS7;
                    using (var encryptor = symmetricKey.CreateEncryptor(keyBytes, ivStringBytes))
                    {
                        using (var memoryStream = new MemoryStream())
                        {
                            using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                            {
                                cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                                // FlushFinalBlock writes the padded last block; memoryStream is
                                // read only after it, otherwise the final block would be missing
                                // from the output.
                                cryptoStream.FlushFinalBlock();

                                // Worked size: 10 bytes of text pad to one 32-byte block, so the
                                // output is 32 + 32 + 32 = 96 bytes, encoded as 128 Base64
                                // characters.
                                var cipherTextBytes = saltStringBytes;
                                cipherTextBytes = cipherTextBytes.Concat(ivStringBytes).ToArray();
                                cipherTextBytes = cipherTextBytes.Concat(memoryStream.ToArray()).ToArray();
                                memoryStream.Close();
                                cryptoStream.Close();
                                return Convert.ToBase64String(cipherTextBytes);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reverses the two-argument Encrypt. It splits the decoded bytes at offsets 32 and 64 into
        /// salt, IV and ciphertext, derives the key again from the pass phrase and salt, and
        /// decrypts with the same block size, mode and padding.
        /// </summary>
        public static string Decrypt(string cipherText, string passPhrase)
        {
            var cipherTextBytesWithSaltAndIv = Convert.FromBase64String(cipherText);
            var saltStringBytes = cipherTextBytesWithSaltAndIv.Take(Keysize / 8).ToArray();
            var ivStringBytes = cipherTextBytesWithSaltAndIv.Skip(Keysize / 8).Take(Keysize / 8).ToArray();
            var cipherTextBytes = cipherTextBytesWithSaltAndIv.Skip((Keysize / 8) * 2).Take(cipherTextBytesWithSaltAndIv.Length - ((Keysize / 8) * 2)).ToArray();

            using (var password = new Rfc2898DeriveBytes(passPhrase, saltStringBytes, DerivationIterations))
            {
                var keyBytes = password.GetBytes(Keysize / 8);
                using (var symmetricKey = new RijndaelManaged())
                {
                    symmetricKey.BlockSize = Keysize;
                    symmetricKey.Mode = CipherMode.CBC;

                    symmetricKey.Padding = PaddingMode.PKCS7;
                    using (var decryptor = symmetricKey.CreateDecryptor(keyBytes, ivStringBytes))
                    {
                        using (var memoryStream = new MemoryStream(cipherTextBytes))
                        {
                            using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                            {
                                // Padding only removes bytes, so a buffer the size of the
                                // ciphertext always fits the plaintext; the returned count trims
                                // the padding space off before UTF-8 decoding.
                                var plainTextBytes = new byte[cipherTextBytes.Length];
                                var decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                                memoryStream.Close();
                                cryptoStream.Close();
                                return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Mirror of the one-argument Encrypt, with the same MD5 of the key field and the same ECB
        /// and PKCS7 settings, so any change to one must be made in the other.
        /// </summary>
        public static string Decrypt(string cipher)
        {
            using (MD5CryptoServiceProvider hash = new MD5CryptoServiceProvider())
            {
                using (TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider())
                {
                    tdes.Key = hash.ComputeHash(Encoding.UTF8.GetBytes(key));
                    tdes.Mode = CipherMode.ECB;
                    tdes.Padding = PaddingMode.PKCS7;

                    using (ICryptoTransform transform = tdes.CreateDecryptor())
                    {
                        byte[] cipherBytes = Convert.FromBase64String(cipher);
                        byte[] bytes = transform.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length);

                        return Encoding.UTF8.GetString(bytes);
                    }
                }
            }
        }

        /// <summary>
        /// Fills 32 bytes from the system cryptographic RNG on every call; used for both the salt
        /// and the IV.
        /// </summary>
        private static byte[] Generate256BitsOfRandomEntropy()
        {
            var randomBytes = new byte[32]; // 32 Bytes will give us 256 bits.
            using (var rngCsp = new RNGCryptoServiceProvider())
            {
                // Fill the array with cryptographically secure random bytes.
                rngCsp.GetBytes(randomBytes);
            }
            return randomBytes;
        }
        #endregion
    }
}
