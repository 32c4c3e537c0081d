/*
 * Wraps one ADO.NET connection, built from a provider factory, so callers can open and close it,
 * run parameterised statements or queries, and group statements in a transaction. The constructor
 * only creates the connection; Open must be called before BeginTrans or any command that needs a
 * live connection. BeginTrans sets a shared flag, and while it is set ExeSQL and
 * ExeSqlForDataTable attach their commands to the current transaction. CommitTrans or
 * RollbackTrans clears the flag. The ExeSQLs overloads run that whole begin, execute, commit or
 * roll back sequence themselves.
 */
using System;
using System.Data.Common;
using System.Data;
using System.Collections;
using System.Runtime.CompilerServices;

namespace com.PelraVo.Data
{
	public class TDBOperator : IDBOperator
	{
		/// <summary>
		/// Created once in the constructor and shared by every command this class builds.
		/// </summary>
		private DbConnection conn;
		/// <summary>
		/// Set by BeginTrans and never cleared, so it still holds the last transaction after commit
		/// or rollback; only blnHasTrans says whether it is active.
		/// </summary>
		private DbTransaction trans;
		/// <summary>
		/// True between BeginTrans and CommitTrans or RollbackTrans; commands read it to decide
		/// whether to enlist in trans.
		/// </summary>
		private bool blnHasTrans = false;
		/// <summary>
		/// Kept so that commands, parameters and adapters come from the same provider as the
		/// connection.
		/// </summary>
		private DbProviderFactory factory;
		/// <summary>
		/// 构造函数，初始化连接对象
		/// </summary>
		/// <param name="DbProvider">提供者</param>
		/// <param name="ConnectionString">连接字符</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TDBOperator(DbProviderFactory DbProvider, string ConnectionString)
		{
			try
			{
				factory = DbProvider;
				conn = DbProvider.CreateConnection();
				conn.ConnectionString = ConnectionString;
			}
			catch (Exception e)
			{
				// Rethrown as a plain Exception that keeps only the message, so callers cannot
				// catch by the original exception type.
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// 获取与数据源的连接对象
		/// </summary>
		/// <returns>连接对象</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public System.Data.Common.DbConnection GetDbConnection()
		{
			return conn;
		}
		/// <summary>
		/// 打开连接
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Open()
		{
			// Compares the state's text with "OPEN", so any other state, such as Closed or Broken,
			// leads to an Open attempt.
			if (conn.State.ToString().ToUpper() != "OPEN")
			{
				try
				{
					conn.Open();
				}
				catch (Exception e)
				{
					throw new Exception(e.Message);
				}
			}
		}
		/// <summary>
		/// 关闭连接
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Close()
		{
			// When the connection is not open this does nothing, not even Dispose.
			if (this.conn.State.ToString().ToUpper() == "OPEN")
			{
				try
				{
					this.conn.Close();
					this.conn.Dispose();
				}
				catch (Exception e)
				{
					throw new Exception(e.Message);
				}
				finally
				{
					if (this.conn != null)
						this.conn.Dispose();
				}
			}
		}
		/// <summary>
		/// 启动事务
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void BeginTrans()
		{
			try
			{
				// Calls BeginTransaction on the connection as it stands, so Open must have been
				// called first.
				this.trans = this.conn.BeginTransaction();
				blnHasTrans = true;
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// 提交事务
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CommitTrans()
		{
			try
			{
				this.trans.Commit();
				blnHasTrans = false;
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// 回滚事务
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RollbackTrans()
		{
			try
			{
				this.trans.Rollback();
				blnHasTrans = false;
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// 启动事务执行一组sql的方法
		/// </summary>
		/// <param name="strSQLs">执行的sql数组</param>
		/// <returns>操作是否成功</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ExeSQLs(string[] strSQLs)
		{
			BeginTrans();
			DbCommand comm = this.factory.CreateCommand();
			try
			{
				comm.Connection = this.conn;
				if (blnHasTrans)
					comm.Transaction = this.trans;
				comm.CommandType = CommandType.Text;
				foreach (string strSQL in strSQLs)
				{
					// A null entry throws here on Trim, which rolls back everything executed so
					// far.
					if (!string.IsNullOrEmpty(strSQL.Trim()))
					{
						comm.CommandText = strSQL;
						comm.ExecuteNonQuery();
					}
				}
				// The result is always true; failure is reported only by the rethrown exception
				// after rollback.
				CommitTrans();
				return true;
			}
			catch (Exception e)
			{
				RollbackTrans();
				throw e;
			}
			finally
			{
				if (comm != null)
					comm.Dispose();
			}
		}
		/// <summary>
		/// 启动事务执行一组sql的方法
		/// </summary>
		/// <param name="SQLs">执行的sql集</param>
		/// <returns>操作是否成功</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ExeSQLs(ArrayList SQLs)
		{
			BeginTrans();
			DbCommand comm = this.factory.CreateCommand();
			try
			{
				comm.Connection = this.conn;
				if (blnHasTrans)
					comm.Transaction = this.trans;
				comm.CommandType = CommandType.Text;
				for (int i = 0; i < SQLs.Count; i++)
				{
					// An object[] entry must hold {SQL, names, values, DbTypes} in that order. It
					// goes to ExeSQL, which joins the transaction because blnHasTrans is now true.
					object[] p = SQLs[i] as object[];
					if (p != null)
						ExeSQL((string)p[0], (string[])p[1], (object[])p[2], (System.Data.DbType[])p[3]);
					else if (!string.IsNullOrEmpty(SQLs[i].ToString().Trim()))
					{
						comm.CommandText = SQLs[i].ToString();
						comm.ExecuteNonQuery();
					}
				}
				CommitTrans();
				return true;
			}
			catch (Exception e)
			{
				RollbackTrans();
				throw e;
			}
			finally
			{
				if (comm != null)
					comm.Dispose();
			}
		}
		/// <summary>
		/// 执行一条sql语句
		/// </summary>
		/// <param name="Params">参数名数组</param>
		/// <param name="Values">参数值数组</param>
		/// <param name="ParamDbType"> 参数值类型</param>
		/// <param name="SQL">要执行的SQL语句</param>
		/// <returns>影响的记录数</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int ExeSQL(string SQL, string[] Params, object[] Values, System.Data.DbType[] ParamDbType)
		{
			DbCommand comm = this.factory.CreateCommand();
			comm.Connection = this.conn;
			comm.CommandText = SQL;
			if (blnHasTrans)
				comm.Transaction = this.trans;
			// Lengths are checked only when all three arrays are given. For example, two names,
			// two values and one DbType throw here.
			if (Params != null && Values != null && ParamDbType != null)
			{
				if (Params.Length != Values.Length || Params.Length != ParamDbType.Length || Values.Length != ParamDbType.Length)
					throw new Exception("传入的参数个数不相等");
			}
			// If any of the three arrays is null, no parameters are added and SQL runs as plain
			// text.
			if (Params != null && Values != null && ParamDbType != null)
			{
				for (int i = 0; i < Params.Length; i++)
				{
					DbParameter p = this.factory.CreateParameter();
					p.ParameterName = Params[i];
					p.Value = Values[i];
					p.DbType = ParamDbType[i];
					comm.Parameters.Add(p);
				}
			}
			try
			{
				// Returns the provider's affected-row count.
				return comm.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// 执行sql返回结果
		/// </summary>
		/// <param name="Params">参数名数组</param>
		/// <param name="Values">参数值数组</param>
		/// <param name="ParamDbType"> 参数值类型</param>
		/// <param name="SQL">执行的sql语句</param>
		/// <returns>返回结果集</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public System.Data.DataTable ExeSqlForDataTable(string SQL, string[] Params, object[] Values, System.Data.DbType[] ParamDbType)
		{
			DbCommand comm = this.factory.CreateCommand();
			comm.Connection = this.conn;
			comm.CommandText = SQL;
			if (Params != null && Values != null && ParamDbType != null)
			{
				if (Params.Length != Values.Length || Params.Length != ParamDbType.Length || Values.Length != ParamDbType.Length)
					throw new Exception("传入的参数个数不相等");
			}
			if (Params != null && Values != null && ParamDbType != null)
			{
				for (int i = 0; i < Params.Length; i++)
				{
					DbParameter p = this.factory.CreateParameter();
					p.ParameterName = Params[i];
					p.Value = Values[i];
					p.DbType = ParamDbType[i];
					comm.Parameters.Add(p);
				}
			}
			// The transaction is attached after the parameters here, but before execution, just as
			// in ExeSQL.
			if (blnHasTrans)
				comm.Transaction = this.trans;
			try
			{
				DbDataAdapter da = this.factory.CreateDataAdapter();
				da.SelectCommand = comm;
				DataTable dt = new DataTable();
				// DbDataAdapter.Fill opens a closed connection for the query and closes it again,
				// so this can run without Open when no transaction is active.
				da.Fill(dt);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
	}
}
