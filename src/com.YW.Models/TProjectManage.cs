/*
 * Manages project records in the tProject table by building SQL text and running it through
 * TDBManager.GetDataTable. It issues the next sequential project code, reads one project row into
 * a TProject, checks whether a name exists, lists all projects and decides whether a project may
 * be deleted. GetProjectStartDate builds on GetProject. Caller-supplied text goes through SqlText
 * before it is placed in a query. The public methods catch any exception and throw it again to the
 * caller.
 */
using System;
using System.Linq;

using System.Data;
using System.Data.SQLite;
using com.PelraVo;
using com.PelraVo.Common;

namespace com.YW.Models
{
    public class TProjectManage
    {
        /// <summary>
        /// Prefix that CreateCode both strips from stored codes in its query and puts back on the
        /// new code, so changing it affects both steps.
        /// </summary>
        public string strBianMaqian = "XM";
        /// <summary>
        /// Numeric part used only when tProject returns no row; it has four digits, the same width
        /// as the "0000" format CreateCode applies later.
        /// </summary>
        public string strBianMaStart = "0001";

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null stays null, and C# string concatenation then adds it as
        /// empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 生成新编号
        /// </summary>
        public string CreateCode()
        {
            try
            {
                // Takes the highest ProjectCode in text order, removes the prefix and yields '0'
                // when the code is NULL.
                string sq1 = "SELECT IFNULL( replace( ProjectCode,'" + strBianMaqian + "','' ),'0') FROM " + "tProject" + " order by ProjectCode desc limit 1";
                DataTable dt = TDBManager.GetDataTable(sq1);
                int count = dt.Rows.Count;
                string strBianMa = "";
                if (count > 0)
                {
                    strBianMa = dt.Rows[0][0].ToString();
                    long iBianMa = 0;
                    // Text left after stripping that is not a whole number counts as 0, so the
                    // next code becomes XM0001.
                    if (!long.TryParse(strBianMa, out iBianMa))
                        iBianMa = 0;
                    iBianMa = iBianMa + 1;
                    // Example: the top code XM0007 gives "0007", which parses to 7 and becomes
                    // XM0008; the format pads to at least four digits, so 12345 stays 12345.
                    strBianMa = strBianMaqian + iBianMa.ToString("0000");
                }
                else
                {
                    // An empty tProject table yields prefix plus start value, XM0001.
                    strBianMa = strBianMaqian + strBianMaStart;
                }
                return strBianMa;
            }
            catch (Exception sqlex)
            {
                throw sqlex;
            }
        }

        #region 项目判定是否可以删除
        /// <summary>
        /// 项目是否可以删除
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public bool CanDelete(string ProjectCode)
        {
            try
            {
                //取基建投资记录
                string TableName = "tRecordJiJian";
                // Each check counts only rows whose isDeleted is '0' or '否', and returns false at
                // the first table that has such a row, so later tables are not queried.
                string sql = "select * from " + TableName + " where isDeleted in ('0','否') and ProjectCode='" + SqlText(ProjectCode) + "'";
                DataTable dt = TDBManager.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                    return false;
                //取运行务费记录
                TableName = "tRecordWuFei";
                sql = "select * from " + TableName + " where isDeleted in ('0','否') and ProjectCode='" + SqlText(ProjectCode) + "'";
                dt = TDBManager.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                    return false;
                //取折旧支撑记录
                TableName = "tRecordZheJiuZiChan";
                sql = "select * from " + TableName + " where isDeleted in ('0','否') and ProjectCode='" + SqlText(ProjectCode) + "'";
                dt = TDBManager.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                    return false;
                //取资产出售记录
                TableName = "tRecordZichanSell";
                sql = "select * from " + TableName + " where isDeleted in ('0','否') and ProjectCode='" + SqlText(ProjectCode) + "'";
                dt = TDBManager.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                    return false;
                //取其他记录
                TableName = "tOther";
                sql = "select * from " + TableName + " where isDeleted in ('0','否') and ProjectCode='" + SqlText(ProjectCode) + "'";
                dt = TDBManager.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                    return false;
                // Reached only when none of the five tables has a matching row for this code.
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region//项目时段表
        public string GetProjectStartDate(string ProjectCode)
        {
            try
            {
                // GetProject returns null when no row exists; that case becomes an exception with
                // a fixed message instead of a null start date.
                TProject proj = GetProject(ProjectCode);
                if (proj == null)
                    throw new Exception("无此有效项目");
                return proj.ProjectStartDate;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region//列表
        /// <summary>
        /// 获取所有项目数据集
        /// </summary>
        /// <param name="isDisplay">是否只显示有效记录</param>
        /// <returns>所有项目数据集</returns>
        public DataTable GetAllProjectDataForDGV(bool isDisplay)
        {
            try
            {
                // Returns every row of tProject with no filter, sorted by code in ascending text
                // order.
                string sql="select * from tProject order by ProjectCode asc";
                return TDBManager.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region//是否存在
        /// <summary>
        /// 是否存在此项目
        /// </summary>
        /// <param name="ProjectName">项目名称</param>
        /// <returns>是否存在此项目</returns>
        public bool ExistsName(string ProjectName)
        {
            try
            {
                //校验项目名不可重复
                string TableName = "tProject";
                // The name is lowercased before the comparison, so it matches only stored names
                // equal to that lowercased text under the column's comparison rules; a null name
                // fails at ToLower and the exception is rethrown.
                string sqlTT = "select * from " + TableName + " where  ProjectName = '" + SqlText(ProjectName.ToLower()) + "' limit 1";
                DataTable dt = TDBManager.GetDataTable(sqlTT);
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


        /// <summary>
        /// 获取项目实体类别
        /// </summary>
        /// <param name="ProjectCode">项目编码</param>
        /// <returns>项目实体类</returns>
        public TProject GetProject(string ProjectCode)
        {
            TProject _Project = null;
            try
            {
                //取基础信息
                string sqlTT = "select * from tProject where ProjectCode='" + SqlText(ProjectCode) + "'";
                DataTable dt = TDBManager.GetDataTable(sqlTT);
                if (dt.Rows.Count > 0)
                {
                    _Project = new TProject();
                    // The code is copied from the argument, not from the row.
                    _Project.ProjectCode = ProjectCode;
                    _Project.ProjectName = dt.Rows[0][1].ToString();//ProjectName
                    _Project.ProjectMemo = dt.Rows[0][2].ToString();//Memo
                    _Project.isNeedJieCun = dt.Rows[0][3].ToString();//isNeedJieCun
                    _Project.ProjectStartDate = dt.Rows[0][4].ToString();//ProjectStartDate
                    // decimal.Parse throws a FormatException when this column is empty or not a
                    // number, and the whole call then fails instead of returning a project.
                    _Project.shangqijieyu = decimal.Parse(dt.Rows[0][5].ToString()); //qicunshu
                }
                // Null when no row has this code; only the first matching row is used.
                return _Project;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


    }
}
