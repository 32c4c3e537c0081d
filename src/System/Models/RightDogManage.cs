/*
 * Decides whether the program may run, based on a hardware key, and reads and writes a string
 * stored on that key. HasDog only asks D8 to find a key on port 0. HasRightDog also sends two
 * random numbers through CRun.RunFunc and compares the answer with the same formula computed
 * locally. HasRight combines that check with the demo flag and, for demo builds, with the
 * sampleflow row count from IsDataOver. ReadStringFromKey and WriteStringToKey run the full check
 * first, then locate the key again to get the path that the string calls need.
 */
using System;
using System.Windows.Forms;
using SoftKey;
using com.PelraVo.Common;

namespace com.YW.Models
{
    /// <summary>
    /// 加密锁管理功能
    /// </summary>
    public class TRightDogManage
    {
        public TRightDogManage()
        { }


        /// <summary>
        /// 功能方法
        /// 是否能够使用软件 
        /// true 能使用
        /// false 不能使用
        /// </summary>
        /// <returns></returns>
        public static bool HasRight()
        {
            try
            {
                // With no genuine key, only a demo build may go on; any other build is refused
                // here.
                if (!HasRightDog())//没有加密锁
                {
                    //是否为演示版本
                    if (TConst.isDemoVersion)
                    {
                        // Going over the limit in a demo build only shows a message; the method
                        // still returns true.
                        if (IsDataOver(100))//如果数据超出范围提示
                        {
                            TMsgBox.showMsg("当前版本为演示版本，只能添加100条数据，请联系：13800000000（微信同号");
                        }
                        //能使用
                    }
                    else//不是演示版本  不能使用
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 功能方法
        /// 数据是否超出范围
        /// true 超出了演示范围  false 在范围内
        /// </summary>
        /// <param name="Num"></param>
        /// <returns></returns>
        public static bool IsDataOver(int Num)
        {
            string sql = "SELECT *  FROM sampleflow";
            // The whole sampleflow table is loaded and its rows counted, and the test is strictly
            // greater, so exactly 100 rows still counts as within range.
            if (TDBManager.GetDataTable(sql).Rows.Count > Num)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 功能方法
        /// 是否连接加密锁
        /// true 连接加密锁
        /// false 加密锁连接失败
        /// </summary>
        /// <returns></returns>
        public static bool HasDog()
        {
            D8 dk = new D8();
            string spath = "";
            // A nonzero result means no key was found; on success spath holds the key's path for
            // later calls.
            if (dk.FindPort(0, ref spath) != 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 功能方法
        /// 设备正规验证  
        /// true 正规    false 假的
        /// </summary>
        public static bool HasRightDog()
        {
            if (HasDog())
            {
                // Each Random is seeded from GUID bytes, so two instances created in the same
                // instant still give different numbers.
                int num1 = (new Random(BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0))).Next();
                int num2 = (new Random(BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0))).Next();
                int nAns = 0;

                if (new CRun().RunFunc(num1, num2, out nAns) != 0)
                {
                    return false;
                }
                // Integer division truncates, so for num1=10 and num2=3 the expected answer is
                // 30+3+10+3+0=46.
                if ((num1 * num2 + num1 / num2 + num1 + num2 + num2 / num1) != nAns)
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 功能方法
        /// 从加密锁读出默认字符串
        /// </summary>
        /// <param name="Stringlength"></param>
        /// <returns></returns>
        public static string ReadStringFromKey(Int16 Stringlength)
        {
            D8 deader = new D8();
            string spath = "";

            if (HasRightDog())
            {
                // FindPort is called again after HasRightDog because the read needs the path,
                // which that check does not return.
                if (deader.FindPort(0, ref spath) != 0)
                {
                    return "";
                }
                string keyString = "";
                short len = Stringlength;
                // Reads len characters from offset 0; any failure code gives an empty string, the
                // same result as having no key.
                if (deader.YReadString(ref keyString, 0, len, "YOUR_KEY_PASSWORD", "YOUR_KEY_PASSWORD", spath) != 0)
                {
                    return "";
                }
                return keyString;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 功能方法
        /// 把字符串写入加密锁
        /// </summary>
        /// <param name="Value"> 被写入 </param>
        /// <returns></returns>
        public static Boolean WriteStringToKey(string Value)
        {
            string spath = "";
            if (HasRightDog())
            {
                D8 deader = new D8();
                if (deader.FindPort(0, ref spath) != 0)
                {
                    return false;
                }
                // Writes Value starting at offset 0, the same offset ReadStringFromKey reads from.
                if (deader.YWriteString(Value, 0, "YOUR_KEY_PASSWORD", "YOUR_KEY_PASSWORD", spath) != 0)
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
