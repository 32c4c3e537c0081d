/*
 * Stores and reads per-project period-end balance records in the m_jieyu table through TDBManager,
 * building every SQL statement as a concatenated string. Add inserts one record, while GetJieyu,
 * GetLastJieyu and GetJieyus query by project code (and month) and map result rows into Jieyu
 * objects by column position. GetJieyusFroDGV returns a rounded, relabelled DataTable, and Delete
 * removes a row by id. Every string value placed in SQL first passes through SqlText, and the
 * three object-returning queries give null when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using com.PelraVo.Common;
using System.Data;
namespace com.YW.Models
{
    /// <summary>
    /// 月期底结余
    /// </summary>
    public class Jieyu
    {
        private int _id;
        private int _month;
        /// <summary>
        /// The three balances are held as decimal, and the query methods fill them by parsing the
        /// cell text with Decimal.Parse.
        /// </summary>
        private decimal _shangqijieyu;
        private decimal _benqizong;
        private decimal _benqijieyu;
        private string _updatedate;
        private string _updateuser;
        private string _b1;
        private string _b2;
        private decimal _d1;
        private decimal _d2;

        private string _projectcode;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public int month
        {
            get { return _month; }
            set { _month = value; }
        }
        public decimal shangqijieyu
        {
            get { return _shangqijieyu; }
            set { _shangqijieyu = value; }
        }
        public decimal benqizong
        {
            get { return _benqizong; }
            set { _benqizong = value; }
        }
        public decimal benqijieyu
        {
            get { return _benqijieyu; }
            set { _benqijieyu = value; }
        }
        public string updatedate
        {
            get { return _updatedate; }
            set { _updatedate = value; }
        }
        public string updateuser
        {
            get { return _updateuser; }
            set { _updateuser = value; }
        }
        public decimal d1
        {
            get { return _d1; }
            set { _d1 = value; }
        }
        public decimal d2
        {
            get { return _d2; }
            set { _d2 = value; }
        }
        public string b1
        {
            get { return _b1; }
            set { _b1 = value; }
        }
        public string b2
        {
            get { return _b2; }
            set { _b2 = value; }
        }
        public string projectcode
        {
            get { return _projectcode; }
            set { _projectcode = value; }
        }
        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; a null input returns null, which the callers' concatenation turns into
        /// the empty literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 增加记录
        /// </summary>
        public static int Add(Jieyu jy)
        {
            int result = 0;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("insert into m_jieyu (");
                // Only these seven columns are written, so id, b1, b2, d1 and d2 on the object do
                // not reach the database.
                sb.Append("month,shangqijieyu,benqizong,benqijieyu,updatedate,updateuser,projectcode");
                sb.Append(")");
                sb.Append(" values (");
                sb.Append(jy.month.ToString()+ ",");
                
                sb.Append(jy.shangqijieyu.ToString() + ",");
                sb.Append(jy.benqizong.ToString() + ",");
                sb.Append(jy.benqijieyu.ToString() + ",");

                // The three string values are wrapped in single quotes after escaping, while the
                // numeric values above are appended unquoted via ToString.
                sb.Append("'" + SqlText(jy.updatedate) + "',");
                sb.Append("'" + SqlText(jy.updateuser) + "',");
                sb.Append("'" + SqlText(jy.projectcode) + "'");
                sb.Append(")");
                // The method returns whatever TDBManager.ExeSQL returns for the insert.
                result = TDBManager.ExeSQL(sb.ToString());
                return result;
            }
            catch(Exception e) { throw e; }
        }
        /// <summary>
        /// 获取月期底
        /// </summary>
        public static Jieyu GetJieyu(int Month, string ProjectCode)
        {
            try
            {
                Jieyu cs = null;
                StringBuilder sql = new StringBuilder();
                sql.Append("select * from m_jieyu where month=" + Month.ToString() + " and projectcode='" + SqlText(ProjectCode) + "'");
                DataTable dt = TDBManager.GetDataTable(sql.ToString());
                // Only the first matching row is used, and its cells 1 to 3 are read by position
                // as the three balances, so the code depends on the table's column order. An empty
                // cell reads as an empty string and makes Decimal.Parse throw.
                if(dt.Rows.Count>0)
                {
                    // month and projectcode are copied from the arguments rather than from the
                    // row, and id is left at 0.
                    cs = new Jieyu { 
                        month = Month, 
                        projectcode = ProjectCode, 
                        shangqijieyu = Decimal.Parse(dt.Rows[0][1].ToString()),
                        benqizong = Decimal.Parse(dt.Rows[0][2].ToString()),
                        benqijieyu = Decimal.Parse(dt.Rows[0][3].ToString())
                    };
                    return cs;
                }
                return null;
            }
            catch (Exception e) { throw e; }
        }
        public static Jieyu GetLastJieyu(string ProjectCode)
        {
            try
            {
                Jieyu cs = null;
                StringBuilder sql = new StringBuilder();
                // Sorting by month descending makes row 0 the record with the highest month for
                // the project.
                sql.Append("select * from m_jieyu where projectcode='" + SqlText(ProjectCode) + "' order by month DESC");
                DataTable dt = TDBManager.GetDataTable(sql.ToString());
                if (dt.Rows.Count > 0)
                {
                    // Unlike GetJieyu, this also sets id, reading it by column name, while month
                    // and the balances are still read by position from cells 0 to 3.
                    cs = new Jieyu
                    {
                        id = int.Parse(dt.Rows[0]["id"].ToString()),
                        month = int.Parse(dt.Rows[0][0].ToString()),
                        projectcode = ProjectCode,
                        shangqijieyu = Decimal.Parse(dt.Rows[0][1].ToString()),
                        benqizong = Decimal.Parse(dt.Rows[0][2].ToString()),
                        benqijieyu = Decimal.Parse(dt.Rows[0][3].ToString())
                    };
                    return cs;
                }
                return null;
            }
            catch (Exception e) { throw e; }
        }
        public static List<Jieyu> GetJieyus(string ProjectCode)
        {
            try
            {
                
                StringBuilder sql = new StringBuilder();
                sql.Append("select * from m_jieyu where projectcode='" + SqlText(ProjectCode) +
                    "' order by month ASC");
                DataTable dt = TDBManager.GetDataTable(sql.ToString());
                // When there are no rows the method returns null rather than an empty list, so
                // callers must check for null before iterating.
                int Count = dt.Rows.Count;
                if (Count > 0)
                {
                    List<Jieyu> jinlist = new List<Jieyu>();
                    for (int i = 0; i < Count; i++)
                    {
                        // Rows arrive in ascending month order, and each object gets month and
                        // balances by position; id is not filled in.
                        Jieyu cs = new Jieyu();
                        cs.month = int.Parse(dt.Rows[i][0].ToString());
                        cs.projectcode = ProjectCode;
                        cs.shangqijieyu = Decimal.Parse(dt.Rows[i][1].ToString());
                        cs.benqizong = Decimal.Parse(dt.Rows[i][2].ToString());
                        cs.benqijieyu = Decimal.Parse(dt.Rows[i][3].ToString());
                        jinlist.Add(cs);
                    }
                    return jinlist;
                }
                return null;
            }
            catch (Exception e) { throw e; }
        }
        public static DataTable GetJieyusFroDGV(string ProjectCode)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                // Column aliases give the grid its display headers, and round(...,2) limits each
                // balance to two decimals. The id column is kept last, which is the key Delete
                // accepts.
                sql.Append("select month 月份,round(shangqijieyu,2) 上期结余,round(benqizong,2) 本期总计,round(benqijieyu,2) 本期结余,id from m_jieyu where projectcode='" + SqlText(ProjectCode) +
                    "' order by month ASC");
                return TDBManager.GetDataTable(sql.ToString());
            }
            catch (Exception e) { throw e; }
        }
        public static int Delete(int id)
        {
            // Delete has no try/catch, so any failure from ExeSQL propagates as is, and its return
            // value is passed straight back.
            return TDBManager.ExeSQL("delete from m_jieyu where id=" + id.ToString());
        }
    }

}
