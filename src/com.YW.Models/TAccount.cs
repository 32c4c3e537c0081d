/*
 * Holds one row of the TAccount table and writes it back as SQL text built by string concatenation
 * and run through TDBManager.ExeSQL. The instance methods Add, Update and Delete work on the
 * current property values, and Update and Delete use dNO as the row key. The static methods reset
 * balances or delete rows, either for the whole table or for one ProjectCode. Each string value
 * goes through SqlText before it is placed between quotes, while dAccount is written as an
 * unquoted number. Any exception from the database layer is rethrown to the caller.
 */
using System;
using System.Linq;
using System.Text;

namespace com.YW.Models
{
    public class TAccount
    {
        /// <summary>
        /// Backs dGuid; none of the SQL built in this class reads or writes it, so it only carries
        /// whatever the caller sets.
        /// </summary>
        private string _dGuid;

        public string dGuid
        {
            get
            {
                return _dGuid;
            }

            set
            {
                _dGuid = value;
            }
        }	//唯一编号

        private string _dNO;

        public string dNO
        {
            get
            {
                return _dNO;
            }

            set
            {
                _dNO = value;
            }
        }	//账户编号

        private string _dName;

        public string dName
        {
            get
            {
                return _dName;
            }

            set
            {
                _dName = value;
            }
        }	//账户名称

        /// <summary>
        /// Opening balance; Add and Update write it through ToString without quotes, and
        /// ResetAndInitAccountJieYu and InitOneProjectData set it to 0.
        /// </summary>
        private decimal _dAccount;

        public decimal dAccount
        {
            get
            {
                return _dAccount;
            }

            set
            {
                _dAccount = value;
            }
        }	//账户期初余额

        private string _dAccountNumber;

        public string dAccountNumber
        {
            get
            {
                return _dAccountNumber;
            }

            set
            {
                _dAccountNumber = value;
            }
        }	//账户信息

        private string _dMemo;

        public string dMemo
        {
            get
            {
                return _dMemo;
            }

            set
            {
                _dMemo = value;
            }
        }	//备注

        private string _dUpdateUser;

        public string dUpdateUser
        {
            get
            {
                return _dUpdateUser;
            }

            set
            {
                _dUpdateUser = value;
            }
        }	//更新用户

        private string _dUpdateDate;

        public string dUpdateDate
        {
            get
            {
                return _dUpdateDate;
            }

            set
            {
                _dUpdateDate = value;
            }
        }	//更新时间

        private string _ProjectCode;

        public string ProjectCode
        {
            get
            {
                return _ProjectCode;
            }

            set
            {
                _ProjectCode = value;
            }
        }	//ProjectCode

        /// <summary>
        /// Add does not read CreateUser or CreateDate; the CreateUser and CreateDate columns there
        /// receive dUpdateUser and dUpdateDate instead.
        /// </summary>
        private string _CreateUser;

        public string CreateUser
        {
            get
            {
                return _CreateUser;
            }

            set
            {
                _CreateUser = value;
            }
        }	//CreateUser

        private string _CreateDate;

        public string CreateDate
        {
            get
            {
                return _CreateDate;
            }

            set
            {
                _CreateDate = value;
            }
        }	//CreateDate

