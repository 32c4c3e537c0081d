/*
 * Routes data-access calls to a database-specific manager picked from a TDBType value, and queues
 * write statements in a static, process-wide pseudo-transaction. Every public method is static.
 * Each one picks TSQLiteDBManager, TMSDBManager (shared by Access and MsSqlServer) or
 * TMySqlDBManager, and may first build the connection string from a TDBServerInfo through
 * TDBServerUtil. It then forwards the call with the connection string first. Between
 * BeginTransation and CommitTransation or RollBackTransation, the ExeSQL overloads and the
 * string-array ExeSqls only append to a shared list and report success. CommitTransation then
 * sends the whole list to the manager's ExeSQLs in one call. The flag and the list are static
 * fields, so every caller in the process shares one open transaction.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using com.PelraVo.Data.MySql;
using com.PelraVo.Data.SQLite;

namespace com.PelraVo.Data
{
	public class TDBManager
	{
		/// <summary>
		/// True from BeginTransation until a commit succeeds or RollBackTransation runs; while it
		/// is set, the write overloads queue statements instead of executing them.
		/// </summary>
		private static bool bTransationBegin;

		/// <summary>
		/// Pending statements in call order: plain SQL strings from the unparameterized overloads,
		/// and four-element object arrays (SQL, parameter names, values, DbTypes) from the
		/// parameterized ones. Null whenever no transaction is open.
		/// </summary>
		private static ArrayList arrTransationSQL;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void BeginTransation()
		{
			try
			{
				bTransationBegin = true;
				// A fresh list replaces any existing one, so calling this twice drops whatever was
				// queued after the first call.
				arrTransationSQL = new ArrayList();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Runs every queued statement through the ArrayList overload of ExeSqls. The DBType and
		/// connection string given here apply to all queued entries, including those queued through
		/// a TDBServerInfo overload, because queued entries carry no connection details. On success
		/// the state is cleared and true is returned. On a false result or any exception the queue
		/// is discarded and an exception is thrown, so the caller must begin again and requeue.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool CommitTransation(TDBType DBType, string DBConnectString)
		{
			bool result;
			try
			{
				// Both checks refuse a commit without a prior BeginTransation, or after the state
				// was already cleared by a commit or rollback.
				if (!bTransationBegin)
				{
					throw new Exception("[TDBManager]:06 事务未启动！");
				}
				if (arrTransationSQL == null)
				{
					throw new Exception("[TDBManager]:06 事务未启动！");
				}
				// An empty queue closes the transaction and returns true without creating a
				// manager or contacting the database.
				if (arrTransationSQL.Count == 0)
				{
					bTransationBegin = false;
					arrTransationSQL = null;
					result = true;
				}
				else
				{
                    // The flag is still set during this call; the ArrayList overload does not read
                    // it, so the queue runs instead of being queued again. Entries are passed
                    // unchanged and in order, and the selected manager's ExeSQLs decides how
                    // string and object-array entries are executed.
                    bool flag = TDBManager.ExeSqls(arrTransationSQL, DBType, DBConnectString);
                    if (flag)
                    {
                        bTransationBegin = false;
                        arrTransationSQL = null;
                    }
                    else
                    {
                        // Clears the state before throwing; the catch below calls
                        // RollBackTransation again, which does no harm because it only resets the
                        // two fields.
                        TDBManager.RollBackTransation();
                        throw new Exception("[TDBManager]:06 执行事务失败！");
                    }
                    result = flag;
                }
			}
			catch (Exception ex)
			{
				// Any failure, including the start checks above, leaves no transaction open
				// afterwards.
				TDBManager.RollBackTransation();
				throw ex;
			}
			return result;
		}

		/// <summary>
		/// Only discards the queue and clears the flag. Nothing is sent to the database while
		/// queuing, so there is nothing on the database side to undo.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RollBackTransation()
		{
			bTransationBegin = false;
			arrTransationSQL = null;
		}

		/// <summary>
		/// Runs a query and returns its rows. Only Sqlite, Access, MsSqlServer and MySql select a
		/// manager, and Access and MsSqlServer both map to TMSDBManager. Queries are never queued,
		/// even inside a transaction, so they cannot see writes that are still waiting in the
		/// queue.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataTable GetDataTable(string SQL, TDBType DBType, string DBConnectString)
		{
            try
            {
                IDBManager DBManager = null;
                switch (DBType)
                {
                    case TDBType.Sqlite:
                        DBManager = new TSQLiteDBManager();
                        break;
                    case TDBType.Access:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MsSqlServer:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MySql:
                        DBManager = new TMySqlDBManager();
                        break;
                }
                // Argument order flips here: the manager takes the connection string first, then
                // the SQL.
                return DBManager.GetDataTable(DBConnectString, SQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

        /// <summary>
        /// Same as the connection-string overload, except that the connection string is first
        /// derived from DBType and DBServer by TDBServerUtil.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetDataTable(string SQL, TDBType DBType, TDBServerInfo DBServer)
        {
            try
            {
                string DBConnectString = TDBServerUtil.GetDBConnectString(DBType, DBServer);
                IDBManager DBManager = null;
                switch (DBType)
                {
                    case TDBType.Sqlite:
                        DBManager = new TSQLiteDBManager();
                        break;
                    case TDBType.Access:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MsSqlServer:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MySql:
                        DBManager = new TMySqlDBManager();
                        break;
                }
                return DBManager.GetDataTable(DBConnectString, SQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Parameterized query. Params, Values and ParamDbType are passed to the manager as
        /// parallel arrays for it to bind; this method does not compare their lengths.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static DataTable GetDataTable(string SQL, string[] Params, object[] Values, DbType[] ParamDbType, TDBType DBType, string DBConnectString)
		{
            try
            {
                IDBManager DBManager = null;
                switch (DBType)
                {
                    case TDBType.Sqlite:
                        DBManager = new TSQLiteDBManager();
                        break;
                    case TDBType.Access:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MsSqlServer:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MySql:
                        DBManager = new TMySqlDBManager();
                        break;
                }
                return DBManager.GetDataTable(DBConnectString, SQL, Params, Values, ParamDbType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Parameterized query against a server described by TDBServerInfo: the connection string
        /// is built first, then the same dispatch as above runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetDataTable(string SQL, string[] Params, object[] Values, DbType[] ParamDbType, TDBType DBType, TDBServerInfo DBServer)
        {
            try
            {
                string DBConnectString = TDBServerUtil.GetDBConnectString(DBType, DBServer);
                IDBManager DBManager = null;
                switch (DBType)
                {
                    case TDBType.Sqlite:
                        DBManager = new TSQLiteDBManager();
                        break;
                    case TDBType.Access:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MsSqlServer:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MySql:
                        DBManager = new TMySqlDBManager();
                        break;
                }
                return DBManager.GetDataTable(DBConnectString, SQL, Params, Values, ParamDbType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
		/// Executes one parameterized statement and returns the manager's result. While a
		/// transaction is open it instead queues the statement and returns 168 without running
		/// anything.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ExeSQL(string SQL, string[] Params, object[] Values, DbType[] ParamDbType, TDBType DBType, string DBConnectString)
		{
            try
            {
                if (TDBManager.bTransationBegin)
                {
                    // Stores the four values as one object array so the commit can hand them over
                    // together. Unlike the unparameterized overloads, a null or empty SQL is
                    // queued here as well.
                    TDBManager.arrTransationSQL.Add(new object[] { SQL, Params, Values, ParamDbType });
                    // A fixed value, not an affected-row count; while queuing, callers cannot
                    // learn how many rows the statement will change.
                    return 168;
                }
                IDBManager DBManager = null;
                switch (DBType)
                {
                    case TDBType.Sqlite:
                        DBManager = new TSQLiteDBManager();
                        break;
                    case TDBType.Access:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MsSqlServer:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MySql:
                        DBManager = new TMySqlDBManager();
                        break;
                }
                // Outside a transaction the manager's return value is passed back unchanged.
                return DBManager.ExeSQL(DBConnectString, SQL, Params, Values, ParamDbType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Queues exactly like the connection-string overload. DBServer is turned into a connection
        /// string only when the statement runs immediately, so a queued entry keeps nothing of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ExeSQL(string SQL, string[] Params, object[] Values, DbType[] ParamDbType, TDBType DBType, TDBServerInfo DBServer)
        {
            try
            {
                if (TDBManager.bTransationBegin)
                {
                    TDBManager.arrTransationSQL.Add(new object[] { SQL, Params, Values, ParamDbType });
                    return 168;
                }
                string DBConnectString = TDBServerUtil.GetDBConnectString(DBType, DBServer);
                IDBManager DBManager = null;
                switch (DBType)
                {
                    case TDBType.Sqlite:
                        DBManager = new TSQLiteDBManager();
                        break;
                    case TDBType.Access:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MsSqlServer:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MySql:
                        DBManager = new TMySqlDBManager();
                        break;
                }
                return DBManager.ExeSQL(DBConnectString, SQL, Params, Values, ParamDbType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Executes one plain SQL statement, or queues it while a transaction is open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static int ExeSQL(string SQL, TDBType DBType, string DBConnectString)
		{
			int result;
			try
			{
				if (TDBManager.bTransationBegin)
				{
					if (TDBManager.arrTransationSQL == null)
					{
						throw new Exception("[TDBManager]:06 事务未启动！");
					}
					// Null or empty SQL is skipped, but the call still reports 168 as if it had
					// been queued.
					if (!string.IsNullOrEmpty(SQL))
					{
						TDBManager.arrTransationSQL.Add(SQL);
					}
					result = 168;
				}
				else
				{
				    IDBManager DBManager = null;
				    switch (DBType)
				    {
				        case TDBType.Sqlite:
				            DBManager = new TSQLiteDBManager();
				            break;
				        case TDBType.Access:
				            DBManager = new TMSDBManager();
				            break;
				        case TDBType.MsSqlServer:
				            DBManager = new TMSDBManager();
				            break;
				        case TDBType.MySql:
				            DBManager = new TMySqlDBManager();
				            break;
				    }
				    result = DBManager.ExeSQL(DBConnectString, SQL);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		/// <summary>
		/// Same flow as the previous overload; the TDBServerInfo is converted to a connection
		/// string only on the immediate path.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ExeSQL(string SQL, TDBType DBType, TDBServerInfo DBServer)
		{
			int result;
			try
			{
				if (TDBManager.bTransationBegin)
				{
					if (TDBManager.arrTransationSQL == null)
					{
						throw new Exception("[TDBManager]:06 事务未启动！");
					}
					if (!string.IsNullOrEmpty(SQL))
					{
						TDBManager.arrTransationSQL.Add(SQL);
					}
					result = 168;
				}
				else
				{
					string DBConnectString = TDBServerUtil.GetDBConnectString(DBType, DBServer);
				    IDBManager DBManager = null;
				    switch (DBType)
				    {
				        case TDBType.Sqlite:
				            DBManager = new TSQLiteDBManager();
				            break;
				        case TDBType.Access:
				            DBManager = new TMSDBManager();
				            break;
				        case TDBType.MsSqlServer:
				            DBManager = new TMSDBManager();
				            break;
				        case TDBType.MySql:
				            DBManager = new TMySqlDBManager();
				            break;
				    }
				    result = DBManager.ExeSQL(DBConnectString, SQL);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		/// <summary>
		/// Executes a batch through the manager's ExeSQLs, or inside a transaction appends each
		/// non-empty entry to the queue and returns true. strSQLs must not be null, because its
		/// Length is read directly when queuing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ExeSqls(string[] strSQLs, TDBType DBType, string DBConnectString)
		{
			bool result;
			try
			{
				if (TDBManager.bTransationBegin)
				{
					if (TDBManager.arrTransationSQL == null)
					{
						throw new Exception("[TDBManager]:06 事务未启动！");
					}
					// An empty array queues nothing and still counts as success.
					if (strSQLs.Length == 0)
					{
						result = true;
					}
					else
					{
						// Order is kept, so statements run at commit in the order they were
						// queued; for example, an array of A, empty, B queues A and then B.
						for (int i = 0; i < strSQLs.Length; i++)
						{
							if (!string.IsNullOrEmpty(strSQLs[i]))
							{
								TDBManager.arrTransationSQL.Add(strSQLs[i]);
							}
						}
						result = true;
					}
				}
				else
				{
                    IDBManager DBManager = null;
                    switch (DBType)
                    {
                        case TDBType.Sqlite:
                            DBManager = new TSQLiteDBManager();
                            break;
                        case TDBType.Access:
                            DBManager = new TMSDBManager();
                            break;
                        case TDBType.MsSqlServer:
                            DBManager = new TMSDBManager();
                            break;
                        case TDBType.MySql:
                            DBManager = new TMySqlDBManager();
                            break;
                    }
					// The whole array goes to the manager in one call; any batching or atomicity
					// is the manager's own behaviour.
					result = DBManager.ExeSQLs(DBConnectString, strSQLs);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		/// <summary>
		/// Sends the list straight to the manager without checking the transaction flag.
		/// CommitTransation depends on this to run its queue while the flag is still set. A direct
		/// caller gets the batch run at once even if a transaction is open.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ExeSqls(ArrayList SQLs, TDBType DBType, string DBConnectString)
		{
			bool result;
			try
			{
                IDBManager DBManager = null;
                switch (DBType)
                {
                    case TDBType.Sqlite:
                        DBManager = new TSQLiteDBManager();
                        break;
                    case TDBType.Access:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MsSqlServer:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MySql:
                        DBManager = new TMySqlDBManager();
                        break;
                }
				result = DBManager.ExeSQLs(DBConnectString, SQLs);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		/// <summary>
		/// Returns the table list for DBName as the selected manager reports it; DBName is passed
		/// after the connection string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataTable GetAllTableNames(string DBName, TDBType DBType, string DBConnectString)
		{
            try
            {
                IDBManager DBManager = null;
                switch (DBType)
                {
                    case TDBType.Sqlite:
                        DBManager = new TSQLiteDBManager();
                        break;
                    case TDBType.Access:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MsSqlServer:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MySql:
                        DBManager = new TMySqlDBManager();
                        break;
                }
                return DBManager.GetAllTableNames(DBConnectString, DBName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

        /// <summary>
        /// Same as the overload above, with the connection string built from DBServer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetAllTableNames(string DBName, TDBType DBType, TDBServerInfo DBServer)
        {
            try
            {
                string DBConnectString = TDBServerUtil.GetDBConnectString(DBType, DBServer);
                IDBManager DBManager = null;
                switch (DBType)
                {
                    case TDBType.Sqlite:
                        DBManager = new TSQLiteDBManager();
                        break;
                    case TDBType.Access:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MsSqlServer:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MySql:
                        DBManager = new TMySqlDBManager();
                        break;
                }
                return DBManager.GetAllTableNames(DBConnectString, DBName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
		/// Returns the columns of TableName; the layout of the DataTable is whatever the selected
		/// manager produces.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataTable GetAllColumnNames(string TableName, TDBType DBType, string DBConnectString)
		{
            try
            {
                IDBManager DBManager = null;
                switch (DBType)
                {
                    case TDBType.Sqlite:
                        DBManager = new TSQLiteDBManager();
                        break;
                    case TDBType.Access:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MsSqlServer:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MySql:
                        DBManager = new TMySqlDBManager();
                        break;
                }
                return DBManager.GetAllColumnNames(DBConnectString, TableName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

        /// <summary>
        /// Connection string built from DBServer, then the same dispatch as the overload above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetAllColumnNames(string TableName, TDBType DBType, TDBServerInfo DBServer)
        {
            try
            {
                string DBConnectString = TDBServerUtil.GetDBConnectString(DBType, DBServer);
                IDBManager DBManager = null;
                switch (DBType)
                {
                    case TDBType.Sqlite:
                        DBManager = new TSQLiteDBManager();
                        break;
                    case TDBType.Access:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MsSqlServer:
                        DBManager = new TMSDBManager();
                        break;
                    case TDBType.MySql:
                        DBManager = new TMySqlDBManager();
                        break;
                }
                return DBManager.GetAllColumnNames(DBConnectString, TableName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
