/*
 * Provides one-shot SQLite calls that each take a connection string. Every method creates a
 * TDBOperator, opens it, delegates one call and closes it in finally, so each call works on its
 * own connection and no transaction spans two calls. Table names come from sqlite_master, and
 * column details come from the provider's "Columns" schema collection.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace com.PelraVo.Data.SQLite
{
	/// <summary>
	/// Implements IDBManager for SQLite with the same call pattern as the MySQL manager.
	/// </summary>
	public class TSQLiteDBManager : IDBManager
	{
		#region IDBManager 成员
		/// <summary>
		/// 执行sql并返回DataTable
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataTable GetDataTable(string ConnectionString, string SQL)
		{
			TDBOperator op = null;
			try
			{
				op = new TDBOperator(ConnectionString);
				op.Open();
				// Null arrays mean no parameters are bound.
				return op.ExeSqlForDataTable(SQL, null, null, null);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Runs after the result has been built, so the returned table is already complete
				// when the connection closes.
				op.Close();
			}
		}
		/// <summary>
		/// 执行sql语句并返回DataTable
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataTable GetDataTable(string ConnectionString, string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
		{
			TDBOperator op = null;
			try
			{
				op = new TDBOperator(ConnectionString);
				op.Open();
				return op.ExeSqlForDataTable(SQL, Params, Values, ParamDbType);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				op.Close();
			}
		}
		/// <summary>
		/// 执行sql语句
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int ExeSQL(string ConnectionString, string SQL)
		{
			TDBOperator op = null;
			try
			{
				op = new TDBOperator(ConnectionString);
				op.Open();
				return op.ExeSQL(SQL, null, null, null);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				op.Close();
			}
		}
		/// <summary>
		/// 执行sql语句
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int ExeSQL(string ConnectionString, string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
		{
			TDBOperator op = null;
			try
			{
				op = new TDBOperator(ConnectionString);
				op.Open();
				// The count of affected rows comes back from the operator.
				return op.ExeSQL(SQL, Params, Values, ParamDbType);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				op.Close();
			}
		}
		/// <summary>
		/// 执行事务指令
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ExeSQLs(string ConnectionString, string[] SQLs)
		{
			TDBOperator op = null;
			try
			{
				op = new TDBOperator(ConnectionString);
				op.Open();
				// All statements commit together or are rolled back together inside the operator.
				return op.ExeSQLs(SQLs);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				op.Close();
			}
		}
		/// <summary>
		/// 执行事务指令
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ExeSQLs(string ConnectionString, ArrayList SQLs)
		{
			TDBOperator op = null;
			try
			{
				op = new TDBOperator(ConnectionString);
				op.Open();
				return op.ExeSQLs(SQLs);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				op.Close();
			}
		}
		/// <summary>
		/// 获取所有表名
		/// </summary>
		/// <param name="ConnectionString">连接字符</param>
		/// <param name="DBName">数据库名</param>
		/// <returns>返回结果</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataTable GetAllTableNames(string ConnectionString, string DBName)
		{
			try
			{
				// DBName is not used here. The query lists every row of type table in
				// sqlite_master, which includes SQLite's internal tables and excludes views, and
				// returns the name column.
				string sql = "Select name From sqlite_master where type='table'";
				return GetDataTable(ConnectionString, sql);
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		/// <summary>
		/// 获取所有字段名
		/// </summary>
		/// <param name="ConnectionString">连接字符</param>
		/// <param name="TableName">表名</param>
		/// <returns>返回结果</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataTable GetAllColumnNames(string ConnectionString, string TableName)
		{
			TDBOperator op = null;
			try
			{
				op = new TDBOperator(ConnectionString);
				op.Open();
				// Only the table position of the four restrictions is filled; null leaves the
				// other three unfiltered.
				return op.GetDbConnection().GetSchema("Columns", new string[] { null, null, TableName, null });
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				op.Close();
			}
		}
		#endregion
	}
}
