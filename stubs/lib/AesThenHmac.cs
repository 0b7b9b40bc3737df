// Stand-in for EasyEncryption.AesThenHmac (not served by NuGet here): authenticated encryption of
// text with a password. A random salt gives, through PBKDF2, an AES key and an HMAC-SHA256 key; the
// result is base64 of salt, IV, AES-CBC cipher text and the HMAC over all of them. A changed text
// or another password does not decrypt (null).
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace EasyEncryption
{
    public static class AesThenHmac
    {
        private const int SaltSize = 16, KeySize = 32, TagSize = 32, Iterations = 10000;

        private static void DeriveKeys(string password, byte[] salt, out byte[] cryptKey, out byte[] authKey)
        {
            using (var kdf = new Rfc2898DeriveBytes(password, salt, Iterations))
            {
                cryptKey = kdf.GetBytes(KeySize);
                authKey = kdf.GetBytes(KeySize);
            }
        }

        public static string SimpleEncryptWithPassword(string secretMessage, string password)
        {
            byte[] salt = new byte[SaltSize];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
            DeriveKeys(password, salt, out byte[] cryptKey, out byte[] authKey);

            using (var aes = Aes.Create())
            using (var output = new MemoryStream())
            {
                aes.Key = cryptKey;
                aes.GenerateIV();
                output.Write(salt, 0, salt.Length);
                output.Write(aes.IV, 0, aes.IV.Length);
                byte[] plain = Encoding.UTF8.GetBytes(secretMessage);
                using (var encryptor = aes.CreateEncryptor())
                {
                    byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                    output.Write(cipher, 0, cipher.Length);
                }
                byte[] body = output.ToArray();
                using (var hmac = new HMACSHA256(authKey))
                    return Convert.ToBase64String(body.Concat(hmac.ComputeHash(body)).ToArray());
            }
        }

        public static string SimpleDecryptWithPassword(string encryptedMessage, string password)
        {
            byte[] data;
            try { data = Convert.FromBase64String(encryptedMessage); }
            catch (FormatException) { return null; }
            if (data.Length < SaltSize + 16 + TagSize) return null;

            byte[] salt = data.Take(SaltSize).ToArray();
            DeriveKeys(password, salt, out byte[] cryptKey, out byte[] authKey);
            int bodyLength = data.Length - TagSize;
            byte[] tag;
            using (var hmac = new HMACSHA256(authKey)) tag = hmac.ComputeHash(data, 0, bodyLength);
            int diff = 0;
            for (int i = 0; i < TagSize; i++) diff |= tag[i] ^ data[bodyLength + i];
            if (diff != 0) return null;

            using (var aes = Aes.Create())
            {
                aes.Key = cryptKey;
                aes.IV = data.Skip(SaltSize).Take(16).ToArray();
                using (var decryptor = aes.CreateDecryptor())
                {
                    int start = SaltSize + 16;
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, start, bodyLength - start));
                }
            }
        }
    }
}
