/*
 * Stores and reads report format entries in the rptFormat table, keyed by a name that is always
 * lowercased before use. The static methods GetReportContent, toDataTableList and Exists need no
 * instance. Add, Update, UpdateWithOutContent and Delete act on an instance whose name, decription
 * and content properties the caller sets first. Name and description are placed into the SQL text
 * with their quotes doubled by SqlText, while content travels as the bound @content parameter.
 * Exceptions from TDBManager are caught and thrown again to the caller.
 */
using System;

using System.Data;
using System.Data.SQLite;
using com.PelraVo.Common;
using com.PelraVo;
namespace com.YW.Models
{
    public class TReport
    {
        #region 属性定义
        /// 属性声明区
        public string dGuid
        {
            set { m_dGuid = value; }
            get { return m_dGuid; }
        }

        public string name
        {
            set { m_name = value; }
            get { return m_name; }
        }
        public string content
        {
            set { m_content = value; }
            get { return m_content; }
        }
        public string decription
        {
            set { m_decription = value; }
            get { return m_decription; }
        }
        #endregion  属性声明区

        #region  私有变量
        /// 私有变量声明//
        private string m_dGuid;
        private string m_name;
        private string m_content;
        private string m_decription;

        #endregion 私有变量声明
        #region  方法定义
        //
        // 增删改查 + 是否存在
        // 查：GetReportContent 静态方法，不需要创建实例了。
        // 

        private static string SqlText(string value)
        {
            // Doubles each single quote so the value fits inside a quoted SQL literal; null stays
            // null.
            return value == null ? null : value.Replace("'", "''");
        }

        #region    获取报表内容
        /// <summary>
        /// 获取报表内容
        /// </summary>
        /// <param name="ReportName">报表名称</param>
        /// <returns>报表内容</returns>
        public static string GetReportContent(string ReportName)
        {
            // Built outside the try block, so a null ReportName throws at ToLower before any query
            // runs.
            string strSql = "select content from rptFormat where name='" + SqlText(ReportName.ToLower()) + "'";

            try
            {
                DataTable dt = TDBManager.GetDataTable(strSql);
                if (dt.Rows.Count > 0)
                    return dt.Rows[0][0].ToString();
                else
                    return "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region   获取实体集

        /// <summary>
        /// Returns every rptFormat row, with the third column of each row passed through
        /// TUtil.reSpecialFlagConvert in place before the table is handed back.
        /// </summary>
        public static DataTable toDataTableList(  )
        {
            string sql = " Select * from rptFormat ";
            try
            {
                DataTable dt = TDBManager.GetDataTable(sql);
                int iCount = dt.Rows.Count;
                if (iCount > 0)
                {
                    for (int i = 0; i < iCount; i++)
                    {
                        // Index 2 is the third column of select *, so this depends on the table's
                        // column order.
                        dt.Rows[i][2] = TUtil.reSpecialFlagConvert(dt.Rows[i][2].ToString());
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion


        #region    增加报表
         /// <summary>
        /// 增加报表
        /// </summary>
        /// <returns>新增报表编号</returns>
        public int Add()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append( "Insert into  rptFormat (" );
            str.Append( "name,decription,content" );
            str.Append( ") values (" );
            // A null name throws at ToLower before the try block.
            str.Append( "'" + SqlText(name.ToLower()) + "'," );
            str.Append( "'" + SqlText(decription) + "'," );
            // Content is bound as a parameter rather than quoted into the text; the name, value
            // and type arrays passed below line up by index.
            str.Append( "@content" );
            str.Append( ")" );
            try
            {
                // Returns whatever TDBManager.ExeSQL returns for the insert.
                return TDBManager.ExeSQL(str.ToString(), new string[] {"@content"}, new object[] { content }
                                           ,new System.Data.DbType[] { System.Data.DbType.String } );
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region   更新报表
        /// <summary>
        /// 更新报表
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append( "Update rptFormat set " );
            str.Append(" decription='" + SqlText(decription) + "'," );
            str.Append(" content=@content" );
            // Matches the row by lowercased name; when no row has that name the statement changes
            // nothing.
            str.Append(" where name='" + SqlText(name.ToLower()) + "'" );
            try
            {
                return TDBManager.ExeSQL(str.ToString(), new string[] { "@content" }, new object[] { content }
                                           , new System.Data.DbType[] { System.Data.DbType.String }); ;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same as Update but leaves content untouched, so no parameter is needed and the plain
        /// ExeSQL overload is used.
        /// </summary>
        public int UpdateWithOutContent()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append( "Update rptFormat set " );
            str.Append(" decription='" + SqlText(decription) + "'" );
            str.Append(" where name='" + SqlText(name.ToLower()) + "'" );
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region   删除报表内容
        /// <summary>
        /// 删除数据报表
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append( "Delete from  rptFormat " );

            // Deletes every row whose name equals the lowercased name property.
            str.Append(" where name='" + SqlText(name.ToLower()) + "'" );
            try
            {
                return TDBManager.ExeSQL(str.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion


        #region   判断是否报表存在
        /// <summary>
        /// 判断是否报表存在
        /// </summary>
        /// <returns></returns>
        public static bool Exists(string name)
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append( "select * from rptFormat " );
            str.Append( " where name='" + SqlText(name.ToLower()) + "'" );

            try
            {
                DataTable dt =TDBManager.GetDataTable( str.ToString()  );
                if (dt.Rows.Count > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        #endregion

        #endregion  方法定义


    }
}
