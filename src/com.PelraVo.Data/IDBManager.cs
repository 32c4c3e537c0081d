using System;
using System.Collections;
using System.Data;

namespace com.PelraVo.Data
{
    /// <summary>
    /// IDBManager 的摘要说明
    /// 各种数据库（SQL Server、MySQL、SQLite）的数据操作接口
    /// </summary>
    public interface IDBManager
    {
        /// <summary>
        /// 根据SQL语句取得数据集
        /// </summary>
        DataTable GetDataTable(string ConnectionString, string SQL);

        /// <summary>
        /// 根据带参数的SQL语句取得数据集
        /// </summary>
        DataTable GetDataTable(string ConnectionString, string SQL, string[] Params, object[] Values, DbType[] ParamDbType);

        /// <summary>
        /// 执行SQL语句，返回影响的行数
        /// </summary>
        int ExeSQL(string ConnectionString, string SQL);

        /// <summary>
        /// 执行带参数的SQL语句，返回影响的行数
        /// </summary>
        int ExeSQL(string ConnectionString, string SQL, string[] Params, object[] Values, DbType[] ParamDbType);

        /// <summary>
        /// 在一个事务中执行多条SQL语句
        /// </summary>
        bool ExeSQLs(string ConnectionString, string[] SQLs);

        /// <summary>
        /// 在一个事务中执行多条SQL语句
        /// </summary>
        bool ExeSQLs(string ConnectionString, ArrayList SQLs);

        /// <summary>
        /// 取得数据库中所有的表名
        /// </summary>
        DataTable GetAllTableNames(string ConnectionString, string DBName);

        /// <summary>
        /// 取得表中所有的列名
        /// </summary>
        DataTable GetAllColumnNames(string ConnectionString, string TableName);
    }
}
