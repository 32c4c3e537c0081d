/*
 * Represents one row of dbo.TKuanTag, a named tag tied to a ProjectCode, and reads or writes that
 * table through SQL strings run by TDBManager. Add inserts Name and ProjectCode without No, while
 * Update and Delete find the row by No. The static methods list a project's tags ordered by No and
 * test whether a name already exists. The dbo schema and the N-prefixed literals in most queries
 * follow SQL Server syntax, and every string value is quoted through SqlText.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace com.YW.Models
{
    /// <summary>
    /// 款项纪念类型
    /// </summary>
    public class TKuanTag
    {
        /// <summary>
        /// Row key used by Update and Delete; Add does not write it, so the stored No is not taken
        /// from this property.
        /// </summary>
        private string _no;

        public string No
        {
            get
            {
                return _no;
            }

            set
            {
                _no = value;
            }
        }	//款项纪念编号

        private string _name;

        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }	//款项纪念类型名称

        private string _projectCode;

        public string ProjectCode
        {
            get
            {
                return _projectCode;
            }

            set
            {
                _projectCode = value;
            }
        }	//ProjectCode

        /// <summary>
        /// 获取全部纪念类型数据用于DGV显示和相关阶段
        /// </summary>
        /// <returns></returns>
        public static DataTable GetDataForDGV(string ProjectCode)
        {
            try
            {
                // Sorted by No, so tags are listed in key order.
                return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM dbo.TKuanTag WHERE ProjectCode = N'" + SqlText(ProjectCode) + "' ORDER BY No ASC ");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 增加记录
        /// </summary>
        public int Add()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("INSERT INTO dbo.TKuanTag ( ");
            sbSql.Append("Name,");
            sbSql.Append("ProjectCode ");
            sbSql.Append(") VALUES ( ");
            // Unlike the other statements in this class, these literals carry no N prefix.
            sbSql.Append("'" + SqlText(this.Name) + "',");
            sbSql.Append("'" + SqlText(this.ProjectCode) + "'");
            sbSql.Append(")");

            try
            {

                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int Update()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("UPDATE dbo.TKuanTag SET ");
            // Only Name changes; ProjectCode keeps its stored value.
            sbSql.Append("Name = N'" + SqlText(this.Name) + "'");
            sbSql.Append(" WHERE No = N'" + SqlText(this.No) + "'");
            try
            {

                return com.PelraVo.Common.TDBManager.ExeSQL(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int Delete()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("DELETE FROM dbo.TKuanTag ");
            sbSql.Append(" WHERE No = N'" + SqlText(this.No) + "'");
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
        /// 是否已存在指定名称的记录
        /// </summary>
        /// <returns></returns>
        public static bool Exists(string Name, string ProjectCode)
        {
            try
            {
                // The argument is lowercased while the stored Name is compared as stored, so a
                // name stored with capitals matches only if the database comparison ignores case;
                // a null Name throws on ToLower.
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM dbo.TKuanTag WHERE Name = N'" + SqlText(Name.ToLower()) + "' AND ProjectCode = N'" + SqlText(ProjectCode) + "'");
                if (dt.Rows.Count > 0)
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

        /// <summary>
        /// Doubles single quotes for embedding in a literal; null passes through and concatenates
        /// as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
