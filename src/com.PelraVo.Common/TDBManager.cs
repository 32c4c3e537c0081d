/*
 * A static front for running SQL, transactions and schema queries, which builds a connection
 * string for the configured database on every call and passes it, with the database type, to
 * com.PelraVo.Data.TDBManager under the alias TDBOperations. There are two targets: the main
 * database, chosen by TConst.DBType through getDBLink, and a backup or restore database, chosen by
 * TConst.FileDBType through getFileDBLink, which only the FileDB methods use. For SQL Server and
 * MySQL the host, database name, user and password are stored encrypted in the shared TConfigFile
 * instance and decrypted with TDes each time a string is built. Of the transaction calls, only
 * CommitTransation passes a connection string; begin and rollback pass no arguments.
 */
using System;
using System.Data;
using com.PelraVo.Security;
using System.IO;
using com.PelraVo.Data;
using TDBOperations = com.PelraVo.Data.TDBManager;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 统一操作数据库管理类，供各种数据库操作调用
    /// </summary>
    public class TDBManager
    {
        /// <summary>
        /// The shared config singleton used by both link builders; once decrypted, its SN, DN, DU
        /// and DP fields fill the host, database, user and password placeholders.
        /// </summary>
        private static TConfigFile configFile = TConfigFile.Instance;

        /// <summary>
        /// Sqlite数据库连接字符串模板
        /// </summary>
        private static readonly string sqliteConnectionString =
        "Data Source = <dbname>;Version=3;UseUTF16Encoding=true;Password =<dbpsw>;PRAGMA synchronous = off;";

        /// <summary>
        /// MSSQL数据库连接字符串模板
        /// </summary>
        private static readonly string mssqlConectionString =
        "Server=<hostname>;DataBase=<dbname>;User ID=<username>;Pwd=<dbpsw>;";

        /// <summary>
        /// 连接字符串模板
        /// </summary>
        public static string MySqlConectionString = "Data Source=<hostname>;Database=<dbname>;Port=<Port>;User Id=<username>;Password=<dbpsw>;charset=gb2312;allow zero datetime=yes; Use Compression=True;pooling = false";

        /// <summary>
        /// Access数据库连接字符串模板
        /// </summary>
        private static readonly string accessConectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=<dbname>;JEt OLEDB:DataBase Password=<dbpsw>;Persist Security Info=True";
        
        /// <summary>
        /// 取得所有正确的连接字符串
        /// </summary>
        /// <returns></returns>
        private static string getDBLink()
        {
            // Stays empty when TConst.DBType matches none of the four cases, so an unknown type
            // yields an empty connection string.
            string result = "";
            // Nothing is cached: the template is filled, and for server databases decrypted, again
            // on every call, so each public method pays this cost each time it runs.
            switch (TConst.DBType)
            {
                case TDBType.Sqlite:
                    result = sqliteConnectionString;
                    // Sqlite takes its file path from TConst.DBPath, whereas getFileDBLink uses
                    // TConst.DBName for the same placeholder.
                    result = result.Replace("<dbname>", TConst.DBPath);
                    result = result.Replace("<username>", TConst.DBUserName);
                    result = result.Replace("<dbpsw>", TConst.DBPsw);
                    break;
                case TDBType.Access:
                    result = accessConectionString;
                    // Access uses TConst.DBName as the data source and fills no host or user.
                    result = result.Replace("<dbname>", TConst.DBName);
                    result = result.Replace("<dbpsw>", TConst.DBPsw);
                    break;
                case TDBType.MsSqlServer:
                    result = mssqlConectionString;
                    // SQL Server values come from the config file, decrypted with
                    // TConst.TDESCONFIGKEY, rather than from TConst itself.
                    result = result.Replace("<hostname>", TDes.DecryptString(configFile.SN, TConst.TDESCONFIGKEY));
                    result = result.Replace("<dbname>", TDes.DecryptString(configFile.DN, TConst.TDESCONFIGKEY));
                    result = result.Replace("<username>", TDes.DecryptString(configFile.DU, TConst.TDESCONFIGKEY));
                    result = result.Replace("<dbpsw>", TDes.DecryptString(configFile.DP, TConst.TDESCONFIGKEY));
                    break;
                case TDBType.MySql:
                    result = MySqlConectionString;
                    // The decrypted SN value holds the host and, optionally, the port.
                    string serveraddress = TDes.DecryptString(configFile.SN, TConst.TDESCONFIGKEY);
                    if (serveraddress != "" && serveraddress.Contains(":"))
                    {
                        // In this branch the address is split on commas: element 0 fills the host
                        // and element 1 the port.
                        string[] address = serveraddress.Split(',');
                        result = result.Replace("<hostname>", address[0].ToString());
                        result = result.Replace("<Port>", address[1].ToString());
                    }
                    else
                    {
                        // When the value is empty or has no colon, the whole value becomes the
                        // host and the port falls back to the MySQL default, 3306.
                        result = result.Replace("<hostname>", serveraddress);
                        result = result.Replace("<Port>", "3306");
                    }

                    result = result.Replace("<dbname>", TDes.DecryptString(configFile.DN, TConst.TDESCONFIGKEY));
                    result = result.Replace("<username>", TDes.DecryptString(configFile.DU, TConst.TDESCONFIGKEY));
                    result = result.Replace("<dbpsw>", TDes.DecryptString(configFile.DP, TConst.TDESCONFIGKEY));
                    break;
            }
            return result;
        }

        /// <summary>
        /// 开始事物（如果利用TDBManager增加删除或者修改数据库中的数据，请先自动调此方法，否则修改的数据不会保存到数据库中）
        /// </summary>
        public static void BeginTransation()
        {
            try
            {
                // Begin passes no type or connection string; the link is built only later, in
                // CommitTransation.
                TDBOperations.BeginTransation();
            }
            catch (Exception ex)
            {
                // Rethrowing with throw ex hands callers the same exception object, but its stack
                // trace now starts here; every public method below repeats this pattern.
                throw ex;
            }
        }

        /// <summary>
        /// 提交事物（如果利用TDBManager增加删除或者修改数据库中的数据，请结束时自动调此方法，否则修改的数据不会保存到数据库中）
        /// </summary>
        public static bool CommitTransation()
        {
            try
            {
                // The connection string is built at commit time and passed with TConst.DBType; the
                // bool comes straight from the lower layer.
                return TDBOperations.CommitTransation(TConst.DBType, getDBLink());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 回滚事物（如果利用TDBMnager增加删除或者修改数据库中数据后，如果需要放弃做过的修改操作。请结束时自动调此方法.另外最好在做数据库修改操作前进行提示，询问用户操作影响。）
        /// </summary>
        public static void RollBackTransation()
        {
            try
            {
                // Like BeginTransation, rollback passes no connection information.
                TDBOperations.RollBackTransation();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }
        /// <summary>
        /// 根据SQL语句取得数据集
        /// </summary>
        /// <param name="SQL">SQL语句</param>
        /// <returns>DataTable</returns>
        public static DataTable GetDataTable(string SQL)
        {
            try
            {
                //record sql in log file
                if (TConst.isWantTrace)
                {
                    // Tracing runs only when TConst.isWantTrace is set; the directory is created
                    // on first use so that TraceLog has a place to write.
                    if (!Directory.Exists(TConst.DirTrace))
                    {
                        Directory.CreateDirectory(TConst.DirTrace);
                    }
                    // The file path is DirTrace joined directly to the date text and .Log, so
                    // DirTrace must end with a path separator; otherwise the log is written beside
                    // the folder, with the folder name as a prefix.
                    TLog.TraceLog(TConst.DirTrace + TDate.getNowDate() + ".Log", SQL);
                }
                //get dataset
                return TDBOperations.GetDataTable(SQL, TConst.DBType, getDBLink());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据带参数的SQL语句取得数据集
        /// </summary>
        /// <param name="SQL">SQL语句</param>
        /// <param name="Params">需要赋值的参数列表，请以@开头参数名</param>
        /// <param name="Values">需要赋值的参数列表，请以@开头参数名</param>
        /// <param name="ParamDbType">输出参数类型</param>
        /// <returns>DataTable</returns>
        public static DataTable GetDataTable(string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            try
            {
                //get dataset
                return TDBOperations.GetDataTable(SQL, Params, Values, ParamDbType, TConst.DBType, getDBLink());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 根据SQL语句执行数据库插入或者插入删除操作
        /// </summary>
        /// <param name="SQL">SQL语句</param>
        /// <returns>操作影响的行数</returns>
        public static int ExeSQL(string SQL)
        {
            try
            {
                //record sql in log file
                if (TConst.isWantTrace)
                {
                    if (!Directory.Exists(TConst.DirTrace))
                    {
                        Directory.CreateDirectory(TConst.DirTrace);
                    }
                    // The same trace step as in GetDataTable, so each plain ExeSQL statement is
                    // logged before it runs, even if it then fails.
                    TLog.TraceLog(TConst.DirTrace + TDate.getNowDate() + ".Log", SQL);
                }
                //excute sql in database
                return TDBOperations.ExeSQL(SQL, TConst.DBType, getDBLink());                 
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据带参数的SQL语句执行数据库插入或者插入删除操作
        /// </summary>
        /// <param name="SQL">SQL语句</param>
        /// <param name="Params">需要赋值的参数列表，请以@开头参数名</param>
        /// <param name="Values">需要赋值的参数列表，请以@开头参数名</param>
        /// <param name="ParamDbType">输出参数类型</param>
        /// <returns>一般返回0，如果参数中带有output关键字的参数，则返回相关参数值</returns>
        public static int ExeSQL(string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            try
            {
                // Not traced; the int returned is whatever the lower layer reports for this
                // overload.
                return TDBOperations.ExeSQL(SQL, Params, Values, ParamDbType, TConst.DBType, getDBLink());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据SQL语句执行数据库插入或者插入删除操作(单个事物处理，速度较慢)
        /// </summary>
        /// <param name="SQLs">SQL语句集合</param>
        /// <returns>操作是否成功</returns>
        public static bool ExeSQLs(string[] SQLs)
        {
            try
            {
                //excute sql in database
                return TDBOperations.ExeSqls(SQLs, TConst.DBType, getDBLink());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取所有的数据库名(适用于SQLServer和ACCESS)
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public static DataTable GetAllTableNames(string DBName)
        {
            try
            {
                // DBName is passed along with the main connection string, so the listing runs over
                // the main database's connection.
                return TDBOperations.GetAllTableNames(DBName, TConst.DBType, getDBLink());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据表名获取所有的列名
        /// </summary>
        /// <param name="TableName"></param>
        /// <returns></returns>
        public static DataTable GetAllColumnNames(string TableName)
        {
            try
            {
                return TDBOperations.GetAllColumnNames(TableName, TConst.DBType, getDBLink());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 返回数据库备份或者恢复的连接字符串
        /// </summary>
        /// <returns>数据库连接字符串</returns>
        public static string getFileDBLink()
        {
            // Mirrors getDBLink but switches on TConst.FileDBType, so the backup target can be a
            // different kind of database from the main one.
            string result = "";
            switch (TConst.FileDBType)
            {
                case TDBType.Sqlite:
                    result = sqliteConnectionString;
                    // Here Sqlite takes TConst.DBName, not DBPath, as its data source.
                    result = result.Replace("<dbname>", TConst.DBName);
                    result = result.Replace("<username>", TConst.DBUserName);
                    result = result.Replace("<dbpsw>", TConst.DBPsw);
                    break;
                case TDBType.Access:
                    result = accessConectionString;
                    result = result.Replace("<dbname>", TConst.DBName);
                    result = result.Replace("<dbpsw>", TConst.DBPsw);
                    break;
                case TDBType.MsSqlServer:
                    result = mssqlConectionString;
                    result = result.Replace("<hostname>", TDes.DecryptString(configFile.SN, TConst.TDESCONFIGKEY));
                    // The backup database name is the decrypted main name with TConst.FileDBExt
                    // appended; if FileDBExt were _bak, a main database named shop would become
                    // shop_bak. Host, user and password are the same as for the main database.
                    result = result.Replace("<dbname>", TDes.DecryptString(configFile.DN, TConst.TDESCONFIGKEY) + TConst.FileDBExt);
                    result = result.Replace("<username>", TDes.DecryptString(configFile.DU, TConst.TDESCONFIGKEY));
                    result = result.Replace("<dbpsw>", TDes.DecryptString(configFile.DP, TConst.TDESCONFIGKEY));
                    break;
                case TDBType.MySql:
                    result = MySqlConectionString;
                    string serveraddress = TDes.DecryptString(configFile.SN, TConst.TDESCONFIGKEY);
                    // The same host and port parsing as in getDBLink, with 3306 as the fallback.
                    if (serveraddress != "" && serveraddress.Contains(":"))
                    {
                        string[] address = serveraddress.Split(',');
                        result = result.Replace("<hostname>", address[0].ToString());
                        result = result.Replace("<Port>", address[1].ToString());
                    }
                    else
                    {
                        result = result.Replace("<hostname>", serveraddress);
                        result = result.Replace("<Port>", "3306");
                    }

                    // FileDBExt is appended to the MySQL database name here as well.
                    result = result.Replace("<dbname>", TDes.DecryptString(configFile.DN, TConst.TDESCONFIGKEY) + TConst.FileDBExt);
                    result = result.Replace("<username>", TDes.DecryptString(configFile.DU, TConst.TDESCONFIGKEY));
                    result = result.Replace("<dbpsw>", TDes.DecryptString(configFile.DP, TConst.TDESCONFIGKEY));
                    break;
            }
            return result;
        }
        /// <summary>
        /// 执行SQLL语句（用于备份恢复数据库）,只有执行完成此SQL语句，备份恢复才会完成。
        /// </summary>
        /// <param name="SQL"></param>
        /// <param name="Params"></param>
        /// <param name="Values"></param>
        /// <param name="ParamDbType"></param>
        /// <returns></returns>
        public static int FileDBExeSQL(string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            try
            {
                // Uses FileDBType and the backup link instead of the main ones, and is not traced.
                return TDBOperations.ExeSQL(SQL, Params, Values, ParamDbType, TConst.FileDBType, getFileDBLink());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 备份或恢复数据库文件
        /// </summary> 
        /// <param name="SQL"></param>
        /// <returns>DataTable</returns>
        public static DataTable FileDBGetDataTable(string SQL)
        {
            try
            {
                return TDBOperations.GetDataTable(SQL, TConst.FileDBType, getFileDBLink());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据SQL语句执行备份数据库插入或者插入删除操作(单个事物处理，速度较慢)
        /// </summary>
        /// <param name="SQLs">SQL语句集合</param>
        /// <returns>操作是否成功</returns>
        public static bool FileDBExeSQLs(string[] SQLs)
        {
            try
            {
                //excute sql in database
                return TDBOperations.ExeSqls(SQLs, TConst.FileDBType, getFileDBLink());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
