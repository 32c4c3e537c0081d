/*
 * Wraps one MySQL connection behind IDBOperator: the constructor stores the connection string,
 * Open and Close manage the connection, and the execute methods build commands on it. ExeSQL and
 * ExeSqlForDataTable bind optional name, value and type arrays as parameters and return an
 * affected-row count or a filled DataTable. Both ExeSQLs overloads run a batch of statements
 * inside one transaction through BeginTrans, CommitTrans and RollbackTrans, which share the
 * Transaction and TransFlag fields. Callers open the connection before ExeSQL or ExeSQLs, since
 * commands and transactions are created on the current Connection.
 */
using System;
using System.Collections;
using System.Data;
using MySql.Data.MySqlClient;

namespace com.PelraVo.Data.MySql
{
    public class TDBOperator : IDBOperator
    {
        private MySqlConnection Connection;
        private MySqlTransaction Transaction;
        /// <summary>
        /// Set true by BeginTrans and false after a commit or rollback; ExeSQLs checks it before
        /// attaching Transaction to its command.
        /// </summary>
        private bool TransFlag = false;
        /// <summary>
        /// Kept so Close can build a fresh connection with the same string after disposing the old
        /// one.
        /// </summary>
        private string ConnString;

        public TDBOperator(string ConnectionString)
        {
            try
            {
                Connection = new MySqlConnection();
                Connection.ConnectionString = ConnectionString;
                ConnString = ConnectionString;
            }
            catch (Exception e)
            {
                // Rethrown as a plain Exception carrying only the original message, a pattern
                // repeated in most methods here.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Close replaces Connection with a new object, so a reference taken here before Close
        /// points to a disposed connection.
        /// </summary>
        public MySqlConnection GetDbConnection()
        {
            return Connection;
        }

        public void Open()
        {
            // Compares the state name in upper case, so any state other than Open, such as Closed
            // or Broken, leads to an Open attempt.
            if (Connection.State.ToString().ToUpper() != "OPEN")
            {
                try
                {
                    Connection.Open();
                }
                catch (Exception e)
                {
                    throw new Exception(e.Message);
                }
            }
        }

        public void Close()
        {
            if (Connection.State.ToString().ToUpper() == "OPEN")
            {
                try
                {
                    Connection.Close();
                }
                catch (Exception e)
                {
                    throw new Exception(e.Message);
                }
                finally
                {
                    // Disposing and recreating the connection lets the same instance be opened
                    // again later with the stored string; this runs only when the state was Open.
                    if (Connection != null)
                    {
                        Connection.Dispose();
                        Connection = new MySqlConnection(ConnString);
                    }
                }
            }

        }

        public void BeginTrans()
        {
            try
            {
                // Needs an open connection, and overwrites any earlier Transaction held by this
                // instance.
                Transaction = Connection.BeginTransaction();
                TransFlag = true;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public void CommitTrans()
        {
            try
            {
                // Valid only after BeginTrans; otherwise Transaction is still null.
                Transaction.Commit();
                TransFlag = false;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public void RollbackTrans()
        {
            try
            {
                Transaction.Rollback();
                TransFlag = false;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public int ExeSQL(string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            MySqlCommand Command = Connection.CreateCommand();
            Command.CommandText = SQL;
            // Parameters are bound only when all three arrays are given; if any is null, the SQL
            // runs with no parameters. Example: two names, two values and three types throw here
            // before anything executes.
            if (Params != null && Values != null && ParamDbType != null)//添加参数
            {
                if (Params.Length != Values.Length || Params.Length != ParamDbType.Length || Values.Length != ParamDbType.Length)
                {
                    throw new Exception("参数个数与值及类型个数不一致！");
                }
            }
            if (Params != null && Values != null && ParamDbType != null)//添加参数
            {
                for (int i = 0; i < Params.Length; i++)
                {
                    MySqlParameter p = new MySqlParameter();
                    p.ParameterName = Params[i];
                    p.Value = Values[i];
                    p.DbType = ParamDbType[i];
                    Command.Parameters.Add(p);
                }
            }
            try
            {
                // Returns the number of rows the statement affected.
                int n = Command.ExecuteNonQuery();
                return n;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                if (Command != null)
                    Command.Dispose();
            }
        }

        public bool ExeSQLs(string[] SQLs)
        {
            // The transaction starts before the command is made, so the connection must already be
            // open.
            BeginTrans();                            //开启事务调用函数
            MySqlCommand Command = Connection.CreateCommand();
            try
            {
                if (TransFlag == true)
                {
                    Command.Transaction = this.Transaction;
                }

                Command.CommandType = CommandType.Text;
                foreach (string item in SQLs)//遍历数组
                {
                    // Blank or whitespace-only entries are skipped; a null element makes Trim
                    // throw, which rolls the whole batch back.
                    if (!string.IsNullOrEmpty(item.Trim()))
                    {
                        Command.CommandText = item;
                        Command.ExecuteNonQuery();
                    }
                }
                // An empty array commits an empty transaction and returns true; failure never
                // returns false but throws instead.
                CommitTrans();
                return true;
            }
            catch (Exception e)
            {
                // Undoes every statement already run in the batch, then rethrows the caught
                // exception.
                RollbackTrans();
                throw e;
            }
            finally
            {
                if (Command != null)
                    Command.Dispose();
            }
        }

        public bool ExeSQLs(ArrayList SQLs)
        {
            BeginTrans();//开启事务调用函数
            MySqlCommand Command = Connection.CreateCommand();
            try
            {
                if (TransFlag == true)
                {
                    Command.Transaction = this.Transaction;
                }

                Command.CommandType = CommandType.Text;

                for (int i = 0; i < SQLs.Count; i++)
                {
                    // Each element is converted with ToString, so non-string items run as their
                    // text form.
                    if (!string.IsNullOrEmpty(SQLs[i].ToString().Trim()))
                    {
                        Command.CommandText = SQLs[i].ToString();
                        Command.ExecuteNonQuery();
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
                if (Command != null)
                    Command.Dispose();
            }
        }

        public DataTable ExeSqlForDataTable(string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            MySqlCommand Command = Connection.CreateCommand();
            Command.CommandText = SQL;

            if (Params != null && Values != null && ParamDbType != null)//添加参数
            {
                if (Params.Length != Values.Length || Params.Length != ParamDbType.Length || Values.Length != ParamDbType.Length)
                {
                    throw new Exception("参数个数与值及类型个数不一致！");
                }
            }
            if (Params != null && Values != null && ParamDbType != null)//添加参数
            {
                for (int i = 0; i < Params.Length; i++)
                {
                    MySqlParameter p = new MySqlParameter();
                    p.ParameterName = Params[i];
                    p.Value = Values[i];
                    p.DbType = ParamDbType[i];
                    Command.Parameters.Add(p);
                }
            }

            DataTable table = new DataTable();
            try
            {
                MySqlDataAdapter Adapter = new MySqlDataAdapter();
                Adapter.SelectCommand = Command;
                // Fill opens a closed connection itself and closes it again afterwards, so this
                // method also works without a prior Open.
                Adapter.Fill(table);
                return table;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                if (Command != null)
                    Command.Dispose();
            }
        }
    }
}
