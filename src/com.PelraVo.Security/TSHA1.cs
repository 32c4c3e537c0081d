/*
 * Hashes a string with SHA-1 over its UTF-8 bytes and returns the 20-byte digest as 40 lowercase
 * hexadecimal characters, with the hyphens that BitConverter puts between bytes removed.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Security.Cryptography;

namespace com.PelraVo.Security
{
	//  SHA1 加密
	public class TSHA1
	{
        public static string SHA1(string data)
		{
			byte[] buffer = (byte[]) System.Text.Encoding.UTF8.GetBytes(data);
            SHA1CryptoServiceProvider objsha1 = new System.Security.Cryptography.SHA1CryptoServiceProvider();
            byte[] re = (byte[]) objsha1.ComputeHash(buffer);
			objsha1.Clear();
			return((System.BitConverter.ToString(re)).Replace("-", "").ToLower()); //  转为String
		}
	}
}
