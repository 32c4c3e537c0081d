/*
 * Maps one row of the daily_data table to an object and builds SQL text from its properties to
 * insert, update and delete rows. Each statement goes to TDBManager.ExeSQL, and the method returns
 * what that call returns. Every string value passes through Esc and is placed between single
 * quotes, while the decimal yZong is written bare. Update and Delete find the row by yCode, and
 * the static methods act on a whole project or the whole table. The two ID methods clear the
 * table's sqlite_sequence entry so AUTOINCREMENT numbering starts over.
 */
namespace com.YW.Models
{
    using System;
    using System.Text;

    public class TDaily
    {
        /// <summary>
        /// Doubles each single quote so a value stays inside its SQL string literal, e.g. O'Brien
        /// becomes O''Brien. A null input returns null, which string concatenation then turns into
        /// an empty literal ''.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds one insert statement whose value list must stay in the same order as its column
        /// list: sixteen columns, sixteen values.
        /// </summary>
        public int Add()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("insert into daily_data(");
            sb.Append("ycode,yDate,yName,yZong,yShenHeUser,yJingBanUser,yUpdateUser,yUpdateDate,CreateUser,CreateDate,yType,ProjectCode,AccountNo,yleibie,yShuoMing,yMemo");
            sb.Append(")");
            sb.Append(" values (");
            sb.Append("'" + Esc(this.yCode) + "',");
            sb.Append("'" + Esc(this.yDate) + "',");
            sb.Append("'" + Esc(this.yName) + "',");
            // yZong is numeric, so it gets no quotes; its text comes from decimal.ToString().
            sb.Append(this.yZong.ToString() + ",");
            sb.Append("'" + Esc(this.yShenHeUser) + "',");
            sb.Append("'" + Esc(this.yJingBanUser) + "',");
            sb.Append("'" + Esc(this.yUpdateUser) + "',");
            sb.Append("'" + Esc(this.yUpdateDate) + "',");
            sb.Append("'" + Esc(this.yUpdateUser) + "',");
            sb.Append("'" + Esc(this.yUpdateDate) + "',");
            sb.Append("'" + Esc(this.yType) + "',");
            sb.Append("'" + Esc(this.ProjectCode) + "',");
            sb.Append("'" + Esc(this.AccountNo) + "',");
            sb.Append("'" + Esc(this.yleibie) + "',");
            sb.Append("'" + Esc(this.yShuoMing) + "',");
            sb.Append("'" + Esc(this.yMemo) + "'");
            sb.Append(")");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Removes the row whose ycode equals yCode; no other property takes part in the match.
        /// </summary>
        public int Delete()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("delete from daily_data");
            sb.Append(" where ycode='" + Esc(this.yCode) + "' ");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Empties the table, then removes the daily_data entry from sqlite_sequence so new
        /// AUTOINCREMENT ids start from the beginning. The returned count comes from the second
        /// statement, not from the rows deleted.
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("delete from daily_data");
            try
            {
                com.PelraVo.Common.TDBManager.ExeSQL(sb.ToString());
                return com.PelraVo.Common.TDBManager.ExeSQL("delete from sqlite_sequence where name='daily_data'");
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// The condition is an exact text match: only rows whose YDate equals yDate and whose
        /// ProjectCode equals ProjectCode are deleted.
        /// </summary>
        public int DeleteDataBeforeTheDate()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("delete from daily_data");
            sb.Append(" where YDate = '" + Esc(this.yDate) + "' and ProjectCode='" + Esc(this.ProjectCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Static, so the project code is passed in rather than read from an instance; every row of
        /// that project is deleted.
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("delete from daily_data");
            sb.Append(" where ProjectCode='" + Esc(ProjectCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Resets the id counter only when the table is empty. It parses count(*) from the first
        /// cell of the first result row, and if that is 0 it removes the sqlite_sequence entry;
        /// with rows present nothing changes.
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("select count(*) from  daily_data");
                if (int.Parse(com.PelraVo.Common.TDBManager.GetDataTable(sb.ToString()).Rows[0][0].ToString()) <= 0)
                {
                    com.PelraVo.Common.TDBManager.ExeSQL("delete from sqlite_sequence where name='daily_data'");
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Rewrites every listed column of the row matched by yCode. ProjectCode, CreateUser and
        /// CreateDate are not in the set list and keep their stored values.
        /// </summary>
        public int Update()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("update daily_data set ");
            sb.Append("yDate='" + Esc(this.yDate) + "',");
            sb.Append("yZong=" + this.yZong.ToString() + ",");
            sb.Append("yName='" + Esc(this.yName) + "',");
            sb.Append("yShenHeUser='" + Esc(this.yShenHeUser) + "',");
            sb.Append("yJingBanUser='" + Esc(this.yJingBanUser) + "',");
            sb.Append("yUpdateUser='" + Esc(this.yUpdateUser) + "',");
            sb.Append("yMemo='" + Esc(this.yMemo) + "',");
            sb.Append("yType='" + Esc(this.yType) + "',");
            sb.Append("AccountNo='" + Esc(this.AccountNo) + "',");
            sb.Append("yleibie='" + Esc(this.yleibie) + "',");
            sb.Append("yShuoMing='" + Esc(this.yShuoMing) + "',");
            sb.Append("yUpdateDate='" + Esc(this.yUpdateDate) + "' ");
            sb.Append(" where ycode='" + Esc(this.yCode) + "' ");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public string AccountName { get; set; }

        public string AccountNo { get; set; }

        public string CreateDate { get; set; }

        public string CreateUser { get; set; }

        public string Name { get; set; }

        public string ProjectCode { get; set; }

        /// <summary>
        /// Key that Update and Delete use to pick the row.
        /// </summary>
        public string yCode { get; set; }

        public string yDate { get; set; }

        public string yGuid { get; set; }

        public string yJingBanUser { get; set; }

        public string yleibie { get; set; }

        public string yMemo { get; set; }

        public string yName { get; set; }

        public string yShenHeUser { get; set; }

        public string yShuoMing { get; set; }

        public string yType { get; set; }

        public string yUpdateDate { get; set; }

        public string yUpdateUser { get; set; }

        /// <summary>
        /// The only non-string property; Add and Update write it unquoted as a number.
        /// </summary>
        public decimal yZong { get; set; }
    }
}
