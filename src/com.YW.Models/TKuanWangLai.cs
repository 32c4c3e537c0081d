/*
 * Gives the TKuanWangLai table the same Name-per-ProjectCode handling that TKuanFenLei gives its
 * own table. The static GetDataForDGV and Exists read rows by project. Add, Update and Delete act
 * on the instance's No, Name and ProjectCode, so those must be set before the call. SQL is
 * assembled as text with string values escaped by SqlText, and every catch rethrows so TDBManager
 * failures reach the caller.
 */
namespace com.YW.Models
{
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using com.PelraVo.Common;
    using System.Text;

    public class TKuanWangLai
    {
        private string _no;
        private string _name;
        private string _projectCode;

        /// <summary>
        /// Doubles single quotes so the value cannot end its quoted literal early, e.g. x'y becomes
        /// x''y. Null is returned as is and appends as an empty string.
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
        public static DataTable GetDataForDGV(string ProjectCode)
        {
            try
            {
                return TDBManager.GetDataTable("select * from TKuanWangLai where ProjectCode='"+SqlText(ProjectCode)+"' order by Name");
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Add()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into TKuanWangLai(");
            builder.Append("Name,ProjectCode");
            builder.Append(") values (");
            builder.Append("'" + SqlText(this.Name) + "',");
            builder.Append("'" + SqlText(this.ProjectCode) + "'");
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
        public int Update()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update TKuanWangLai set ");
            builder.Append("Name='" + SqlText(this.Name) + "'");
            builder.Append(" where No=" + this.No);
            builder.Append("");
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
            builder.Append("delete from TKuanWangLai ");
            builder.Append(" where No=" + this.No + "");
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
        public static bool Exists(string Name, string ProjectCode)
        {
            try
            {
                if (TDBManager.GetDataTable("select * from TKuanWangLai where lower(name)='" + SqlText(Name.ToLower()) + "' and ProjectCode='" + SqlText(ProjectCode) + "'").Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public string No
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._no = value;
            }
        }

        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._name = value;
            }
        }

        public string ProjectCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._projectCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._projectCode = value;
            }
        }
    }
}
