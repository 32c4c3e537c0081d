/*
 * Looks up and lists customer rows in the TCustomer table through TDBManager, and derives the next
 * customer number. Every query except CreateCode and GetOneCustomerData is limited to one
 * ProjectCode. Each query is built as SQL text, with every string value passed through SqlText.
 * The public paging pair, GetCustomerPageData and GetCustomerPageDataRecordCount, picks a private
 * page query and a private count query by search type. Each page query shares its WHERE clause
 * with its count query, so a caller can combine one page of rows with the matching total.
 */
using com.PelraVo.Common;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace com.YW.Models
{
    public class TCustomerManage
    {
        //======================Code=======================
        public string strBianMaqian = "BH";
        /// <summary>
        /// Six digits wide, the same width that CreateCode cuts out of an existing number with
        /// Substring(2, 6).
        /// </summary>
        public string strBianMaStart = "100001";
        /// <summary>
        /// Reads the largest sNO in the whole table, not per project, and adds one to its numeric
        /// part. The existing number is assumed to be the two-character prefix followed by digits.
        /// </summary>
        public string CreateCode()
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select max(sNO) from TCustomer");
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(strSql.ToString());

                int i1 = dt.Rows.Count;
                string strBianMa = "";
                // A table with no rows, or one where max(sNO) is shorter than 8 characters, falls
                // through to the start code "BH100001". A NULL max, as in an empty table, reads as
                // an empty string here.
                if (i1 > 0 && dt.Rows[0][0].ToString().Length >= 8)
                {
                    strBianMa = dt.Rows[0][0].ToString();
                    // Skips the two prefix characters and keeps the next six, so "BH100041" yields
                    // "100041".
                    strBianMa = strBianMa.Substring(2, 6);
                    long l = 0;
                    // If those six characters are not a number, counting restarts from 0, so the
                    // result is "BH1".
                    if (!long.TryParse(strBianMa, out l))
                    {
                        l = 0;
                    }
                    l = l + 1;
                    // Continuing the example, 100041 becomes 100042 and the method returns
                    // "BH100042".
                    strBianMa = this.strBianMaqian + l.ToString();
                }
                else
                {
                    strBianMa = strBianMaqian + strBianMaStart;
                }

                return strBianMa;
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote, so a value such as O'Neil stays inside its quoted SQL
            // literal as O''Neil. Null stays null and is concatenated as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        //客户是否存在
        public static bool Exists(string CustomerName, string ProjectCode)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                // The stored name is trimmed and lowercased, but the argument is only lowercased,
                // so leading or trailing spaces in CustomerName prevent a match. A null
                // CustomerName throws on ToLower before any query runs.
                strSql.Append("select * from TCustomer where lower(ltrim(rtrim(sSupplyName)))='" + SqlText(CustomerName.ToLower()) + "' and ProjectCode='" + SqlText(ProjectCode) + "'");
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(strSql.ToString());
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }


        //获取客户信息in DataGridView
        public static DataTable GetCustomerDataForDGV(string ProjectCode)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                // The aliases become the column names of the returned DataTable, so callers
                // reading columns by name depend on these exact aliases.
                strSql.Append("select sNO 客户编码,sSupplyName 客户名称,sContactName 联系人,sShangQiJieYu 上期结余,sPhone 电话,sAddress 地址,sShortSupplyName 简称,sMemo 备注 from TCustomer where ProjectCode='" + SqlText(ProjectCode) + "'");
                return com.PelraVo.Common.TDBManager.GetDataTable(strSql.ToString());
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        //获取单个客户的数据
        public DataTable GetOneCustomerData(string CustomerNo)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                // Looks up by sNO alone, with no ProjectCode filter.
                strSql.Append("select * from TCustomer where sNO='" + SqlText(CustomerNo) + "'");
                return com.PelraVo.Common.TDBManager.GetDataTable(strSql.ToString());
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        //获取客户数据Page
        public DataTable GetCustomerPageData(TSearchDataType searchDataType, string CustomerName, string FenLeiNo, string ProjectCode, int Page, int PageSize)
        {
            DataTable dt = new DataTable();
            // SearchName filters by a name substring, and every other search type returns the
            // whole project. The FenLeiNo argument is not used in either branch.
            if (searchDataType == TSearchDataType.SearchName)
            {
                dt = GetCustomerPageDataByName(CustomerName, ProjectCode, Page, PageSize);
            }
            else
            {
                dt = GetCustomerPageDataByNo(ProjectCode, Page, PageSize);
            }
            return dt;
        }

        //获取客户数据Page的RecordCount
        public int GetCustomerPageDataRecordCount(TSearchDataType searchDataType, string CustomerName, string FenLeiNo, string ProjectCode)
        {
            int iRecordCount = 0;
            // Must take the same branch as GetCustomerPageData for the same arguments, so the
            // total matches the rows being paged.
            if (searchDataType == TSearchDataType.SearchName)
            {
                iRecordCount = _getCustomerPageDataRecordCountByName(CustomerName, ProjectCode);
            }
            else
            {
                iRecordCount = _getCustomerPageDataRecordCountByNo(ProjectCode);
            }

            return iRecordCount;
        }

        private DataTable GetCustomerPageDataByNo(string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Page is 1-based, so Page 3 with PageSize 20 gives limit 20 offset 40, which are
                // rows 41 to 60. Page 1 starts at offset 0.
                int iStart = (Page - 1) * PageSize;

                string strUsedinselect = " limit " + PageSize.ToString() + " offset " + iStart.ToString();
                // Ordering by sGuid keeps the row order the same from one page request to the
                // next, so limit and offset do not skip or repeat rows between pages.
                return com.PelraVo.Common.TDBManager.GetDataTable("select sNO 客户编码,sSupplyName 客户名称,sContactName 联系人,sShangQiJieYu 上期结余,sPhone 电话,sAddress 地址,sShortSupplyName 简称,sMemo 备注 from TCustomer where ProjectCode='" + SqlText(ProjectCode) + "' order by sGuid asc" + strUsedinselect);
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        private int _getCustomerPageDataRecordCountByNo(string ProjectCode)
        {
            try
            {
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select count(*) as c from TCustomer where ProjectCode='" + SqlText(ProjectCode) + "'");
                // count(*) always returns exactly one row, so row 0, column 0 is always present.
                return int.Parse(dt.Rows[0][0].ToString());
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }
        private DataTable GetCustomerPageDataByName(string CustomerName, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int iStart = (Page - 1) * PageSize;

                string strUsedinselect = " limit " + PageSize.ToString() + " offset " + iStart.ToString();

                // The name matches as a substring anywhere in sSupplyName. Only quotes are
                // escaped, so a % or _ in CustomerName still acts as a LIKE wildcard.
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select sNO 客户编码,sSupplyName 客户名称,sContactName 联系人,sShangQiJieYu 上期结余,sPhone 电话,sAddress 地址,sShortSupplyName 简称,sMemo 备注 from TCustomer where sSupplyName like '%" + SqlText(CustomerName) + "%' and ProjectCode='" + SqlText(ProjectCode) + "' order by sGuid asc" + strUsedinselect);
                return dt;
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        private int _getCustomerPageDataRecordCountByName(string CustomerName, string ProjectCode)
        {
            try
            {
                // Uses the same name and project filter as GetCustomerPageDataByName, without
                // limit or offset, to count every match.
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select count(*) as c from TCustomer where sSupplyName like '%" + SqlText(CustomerName) + "%' and ProjectCode='" + SqlText(ProjectCode) + "'");
                return int.Parse(dt.Rows[0][0].ToString());
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        //获取客户信息for Select in DataGridView
        public DataTable GetCustomerDataForSelectForDGV(string ProjectCode)
        {
            try
            {
                // These selection queries use a different column set from the paging queries. They
                // include sGuid and English aliases CustomerName and CustomerShortName, which
                // callers read by name.
                return com.PelraVo.Common.TDBManager.GetDataTable("select sNO 客户编号,sSupplyName CustomerName,sGuid,sShortSupplyName CustomerShortName,sContactName 联系人,sPhone 电话 from TCustomer where ProjectCode='" + SqlText(ProjectCode) + "'");
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        //获取客户信息for Select in DataGridView by Name
        public DataTable GetCustomerDataForSelectForDGV(string CustomerName, string ProjectCode)
        {
            try
            {
                // Same columns as the project-only overload, narrowed by a substring match on the
                // full name.
                return com.PelraVo.Common.TDBManager.GetDataTable("select sNO 客户编号,sSupplyName CustomerName,sGuid,sShortSupplyName CustomerShortName,sContactName 联系人,sPhone 电话 from TCustomer where sSupplyName like '%" + SqlText(CustomerName) + "%' and ProjectCode='" + SqlText(ProjectCode) + "'");
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        //获取客户信息for Select in DataGridView by ShortName
        public DataTable GetCustomerDataByShortNameForSelectForDGV(string ShortName, string ProjectCode)
        {
            try
            {
                // Matches a substring of the short name instead of the full name.
                return com.PelraVo.Common.TDBManager.GetDataTable("select sNO 客户编号,sSupplyName CustomerName,sGuid,sShortSupplyName CustomerShortName,sContactName 联系人,sPhone 电话 from TCustomer where sShortSupplyName like '%" + SqlText(ShortName) + "%' and ProjectCode='" + SqlText(ProjectCode) + "'");
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        //获取客户信息for Select in DataGridView by FenLeiNo
        public DataTable GetCustomerDataByFenLeiNoForSelectForDGV(string FenLeiNo, string ProjectCode)
        {
            try
            {
                // FenLeiNo is compared exactly, not by LIKE.
                return com.PelraVo.Common.TDBManager.GetDataTable("select sNO 客户编号,sSupplyName CustomerName,sGuid,sShortSupplyName CustomerShortName,sContactName 联系人,sPhone 电话 from TCustomer where sFenLeiNo='" + SqlText(FenLeiNo) + "' and ProjectCode='" + SqlText(ProjectCode) + "'");
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        //获取客户信息for Select in DataGridView by AreaNo
        public DataTable GetCustomerDataByAreaNoForSelectForDGV(string AreaNo, string ProjectCode)
        {
            try
            {
                // AreaNo is compared exactly, within the given project.
                return com.PelraVo.Common.TDBManager.GetDataTable("select sNO 客户编号,sSupplyName CustomerName,sGuid,sShortSupplyName CustomerShortName,sContactName 联系人,sPhone 电话 from TCustomer where AreaNo='" + SqlText(AreaNo) + "' and ProjectCode='" + SqlText(ProjectCode) + "'");
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }
    }
}
