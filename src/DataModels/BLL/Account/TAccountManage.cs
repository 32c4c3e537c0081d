using System;
using System.Data;
using com.PelraVo.Common;

namespace com.YW.Models
{
    public class TAccountManage
    {
        public string strBianMaqian = "";

        public string strBianMaStart = "";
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
                    sqlT = "SELECT TOP 1 dNO FROM TAccount WHERE dNO like '" + SqlText(strBianMaqian) + "%' ORDER BY dNO Desc ";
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
                    strBianMa = strBianMa.Substring(2, 4);
                    long tmpNewID = 0;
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
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM dbo.TAccount WHERE dNo = N'" + SqlText(AccountNo) + "'");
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
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM dbo.TInvest WHERE dOutAccount = N'" + SqlText(AccountNo) + "'");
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
                return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM dbo.TAccount WHERE ProjectCode = N'" + SqlText(ProjectCode) + "'");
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
                return com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM dbo.TAccount WHERE ProjectCode = N'" + SqlText(ProjectCode) + "'");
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
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM dbo.TAccount WHERE dName = N'" + SqlText(AccountName.ToLower()) + "' AND ProjectCode = N'" + SqlText(ProjectCode) + "'");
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
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM dbo.TAccount WHERE dNo = N'" + SqlText(AccountNo) + "'");
                if (dt.Rows.Count > 0)
                {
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
                string strSQL = "SELECT CAST(6 AS INT) AS SortID , '0000-00-00' AS dAccountDate ,  N'期初余额' AS dbzname , '' AS dAccount , '' AS dIn , '' AS dAccountNumber ,  '' AS dMemo , "
                    + "(SELECT dAccount FROM dbo.TAccount WHERE dNo = '" + SqlText(AccountNo) + "') AS dBalance ";

                strSQL += "UNION ALL SELECT * FROM ( "
                    + "SELECT CAST(1 AS INT) AS SortID ,dInDate AS dAccountDate , dInCategoryNo AS dbzname  , dInAccount AS dAccount , dInName AS dIn , '' AS dAccountNumber , "
                    + "dMemo AS dMemo , 0 AS dBalance FROM dbo.TPlus3 WHERE dInAccount = '" + SqlText(AccountNo) + "' "
                    + "UNION SELECT CAST(1 AS INT) AS SortID ,P.dOutDate AS dAccountDate , dOutCategoryNo AS dbzname  , dOutAccount AS dAccount , dOutName AS dIn , '' AS dAccountNumber ,  "
                    + "dMemo AS dMemo , 0 AS dBalance FROM dbo.TPlus3 P WHERE P.dOutAccount = '" + SqlText(AccountNo) + "'   "
                    + "UNION SELECT CAST(2 AS INT) AS SortID ,dOutDate AS dAccountDate , dOutCategoryNo AS dbzname  , dOutAccount AS dAccount , dOutName AS dIn , '' AS dAccountNumber , "
                    + "dMemo AS dMemo , 0 AS dBalance  FROM dbo.TMinus3 WHERE dOutAccount = '" + SqlText(AccountNo) + "' "
                    + "UNION SELECT CAST(3 AS INT) AS SortID , dAccountDate AS dAccountDate , dAccountCategoryNo AS dbzname  , dAccountNo AS dAccount , dAccountSide AS dIn , '' AS dAccountNumber , "
                    + "dMemo AS dMemo , 0 AS dBalance  FROM dbo.TTransfer3 WHERE dAccountNo = '" + SqlText(AccountNo) + "' ";

                strSQL += "UNION SELECT CAST(4 AS INT) AS SortID , dOutDate AS dAccountDate , N'投资型' AS dbzname  , dOutAccount AS dAccount , '投资' AS dIn , '' AS dAccountNumber , "
                    + "dMemo AS dMemo , 0 AS dBalance  FROM dbo.TInvest WHERE dOutAccount = '" + SqlText(AccountNo) + "' ";
                strSQL += "UNION SELECT CAST(5 AS INT) AS SortID , dBackDate AS dAccountDate ,  N'投资' + dOutTypeName AS dbzname  , dPayAccount AS dAccount , '回收' AS dIn , dInAccount AS dAccountNumber , "
                    + " dMemo AS dMemo , 0 AS dBalance FROM dbo.TInvestBack  WHERE dPayAccount = '" + SqlText(AccountNo) + "'  "
                    + ")";
                strSQL = strSQL + " WHERE dAccountDate >= '" + SqlText(DateFrom) + "' AND dAccountDate <= '" + SqlText(DateTo) + "'    "
                    + " ORDER BY dAccount ASC , dAccountDate ASC , SortID ASC ";
                return com.PelraVo.Common.TDBManager.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
