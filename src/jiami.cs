/*
 * The two text ciphers of the account service: jiami for the account's stored settings and
 * jiami路由器型号 for the router model table. Both are AES with a fixed key and IV, so the same text
 * always gives the same Base64 output (get_路由器型号数据 looks a model up by its encrypted name).
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ipchange
{
    internal class TextCipher
    {
        private readonly byte[] key;
        private readonly byte[] iv;

        public TextCipher(string secret)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(secret));
                key = new byte[16];
                iv = new byte[16];
                Array.Copy(hash, 0, key, 0, 16);
                Array.Copy(hash, 16, iv, 0, 16);
            }
        }

        public string Encrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            using (Aes aes = Aes.Create())
            using (ICryptoTransform t = aes.CreateEncryptor(key, iv))
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(t.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public string Decrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            using (Aes aes = Aes.Create())
            using (ICryptoTransform t = aes.CreateDecryptor(key, iv))
            {
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }

    /// <summary>账户数据加密</summary>
    public static class jiami
    {
        private static readonly TextCipher cipher = new TextCipher("ipchange-userdata");
        public static string Encrypt(string text) { return cipher.Encrypt(text); }
        public static string Decrypt(string text) { return cipher.Decrypt(text); }
    }

    /// <summary>路由器型号表加密</summary>
    public static class jiami路由器型号
    {
        private static readonly TextCipher cipher = new TextCipher("ipchange-luyou");
        public static string Encrypt(string text) { return cipher.Encrypt(text); }
        public static string Decrypt(string text) { return cipher.Decrypt(text); }
    }
}
