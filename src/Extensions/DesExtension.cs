using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Garretor.User.Extensions
{
    /// <summary>
    /// DES 加解密，密文为 Base64
    /// </summary>
    public static class DesExtension
    {
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="key">14 位数字（yyyyMMddHHmmss）或 16 位十六进制数</param>
        public static string DesEncrypt(this string text, string key)
        {
            using (var des = Create(key))
            using (var encryptor = des.CreateEncryptor())
            {
                var bytes = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        /// <summary>
        /// 解密，无法解密时为空字符串
        /// </summary>
        public static string DesDecrypt(this string text, string key)
        {
            try
            {
                using (var des = Create(key))
                using (var decryptor = des.CreateDecryptor())
                {
                    var bytes = Convert.FromBase64String(text);
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(bytes, 0, bytes.Length));
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        // The key is read as one number, hexadecimal when it has 16 digits, and its 8 bytes are
        // both the DES key and the IV.
        private static DES Create(string key)
        {
            var number = key.Length == 16
                ? ulong.Parse(key, NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                : ulong.Parse(key, NumberStyles.None, CultureInfo.InvariantCulture);
            var bytes = BitConverter.GetBytes(number);
            var des = DES.Create();
            des.Key = bytes;
            des.IV = bytes;
            return des;
        }
    }
}
