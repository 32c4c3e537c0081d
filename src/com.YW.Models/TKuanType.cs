/*
 * Maps rows of tbl_kuan_type, each with a No key and a Name, to an object whose Add, Update and
 * Delete build SQL text from its properties. Those statements run through TDBManager.ExeSQL, whose
 * return value is passed back. GetDataForDGV and Exists are static reads returning a DataTable or
 * a match test. Each string value passes through SqlText before it is placed inside single quotes.
 */
using com.PelraVo.Common;
using System;
using System.Text;
using System.Data;

namespace com.YW.Models
{
    public class TKuanType
    {
        public TKuanType()
        { }

        #region Model
        private string _no;
        private string _name;
        public string No
        {
            set { _no = value; }
            get { return _no; }
        }
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        #endregion Model

        #region ==========  BasicMethod  ==========
        /// <summary>
        /// Doubles each single quote, so ab'c becomes ab''c inside a quoted SQL literal. Null stays
        /// null, and concatenating null into the statement gives an empty literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static DataTable GetDataForDGV()
        {
            // Returns all columns of every row, ordered by No.
            String sqlStr = "SELECT * FROM tbl_kuan_type order by No";

            try
            {
                return TDBManager.GetDataTable(sqlStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int Add()
        {
            StringBuilder strSql = new StringBuilder();
            // Only Name is written; the object's No property is not part of the insert.
            strSql.Append("INSERT INTO [tbl_kuan_type](");

            strSql.Append("Name");
            strSql.Append(")");
            strSql.Append(" values (");

            strSql.Append("'" + SqlText(this.Name) + "'");
            strSql.Append(")");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int Update()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [tbl_kuan_type] set ");

            strSql.Append("Name = " + "'" + SqlText(this.Name) + "'");
            // Rows are matched on No, so No must be set before calling; only Name is changed.
            strSql.Append(" WHERE No='" + SqlText(No) + "' ");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int Delete()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from [tbl_kuan_type] ");
            // Deletes the row whose No matches this object's No.
            strSql.Append(" WHERE No='" + SqlText(No) + "' ");
            try
            {
                return TDBManager.ExeSQL(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool Exists(String Name)
        {
            try
            {
                // Name is compared case-insensitively by lowering both sides; a null Name throws
                // from ToLower before any query runs. Returns true when at least one row matches.
                String sql = "select * from [tbl_kuan_type] where 1=1 and lower(Name)='" + SqlText(Name.ToLower()) + "' ";
                if (TDBManager.GetDataTable(sql).Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion  BasicMethod
    }
}
