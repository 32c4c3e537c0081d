/*
 * IDBManager implementation that TDBManager uses for both Access and SQL Server. Every method
 * follows one pattern: get an operator for the connection string from TDBOperatorFactory, open it,
 * make a single call on it, and close it in a finally block. No connection or state lasts beyond
 * one call. The two-argument query and execute methods call the same operator methods as the
 * parameterised ones, passing null for all three parameter arrays. Schema lookups go through the
 * operator's DbConnection.GetSchema.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace com.PelraVo.Data
{
    public class TMSDBManager : IDBManager
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetAllColumnNames(string ConnectionString, string TableName)
        {
            TDBOperator dBOperator = null;
            DataTable schema;
            try
            {
                dBOperator = TDBOperatorFactory.GetDBOperator(ConnectionString);
                dBOperator.Open();
                // The Columns restriction array is ordered catalog, schema, table, column. Only
                // the table slot is set, so catalog, schema and column are not filtered.
                schema = dBOperator.GetDbConnection().GetSchema("Columns", new string[]
                {
                null,
                null,
                TableName,
                null
                });
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs after success or failure, so each call closes the connection it opened.
                dBOperator.Close();
            }
            return schema;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetAllTableNames(string ConnectionString, string DBNameg)
        {
            TDBOperator dBOperator = null;
            DataTable dataTable;
            try
            {
                dBOperator = TDBOperatorFactory.GetDBOperator(ConnectionString);
                dBOperator.Open();
                // Columns are then removed by position, not by name, so the result depends on the
                // provider's column order for the Tables collection.
                dataTable = dBOperator.GetDbConnection().GetSchema("Tables");
                dataTable.Columns.RemoveAt(0);
                dataTable.Columns.RemoveAt(0);
                // With original columns c0, c1, c2, c3, c4…, two RemoveAt(0) calls leave c2, c3,
                // c4…, and this RemoveAt(1) drops c3, leaving c2, c4, c5…
                dataTable.Columns.RemoveAt(1);
                // The connection-string check is case-insensitive because of ToLower. For those
                // connections, five more RemoveAt(1) calls drop c4 through c8, leaving c2, c9…; a
                // table with too few columns makes RemoveAt throw.
                if (ConnectionString.ToLower().IndexOf("msdasql") >= 0)
                {
                    dataTable.Columns.RemoveAt(1);
                    dataTable.Columns.RemoveAt(1);
                    dataTable.Columns.RemoveAt(1);
                    dataTable.Columns.RemoveAt(1);
                    dataTable.Columns.RemoveAt(1);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dBOperator.Close();
            }
            return dataTable;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetDataTable(string ConnectionString, string SQL)
        {
            TDBOperator dBOperator = null;
            DataTable result;
            try
            {
                dBOperator = TDBOperatorFactory.GetDBOperator(ConnectionString);
                dBOperator.Open();
                result = dBOperator.ExeSqlForDataTable(SQL, null, null, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dBOperator.Close();
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetDataTable(string ConnectionString, string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            TDBOperator dBOperator = null;
            DataTable result;
            try
            {
                dBOperator = TDBOperatorFactory.GetDBOperator(ConnectionString);
                dBOperator.Open();
                result = dBOperator.ExeSqlForDataTable(SQL, Params, Values, ParamDbType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dBOperator.Close();
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ExeSQL(string ConnectionString, string SQL)
        {
            TDBOperator dBOperator = null;
            int result;
            try
            {
                dBOperator = TDBOperatorFactory.GetDBOperator(ConnectionString);
                dBOperator.Open();
                result = dBOperator.ExeSQL(SQL, null, null, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dBOperator.Close();
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ExeSQL(string ConnectionString, string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            TDBOperator dBOperator = null;
            int result;
            try
            {
                dBOperator = TDBOperatorFactory.GetDBOperator(ConnectionString);
                dBOperator.Open();
                result = dBOperator.ExeSQL(SQL, Params, Values, ParamDbType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dBOperator.Close();
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ExeSQLs(string ConnectionString, string[] SQLs)
        {
            TDBOperator dBOperator = null;
            bool result;
            try
            {
                dBOperator = TDBOperatorFactory.GetDBOperator(ConnectionString);
                dBOperator.Open();
                // The bool comes straight from the operator; this class adds no checks of its own.
                result = dBOperator.ExeSQLs(SQLs);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dBOperator.Close();
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ExeSQLs(string ConnectionString, ArrayList SQLs)
        {
            TDBOperator dBOperator = null;
            bool result;
            try
            {
                dBOperator = TDBOperatorFactory.GetDBOperator(ConnectionString);
                dBOperator.Open();
                // Same as the array overload, but passes the ArrayList through, which is the path
                // CommitTransation's buffer takes.
                result = dBOperator.ExeSQLs(SQLs);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dBOperator.Close();
            }
            return result;
        }
    }
}
