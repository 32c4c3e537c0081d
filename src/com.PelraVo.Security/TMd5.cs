/*
 * Computes MD5 digests of GBK-encoded strings, either directly or after appending a fixed suffix,
 * as the uppercase concatenation of TUtil.hex applied to each digest byte.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace com.PelraVo.Security
{
    /// <summary>
    /// TMd5 的摘要说明
    /// 提供MD5加密方法
    /// </summary>
    public class TMd5
    {
        /// <summary>
        /// 32.加盐后MD5加密
        /// </summary>
        public static string MD5(string strValue)
        {
            // The fixed suffix means results match only other MD5 calls, never MD5OLD on the same
            // input.
            strValue = strValue + "kasiuergfat";//防止有人使用查询的方式从网上找到 破解信息
            return MD5OLD(strValue);
        }

        public static string MD5OLD(string strValue)
        {
            MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider();
            byte[] result = MD5.ComputeHash(Encoding.GetEncoding("GBK").GetBytes(strValue));
            string strRet = "";
            for (int i = 0; i < result.Length; ++i)
            {
                strRet += TUtil.hex(result[i]);
            }
            return strRet.ToUpper();
        }
    }
}
