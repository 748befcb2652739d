// Stand-in for the maker's NORVOVAN WSDevKit library (not served by NuGet): EncryptUtils.Decrypt,
// which ServiceCenter uses to read the encrypted SMS_API_KEY setting. Here the setting is
// Base64(IV(16 bytes) + AES-CBC ciphertext) with the key SHA-256(secret).
using System;
using System.Security.Cryptography;
using System.Text;

namespace NORVOVAN.DRARINO.TML.WSDevKit
{
    public class EncryptUtils
    {
        public static string Decrypt(string cipherText, string key)
        {
            byte[] data = Convert.FromBase64String(cipherText);
            using (var aes = Aes.Create())
            using (var sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
                byte[] iv = new byte[16];
                Array.Copy(data, iv, 16);
                aes.IV = iv;
                using (var dec = aes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 16, data.Length - 16));
                }
            }
        }
    }
}
