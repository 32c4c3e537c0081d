/*
 * Builds a provider connection string by taking a per-type template from a static field and
 * replacing bracketed placeholder tokens with values from a TDBServerInfo. The TDBType argument
 * picks both the template and which tokens are filled. Replace leaves text unchanged when a token
 * is absent, and a null property value removes its token.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.PelraVo.Data
{
    public class TDBServerUtil
    {
        private static readonly string SQLiteConnString;

        private static readonly string MsSqlServerConnString;

        private static readonly string MySqlConnString;

        private static readonly string OracleConnString;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetDBConnectString(TDBType DBType, TDBServerInfo DBServer)
        {
            // Stays empty for any TDBType not handled below, so the caller receives "" rather than
            // an exception.
            string text = "";

            switch (DBType)
            {
                case TDBType.Sqlite:
                    text = TDBServerUtil.SQLiteConnString;
                    // SQLite maps DBName onto the [DBFileName] token, not [DBName].
                    text = text.Replace("[DBFileName]", DBServer.DBName);
                    text = text.Replace("[DBUserName]", DBServer.DBUserName);
                    text = text.Replace("[DBUserPSW]", DBServer.DBUserPSW);
                    break;
                case TDBType.MsSqlServer:
                    text = TDBServerUtil.MsSqlServerConnString;
                    // Server and port share one token: DBServerName "db01" and DBServerPort "1433"
                    // give "db01,1433", while an empty port leaves "db01,".
                    text = text.Replace("[DBServerName]", DBServer.DBServerName + "," + DBServer.DBServerPort);
                    text = text.Replace("[DBName]", DBServer.DBName);
                    text = text.Replace("[DBUserName]", DBServer.DBUserName);
                    text = text.Replace("[DBUserPSW]", DBServer.DBUserPSW);
                    break;
                case TDBType.MySql:
                    text = TDBServerUtil.MySqlConnString;
                    text = text.Replace("[DBServerName]", DBServer.DBServerName);
                    text = text.Replace("[DBServerPort]", DBServer.DBServerPort);
                    text = text.Replace("[DBName]", DBServer.DBName);
                    text = text.Replace("[DBUserName]", DBServer.DBUserName);
                    text = text.Replace("[DBUserPSW]", DBServer.DBUserPSW);
                    break;
                case TDBType.Access:
                    // Access reads the template held in OracleConnString and fills only the
                    // database name, user and password.
                    text = TDBServerUtil.OracleConnString;
                    text = text.Replace("[DBName]", DBServer.DBName);
                    text = text.Replace("[DBUserName]", DBServer.DBUserName);
                    text = text.Replace("[DBUserPSW]", DBServer.DBUserPSW);
                    break;
            }

            return text;
        }
    }
}
