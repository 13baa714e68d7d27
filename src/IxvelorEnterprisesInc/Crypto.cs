using System;
using System.Security.Cryptography;
using System.Text;

namespace IxvelorEnterprisesInc
{
    // The encryption and hashing of ProtectExts keyfiles: AES under a key derived from a password and salt,
    // and salted SHA-256.
    public static class Crypto
    {
        public static byte[] NewSalt()
        {
            var salt = new byte[16];
            using (var generator = new RNGCryptoServiceProvider())
                generator.GetBytes(salt);
            return salt;
        }

        // The data encrypted, behind the random IV it was encrypted with.
        public static byte[] Encrypt(byte[] data, string password, byte[] salt)
        {
            using (var aes = Cipher(password, salt))
            using (var encryptor = aes.CreateEncryptor())
            {
                byte[] encrypted = encryptor.TransformFinalBlock(data, 0, data.Length);
                var result = new byte[aes.IV.Length + encrypted.Length];
                aes.IV.CopyTo(result, 0);
                encrypted.CopyTo(result, aes.IV.Length);
                return result;
            }
        }

        // Throws a CryptographicException when the password or salt is not the one the data was encrypted with.
        public static byte[] Decrypt(byte[] data, string password, byte[] salt)
        {
            using (var aes = Cipher(password, salt))
            {
                var iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (var decryptor = aes.CreateDecryptor())
                    return decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
            }
        }

        public static string Hash(string text, byte[] salt)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            var salted = new byte[salt.Length + bytes.Length];
            salt.CopyTo(salted, 0);
            bytes.CopyTo(salted, salt.Length);
            using (var sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(salted));
        }

        private static Aes Cipher(string password, byte[] salt)
        {
            var aes = Aes.Create();
            using (var derived = new Rfc2898DeriveBytes(password, salt, 10000))
                aes.Key = derived.GetBytes(32);
            return aes;
        }
    }
}
