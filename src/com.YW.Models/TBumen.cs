/*
 * Holds one row of the TBumen table as string properties and writes it back through
 * TDBManager.ExeSQL. Each statement is built as SQL text, with every value quoted and its single
 * quotes doubled by SqlValue. Add, Update and Delete act on the instance's current property
 * values, and Update and Delete find the row by dNO. The static methods delete rows by ProjectCode
 * or empty the table. DeleteAllAndRebuildID and RebuildID also remove the table's entry in
 * SQLite's sqlite_sequence, which restarts its AUTOINCREMENT counter.
 */
using System;
using System.Data;
using System.Text;
using com.YW.Models;
using com.PelraVo.Common;

namespace com.YW.Models
{
    /// <summary>
    /// 实体类
    /// Table:TBumen
    /// </summary>
    public class TBumen
    {
        #region dGuid

        /// <summary>
        /// Neither Add nor Update writes this value into the table; it is only set and read through
        /// the property.
        /// </summary>
        private string _dGuid;
        public string dGuid
        {
            get { return _dGuid; }
            set { _dGuid = value; }
        }

        #endregion //dGuid

        #region dNO

        /// <summary>
        /// Key that Update and Delete use to locate the row; Update never changes it.
        /// </summary>
        private string _dNO;
        public string dNO
        {
            get { return _dNO; }
            set { _dNO = value; }
        }

        #endregion //dNO

        #region dName

        private string _dName;
        public string dName
        {
            get { return _dName; }
            set { _dName = value; }
        }

        #endregion //dName

        #region dContactName

        private string _dContactName;
        public string dContactName
        {
            get { return _dContactName; }
            set { _dContactName = value; }
        }

        #endregion //dContactName

        #region dPhone

        private string _dPhone;
        public string dPhone
        {
            get { return _dPhone; }
            set { _dPhone = value; }
        }

        #endregion //dPhone

        #region dMemo

        private string _dMemo;
        public string dMemo
        {
            get { return _dMemo; }
            set { _dMemo = value; }
        }

        #endregion //dMemo

        #region dUpdateUser

        private string _dUpdateUser;
        public string dUpdateUser
        {
            get { return _dUpdateUser; }
            set { _dUpdateUser = value; }
        }

        #endregion //dUpdateUser

        #region dUpdateDate

        /// <summary>
        /// Kept as plain text and written as given; no date format is checked or applied here.
        /// </summary>
        private string _dUpdateDate;
        public string dUpdateDate
        {
            get { return _dUpdateDate; }
            set { _dUpdateDate = value; }
        }

        #endregion //dUpdateDate

        #region ProjectCode

        /// <summary>
        /// Written only by Add; Update leaves the stored project unchanged, and
        /// DeleteOneProjectData removes rows by this value.
        /// </summary>
        private string _projectCode;
        public string ProjectCode
        {
            get { return _projectCode; }
            set { _projectCode = value; }
        }

        #endregion //ProjectCode

        #region CreateUser

        /// <summary>
        /// Add does not read this property or CreateDate; the create columns receive the update
        /// user and update date instead.
        /// </summary>
        private string _createUser;
        public string CreateUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }

        #endregion //CreateUser

        #region CreateDate

        private string _createDate;
        public string CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }

        #endregion //CreateDate

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null value becomes an empty string, so a null property is stored as
        /// '' rather than NULL.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

       /// <summary>
        /// 添加
        /// </summary>
        public int Add()
        {
            // Builds one INSERT that lists ten columns and ten quoted values in the same order.
            // The last four values repeat dUpdateUser and dUpdateDate, so a new row's create and
            // update stamps match. The result is whatever ExeSQL returns.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("INSERT INTO [TBumen](");

            strSQL.Append("[dNO],");
            strSQL.Append("[dName],");
            strSQL.Append("[dContactName],");
            strSQL.Append("[dPhone],");
            strSQL.Append("[dMemo],");
            strSQL.Append("[ProjectCode]");
            strSQL.Append(",[dUpdateUser],[dUpdateDate],[CreateUser],[CreateDate])");
            strSQL.Append("VALUES (");

            strSQL.Append("'" + SqlValue(dNO) + "',");
            strSQL.Append("'" + SqlValue(dName) + "',");
            strSQL.Append("'" + SqlValue(dContactName) + "',");
            strSQL.Append("'" + SqlValue(dPhone) + "',");
            strSQL.Append("'" + SqlValue(dMemo) + "',");
            strSQL.Append("'" + SqlValue(ProjectCode) +  "'");

            strSQL.Append(",'" + SqlValue(dUpdateUser) + "',");
            strSQL.Append("'" + SqlValue(dUpdateDate) + "',");
            strSQL.Append("'" + SqlValue(dUpdateUser) + "',");
            strSQL.Append("'" + SqlValue(dUpdateDate) + "')");
            try
            { 
                return TDBManager.ExeSQL(strSQL.ToString());
            }
            catch (Exception ex){throw ex;}
        }
 
		/// <summary>
		/// Rewrites the name, contact, phone, memo and update stamp of every row whose dNO matches.
		/// dNO, ProjectCode and the create columns keep their stored values.
		/// </summary>
		public int Update()
		{
			StringBuilder strSQL=new StringBuilder();
			strSQL.Append("update [TBumen] set ");
			strSQL.Append("[dName]='" + SqlValue(dName) + "',");
			strSQL.Append("[dContactName]='" + SqlValue(dContactName) + "',");
			strSQL.Append("[dPhone]='" + SqlValue(dPhone) + "',");
			strSQL.Append("[dMemo]='" + SqlValue(dMemo) + "',");
			strSQL.Append("[dUpdateUser]='" + SqlValue(dUpdateUser) + "',");
            strSQL.Append("[dUpdateDate]='" + SqlValue(dUpdateDate) + "'");
			strSQL.Append(" where [dNO]='" + SqlValue(dNO) + "'");
			try
			{ 
				return TDBManager.ExeSQL(strSQL.ToString());
			}
			catch (Exception ex){throw ex;}
		}
		/// <summary>
		/// 删除
		/// </summary>
		public int Delete()
		{
			// Removes every row with this dNO, whatever its ProjectCode.
			StringBuilder strSQL=new StringBuilder();
			strSQL.Append("delete from [TBumen] ");
			strSQL.Append(" where [dNO]='"+SqlValue(dNO)+"'");
			try
			{ 
				return TDBManager.ExeSQL(strSQL.ToString());
			}
			catch (Exception ex){throw ex;}
		}

        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            // Removes all departments of one project; the AUTOINCREMENT counter in sqlite_sequence
            // is left as it is.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete from [TBumen] ");
            strSQL.Append(" where [ProjectCode]='" + SqlValue(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(strSQL.ToString());
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            // Empties the table first, then drops its sqlite_sequence row so the next
            // AUTOINCREMENT id starts over. The value returned comes from the second statement,
            // not from the delete of the departments.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete from [TBumen] ");
            try
            {
                TDBManager.ExeSQL(strSQL.ToString());

                return TDBManager.ExeSQL("delete from sqlite_sequence where name='TBumen'");
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public static void RebuildID()
        {
            // Resets the counter only when the table is empty, so existing rows never share ids
            // with new ones. count(*) always yields exactly one row, read at [0][0].
            try
            {
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append("select count(*) from [TBumen]");

                DataTable dt = TDBManager.GetDataTable(strSQL.ToString());

                if (int.Parse(dt.Rows[0][0].ToString()) <= 0)
                {
                    TDBManager.ExeSQL("delete from sqlite_sequence where name='TBumen'");
       
                }
            }
            catch (Exception ex) { throw ex; }
        }
	}
}
