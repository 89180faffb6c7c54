/*
 * Encrypts and decrypts strings with DES in the provider's default mode, using the UTF-8 bytes of
 * key as both key and IV and Base64 for the ciphertext text. Because key and IV are fixed, the
 * same input always gives the same output, which the login query relies on.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace 密码管理器
{
    class DES
    {
        //輸入key，並轉換成機密金錀
        /// <summary>
        /// Des加密
        /// </summary>
        /// <param name="sourceString"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string DesJiaMi(string sourceString, string key)
        {
            // Empty input returns an empty string without encrypting. A null input throws here,
            // outside the try.
            if (sourceString.Length <= 0)
            {
                return "";
            }
            try
            {
                byte[] keyBytes = System.Text.Encoding.UTF8.GetBytes(key); //轉為Byte陣列
                // DES needs an 8-byte key and IV. A key of another UTF-8 length makes
                // CreateEncryptor throw, and the catch then shows a message box and returns an
                // empty string.
                byte[] keyIV = keyBytes; //初始化向量與金錀金錀一樣
                byte[] byteArray = Encoding.UTF8.GetBytes(sourceString); //要轉換的字串轉為Byte陣列
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, provider.CreateEncryptor(keyBytes, keyIV), CryptoStreamMode.Write);
                cStream.Write(byteArray, 0, byteArray.Length);
                // Writes the padded last block; without it the output would be incomplete.
                cStream.FlushFinalBlock();
                return Convert.ToBase64String(mStream.ToArray()); //轉出
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("解密出错。\n" + ex.ToString());
            }
            return "";
        }
        //透過密鎗金錀解密，並將金錀轉換成機密金錀
        /// <summary>
        /// Des解密
        /// </summary>
        /// <param name="encryptString"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string DesJieMi(string encryptString, string key)
        {
            if (encryptString.Length <= 0)
            {
                return "";
            }
            try
            {
                byte[] keyBytes = System.Text.Encoding.UTF8.GetBytes(key); //轉為Byte陣列
                byte[] keyIV = keyBytes; //初始化向量與金錀金錀一樣
                // Input that is not valid Base64, or was not made with this key, throws and ends
                // in the catch, which returns an empty string.
                byte[] byteArray = Convert.FromBase64String(encryptString); //要轉換的字串轉為Byte陣列
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, provider.CreateDecryptor(keyBytes, keyIV), CryptoStreamMode.Write);
                cStream.Write(byteArray, 0, byteArray.Length);
                cStream.FlushFinalBlock();
                return Encoding.UTF8.GetString(mStream.ToArray()); //轉出
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("解密出错。\n" + ex.ToString());
            }
            return "";
        }
    }
}
