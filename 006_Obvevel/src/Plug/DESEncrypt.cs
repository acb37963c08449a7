/*
 * GetMD5 hashes the UTF-8 bytes of text, treating null as empty, into 32 uppercase hex characters.
 * DesDecrypt parses hex into bytes and DES-decrypts them with the ASCII bytes of DesKey as both
 * key and IV, returning UTF-8 text.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Obvevel.Plug
{
    /// <summary>
    /// MD5密码与DES加密配置值
    /// </summary>
    public static class DESEncrypt
    {
        private const string DesKey = "Obv8Key1";

        /// <summary>
        /// 32位大写MD5
        /// </summary>
        public static string GetMD5(string text)
        {
            using (var md5 = MD5.Create())
            {
                var sb = new StringBuilder();
                foreach (var b in md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")))
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// 解密十六进制DES密文
        /// </summary>
        public static string DesDecrypt(string text)
        {
            // Each hex pair becomes one byte, e.g. "0A1F" gives 0x0A and 0x1F; an odd trailing
            // digit is dropped, and null text throws here.
            var data = new byte[text.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
            }
            using (var des = new DESCryptoServiceProvider())
            {
                des.Key = Encoding.ASCII.GetBytes(DesKey);
                des.IV = Encoding.ASCII.GetBytes(DesKey);
                using (var decryptor = des.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
                }
            }
        }
    }
}
