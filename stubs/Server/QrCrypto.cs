// Stand-in for the backend's QR / payment-content encryption (the app decrypts with TTEncryption.WelbeRixDecrypt):
// AES-256-CBC, PKCS7, key = SHA-256(UTF-8 secret), text = Base64(IV[16] || ciphertext).
using System;
using System.Security.Cryptography;
using System.Text;

namespace RalmeLin.Stubs.Server
{
    public static class QrCrypto
    {
        public static string Secret = Environment.GetEnvironmentVariable("RALMELIN_QR_KEY") ?? "RalmeLin-QR-Secret";

        static Aes Create()
        {
            var aes = Aes.Create();
            aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(Secret));
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }

        public static string Encrypt(string plain)
        {
            using var aes = Create();
            aes.GenerateIV();
            var ct = aes.EncryptCbc(Encoding.UTF8.GetBytes(plain), aes.IV);
            var all = new byte[16 + ct.Length];
            aes.IV.CopyTo(all, 0);
            ct.CopyTo(all, 16);
            return Convert.ToBase64String(all);
        }

        public static string Decrypt(string text)
        {
            using var aes = Create();
            var all = Convert.FromBase64String(text);
            return Encoding.UTF8.GetString(aes.DecryptCbc(all.AsSpan(16), all.AsSpan(0, 16)));
        }
    }
}
