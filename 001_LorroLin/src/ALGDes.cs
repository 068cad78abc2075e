/*
 * Converts strings to and from DES ciphertext written as uppercase hex, using an 8-character ASCII
 * key that also serves as the IV. The four static key fields let each caller pick its key.
 * DESEnCode and DESDeCode are inverses when given the same key. Both catch every exception and
 * return an empty string instead.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace LorroLin
{
    class ALGDes
    {
        /// <summary>
        /// 加密 Password
        /// </summary>
        public static string DES_Key = "DESKEY01";
        /// <summary>
        /// 加密 SiteLogin
        /// </summary>
        public static string DES_Site_Key = "DESKEY02";
        /// <summary>
        /// 加密 U8Login
        /// </summary>
        public static string DES_U8_Key = "DESKEY03";
        /// <summary>
        /// 加密 ShopDataQuery
        /// </summary>
        public static string DES_Shop_Key = "DESKEY04";

        /// <summary>
        /// 加密函数  定义为静态函数,方便调用,直接传递明文过来,进行加密
        /// </summary>
        /// <param name="pToEncrypt">需要进行加密的明文</param>
        /// <param name="sKey">8位数的加密密钥</param>
        /// <returns>加密后的密文</returns>
        public static string DESEnCode(string pToEncrypt, string sKey)
        {
            // Any failure, such as a key that does not give exactly 8 bytes, lands in the catch.
            // The empty result means callers cannot tell a failure from empty output.
            try
            {
                DESCryptoServiceProvider descsp = new DESCryptoServiceProvider();  //实例化加/解密类对象
                byte[] inputByteArray = Encoding.UTF8.GetBytes(pToEncrypt); //转换字节流
                descsp.Key = Encoding.ASCII.GetBytes(sKey); //转换为ASCII码
                // The key bytes are reused as the IV, so the same plaintext and key always give
                // the same ciphertext.
                descsp.IV = Encoding.ASCII.GetBytes(sKey);  //初始化向量转换为ASCII码

                MemoryStream strtemp = new MemoryStream();  //内存流对象
                CryptoStream cstream = new CryptoStream(strtemp, descsp.CreateEncryptor(), CryptoStreamMode.Write); //加密流对象

                cstream.Write(inputByteArray, 0, inputByteArray.Length); //流向数据
                // FlushFinalBlock pads and writes the last 8-byte block; without it the trailing
                // ciphertext would be missing from strtemp.
                cstream.FlushFinalBlock();  //把缓存流的数据压入加密流中

                //基于字节流的16进制转换
                StringBuilder ret = new StringBuilder();
                foreach (byte b in strtemp.ToArray())
                {
                    // Each byte becomes two uppercase hex digits, e.g. 10 gives "0A", so the
                    // output is a multiple of 16 characters, and 16 even for empty input.
                    ret.AppendFormat("{0:X2}", b);
                }

                return ret.ToString(); //16进制的密文
            }
            catch
            {
                return String.Empty;
            }
        }

        /// <summary> 
        /// DES解密方法，如果不能解密返回空字符串 
        /// </summary> 
        /// <param name="pToDecrypt">要解密的字符串</param> 
        /// <param name="sKey">密钥，且必须为8位</param> 
        /// <returns>已解密的字符串</returns> 
        public static string DESDeCode(string pToDecrypt, string sKey)
        {
            // Null or empty input returns empty before the key is used.
            if (string.IsNullOrEmpty(pToDecrypt))
                return string.Empty;

            try
            {
                DESCryptoServiceProvider descsp = new DESCryptoServiceProvider();  //实例化加/解密类对象
                // Two hex digits make one byte, and an odd length drops the last digit, e.g. "0A1"
                // gives one byte, 10. A non-hex pair throws and ends in the catch.
                byte[] inputByteArray = new byte[pToDecrypt.Length / 2]; //一个包含要解密的数据的字节数组
                for (int x = 0; x < pToDecrypt.Length / 2; x++)
                {
                    int i = (Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16));  //转换为16进制
                    inputByteArray[x] = (byte)i;
                }

                descsp.Key = Encoding.ASCII.GetBytes(sKey); //转换为ASCII码
                descsp.IV = Encoding.ASCII.GetBytes(sKey);  //初始化向量转换为ASCII码

                MemoryStream strtemp = new MemoryStream();  //内存流对象
                CryptoStream cstream = new CryptoStream(strtemp, descsp.CreateDecryptor(), CryptoStreamMode.Write);  //加密流对象

                cstream.Write(inputByteArray, 0, inputByteArray.Length); //流向数据
                cstream.FlushFinalBlock();  //把缓存流的数据压入加密流中

                // The decrypted bytes are read as UTF-8, matching the encoding used by DESEnCode.
                return Encoding.UTF8.GetString(strtemp.ToArray()); //数据的原文
            }
            catch
            {
                return String.Empty;
            }
        }
    }
}
