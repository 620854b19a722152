/*
 * Encrypts and decrypts strings with AES under a key derived from a fixed passphrase and salt
 * through PBKDF2 with 10000 iterations and 32 bytes, giving AES-256. The encrypted form is Base64
 * of the IV followed by the ciphertext, and DecryptString splits the IV off the front by block
 * size. Each object owns one Aes instance, which Dispose releases.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace IXDARIA.Core.Security
{
    /// <summary>
    /// Симметричное шифрование строк (AES, ключ из парольной фразы; результат - Base64 со случайным IV в начале)
    /// </summary>
    public class IXDARIACypher : IDisposable
    {
        private const string Passphrase = "IXDARIA.Core.Security.IXDARIACypher";
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("IXDARIA.SysaVio");

        private readonly Aes _Aes;

        public IXDARIACypher()
        {
            _Aes = Aes.Create();
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(Passphrase, Salt, 10000))
                _Aes.Key = kdf.GetBytes(32);
        }

        public string EncryptString(string text)
        {
            // A fresh IV on each call makes the same text encrypt differently every time.
            _Aes.GenerateIV();
            using (MemoryStream ms = new MemoryStream())
            {
                ms.Write(_Aes.IV, 0, _Aes.IV.Length);
                // The CryptoStream must be disposed before ms.ToArray so the final padded block is
                // written.
                using (CryptoStream cs = new CryptoStream(ms, _Aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(text);
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public string DecryptString(string encrypted)
        {
            byte[] data = Convert.FromBase64String(encrypted.Trim());
            // AES has a 128-bit block, so the IV takes the first 16 bytes.
            byte[] iv = new byte[_Aes.BlockSize / 8];
            Array.Copy(data, iv, iv.Length);
            using (ICryptoTransform decryptor = _Aes.CreateDecryptor(_Aes.Key, iv))
            using (MemoryStream ms = new MemoryStream(data, iv.Length, data.Length - iv.Length))
            using (CryptoStream cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
            using (StreamReader reader = new StreamReader(cs, Encoding.UTF8))
                return reader.ReadToEnd();
        }

        public void Dispose()
        {
            _Aes.Dispose();
        }
    }
}
