/*
 * Encrypt and Decrypt both get their key from 创建Aes, so the same password and stored salt
 * reproduce the same key. Decrypt must read its input in exactly the layout Encrypt writes.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace V51_SETUP
{
    /// <summary>
    /// 参数备份文件的加密：AES-256，密钥由密码和随机盐经 PBKDF2 导出。
    /// 输出为 盐(16) + IV(16) + 密文。
    /// </summary>
    public static class StringCipher
    {
        private const int 盐长度 = 16;
        private const int 迭代次数 = 10000;

        public static byte[] Encrypt(byte[] data, string password)
        {
            byte[] 盐 = new byte[盐长度];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(盐);
            }
            using (Aes aes = 创建Aes(password, 盐))
            {
                // A fresh IV on each call means the same data and password still give different
                // output.
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(盐, 0, 盐.Length);
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(data, 0, data.Length);
                    }
                    // ToArray is read only after the CryptoStream is disposed, because disposing
                    // it writes the final padded block.
                    return ms.ToArray();
                }
            }
        }

        public static byte[] Decrypt(byte[] data, string password)
        {
            byte[] 盐 = new byte[盐长度];
            Array.Copy(data, 0, 盐, 0, 盐长度);
            using (Aes aes = 创建Aes(password, 盐))
            {
                // The IV length follows the block size: AES's 128-bit block gives 16 bytes, which
                // matches what Encrypt wrote after the salt.
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, 盐长度, iv, 0, iv.Length);
                aes.IV = iv;
                int 开始 = 盐长度 + iv.Length;
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        // Input shorter than 32 bytes fails in Array.Copy above, before any
                        // decryption is tried.
                        cs.Write(data, 开始, data.Length - 开始);
                    }
                    return ms.ToArray();
                }
            }
        }

        private static Aes 创建Aes(string password, byte[] 盐)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes 导出 = new Rfc2898DeriveBytes(password, 盐, 迭代次数))
            {
                // 32 bytes of PBKDF2 output give a 256-bit key, and both directions must use the
                // same iteration count.
                aes.Key = 导出.GetBytes(32);
            }
            return aes;
        }
    }
}
