using System.IO;
using com.PelraVo.Common;

namespace YWLiuShui.Tests
{
    /// <summary>A fresh encrypted database made from the shipped schema, as the start makes it.</summary>
    public static class TestDb
    {
        public static void Fresh()
        {
            try { TDBManager.RollBackTransation(); } catch { }
            if (File.Exists(TConst.DBPath))
                File.Delete(TConst.DBPath);
            com.YW.Program.CreateDataBaseIfMissing();
        }
    }
}