        /// <summary>
        /// 增加记录
        /// </summary>
        public int Add()
        {
            // The ten values appended below pair by position with the ten columns named first, so
            // inserting or moving a column means changing both lists in the same place.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("INSERT INTO TAccount ( ");
            sbSql.Append("dNO,");
            sbSql.Append("dName,");
            sbSql.Append("dAccount,");
            sbSql.Append("dAccountNumber,");
            sbSql.Append("dMemo,");
            sbSql.Append("ProjectCode,");
            sbSql.Append("CreateUser,");
            sbSql.Append("CreateDate,");
            sbSql.Append("dUpdateUser,");
            sbSql.Append("dUpdateDate ");
            sbSql.Append(") VALUES ( ");
            sbSql.Append("'" + SqlText(this.dNO) + "',");
            sbSql.Append("'" + SqlText(this.dName) + "',");
            sbSql.Append(this.dAccount.ToString() + ",");
            sbSql.Append("'" + SqlText(this.dAccountNumber) + "',");
            sbSql.Append("'" + SqlText(this.dMemo) + "',");
            sbSql.Append("'" + SqlText(this.ProjectCode) + "',");
            // The CreateUser and CreateDate columns are filled from the update fields, so a new
            // row starts with identical create and update stamps.
            sbSql.Append("'" + SqlText(this.dUpdateUser) + "',");
            sbSql.Append("'" + SqlText(this.dUpdateDate) + "',");
            sbSql.Append("'" + SqlText(this.dUpdateUser) + "',");
            sbSql.Append("'" + SqlText(this.dUpdateDate) + "'");
            sbSql.Append(")");
            try
            {
                // Returns whatever ExeSQL returns for the insert; dGuid is not part of the
                // statement.
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一个记录
        /// </summary>
        public int Update()
        {
            // Rewrites the name, balance, account info, memo and update stamps of the row whose
            // dNO matches; dNO, ProjectCode and the create columns keep their stored values.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("UPDATE TAccount SET ");
            sbSql.Append("dName = '" + SqlText(this.dName) + "',");
            sbSql.Append("dAccount = " + this.dAccount.ToString() + ",");
            sbSql.Append("dAccountNumber = '" + SqlText(this.dAccountNumber) + "',");
            sbSql.Append("dMemo = '" + SqlText(this.dMemo) + "',");
            sbSql.Append("dUpdateUser = '" + SqlText(this.dUpdateUser) + "',");
            sbSql.Append("dUpdateDate = '" + SqlText(this.dUpdateDate) + "'");
            // dNO is the only key; when no row has it, the UPDATE simply changes nothing.
            sbSql.Append(" WHERE dNO = '" + SqlText(this.dNO) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 重置账户的期初余额
        /// </summary>
        public static int ResetAndInitAccountJieYu()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("UPDATE TAccount SET ");
            // No WHERE clause, so every account in every project gets an opening balance of 0.
            sbSql.Append("dAccount = 0");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 重置账户的期初余额
        /// </summary>
        public static int InitOneProjectData(string ProjectCode)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("UPDATE TAccount SET ");
            // Same reset limited to one project; a null ProjectCode concatenates as an empty
            // string and matches only rows whose code is empty.
            sbSql.Append("dAccount = 0 WHERE ProjectCode = '" + SqlText(ProjectCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一个记录
        /// </summary>
        public int Delete()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("DELETE FROM TAccount ");
            // Deletes by dNO alone; references from daily_data are not checked here
            // (TAccountManage.CanDelete does that check).
            sbSql.Append(" WHERE dNO = '" + SqlText(this.dNO) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一个工程的数据
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("DELETE FROM TAccount ");
            // Removes every account of the given project regardless of dNO.
            sbSql.Append(" WHERE ProjectCode = '" + SqlText(ProjectCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 删除一个表格里所有记录
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("DELETE FROM TAccount ");
            try
            {
                // The result of the row delete is discarded; the method returns the result of the
                // sequence delete below.
                com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());

                // Removing TAccount's entry from SQLite's sqlite_sequence table makes
                // AUTOINCREMENT numbering start over on the next insert.
                string reSql = "delete from sqlite_sequence where name='TAccount'";
                return com.PelraVo.Common.TDBManager.ExeSQL(reSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void RebuildID()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT COUNT(1) FROM TAccount ");
                // COUNT(1) always yields exactly one row, so Rows[0][0] holds the count, read as
                // text and parsed back to int.
                int dataRecCount = int.Parse(com.PelraVo.Common.TDBManager.GetDataTable(sb.ToString()).Rows[0][0].ToString());
                if (dataRecCount <= 0)    //此时数据记录为空，因此重置自然编号
                {
                    string reSql = "delete from sqlite_sequence where name='TAccount'";
                    // When rows exist nothing happens, so existing ids are never renumbered.
                    com.PelraVo.Common.TDBManager.ExeSQL(reSql);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null stays null and turns into an empty string when concatenated.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }

}
