/*
 * Encrypts a UTF-8 string under a key derived from a passphrase and a fresh random salt, and
 * reverses it. Both directions derive the key through CreateAes, so the salt travels inside the
 * output and is read back from its first SaltSize bytes.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FenviRix
{
    /// <summary>
    /// AES encryption of short texts (the saved password) with a passphrase. The output is
    /// base64 of the random salt, the IV and the cipher text.
    /// </summary>
    static class TextEncryptor
    {
        const int SaltSize = 16;

        public static string EncryptStringAES(string plainText, string sharedSecret)
        {
            byte[] salt = new byte[SaltSize];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            using (Aes aes = CreateAes(sharedSecret, salt))
            using (MemoryStream ms = new MemoryStream())
            {
                // With a 128-bit block the layout is 16 salt bytes, 16 IV bytes, then cipher text
                // padded to whole 16-byte blocks. For example, a 5-byte text gives 16 + 16 + 16 =
                // 48 bytes, which is 64 base64 characters.
                aes.GenerateIV();
                ms.Write(salt, 0, salt.Length);
                ms.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(plainText);
                    cs.Write(data, 0, data.Length);
                }
                // The CryptoStream has already been disposed, which wrote the final padded block,
                // and ToArray still works on the closed MemoryStream.
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string DecryptStringAES(string cipherText, string sharedSecret)
        {
            byte[] bytes = Convert.FromBase64String(cipherText);
            byte[] salt = new byte[SaltSize];
            Array.Copy(bytes, salt, SaltSize);
            using (Aes aes = CreateAes(sharedSecret, salt))
            {
                // The IV length comes from the block size, 128 / 8 = 16, matching what
                // EncryptStringAES wrote after the salt. Input shorter than the salt and IV makes
                // these copies throw.
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(bytes, SaltSize, iv, 0, iv.Length);
                aes.IV = iv;
                int offset = SaltSize + iv.Length;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(bytes, offset, bytes.Length - offset));
                }
            }
        }

        static Aes CreateAes(string sharedSecret, byte[] salt)
        {
            Aes aes = Aes.Create();
            // The stored salt and 10000 iterations reproduce the same key for the same passphrase,
            // which is what lets DecryptStringAES undo EncryptStringAES.
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sharedSecret, salt, 10000))
            {
                aes.Key = key.GetBytes(aes.KeySize / 8);
            }
            return aes;
        }
    }
}
