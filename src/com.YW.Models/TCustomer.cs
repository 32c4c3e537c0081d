/*
 * Maps one row of the TCustomer table onto a property bag and writes it back by building SQL text
 * by hand. Each instance method reads the current property values, passes strings through Escape,
 * joins them into an insert, update or delete statement, and hands the text to TDBManager.ExeSQL,
 * returning its result unchanged. The static methods act on many rows at once: they clear
 * sShangQiJieYu for all rows or for one ProjectCode, delete by ProjectCode, or empty the table and
 * its SQLite autoincrement counter. Set the properties before calling, above all sNO, because
 * Update, Delete and UpdateShangqijieyu find their row by that value alone.
 */
using System;
using System.Linq;
using System.Text;

namespace com.YW.Models
{
    /// <summary>
    /// TCustomer object for table "TCustomer".
    /// </summary>

    public class TCustomer
    {
        /// <summary>
        /// The backing fields hold one row's values. Date columns are kept as strings and go into
        /// the SQL as quoted text, with no date conversion in this class.
        /// </summary>
        private decimal _sFpShangQi;
        private string _sUpdateUser;
        private string _sUpdateDate;
        private decimal _sShangQiJieYu;
        private string _sNO;
        private string _sGuid;
        private string _sSupplyName;
        private string _sShortSupplyName;
        private string _sContactName;
        private string _sPhone;
        private string _sAddress;
        private string _sMemo;
        private string _ProjectCode;
        private string _CreateUser;
        private string _CreateDate;
        private string _sFenLeiNo;
        private string _AreaNo;
        private string _innerNo;

        public decimal sFpShangQi
        {
            get { return _sFpShangQi; }
            set { _sFpShangQi = value; }
        }

        public string sUpdateUser
        {
            get { return _sUpdateUser; }
            set { _sUpdateUser = value; }
        }

        public string sUpdateDate
        {
            get { return _sUpdateDate; }
            set { _sUpdateDate = value; }
        }

        public decimal sShangQiJieYu
        {
            get { return _sShangQiJieYu; }
            set { _sShangQiJieYu = value; }
        }

        public string sNO
        {
            get { return _sNO; }
            set { _sNO = value; }
        }

        public string sGuid
        {
            get { return _sGuid; }
            set { _sGuid = value; }
        }

        public string sSupplyName
        {
            get { return _sSupplyName; }
            set { _sSupplyName = value; }
        }

        public string sShortSupplyName
        {
            get { return _sShortSupplyName; }
            set { _sShortSupplyName = value; }
        }

        public string sContactName
        {
            get { return _sContactName; }
            set { _sContactName = value; }
        }

        public string sPhone
        {
            get { return _sPhone; }
            set { _sPhone = value; }
        }

        public string sAddress
        {
            get { return _sAddress; }
            set { _sAddress = value; }
        }

        public string sMemo
        {
            get { return _sMemo; }
            set { _sMemo = value; }
        }

        public string ProjectCode
        {
            get { return _ProjectCode; }
            set { _ProjectCode = value; }
        }

        public string CreateUser
        {
            get { return _CreateUser; }
            set { _CreateUser = value; }
        }

        public string CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        public string sFenLeiNo
        {
            get { return _sFenLeiNo; }
            set { _sFenLeiNo = value; }
        }

        public string AreaNo
        {
            get { return _AreaNo; }
            set { _AreaNo = value; }
        }

        public string innerNo
        {
            get { return _innerNo; }
            set { _innerNo = value; }
        }

