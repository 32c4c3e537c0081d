/*
 * Encrypts and decrypts strings and whole files with DES, deriving both key and IV from a key
 * string. Each of the four methods hashes the key string's Encoding.Default bytes with SHA-1. It
 * takes bytes 0–7 as the DES key and 8–15 as the IV, then runs the data through a CryptoStream
 * into a MemoryStream. Strings come back as uppercase hex; files are read fully into memory and
 * the result is written to savePath. An empty key string is replaced by DefaultKey in all four, so
 * text encrypted with an empty key decrypts with an empty key.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace com.PelraVo.Security
{
    /// <summary>
    /// TDes 的摘要说明
    /// 提供TDes加密，解密方法
    /// </summary>
    public class TDes
    {
        //设置 加密的默认密钥  
        private static string DefaultKey = "YOUR_DEFAULT_KEY";
        private static byte[] Key_64 = null;
        private static byte[] Key_IV = null;

        /// <summary>
        /// 33.加密方法
        /// </summary>
        /// <param name="inputStr"></param>
        /// <param name="keyStr"></param>
        /// <returns></returns>
        public static string EncryptString(string inputStr, string keyStr)
        {
            DESCryptoServiceProvider desServiceProvider = new DESCryptoServiceProvider();
            // Only the exact empty string is replaced; a null key throws in GetBytes below.
            if (keyStr == "")
                keyStr = DefaultKey;

            // Encoding.Default is the ANSI code page on .NET Framework and UTF-8 on .NET Core, so
            // it must agree between encryption and decryption for both text and key.
            byte[] inputByteArray = Encoding.Default.GetBytes(inputStr);
            byte[] keys = Encoding.Default.GetBytes(keyStr);
            SHA1Managed s1 = new SHA1Managed();
            // SHA-1 yields 20 bytes; bytes 16–19 are not used.
            byte[] s1key = s1.ComputeHash(keys);

            byte[] Key_64 = new byte[8];
            byte[] Key_IV = new byte[8];

            for (int i = 0; i < 8; i++)
                Key_64[i] = (byte)s1key[i];

            for (int i = 8; i < 16; i++)
                Key_IV[i - 8] = (byte)s1key[i];


            // With the provider's default CBC mode and PKCS7 padding, output rounds up to the next
            // multiple of 8 bytes. A 5-byte input gives 8 bytes, and an 8-byte input gives 16.
            desServiceProvider.Key = Key_64;
            desServiceProvider.IV = Key_IV;

            MemoryStream msEncrypt = new MemoryStream();
            CryptoStream csDecrypt = new CryptoStream(msEncrypt, desServiceProvider.CreateEncryptor(), CryptoStreamMode.Write);
            csDecrypt.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock writes the padded last block; without it the final bytes never reach
            // msEncrypt.
            csDecrypt.FlushFinalBlock();

            StringBuilder s_Encrypt = new StringBuilder();
            foreach (byte b in msEncrypt.ToArray())
            {
                // Two uppercase hex digits per byte, so 8 cipher bytes become 16 characters.
                s_Encrypt.AppendFormat("{0:X2}", b);
            }

            csDecrypt.Close();
            msEncrypt.Close();
            return s_Encrypt.ToString();
        }

        //解密方法  
        //功能：调用DecryptString对字符串解密数据   
        //调用方法：解密后字符串＝DecryptString(需解密字符串,密钥)   
        /// <summary>
        /// 34.解密方法
        /// </summary>
        /// <param name="inputStr"></param>
        /// <param name="keyStr"></param>
        /// <returns></returns>
        public static string DecryptString(string inputStr, string keyStr)
        {
            DESCryptoServiceProvider desServiceProvider = new DESCryptoServiceProvider();
            if (keyStr == "")
                keyStr = DefaultKey;

            // Each pair of characters is one byte, and with an odd length the last character is
            // ignored, so 17 characters yield 8 bytes. A non-hex pair makes Convert.ToInt32 throw
            // FormatException.
            byte[] inputByteArray = new byte[inputStr.Length / 2];

            for (int x = 0; x < inputStr.Length / 2; x++)
            {
                int i = (Convert.ToInt32(inputStr.Substring(x * 2, 2), 16));
                inputByteArray[x] = (byte)i;
            }

            byte[] keys = Encoding.Default.GetBytes(keyStr);
            SHA1Managed s1 = new SHA1Managed();
            byte[] s1key = s1.ComputeHash(keys);

            byte[] Key_64 = new byte[8];
            byte[] Key_IV = new byte[8];

            for (int i = 0; i < 8; i++)
                Key_64[i] = (byte)s1key[i];

            for (int i = 8; i < 16; i++)
                Key_IV[i - 8] = (byte)s1key[i];

            desServiceProvider.Key = Key_64;
            desServiceProvider.IV = Key_IV;

            MemoryStream msDecrypt = new MemoryStream();
            CryptoStream csDecrypt = new CryptoStream(msDecrypt, desServiceProvider.CreateDecryptor(), CryptoStreamMode.Write);
            csDecrypt.Write(inputByteArray, 0, inputByteArray.Length);
            // With a wrong key or altered text, the padding check here normally fails with
            // CryptographicException.
            csDecrypt.FlushFinalBlock();

            StringBuilder s_Decrypt = new StringBuilder();
            // The bytes become text with the same Encoding.Default used when encrypting.
            return Encoding.Default.GetString(msDecrypt.ToArray());
        }

        /// <summary>
        /// 35.加密文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="savePath"></param>
        /// <param name="keyStr"></param>
        public static void EncryptFile(string filePath,string savePath, string keyStr)
        {
            FileStream fileStream = null;
            MemoryStream msDecrypt = null;
            CryptoStream csDecrypt = null;

            try
            {
                DESCryptoServiceProvider desServiceProvider = new DESCryptoServiceProvider();
                if (keyStr == "")
                    keyStr = DefaultKey;
                //读取要加密的文件
                fileStream = File.OpenRead(filePath);
                // The whole file is read into one array before encryption starts.
                byte[] inputByteArray = new byte[fileStream.Length];
                fileStream.Read(inputByteArray, 0, (int)fileStream.Length);
                // Closed before fileStream is reused for the output, so finally closes only the
                // output file; savePath may therefore equal filePath.
                fileStream.Close();
                //开始加密
                byte[] keys = Encoding.Default.GetBytes(keyStr);
                SHA1Managed s1 = new SHA1Managed();
                byte[] s1key = s1.ComputeHash(keys);

                byte[] Key_64 = new byte[8];
                byte[] Key_IV = new byte[8];

                for (int i = 0; i < 8; i++)
                    Key_64[i] = (byte)s1key[i];

                for (int i = 8; i < 16; i++)
                    Key_IV[i - 8] = (byte)s1key[i];

                desServiceProvider.Key = Key_64;
                desServiceProvider.IV = Key_IV;

                msDecrypt = new MemoryStream();
                csDecrypt = new CryptoStream(msDecrypt,
                  desServiceProvider.CreateEncryptor(), CryptoStreamMode.Write);
                csDecrypt.Write(inputByteArray, 0, inputByteArray.Length);
                csDecrypt.FlushFinalBlock();
                //加密结束 将加密后的内存流写入目标文件
                fileStream = File.Create(savePath);
                foreach (byte b in msDecrypt.ToArray())
                {
                    fileStream.WriteByte(b);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (fileStream != null)
                    fileStream.Close();
                if (csDecrypt != null)
                    csDecrypt.Close();
                if (msDecrypt != null)
                    msDecrypt.Close();
            }
        }

        /// <summary>
        /// 36.解密文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="savePath"></param>
        /// <param name="keyStr"></param>
        public static void DecryptFile(string filePath, string savePath, string keyStr)
        {
            FileStream fileStream = null;
            MemoryStream msDecrypt = null;
            CryptoStream csDecrypt = null;

            try
            {
                // Same steps as EncryptFile with CreateDecryptor, so a file EncryptFile wrote with
                // the same key string is restored byte for byte. A wrong key normally throws
                // CryptographicException at FlushFinalBlock, before File.Create, so no output file
                // appears.
                DESCryptoServiceProvider desServiceProvider = new DESCryptoServiceProvider();
                if (keyStr == "")
                    keyStr = DefaultKey;
                //读取要解密的文件
                fileStream = File.OpenRead(filePath);
                byte[] inputByteArray = new byte[fileStream.Length];
                fileStream.Read(inputByteArray, 0, (int)fileStream.Length);
                fileStream.Close();
                //开始解密
                byte[] keys = Encoding.Default.GetBytes(keyStr);
                SHA1Managed s1 = new SHA1Managed();
                byte[] s1key = s1.ComputeHash(keys);

                byte[] Key_64 = new byte[8];
                byte[] Key_IV = new byte[8];

                for (int i = 0; i < 8; i++)
                    Key_64[i] = (byte)s1key[i];

                for (int i = 8; i < 16; i++)
                    Key_IV[i - 8] = (byte)s1key[i];

                desServiceProvider.Key = Key_64;
                desServiceProvider.IV = Key_IV;

                msDecrypt = new MemoryStream();
                csDecrypt = new CryptoStream(msDecrypt,
                  desServiceProvider.CreateDecryptor(), CryptoStreamMode.Write);
                csDecrypt.Write(inputByteArray, 0, inputByteArray.Length);
                csDecrypt.FlushFinalBlock();
                //解密结束 将解密后的内存流写入目标文件
                fileStream = File.Create(savePath);
                foreach (byte b in msDecrypt.ToArray())
                {
                    fileStream.WriteByte(b);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (fileStream != null)
                    fileStream.Close();
                if (csDecrypt != null)
                    csDecrypt.Close();
                if (msDecrypt != null)
                    msDecrypt.Close();
            }
        }

    }
}
