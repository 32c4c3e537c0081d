/*
 * Numbers and looks up TAccount rows and reads account activity from daily_data, each method
 * building one SQL string and running it through TDBManager.GetDataTable. CreateCode derives the
 * next account number from the prefix in strBianMaqian and the starting value in strBianMaStart.
 * It picks LIMIT or SQL Server TOP syntax according to TConst.isSqlServerSQL. The other members
 * answer existence, deletability and name questions, or return DataTables for display, with each
 * string quoted through SqlText. Database exceptions are rethrown to the caller.
 */
using System;
using System.Data;
using com.PelraVo.Common;

namespace com.YW.Models
{
    public class TAccountManage
    {
        /// <summary>
        /// Prefix of generated account numbers; CreateCode always cuts the numeric part at offset
        /// 2, which fits this two-character prefix.
        /// </summary>
        public string strBianMaqian = "ZH";

        /// <summary>
        /// Numeric part used when no number with the prefix exists yet, so the first code is
        /// ZH1001.
        /// </summary>
        public string strBianMaStart = "1001";
        /// <summary>
        /// 根据数据库生成编号
        /// </summary>
        public string CreateCode()
        {
            try
            {
                string sqlT = "";
                if (!TConst.isSqlServerSQL)   //ACCESS数据库
                {
                    // Fetches the highest existing number with the prefix, by text order, as at
                    // most one row.
                    sqlT = "SELECT dNO FROM TAccount WHERE dNO like '" + SqlText(strBianMaqian) + "%' ORDER BY dNO Desc LIMIT 1";
                }
                else
                {
                    sqlT = "SELECT TOP 1 dNO FROM TAccount WHERE dNO like N'" + SqlText(strBianMaqian) + "%' ORDER BY dNO Desc ";
                }
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(sqlT);
                int n = dt.Rows.Count;
                string strBianMa = "";    //生成的编号
                if (n > 0)     //非第一条记录时需要自动递加编号
                {
                    strBianMa = dt.Rows[0][0].ToString();
                    // Takes the four characters after the prefix, e.g. ZH1005 gives 1005, then
                    // 1006 and ZH1006 below; a stored number shorter than six characters makes
                    // Substring throw, and the exception is rethrown.
                    strBianMa = strBianMa.Substring(2, 4);
                    long tmpNewID = 0;
                    // Non-numeric characters fall back to 0, so the next code becomes the prefix
                    // plus 1, e.g. ZH1.
                    if (!long.TryParse(strBianMa, out tmpNewID))
                        tmpNewID = 0;
                    tmpNewID = tmpNewID + 1;
                    strBianMa = strBianMaqian + tmpNewID.ToString();    //预处理编号
                }
                else                //第一个记录
                {
                    strBianMa = strBianMaqian + strBianMaStart;
                }
                return strBianMa;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 检查一个帐户记录是否已存在
        /// </summary>
        /// <returns></returns>
        public bool Exists(string AccountNo)
        {
            try
            {
                // Only the row count matters; dNo is the same key that TAccount.Update and Delete
                // use.
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TAccount WHERE dNo = '" + SqlText(AccountNo) + "'");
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
        /// 检查一个帐户记录是否可删除
        /// </summary>
        /// <returns></returns>
        public bool CanDelete(string AccountNo)
        {
            try
            {
                // An account referenced by any daily_data row through AccountNo may not be
                // deleted; true means no such row exists.
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM daily_data WHERE AccountNo = '" + SqlText(AccountNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取全部账户的Dataset数据用于DGV显示和相关阶段
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllAccountDataForDGV(string ProjectCode)
        {
            try
            {
                // Returns every column of the project's accounts in the order the database returns
                // them.
                return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TAccount WHERE ProjectCode = '" + SqlText(ProjectCode) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取全部账户的Dataset数据用于COMBOXBOX显示和相关阶段
        /// </summary>
        /// <returns></returns>
        public DataTable GetAccountDataForCMB(string ProjectCode)
        {
            try
            {
                // Identical query to GetAllAccountDataForDGV; the two methods differ only in name.
                return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TAccount WHERE ProjectCode = '" + SqlText(ProjectCode) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据账户名称判断是否存在
        /// </summary>
        /// <returns></returns>
        public bool HasAccountName(string AccountName, string ProjectCode)
        {
            try
            {
                // Both the stored name and the argument are lowercased, so the match ignores case
                // within one project; a null AccountName throws on ToLower before any query runs.
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TAccount WHERE lower(dName) = '" + SqlText(AccountName.ToLower()) + "' AND ProjectCode = '" + SqlText(ProjectCode) + "'");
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
        /// 根据账户编号获取账户名称
        /// </summary>
        /// <returns></returns>
        public string GetAccountName(string AccountNo)
        {
            try
            {
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM TAccount WHERE dNo = '" + SqlText(AccountNo) + "'");
                if (dt.Rows.Count > 0)
                {
                    // Column index 1 of SELECT * is read as the name, so this depends on dName
                    // being the table's second column.
                    return dt.Rows[0][1].ToString();
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取一个账户的明细账(自选时间范围内)
        /// </summary>
        /// <returns></returns>
        public static DataTable GetOneAccountDetail(string AccountNo, string DateFrom, string DateTo)
        {
            try
            {
                string strSQL = "SELECT yDate AS 日期 , yName AS 往来单位 , yShuoMing AS 摘要 , yZong AS 金额 , yType AS 款项方式 , yMemo AS 备注 "
                    + "FROM daily_data WHERE AccountNo = '" + SqlText(AccountNo) + "' ";
                // Dates are compared as text with both bounds inclusive, so the range follows
                // calendar order only when yDate and the bounds share one sortable format; entries
                // on the same day are ordered by CreateDate.
                strSQL = strSQL + " AND yDate >= '" + SqlText(DateFrom) + "' AND yDate <= '" + SqlText(DateTo) + "'    "
                    + " ORDER BY yDate ASC , CreateDate ASC ";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same quote doubling as TAccount.SqlText, with null passed through.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
