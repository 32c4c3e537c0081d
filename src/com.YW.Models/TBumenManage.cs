/*
 * Answers department lookups on the TBumen table. It generates the next department code, checks
 * whether a code or name already exists, and checks whether any TMember row still refers to a
 * department. It also loads one project's departments into a DataTable with display column names
 * for a grid. Each method builds SQL text with values escaped by SqlValue, runs it through
 * TDBManager and rethrows any failure.
 */
using System;
using System.Data;
using System.Text;
using com.YW.Models;
using com.PelraVo.Common;


namespace com.YW.Models
{
	/// <summary>
	/// 类
	/// </summary>
	public class TBumenManage
	{
        /// <summary>
        /// Prefix and first numeric part of generated codes; CreateCode expects the prefix to be
        /// two characters long.
        /// </summary>
        public string strBianMaqian;
        public string strBianMaStart;

        public TBumenManage()
        {
            strBianMaqian = "BM";
            strBianMaStart = "1000000001";
        }

        /// <summary>
        /// Same quote doubling as in TBumen; a null value becomes an empty literal.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        //生成编码
        public string CreateCode()
        {
            try
            {
                // Takes the dNo of the row with the greatest dGuid, skips its first two
                // characters, reads the next ten as a number and adds one. For example,
                // BM1000000005 gives 1000000005, then BM1000000006. With no rows the result is
                // BM1000000001. A stored code shorter than twelve characters makes Substring
                // throw.
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append("SELECT dNo from TBumen order by dGuid desc LIMIT 1");

                DataTable dt = TDBManager.GetDataTable(strSQL.ToString());
                int i = dt.Rows.Count;
                string strCode = "";
                if (i > 0)
                {
                    strCode = dt.Rows[0][0].ToString();
                    strCode = strCode.Substring(2, 10);
                    long IntCode = 0;
                    // Digits that do not parse fall back to 0, so the result becomes BM1.
                    if (!(long.TryParse(strCode, out IntCode)))
                    {
                        IntCode = 0;
                    }
                    IntCode = IntCode + 1;
                    strCode = strBianMaqian + IntCode.ToString();

                }
                else
                {
                    strCode = strBianMaqian + strBianMaStart;
                }

                return strCode;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 检查记录存不存在
        /// </summary>
        /// <param name="BumenNo"></param>
        public bool Exists(string BumenNo)
		{  
            try
            {
                // Matches dNO exactly and across all projects, unlike HasBumenNo, which ignores
                // case and stays within one project.
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append("SELECT dNO from [TBumen] ");
                strSQL.Append(" where dNO='" + SqlValue(BumenNo) + "'");

                DataTable dt = TDBManager.GetDataTable(strSQL.ToString());
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch(Exception ex){ throw ex; }
        }

        /// <summary>
		/// 检查能否删除
		/// </summary>
		/// <param name="BumenNo"></param>
		public bool CanDelete(string BumenNo)
        {
            try
            {
                // A department can be deleted only when no TMember row names it in mBumenNo; a
                // single such row makes this return false.
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append("SELECT mNo from [TMember] ");
                strSQL.Append(" where mBumenNo='" + SqlValue(BumenNo) + "'");

                DataTable dt = TDBManager.GetDataTable(strSQL.ToString());
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        //把所有的部门信息载入表格控件DataGridView
        public DataTable GetAllBumenDataForDGV(string ProjectCode)
        {
            try
            {
                // Renames each column to an entry of TConstString.TGridViewColName so the grid
                // shows those headers. dMemo takes entry 5 and entry 4 is not used here.
                return TDBManager.GetDataTable("select dNO as '" + TConstString.TGridViewColName[0] + "',dName as '" + TConstString.TGridViewColName[1] + "',dContactName as '" + TConstString.TGridViewColName[2] + "',dPhone as '" + TConstString.TGridViewColName[3] + "',dMemo as '" + TConstString.TGridViewColName[5] + "' from TBumen WHERE ProjectCode='" + SqlValue(ProjectCode) + "' ");
            }
            catch (Exception ex) { throw ex; }
        }

        #region 检查名称有没有重复
        public bool HasBumenName(string BumenName, string ProjectCode)
        {
            try
            {
                // Lowercases both sides so names that differ only in case count as duplicates. The
                // check is limited to one project, and a null name throws on ToLower.
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append("SELECT dName from [TBumen] ");
                strSQL.Append(" where lower(dName)='" + SqlValue(BumenName.ToLower()) + "' and ProjectCode='" + SqlValue(ProjectCode) + "'");

                DataTable dt = TDBManager.GetDataTable(strSQL.ToString());
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex) {throw ex; }
        }
        #endregion

        #region 检查Bumen编码有没有重复
        public bool HasBumenNo(string BumenNo, string ProjectCode)
        {
            try
            {
                // Same case-insensitive, per-project check, applied to department codes.
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append("SELECT dNO from [TBumen] ");
                strSQL.Append(" where lower(dNO)='" + SqlValue(BumenNo.ToLower()) + "' and ProjectCode='" + SqlValue(ProjectCode) + "'");

                DataTable dt = TDBManager.GetDataTable(strSQL.ToString());
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region 根据 Bumen编码 得到单位名称
        public string GetBumenName(string BumenNo)
        {
            try
            {
                // Selects all columns and returns the second one, by position, from the first
                // match, so the result depends on the table's column order. An unknown code yields
                // an empty string.
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append("SELECT * from [TBumen] ");
                strSQL.Append(" where dNO='" + SqlValue(BumenNo) + "'");

                DataTable dt = TDBManager.GetDataTable(strSQL.ToString());
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0][1].ToString();
                }
                return "";
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion
    }
}
