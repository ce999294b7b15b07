using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace JaltaVan.Tools
{
    /// <summary>
    /// Encrypts journal texts with AES under a key derived from the journal's password
    /// (PBKDF2), as Base64 text, and hashes passwords for checking.
    /// </summary>
    public static class Cryptography
    {
        private const int Iterations = 10000;
        private static readonly byte[] KeySalt = Encoding.UTF8.GetBytes("JaltaVan.Cryptography.Key");
        private static readonly Dictionary<string, byte[]> Keys = new Dictionary<string, byte[]>();

        /// <summary>
        /// Returns Base64 of a random IV followed by the AES ciphertext of the text's UTF-8
        /// bytes. A null password (a journal opened without it) throws.
        /// </summary>
        public static string Encrypt(string text, string password)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key(password);
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(text ?? string.Empty);
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                    byte[] data = new byte[aes.IV.Length + cipher.Length];
                    aes.IV.CopyTo(data, 0);
                    cipher.CopyTo(data, aes.IV.Length);
                    return Convert.ToBase64String(data);
                }
            }
        }

        /// <summary>
        /// Reverses Encrypt; an empty text gives an empty text. A wrong password throws a
        /// CryptographicException (or, rarely, gives unreadable text).
        /// </summary>
        public static string DecryptData(string text, string password)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            byte[] data = Convert.FromBase64String(text);
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key(password);
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length));
                }
            }
        }

        /// <summary>
        /// Returns "salt:hash" (Base64) of the password with a random salt.
        /// </summary>
        public static string HashPassword(string password)
        {
            byte[] salt = new byte[16];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(salt);
            }
            return Convert.ToBase64String(salt) + ":" + Hash(password, salt);
        }

        public static bool VerifyPassword(string password, string hash)
        {
            string[] parts = hash.Split(':');
            return parts.Length == 2 && Hash(password, Convert.FromBase64String(parts[0])) == parts[1];
        }

        private static string Hash(string password, byte[] salt)
        {
            using (Rfc2898DeriveBytes derived = new Rfc2898DeriveBytes(password, salt, Iterations))
            {
                return Convert.ToBase64String(derived.GetBytes(32));
            }
        }

        /// <summary>
        /// The derived key is kept per password, so texts are not slowed by the derivation.
        /// </summary>
        private static byte[] Key(string password)
        {
            if (password == null)
            {
                throw new ArgumentNullException("password", "The journal was opened without its password.");
            }
            lock (Keys)
            {
                byte[] key;
                if (!Keys.TryGetValue(password, out key))
                {
                    using (Rfc2898DeriveBytes derived = new Rfc2898DeriveBytes(password, KeySalt, Iterations))
                    {
                        key = derived.GetBytes(32);
                    }
                    Keys[password] = key;
                }
                return key;
            }
        }
    }
}
