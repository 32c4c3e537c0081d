/*
 * A database access contract with explicit open, close and transaction calls, parameterized
 * commands and queries, and batch execution that reports success as a bool. TDBType lists the
 * supported back ends.
 */
using System.Collections;
using System.Data;
using System.Data.Common;

namespace com.PelraVo.Data
{
    public interface IDBOperator
    {
        void Open();
        void Close();
        void BeginTrans();
        void CommitTrans();
        void RollbackTrans();

        /// <summary>
        /// Params, Values and ParamDbType are parallel arrays. Index i gives one parameter's name,
        /// value and DbType.
        /// </summary>
        int ExeSQL(string SQL, string[] Params, object[] Values, System.Data.DbType[] ParamDbType);
        //根据SQL语句修改数据
        bool ExeSQLs(string[] strSQLs);

        // 根据SQL 语句 更改数据
        bool ExeSQLs(ArrayList Sqls);
        System.Data.DataTable ExeSqlForDataTable(string SQL, string[] Params, object[] Values, System.Data.DbType[] ParamDbType);
    }
    public enum TDBType
    {
        MsSqlServer,
        MySql,
        Sqlite,
        Access
    }
}
