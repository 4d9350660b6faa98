// Decrypts QR/payment content, AES-256-CBC with key SHA-256(secret), Base64(IV || ciphertext).
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace RalmeLin.General
{
    public class TTEncryption
    {
        private static TTEncryption _instance;
        public static TTEncryption Instance => _instance ?? (_instance = new TTEncryption());

        /// <summary>
        /// Read once, when the class is first used; the environment variable wins when set.
        /// </summary>
        static readonly string QR_KEY = Environment.GetEnvironmentVariable("RALMELIN_QR_KEY") ?? "RalmeLin-QR-Secret";

        public string WelbeRixDecrypt(string cipher)
        {
            // Text that is not valid Base64 throws FormatException.
            byte[] data = Convert.FromBase64String(cipher);
            using (var sha = SHA256.Create())
            using (var aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(QR_KEY));
                // The first 16 bytes are the IV and the rest is ciphertext, so the input must hold
                // at least 16 bytes.
                aes.IV = data.Take(16).ToArray();
                using (var decryptor = aes.CreateDecryptor())
                {
                    // A wrong key or altered ciphertext normally throws a CryptographicException
                    // while the padding is removed.
                    byte[] plain = decryptor.TransformFinalBlock(data, 16, data.Length - 16);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }
    }
}