        /// <summary>
        /// Doubles each single quote so the value stays one string literal inside the quotes the
        /// callers add. For example, O'Brien becomes O''Brien. Null stays null, and C# string
        /// concatenation turns null into nothing, so a null property is written as the empty
        /// literal '' rather than SQL NULL.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Add a record to the table.
        /// </summary>
        /// <returns>The value returned by ExeSQL.</returns>
        public int Add()
        {
            // Builds a 13-column insert in which the column list and the value list must stay in
            // the same order. Adding a column means appending to both lists at matching positions.
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into [TCustomer](");
            builder.Append("[sNO],");
            builder.Append("[sSupplyName],");
            builder.Append("[sContactName],");
            builder.Append("[sShangQiJieYu],");
            builder.Append("[sPhone],");
            builder.Append("[sAddress],");
            builder.Append("[sShortSupplyName],");
            builder.Append("[sMemo],");
            builder.Append("[ProjectCode],");
            builder.Append("[sUpdateUser],");
            builder.Append("[sUpdateDate],");
            builder.Append("[CreateUser],");
            builder.Append("[CreateDate])");
            builder.Append(" values (");
            builder.Append("'" + Escape(sNO) + "',");
            builder.Append("'" + Escape(sSupplyName) + "',");
            builder.Append("'" + Escape(sContactName) + "',");
            // The decimal is written without quotes, using its default ToString form, so it is
            // stored as a number.
            builder.Append("" + sShangQiJieYu + ",");
            builder.Append("'" + Escape(sPhone) + "',");
            builder.Append("'" + Escape(sAddress) + "',");
            builder.Append("'" + Escape(sShortSupplyName) + "',");
            builder.Append("'" + Escape(sMemo) + "',");
            builder.Append("'" + Escape(ProjectCode) + "',");
            builder.Append("'" + Escape(sUpdateUser) + "',");
            builder.Append("'" + Escape(sUpdateDate) + "',");
            // CreateUser and CreateDate are filled from sUpdateUser and sUpdateDate, not from the
            // CreateUser and CreateDate properties. A new row therefore starts with identical
            // create and update stamps, and callers must set the update fields before calling Add.
            builder.Append("'" + Escape(sUpdateUser) + "',");
            builder.Append("'" + Escape(sUpdateDate) + "')");
          
            try
            {
                // Any exception from ExeSQL is rethrown to the caller, and nothing is retried or
                // logged here.
                return PelraVo.Common.TDBManager.ExeSQL(builder.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Update a record in the table.
        /// </summary>
        /// <returns>The value returned by ExeSQL.</returns>
        public int Update()
        {
            // Rewrites the descriptive columns and the update stamp of the row whose sNO matches.
            // sNO, ProjectCode, the create columns and sFpShangQi are left unchanged. If sNO is
            // null the where clause becomes sNO='' and matches only rows with an empty key.
            StringBuilder builder = new StringBuilder();
            builder.Append("update [TCustomer] set ");
            builder.Append("[sSupplyName]='" + Escape(sSupplyName) + "',");
            builder.Append("[sContactName]='" + Escape(sContactName) + "',");
            builder.Append("[sShangQiJieYu]=" + sShangQiJieYu + ",");
            builder.Append("[sPhone]='" + Escape(sPhone) + "',");
            builder.Append("[sAddress]='" + Escape(sAddress) + "',");
            builder.Append("[sShortSupplyName]='" + Escape(sShortSupplyName) + "',");
            builder.Append("[sMemo]='" + Escape(sMemo) + "',");
            builder.Append("[sUpdateUser]='" + Escape(sUpdateUser) + "',");
            builder.Append("[sUpdateDate]='" + Escape(sUpdateDate) + "' ");
            // The clause ends with spaces only, which is harmless to the SQL and keeps the
            // statement text consistent with the other builders.
            builder.Append(" where [sNO]='" + Escape(sNO) + "' ");
            try
            {
                return PelraVo.Common.TDBManager.ExeSQL(builder.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Removes every row whose sNO equals this object's sNO. If several rows share that value,
        /// all of them are deleted.
        /// </summary>
        public int Delete()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Delete from [TCustomer] ");
            builder.Append(" where [sNO]='" + Escape(sNO) + "' ");
            try
            {
                return PelraVo.Common.TDBManager.ExeSQL(builder.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Writes only the two decimal columns and the update stamp for the row with this sNO. The
        /// decimals are written unquoted, like those in Add.
        /// </summary>
        public int UpdateShangqijieyu()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update [TCustomer] set ");
            builder.Append("[sShangQiJieYu]=" + sShangQiJieYu + ",");
            builder.Append("[sFpShangQi]=" + sFpShangQi + ",");
            builder.Append("[sUpdateUser]='" + Escape(sUpdateUser) + "',");
            builder.Append("[sUpdateDate]='" + Escape(sUpdateDate) + "'");
            builder.Append(" where [sNO]='" + Escape(sNO) + "' ");
            try
            {
                return PelraVo.Common.TDBManager.ExeSQL(builder.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 将所有客户的上期结余清零
        /// </summary>
        /// <returns></returns>
        public static int ResetAndInitCustomerJieyu()
        {
            // The statement has no where clause, so every row's sShangQiJieYu becomes 0.
            // sFpShangQi and all other columns are not changed.
            StringBuilder builder = new StringBuilder();
            builder.Append("update [TCustomer] set ");
            builder.Append("[sShangQiJieYu]= 0");
 
            try
            {
                return PelraVo.Common.TDBManager.ExeSQL(builder.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Does the same zeroing as ResetAndInitCustomerJieyu, limited to rows whose ProjectCode
        /// matches the argument. The parameter is used here because a static method cannot read the
        /// instance property of the same name.
        /// </summary>
        public static int InitOneProjectData(string ProjectCode)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update [TCustomer] set ");
            builder.Append("[sShangQiJieYu]= 0");
            builder.Append(" where [ProjectCode]='" + Escape(ProjectCode) + "'");
            try
            {
                return PelraVo.Common.TDBManager.ExeSQL(builder.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes all rows of one project. An empty or null argument matches only rows whose
        /// ProjectCode is the empty string.
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Delete from [TCustomer] ");
            builder.Append(" where [ProjectCode]='" + Escape(ProjectCode) + "'");
            try
            {
                return PelraVo.Common.TDBManager.ExeSQL(builder.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Empties the table, then drops its sqlite_sequence entry, which SQLite uses to remember
        /// the last AUTOINCREMENT key. Because the table is already empty, the next insert starts
        /// numbering again from 1.
        /// </summary>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Delete from [TCustomer] ");
            try
            {
                PelraVo.Common.TDBManager.ExeSQL(builder.ToString());
                // The method returns only the result of this second statement. The result of the
                // row delete above is discarded.
                return   PelraVo.Common.TDBManager.ExeSQL("delete from [sqlite_sequence] where name='TCustomer' ");
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Removes the table's autoincrement counter without deleting any rows. In SQLite, the next
        /// key is then taken from the largest existing rowid plus one, so previously used higher
        /// numbers can be reused.
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                builder.Append("select count(1) from sqlite_sequence where name='TCustomer' ");
                // A count query always returns exactly one row, so Rows[0][0] is present. The
                // check skips the delete when the table has no counter entry yet.
                if (int.Parse(PelraVo.Common.TDBManager.GetDataTable(builder.ToString()).Rows[0][0].ToString())>0)
                {
                    PelraVo.Common.TDBManager.ExeSQL("delete from [sqlite_sequence] where name='TCustomer' ");
                }
               
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
