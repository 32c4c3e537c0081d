// Stand-in for the SoftKey USB dongle library (classes SoftKey.D8 and SoftKey.CRun), which talks
// to a licence dongle through setupapi/hid/kernel32. There is no dongle here: every call answers
// "no dongle" (a non-zero result) and leaves its out/ref values empty or zero. No key is made, so
// TRightDogManage.HasRight() passes only through the demo mode (TConst.isDemoVersion).
// Only the members the code calls are here (src/System/Models/RightDogManage.cs,
// src/com.YW.Forms/frmMain.cs); the structs of the real library are in
// src/YWLiuShui/SoftKey/__init__.cs.
namespace SoftKey
{
    /// <summary>
    /// 加密锁读写（替身：找不到加密锁）
    /// </summary>
    public class D8
    {
        /// <summary>
        /// 返回值：未找到加密锁
        /// </summary>
        private const int NoDongle = -1;

        /// <summary>
        /// 查找加密锁；keyPath 置空，返回非零
        /// </summary>
        public int FindPort(int start, ref string keyPath)
        {
            keyPath = "";
            return NoDongle;
        }

        /// <summary>
        /// 从加密锁读字符串；outString 置空，返回非零
        /// </summary>
        public int YReadString(ref string outString, short address, short length, string hKey, string lKey, string keyPath)
        {
            outString = "";
            return NoDongle;
        }

        /// <summary>
        /// 向加密锁写字符串；什么也不写，返回非零
        /// </summary>
        public int YWriteString(string inString, short address, string hKey, string lKey, string keyPath)
        {
            return NoDongle;
        }
    }

    /// <summary>
    /// 加密锁中的算法与即插即用检测（替身：找不到加密锁）
    /// </summary>
    public class CRun
    {
        /// <summary>
        /// 返回值：未找到加密锁
        /// </summary>
        private const int NoDongle = -1;

        /// <summary>
        /// 在加密锁中运算；answer 置零，返回非零
        /// </summary>
        public int RunFunc(int a, int b, out int answer)
        {
            answer = 0;
            return NoDongle;
        }

        /// <summary>
        /// 设备插拔后查找加密锁；返回非零
        /// </summary>
        public int FindDogOnPnp()
        {
            return NoDongle;
        }
    }
}
