/*
 * Maps one row of the TProject table, keyed by ProjectCode, onto an object and writes it through
 * TDBManager. Add inserts a new project from the instance's properties. Update and Delete act on
 * the row matching this instance's ProjectCode. The static UpdateJieYu and UpdateProjectStartDate
 * change a single column of a project named by code, without needing an instance. Each statement
 * is built as text with strings escaped by SqlText, and each catch rethrows so database failures
 * reach the caller.
 */
namespace com.YW.Models
{
    using System;
    using System.Runtime.CompilerServices;
    using com.PelraVo.Common;
    using System.Text;

    public class TProject
    {
        /// <summary>
        /// Not used by any SQL in this class; rows are found by ProjectCode instead.
        /// </summary>
        private string _PID;
        private string _ProjectCode;
        private string _ProjectName;
        private string _ProjectMemo;
        private string _CreateUser;
        /// <summary>
        /// Dates are held as strings and written inside quotes exactly as given, so their format is
        /// whatever the caller supplies.
        /// </summary>
        private string _CreateDate;
        private string _UpdateUser;
        private string _UpdateDate;
        private string _ProjectStartDate;
        private string _isNeedJieCun;
        /// <summary>
        /// The only numeric field; it is written into SQL without quotes, unlike every other value.
        /// </summary>
        private decimal _shangqijieyu;
        private string _isStartLog;

        /// <summary>
        /// Doubles each single quote so the text stays inside one quoted literal, e.g. p'q becomes
        /// p''q. Null is returned unchanged and concatenates as nothing, which yields ''.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return value;
            }
            return value.Replace("'", "''");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Add()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into TProject(");
            builder.Append("ProjectCode,ProjectName,ProjectMemo,CreateUser,CreateDate,UpdateUser,UpdateDate,ProjectStartDate,shangqijieyu,isNeedJieCun,isStartLog");
            builder.Append(") values (");
            builder.Append("'" + SqlText(this.ProjectCode) + "',");
            builder.Append("'" + SqlText(this.ProjectName) + "',");
            builder.Append("'" + SqlText(this.ProjectMemo) + "',");
            builder.Append("'" + SqlText(this.CreateUser) + "',");
            builder.Append("'" + SqlText(this.CreateDate) + "',");
            builder.Append("'" + SqlText(this.UpdateUser) + "',");
            builder.Append("'" + SqlText(this.UpdateDate) + "',");
            builder.Append("'" + SqlText(this.ProjectStartDate) + "',");
            // The decimal is turned into text and appended unquoted, e.g. 1250.50m adds 1250.50
            // followed by a comma.
            builder.Append(this.shangqijieyu+ ",");
            // These two appends together produce 0,'0', so isNeedJieCun always gets the bare
            // number 0 and isStartLog the quoted text '0', whatever the properties hold. With the
            // example above, the values end with 1250.50,0,'0').
            builder.Append("0,'");
            builder.Append("0'");
            builder.Append(")");
            try
            {
                return TDBManager.ExeSQL(builder.ToString());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int UpdateJieYu(decimal shangqijieyu,string ProjectCode)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update TProject set ");
            builder.Append("shangqijieyu="+ shangqijieyu);
            builder.Append(" where ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(builder.ToString());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int UpdateProjectStartDate(string ProjectStartDate,string ProjectCode)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update TProject set ");
            builder.Append("ProjectStartDate='"+ SqlText(ProjectStartDate) + "'");
            builder.Append(" where ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(builder.ToString());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Update()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update TProject set ");
            builder.Append("ProjectName='" + SqlText(this.ProjectName) + "',");
            builder.Append("ProjectMemo='" + SqlText(this.ProjectMemo) + "',");
            builder.Append("UpdateUser='" + SqlText(this.UpdateUser) + "',");
            builder.Append("UpdateDate='" + SqlText(this.UpdateDate) + "'");
            builder.Append(" where ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(builder.ToString());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Delete()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from TProject ");
            builder.Append(" where ProjectCode='" + SqlText(this.ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(builder.ToString());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public string PID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._PID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._PID = value;
            }
        }

        public string ProjectCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ProjectCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ProjectCode = value;
            }
        }

        public string ProjectName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ProjectName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ProjectName = value;
            }
        }

        public string ProjectMemo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ProjectMemo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ProjectMemo = value;
            }
        }

        public string CreateUser
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._CreateUser;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._CreateUser = value;
            }
        }

        public string CreateDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._CreateDate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._CreateDate = value;
            }
        }

        public string UpdateUser
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._UpdateUser;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._UpdateUser = value;
            }
        }

        public string UpdateDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._UpdateDate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._UpdateDate = value;
            }
        }

        public string ProjectStartDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ProjectStartDate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ProjectStartDate = value;
            }
        }

        /// <summary>
        /// Add does not read this property; it always inserts 0 for this column.
        /// </summary>
        public string isNeedJieCun
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._isNeedJieCun;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._isNeedJieCun = value;
            }
        }

        /// <summary>
        /// Add reads this value; UpdateJieYu changes the stored column directly without going
        /// through this property.
        /// </summary>
        public decimal shangqijieyu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._shangqijieyu;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._shangqijieyu = value;
            }
        }

        /// <summary>
        /// Add does not read this property; it always inserts '0' for this column.
        /// </summary>
        public string isStartLog
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._isStartLog;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._isStartLog = value;
            }
        }
    }
}
