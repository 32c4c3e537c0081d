using System.Collections;
using System.Data;
using System.Data.Common;

namespace DataAccess
{
    /// <summary>
    /// Each method takes a strDbName, so one operator can target different databases call by call.
    /// </summary>
    internal interface IDBOperator
    {
        System.Data.DataTable GetAllColumnNames(string TableName, string strDBName);
        System.Data.DataTable GetAllTableNames(string DBName, string strDBName);
        /// <summary>
        /// 返回一个数据表
        /// </summary>
        /// <param name="SQL">SQL操作语句</param>
        /// <param name="strDbName">库名</param>
        /// <returns>数据表</returns>
        System.Data.DataTable GetDataTable(string SQL, string strDbName);


        /// <summary>
        /// 返回一个数据表(Sql语句使用参数形式)
        /// </summary>
        /// <param name="SQL">Sql语句</param>
        /// <param name="Params">参数名</param>
        /// <param name="Values">参数值</param>
        /// <param name="ParamDbType">参数数据类型</param>
        /// <returns>数据表</returns>
        System.Data.DataTable GetDataTable(string SQL, string strDbName, string[] Params, object[] Values, System.Data.DbType[] ParamDbType);

        /// <summary>
        /// 执行一个命令
        /// </summary>
        /// <param name="strDbName">库名</param>
        int ExeSQL(string SQL,  string strDbName);
        /// <summary>
        /// 执行一个命令(带参数)
        /// </summary>
        /// <param name="SQL">语句</param>
        /// <param name="Params">参数名</param>
        /// <param name="Values">参数值</param>
        /// <param name="ParamDbType">参数数据类型</param>
        int ExeSQL(string SQL, string strDbName, string[] Params, object[] Values, DbType[] ParamDbType);
        ///// <summary>
        ///// 执行一组语句
        ///// </summary>
        ///// <param name="strSQLs">语句组</param>
        ///// <returns>执行是否成功</returns>
        bool ExeSQLs(string strDbName, string[] strSQLs);
        ///// <summary>
        ///// 执行语句集
        ///// </summary>
        bool ExeSQLs(string strDbName, ArrayList Sqls);

    }
}
