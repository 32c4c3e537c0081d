using System.IO;
using System.Linq;
using System.Windows.Forms;
using com.PelraVo.Common;

namespace YWLiuShui.Tests
{
    /// <summary>A fresh encrypted database made from the shipped schema, as the start makes it; forms a failed test left open are closed.</summary>
    public static class TestDb
    {
        public static void Fresh()
        {
            // Order matters: leftover forms are disposed, any open transaction is rolled back (an
            // error is ignored when none is open), then the file is replaced.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            try { TDBManager.RollBackTransation(); } catch { }
            if (File.Exists(TConst.DBPath))
                File.Delete(TConst.DBPath);
            com.YW.Program.CreateDataBaseIfMissing();
        }
    }
}
