/*
 * DES string encryption with a key kept in user settings: GenerateKey creates and persists a
 * random key once, EncryptString turns UTF-8 text into dash-separated hex, and DecryptString
 * reverses that. Both methods take the key as a string and derive the Key and IV from it, so
 * decryption only works with the same string used to encrypt.
 */
using System;
using System.Text;

using System.IO;
using System.Security.Cryptography;

namespace EZSplicer.Common
{
    class DES
    {
        /// <summary>
        /// 产生密码
        /// </summary>
        /// <returns></returns>
        public string GenerateKey()
        {
            // Only a call that finds the stored key empty creates one; every later call returns
            // the saved value without building a DES object.
            if (Properties.Settings.Default.Key.Equals(""))
            {
                DESCryptoServiceProvider desCrypto = (DESCryptoServiceProvider)DESCryptoServiceProvider.Create("DES");
                //28591（ISO-8859-1）把字节0-255各对应一个字符，密钥不丢高位；ASCII字符的字节不变，已存的密钥照样读
                Properties.Settings.Default.Key = Encoding.GetEncoding(28591).GetString(desCrypto.Key);
                Properties.Settings.Default.Save();
              
                return Encoding.GetEncoding(28591).GetString(desCrypto.Key);
            }
            return Properties.Settings.Default.Key;
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="sInputString"></param>
        /// <param name="sKey"></param>
        /// <returns></returns>
        public string EncryptString(string sInputString, string sKey)
        {
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(sInputString);
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
            // The string must give exactly 8 bytes under code page 28591, since DES keys are 64
            // bits; any other length makes the Key setter throw.
            DES.Key = Encoding.GetEncoding(28591).GetBytes(sKey);
            DES.IV = Encoding.GetEncoding(28591).GetBytes(sKey);
            ICryptoTransform desencrypt = DES.CreateEncryptor();
            byte[] result = desencrypt.TransformFinalBlock(data, 0, data.Length);

            // Output is hex pairs joined by '-', e.g. 8 cipher bytes become a 23-character string;
            // DecryptString expects exactly this form.
            return BitConverter.ToString(result);
        }
        
        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="sInputString"></param>
        /// <param name="sKey"></param>
        /// <returns></returns>
        public string DecryptString(string sInputString, string sKey)
        {
            // Each dash-separated pair becomes one byte; a non-hex pair makes byte.Parse throw,
            // and nothing in this method catches it.
            string[] sInput = sInputString.Split("-".ToCharArray());

            byte[] data = new byte[sInput.Length];

            for (int i = 0; i < sInput.Length; i++)
            {
                data[i] = byte.Parse(sInput[i], System.Globalization.NumberStyles.HexNumber);
            }

            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
            DES.Key = Encoding.GetEncoding(28591).GetBytes(sKey);
            DES.IV = Encoding.GetEncoding(28591).GetBytes(sKey);
            ICryptoTransform desencrypt = DES.CreateDecryptor();
            byte[] result = desencrypt.TransformFinalBlock(data, 0, data.Length);

            return UTF8Encoding.UTF8.GetString(result);
        }
    }
}
