/*
 * Reads a project's daily_data records through TDBManager and turns them into single records,
 * lookup lists, income and expense totals, and paged or sorted grid tables. Each query method
 * builds its SQL by concatenation and passes every text value through SqlText first. It runs the
 * query with TDBManager.GetDataTable, and any exception is rethrown to the caller. The period
 * helpers get a date range from TDBDateTimeUtil and hand it to GetDailySum, which splits the yZong
 * column returned by GetDailyData into positive and non-positive totals. GetPageData and
 * GetPageDataRecordCount switch on the same search type, so a page of rows and its total count are
 * built from the same filter.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using com.PelraVo;
using com.PelraVo.Common;

namespace com.YW.Models
{
    /// <summary>
    /// Apart from the code prefix, an instance holds no state; every query goes through the static
    /// helpers TDBManager, TUtil and TDBDateTimeUtil.
    /// </summary>
    public class TDailyManage
    {
        /// <summary>
        /// Prefix that CreateCode puts in front of each generated code. It starts empty, so by
        /// default a code is just the bare serial number.
        /// </summary>
        public string strBianMaqian;

        public TDailyManage()
        {
            strBianMaqian = "";
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside the '...' literals the queries
        /// build; for example O'Neil becomes O''Neil. A null value stays null, and string
        /// concatenation then adds nothing, so the literal becomes ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds a new code by putting strBianMaqian in front of the serial number that
        /// TUtil.CreateSerialNum derives from a date-time; with prefix "A" and serial S the result
        /// is "AS".
        /// </summary>
        public string CreateCode()
        {
            try
            {
                // The time comes from the database server through TDBDateTimeUtil, not from the
                // local machine clock.
                string strBian = TUtil.CreateSerialNum(TDBDateTimeUtil.GetDBServerDateTimeNow());
                strBian = strBianMaqian + strBian;
                return strBian;
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        //获取Daily的数据,根据code来获取单条数据
        public static TDaily GetDailyData(string Code)
        {
            try
            {
                // Selects one daily_data row by ycode, with AccountName filled in by a subquery on
                // TAccount where dNO equals AccountNo. The initializer below reads the columns by
                // position, so adding or moving a column here means updating those indexes too.
                string strSql = "select ydate, yname, yzong, yJingBanUser, ytype, ymemo,ycode,yshuoming,AccountNo,ProjectCode,(select dName from TAccount where dNO=daily_data.AccountNo) AccountName,yleibie,CreateDate,yShenHeUser From daily_data Where ycode='" + SqlText(Code) + "'";
                System.Data.DataTable dTable = TDBManager.GetDataTable(strSql);
                // Only the first row is read. When no row has this ycode the method returns null,
                // so callers must check for null before using the result.
                if (dTable.Rows.Count > 0)
                {
                    // yZong goes through decimal.Parse, so a NULL total, which ToString turns into
                    // an empty string, throws FormatException. Name, type, memo and yShuoMing pass
                    // through TUtil.reSpecialFlagConvert; the other fields are copied as plain
                    // text.
                    return new TDaily()
                    {
                        //获取日期
                        yDate = dTable.Rows[0][0].ToString(),
                        //获取名称
                        yName = TUtil.reSpecialFlagConvert(dTable.Rows[0][1].ToString()),
                        //获取总额
                        yZong = decimal.Parse(dTable.Rows[0][2].ToString()),
                        //获取经办人
                        yJingBanUser = dTable.Rows[0][3].ToString(),
                        //获取类型
                        yType = TUtil.reSpecialFlagConvert(dTable.Rows[0][4].ToString()),
                        //获取备注
                        yMemo = TUtil.reSpecialFlagConvert(dTable.Rows[0][5].ToString()),
                        //获取账目编码
                        yCode = dTable.Rows[0][6].ToString(),
                        //获取说明
                        yShuoMing = TUtil.reSpecialFlagConvert(dTable.Rows[0][7].ToString()),
                        //获取帐号
                        AccountNo = dTable.Rows[0][8].ToString(),
                        ProjectCode = dTable.Rows[0][9].ToString(),
                        AccountName = dTable.Rows[0][10].ToString(),
                        yleibie = dTable.Rows[0][11].ToString(),
                        CreateDate = dTable.Rows[0][12].ToString(),

                        //获取审核人
                        yShenHeUser = dTable.Rows[0][13].ToString()

                    };                        
                }
                return null;
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        //根据Code查询对应数据是否存在
        public bool Exists(string yCode)
        {
            try
            {
                // Returns true when at least one daily_data row has this ycode; only the ycode
                // column is selected, since the row count is all that matters.
                string strSQL = "select ycode from daily_data where ycode='" + SqlText(yCode) + "'";
                if (TDBManager.GetDataTable(strSQL).Rows.Count > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        public string GetAccountNo(string yCode)
        {
            try
            {
                // Returns the AccountNo of the first row with this code, or an empty string when
                // no row matches, so an empty result does not tell a missing record apart from a
                // blank account.
                DataTable dTable = TDBManager.GetDataTable("select AccountNo From daily_data Where yCode='" + SqlText(yCode) + "'");
                if (dTable.Rows.Count>0)
                {
                    return dTable.Rows[0][0].ToString();
                }
                else
                {
                    return "";
                }
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// 获取账目列表
        /// </summary>
        /// <returns></returns>
        public ArrayList GetAccountNos(string ProjectCode)
        {
            try
            {
                // Collects the project's account numbers from the account table in the order the
                // database returns them; an unknown project gives an empty list, not null.
                DataTable dTable = TDBManager.GetDataTable("select ACCOUNTNo From account Where ProjectCode='" + SqlText(ProjectCode) + "'");
                int count = dTable.Rows.Count;
                ArrayList array = new ArrayList();
                for (int i = 0; i < count; i++)
                {
                    array.Add(dTable.Rows[i][0].ToString());
                }
                return array;
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// 获取标签列表
        /// </summary>
        /// <returns></returns>
        public ArrayList GetTags(string ProjectCode)
        {
            try
            {
                // Reads the project's tag list from the TAG table; the overload with dates instead
                // gathers the yName values used by entries.
                DataTable dTable = TDBManager.GetDataTable("select TAGNAME From TAG Where ProjectCode='" + SqlText(ProjectCode) + "'");
                int count = dTable.Rows.Count;
                ArrayList array = new ArrayList();
                for (int i = 0; i < count; i++)
                {
                    array.Add(dTable.Rows[i][0].ToString());
                }
                return array;
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// 获取分类列表
        /// </summary>
        /// <returns></returns>
        public ArrayList GetFenLeis(string ProjectCode)
        {
            try
            {
                // Reads the project's list from the FENLEI table; the overload with dates instead
                // gathers the yleibie values used by entries.
                DataTable dTable = TDBManager.GetDataTable("select FENLEINAME From FENLEI Where ProjectCode='" + SqlText(ProjectCode) + "'");
                int count = dTable.Rows.Count;
                ArrayList array = new ArrayList();
                for (int i = 0; i < count; i++)
                {
                    array.Add(dTable.Rows[i][0].ToString());
                }
                return array;
            }
            catch (Exception e)
            {

                throw e;
            }
        }


        public ArrayList GetJingBanRens(string ProjectCode)
        {
            try
            {
                // Reads the project's list from the JINGBANREN table; the overload with dates
                // instead gathers the yJingBanUser values used by entries.
                DataTable dTable = TDBManager.GetDataTable("select JINGBANREN From JINGBANREN Where ProjectCode='" + SqlText(ProjectCode) + "'");
                int count = dTable.Rows.Count;
                ArrayList array = new ArrayList();
                for (int i = 0; i < count; i++)
                {
                    array.Add(dTable.Rows[i][0].ToString());
                }
                return array;
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        public ArrayList GetWangLaiFangs(string ProjectCode)
        {
            try
            {
                // Reads WANGLAIFTO values from the WLFANG table; the overload with dates instead
                // gathers the ytype values used by entries.
                DataTable dTable = TDBManager.GetDataTable("select WANGLAIFTO From WLFANG Where ProjectCode='" + SqlText(ProjectCode) + "'");
                int count = dTable.Rows.Count;
                ArrayList array = new ArrayList();
                for (int i = 0; i < count; i++)
                {
                    array.Add(dTable.Rows[i][0].ToString());
                }
                return array;
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// 获取标签列表
        /// </summary>
        /// <returns></returns>
        public ArrayList GetTags(string ProjectCode, string DateFrom, string DateTo)
        {
            try
            {
                // Gathers the distinct yName values of the project's entries whose yDate lies
                // between DateFrom and DateTo, both bounds inclusive. GetDailyDataByTag filters on
                // the same column, so any value in this list can be passed to it.
                string strSql = "select distinct yName From daily_data Where yDate>='" + SqlText(DateFrom) + "' and yDate<='" + SqlText(DateTo) + "' and  ProjectCode='" + SqlText(ProjectCode) + "'";
                DataTable dTable = TDBManager.GetDataTable(strSql);
                int count = dTable.Rows.Count;
                ArrayList array = new ArrayList();
                for (int i = 0; i < count; i++)
                {
                    array.Add(dTable.Rows[i][0].ToString());
                }
                return array;
            }
            catch (Exception e)
            {

                throw e;
            }
        }



        /// <summary>
        /// 获取分类列表
        /// </summary>
        /// <returns></returns>
        public ArrayList GetFenLeis(string ProjectCode, string DateFrom, string DateTo)
        {
            try
            {
                // Same pattern as the tag list, on yleibie; these values match what
                // GetDailyDataByFenLei filters on.
                string strSql = "select distinct yleibie From daily_data Where yDate>='" + SqlText(DateFrom) + "' and yDate<='" + SqlText(DateTo)  + "' and ProjectCode='" + SqlText(ProjectCode) + "'";
                DataTable dTable = TDBManager.GetDataTable(strSql);
                int count = dTable.Rows.Count;
                ArrayList array = new ArrayList();
                for (int i = 0; i < count; i++)
                {
                    array.Add(dTable.Rows[i][0].ToString());
                }
                return array;
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        public ArrayList GetJingBanRens(string ProjectCode, string DateFrom, string DateTo)
        {
            try
            {
                // Same pattern, on yJingBanUser; these values match what GetDailyDataByJingBanRen
                // filters on.
                string strSql = "select distinct yJingBanUser From daily_data Where yDate>='" + SqlText(DateFrom) + "' and yDate<='" + SqlText(DateTo) + "' and ProjectCode='" + SqlText(ProjectCode) + "'";
                DataTable dTable = TDBManager.GetDataTable(strSql);
                int count = dTable.Rows.Count;
                ArrayList array = new ArrayList();
                for (int i = 0; i < count; i++)
                {
                    array.Add(dTable.Rows[i][0].ToString());
                }
                return array;
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        public ArrayList GetWangLaiFangs(string ProjectCode, string DateFrom, string DateTo)
        {
            try
            {
                // Same pattern, on ytype; GetDailyDataByWangLai filters on the same yType column,
                // so a value from this list can be passed to it.
                string strSql = "select distinct ytype From daily_data Where yDate>='" + SqlText(DateFrom) + "' and yDate<='" + SqlText(DateTo) + "' and ProjectCode='" + SqlText(ProjectCode) + "'";
                DataTable dTable = TDBManager.GetDataTable(strSql);
                int count = dTable.Rows.Count;
                ArrayList array = new ArrayList();
                for (int i = 0; i < count; i++)
                {
                    array.Add(dTable.Rows[i][0].ToString());
                }
                return array;
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        //获取Daily统计信息
        public static decimal GetDailySumData(string DateFrom, string DateTo, string ProjectCode) 
        {
            try 
            {
                // A single SUM over the project's rows in the inclusive ydate range, so positive
                // and negative amounts cancel out. GetDailySum, by contrast, keeps them apart.
                string strSql = "select SUM(yzong) From daily_data where ydate>='" + SqlText(DateFrom) + "' and ydate<='" + SqlText(DateTo) + "' and ProjectCode='" + SqlText(ProjectCode) + "'";
                System.Data.DataTable dTable = TDBManager.GetDataTable(strSql);

                // With no matching rows SUM yields NULL, which ToString turns into an empty
                // string. This check returns 0 in that case so decimal.Parse does not throw.
                if (dTable.Rows.Count > 0 && !string.IsNullOrEmpty(dTable.Rows[0][0].ToString()))
                {
                    return decimal.Parse(dTable.Rows[0][0].ToString());
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        public void GetDailySumCurrentDay(string ProjectCode, out decimal dShou, out decimal dZhi)
        {
            try
            {
                dShou = 0;
                dZhi = 0;
                // Today's date is used as both bounds, so only entries dated today are counted.
                string strNow = TDBDateTimeUtil.GetNowDate();
                this.GetDailySum(strNow, strNow, ProjectCode, out dShou, out dZhi);
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        public void GetDailySumYesterday(string ProjectCode, out decimal dShou, out decimal dZhi)
        {
            try
            {
                dShou = 0;
                dZhi = 0;
                // Parses today's date, steps back one day and formats it as yyyy-MM-dd. AddDays
                // carries over month and year ends, so the first of a month gives the last day of
                // the previous month.
                string strNow = TDBDateTimeUtil.GetNowDate();
                DateTime dDateTime=DateTime.Parse(strNow);
                dDateTime = dDateTime.AddDays(-1);
                string strYeaterDay = dDateTime.ToString("yyyy-MM-dd");
                this.GetDailySum(strYeaterDay, strYeaterDay, ProjectCode, out dShou, out dZhi);
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        public void GetDailySumCurrentWeek(string ProjectCode, out decimal dShou, out decimal dZhi)
        {
            try
            {
                dShou = 0;
                dZhi = 0;
                string strDateend = TDBDateTimeUtil.GetNowDate();
                // The range runs from the week's first day, as GetCurrentWeekBeginDay defines it,
                // up to and including today.
                string strDateStart = TDBDateTimeUtil.GetCurrentWeekBeginDay();

                this.GetDailySum(strDateStart, strDateend, ProjectCode, out dShou, out dZhi);

            }
            catch (Exception e)
            {

                throw e;
            }
        }

        public void GetDailySumCurrentMonth(string ProjectCode,out decimal dShou, out decimal dZhi)
        {
            try
            {
                dShou = 0;
                dZhi = 0;
                string strDateend = TDBDateTimeUtil.GetNowDate();
                // The range runs from the first day of the current month up to and including
                // today.
                string strDateStart = TDBDateTimeUtil.GetCurrentMonthBeginDay();

                this.GetDailySum(strDateStart, strDateend, ProjectCode, out dShou, out dZhi);

            }
            catch (Exception e)
            {

                throw e;
            }
        }

        public void GetDailySumLastMonth(string ProjectCode, out decimal dShou, out decimal dZhi)
        {
            try
            {
                dShou = 0;
                dZhi = 0;
                // Both bounds come from TDBDateTimeUtil, so the whole previous month is covered.
                string strDateend = TDBDateTimeUtil.GetLastMonthEndDay();
                string strDateStart = TDBDateTimeUtil.GetLastMonthBeginDay();

                this.GetDailySum(strDateStart, strDateend, ProjectCode, out dShou, out dZhi);

            }
            catch (Exception e)
            {

                throw e;
            }
        }

        public void GetDailySumCurrentYear(string ProjectCode, out decimal dShou, out decimal dZhi)
        {
            try
            {
                dShou = 0;
                dZhi = 0;
                string strDateend = TDBDateTimeUtil.GetNowDate();
                // The range runs from the first day of the current year up to and including today.
                string strDateStart = TDBDateTimeUtil.GetCurrentYearBeginDay();

                this.GetDailySum(strDateStart, strDateend, ProjectCode, out dShou, out dZhi);

            }
            catch (Exception e)
            {

                throw e;
            }
        }

        public void GetDailySumLastYear(string ProjectCode, out decimal dShou, out decimal dZhi)
        {
            try
            {
                dShou = 0; dZhi = 0;
                string strNowDate = TDBDateTimeUtil.GetNowDate();

                // Both bounds come from TDBDateTimeUtil, so the whole previous year is covered.
                string strDateend = TDBDateTimeUtil.GetLastYearEndDay();
                string strDateStart = TDBDateTimeUtil.GetLastYearBeginDay();

                this.GetDailySum(strDateStart, strDateend, ProjectCode, out dShou, out dZhi);

            }
            catch (Exception e)
            {

                throw e;
            }
        }

        //获取Daily统计信息
        public void GetDailySum(string DateFrom, string DateTo, string ProjectCode, out decimal dShou,out decimal dZhi)
        {
            try
            {
                dShou = 0;
                dZhi = 0;
                // GetDailyData is called with isAll false, so column 0 is yZong, which is the only
                // column read below.
                System.Data.DataTable dTable = this.GetDailyData(DateFrom, DateTo, ProjectCode);
                int RowCount = dTable.Rows.Count;
                for (int i = 0; i < RowCount; i++)
                {
                    // Each amount is parsed on its own; a NULL yZong becomes an empty string,
                    // decimal.Parse throws, and the whole sum stops.
                    decimal d=decimal.Parse(dTable.Rows[i][0].ToString());
                    // Positive amounts go to dShou and all others to dZhi, so dZhi is zero or
                    // negative. For example, amounts 100, -30, 50 and 0 give dShou 150 and dZhi
                    // -30; the zero lands in dZhi but adds nothing.
                    if (d > 0)//收入
                    {
                        dShou += d;

                    }
                    else //支出
                    {
                        dZhi += d;
                    }
                }
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// 获取查询数据
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetDailyData(string DateFrom, string DateTo, string ProjectCode, bool isAll = false)
        {
            
            try
            {
                // yZong is always the first column, which lets GetDailySum read column 0 whatever
                // isAll is. With isAll true, yDate, yType, yleibie, yName and yJingBanUser follow
                // it.
                string SqlStr = "select yZong";
                if (isAll)
                {
                    SqlStr += ",yDate,yType,yleibie,yName,yJingBanUser";
                }
                SqlStr += " from daily_data where ydate>='" + SqlText(DateFrom) + "' and ydate<='" + SqlText(DateTo) + "' and ProjectCode='" + SqlText(ProjectCode) + "'";
                return TDBManager.GetDataTable(SqlStr);
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// 按照网来范查找获取数据
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="WangLaiName"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDailyDataByWangLai(string DateFrom, string DateTo, string ProjectCode, string WangLaiName)
        {

            try
            {
                // Returns yZong and yDate for entries whose yType equals WangLaiName exactly,
                // within the inclusive ydate range.
                string SqlStr = "select yZong";
                SqlStr += ",yDate";
                SqlStr += " from daily_data where ydate>='" + SqlText(DateFrom) + "' and ydate<='" + SqlText(DateTo) + "' and ProjectCode='" + SqlText(ProjectCode) + "' and yType='" + SqlText(WangLaiName) + "'";
                return TDBManager.GetDataTable(SqlStr);
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// 按照分类查找获取数据
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="FenLeiName"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDailyDataByFenLei(string DateFrom, string DateTo, string ProjectCode, string FenLeiName)
        {

            try
            {
                // Returns yZong and yDate for entries whose yleibie equals FenLeiName exactly,
                // within the inclusive ydate range.
                string SqlStr = "select yZong";
                SqlStr += ",yDate";
                SqlStr += " from daily_data where ydate>='" + SqlText(DateFrom) + "' and ydate<='" + SqlText(DateTo) + "' and ProjectCode='" + SqlText(ProjectCode) + "' and yleibie='"+SqlText(FenLeiName)+"'";
                return TDBManager.GetDataTable(SqlStr);
            }
            catch (Exception e)
            {

                throw e;
            }
        }


        /// <summary>
        /// 按照标签查找获取数据
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="TagName"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDailyDataByTag(string DateFrom, string DateTo, string ProjectCode, string TagName)
        {

            try
            {
                // Returns yZong and yDate for entries whose yName equals TagName exactly, within
                // the inclusive ydate range.
                string SqlStr = "select yZong";
                SqlStr += ",yDate";
                SqlStr += " from daily_data where ydate>='" + SqlText(DateFrom) + "' and ydate<='" + SqlText(DateTo) + "' and ProjectCode='" + SqlText(ProjectCode) + "' and yName='"+SqlText(TagName)+"'";
                return TDBManager.GetDataTable(SqlStr);
            }
            catch (Exception e)
            {

                throw e;
            }
        }


        /// <summary>
        /// 按照经办人查找获取数据
        /// </summary>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="ProjectCode"></param>
        /// <param name="JingBanRenName"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDailyDataByJingBanRen(string DateFrom, string DateTo, string ProjectCode, string JingBanRenName)
        {

            try
            {
                // Returns yZong and yDate for entries whose yJingBanUser equals JingBanRenName
                // exactly, within the inclusive ydate range.
                string SqlStr = "select yZong";
                SqlStr += ",yDate";
                SqlStr += " from daily_data where ydate>='" + SqlText(DateFrom) + "' and ydate<='" + SqlText(DateTo) + "' and ProjectCode='" + SqlText(ProjectCode) + "' and yJingBanUser='" + SqlText(JingBanRenName) + "'";
                return TDBManager.GetDataTable(SqlStr);
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// SearchName filters by a substring of yName plus the date range, and SearchDateInterval
        /// filters by the date range only. Any other value returns the project's rows with no extra
        /// filter; Page and PageSize are passed on unchanged.
        /// </summary>
        public System.Data.DataTable GetPageData(TSearchDataType searchDataType,string Name,string DateFrom,string DateTo,bool isInputDate,string ProjectCode,int Page,int PageSize)
        {
            System.Data.DataTable rtDataTable = new DataTable();
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:                    
                    rtDataTable = this.GetDailyDataForSearchNameForDGV(Name,DateFrom,DateTo,isInputDate, ProjectCode,Page,PageSize);
                    break;
                case TSearchDataType.SearchDateInterval:
                    rtDataTable = this.GetDailyDataForSearchDateIntervalForDGV(DateFrom, DateTo, isInputDate, ProjectCode, Page, PageSize);
                    break;
                default:
                    rtDataTable = this.GetDailyDataForDGV(ProjectCode, Page, PageSize);
                    break;
            }
            return rtDataTable;
        }

        /// <summary>
        /// Uses the same switch as GetPageData, so with identical arguments the count matches the
        /// filter behind each page. For example, a count of 45 with PageSize 20 means the third
        /// page holds 5 rows.
        /// </summary>
        public int GetPageDataRecordCount(TSearchDataType searchDataType, string Name, string DateFrom, string DateTo, bool isInputDate, string ProjectCode)
        {
            int iRValue = 0;
            switch (searchDataType)
            {
                case TSearchDataType.SearchName:
                    iRValue = this.GetDailyDataForSearchNameForDGVRecordCount(Name, DateFrom, DateTo, isInputDate, ProjectCode);
                    break;
                case TSearchDataType.SearchDateInterval:
                    iRValue = this.GetDailyDataForSearchDateIntervalForDGVRecordCount(DateFrom, DateTo, isInputDate, ProjectCode);
                    break;
                default:
                    iRValue = this.GetDailyDataForDGVRecordCount(ProjectCode);
                    break;
            }
            return iRValue;
        }

        public int GetDailyDataForDGVRecordCount(string ProjectCode)
        {
            try
            {
                string sqlstr = "select count(*) from daily_data where  ProjectCode='" + SqlText(ProjectCode) + "'";

                System.Data.DataTable dTable = TDBManager.GetDataTable(sqlstr);

                // count(*) always returns exactly one row, so row 0, column 0 holds the number.
                return int.Parse(dTable.Rows[0][0].ToString());
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        public System.Data.DataTable GetDailyDataForDGV(string ProjectCode,int Page, int PageSize)
        {
            try
            {
                // Page starts at 1: Page 1 gives offset 0, and Page 3 with PageSize 20 gives
                // offset 40, so that page holds rows 41 to 60 of the result.
                int yy = (Page - 1) * PageSize;
                string strPage = " limit " + PageSize.ToString() + " offset " + yy.ToString();
                // Selects the same nine columns, in the same order, as both paged search variants,
                // so one grid layout fits all three results.
                string sqlstr = "select ycode,yDate,yName,yZong,yShuoMing,AccountNo,yJingBanUser,yType,yMemo from daily_data where  ProjectCode='" + SqlText(ProjectCode) + "'"+strPage;

                return TDBManager.GetDataTable(sqlstr);
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        //按时间范围查数量
        public int GetDailyDataForSearchDateIntervalForDGVRecordCount(string DateFrom, string DateTo, bool isInputDate, string ProjectCode)
        {
            try
            {
                string strSql = "";
                // When isInputDate is true the filter uses CreateDate instead of yDate. The day
                // bounds get time-of-day suffixes, so a day D spans D 00:00:01 to D 23:59:59.
                // Otherwise yDate is compared directly with the strings given.
                if (isInputDate)
                {
                    DateFrom = DateFrom + " 00:00:01";
                    DateTo = DateTo + " 23:59:59";
                    strSql = "select count(*) from daily_data where CreateDate>='" + SqlText(DateFrom) + "' and CreateDate<='" + SqlText(DateTo) + "'  and ProjectCode='" + SqlText(ProjectCode) + "'";
                }
                else
                {
                    strSql = "select count(*) from daily_data where yDate>='" + SqlText(DateFrom) + "' and yDate<='" + SqlText(DateTo) + "'  and ProjectCode='" + SqlText(ProjectCode) + "'";
                }

                System.Data.DataTable dTable = TDBManager.GetDataTable(strSql);

                return int.Parse(dTable.Rows[0][0].ToString());
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        public System.Data.DataTable GetDailyDataForSearchDateIntervalForDGV(string DateFrom, string DateTo, bool isInputDate, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                // Same paging as GetDailyDataForDGV: offset (Page - 1) * PageSize with PageSize
                // rows per page.
                int yy = (Page - 1) * PageSize;
                string strPage = " limit " + PageSize.ToString() + " offset " + yy.ToString();
                string strSql = "";
                if (isInputDate)
                {
                    // These widened bounds must match the ones in
                    // GetDailyDataForSearchDateIntervalForDGVRecordCount, or the page count would
                    // not match the rows shown.
                    DateFrom = DateFrom + " 00:00:01";
                    DateTo = DateTo + " 23:59:59";
                    strSql = "select ycode,yDate,yName,yZong,yShuoMing,AccountNo,yJingBanUser,yType,yMemo from daily_data where CreateDate>='" + SqlText(DateFrom) + "' and CreateDate<='" + SqlText(DateTo) + "' and ProjectCode='" + SqlText(ProjectCode) + "'" + strPage;
                }
                else
                {
                    strSql = "select ycode,yDate,yName,yZong,yShuoMing,AccountNo,yJingBanUser,yType,yMemo from daily_data where yDate>='" + SqlText(DateFrom) + "' and yDate<='" + SqlText(DateTo) + "' and ProjectCode='" + SqlText(ProjectCode) + "'" + strPage;
                }
                
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        //按名称查数量
        public int GetDailyDataForSearchNameForDGVRecordCount(string Name,string DateFrom, string DateTo, bool isInputDate, string ProjectCode)
        {
            try
            {
                string strSql = "";
                if (isInputDate)
                {
                    DateFrom = DateFrom + " 00:00:01";
                    DateTo = DateTo + " 23:59:59";
                    // Name is wrapped in % wildcards for LIKE, so it matches anywhere in yName. A
                    // null or empty Name gives '%%', which matches every non-null yName. SqlText
                    // only doubles quotes, so % or _ inside Name still act as wildcards.
                    strSql = "select count(*) from daily_data where CreateDate>='" + SqlText(DateFrom) + "' and CreateDate<='" + SqlText(DateTo) + "' and (yName like '%" + SqlText(Name) + "%') and  ProjectCode='" + SqlText(ProjectCode) + "'";
                }
                else
                {
                    strSql = "select count(*) from daily_data where yDate>='" + SqlText(DateFrom) + "' and yDate<='" + SqlText(DateTo) + "' and (yName like '%" + SqlText(Name) + "%') and  ProjectCode='" + SqlText(ProjectCode) + "'";
                }

                System.Data.DataTable dTable = TDBManager.GetDataTable(strSql);

                return int.Parse(dTable.Rows[0][0].ToString());
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// 根据名称查找记录
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDailyDataForSearchNameForDGV(string Name, string DateFrom, string DateTo, bool isInputDate, string ProjectCode,int Page, int PageSize)
        {
            try
            {
                // Paging and the filters repeat those of
                // GetDailyDataForSearchNameForDGVRecordCount, which gives the total count for
                // these pages.
                int yy = (Page - 1) * PageSize;
                string strPage = " limit " + PageSize.ToString() + " offset " + yy.ToString();
                string strSql = "";
                if (isInputDate)
                {
                    DateFrom = DateFrom + " 00:00:01";
                    DateTo = DateTo + " 23:59:59";
                    strSql = "select ycode,yDate,yName,yZong,yShuoMing,AccountNo,yJingBanUser,yType,yMemo from daily_data where CreateDate>='" + SqlText(DateFrom) + "' and CreateDate<='" + SqlText(DateTo) + "' and (yName like '%" + SqlText(Name) + "%') and ProjectCode='" + SqlText(ProjectCode) + "'" + strPage;
                }
                else
                {
                    strSql = "select ycode,yDate,yName,yZong,yShuoMing,AccountNo,yJingBanUser,yType,yMemo from daily_data where yDate>='" + SqlText(DateFrom) + "' and yDate<='" + SqlText(DateTo) + "' and (yName like '%" + SqlText(Name) + "%') and ProjectCode='" + SqlText(ProjectCode) + "'" + strPage;
                }
                
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        public System.Data.DataTable GetDailyDataForSearchForDGV(string DateFrom, string DateTo, bool isInputDate, string ProjectCode)
        {
            try
            {
                string strSql = "";
                if (isInputDate)
                {
                    DateFrom = DateFrom + " 00:00:01";
                    DateTo = DateTo + " 23:59:59";
                    // Not paged, and returns only yDate, yName and yZong. With isInputDate the
                    // rows are sorted newest CreateDate first; otherwise by yDate descending, with
                    // CreateDate breaking ties so the latest-created entry of a day comes first.
                    strSql = "select yDate,yName,yZong from daily_data where CreateDate>='" + SqlText(DateFrom) + "' and CreateDate<='" + SqlText(DateTo) + "' and ProjectCode='" + SqlText(ProjectCode) + "' order by CreateDate desc";
                }
                else
                {
                    strSql = "select yDate,yName,yZong from daily_data where yDate>='" + SqlText(DateFrom) + "' and yDate<='" + SqlText(DateTo) + "' and ProjectCode='" + SqlText(ProjectCode) + "' order by yDate desc,CreateDate desc";
                }                
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// 根据条件精确查找记录
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <param name="isInputDate"></param>
        /// <param name="isExact"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDailyDataForSearchForDGV(string Name, string DateFrom, string DateTo, bool isInputDate, bool isExact, string ProjectCode)
        {
            try
            {
                string strSql = "";
                //精确查找
                if (isExact)
                {
                    // isExact chooses an equality test on yName. The else branch uses the same
                    // LIKE substring match as the paged name search. In both branches the date
                    // handling and sorting follow the overload without Name.
                    if (isInputDate)
                    {
                        DateFrom = DateFrom + " 00:00:01";
                        DateTo = DateTo + " 23:59:59";
                        strSql = "select yDate,yName,yZong from daily_data where CreateDate>='" + SqlText(DateFrom) + "' and CreateDate<='" + SqlText(DateTo) + "' and yName=='" + SqlText(Name) + "' and ProjectCode='" + SqlText(ProjectCode) + "' order by CreateDate desc";
                    }
                    else
                    {
                        strSql = "select yDate,yName,yZong from daily_data where yDate>='" + SqlText(DateFrom) + "' and yDate<='" + SqlText(DateTo) + "' and yName=='" + SqlText(Name) + "' and ProjectCode='" + SqlText(ProjectCode) + "' order by yDate desc,CreateDate desc";
                    }
                }
                else
                {
                    if (isInputDate)
                    {
                        DateFrom = DateFrom + " 00:00:01";
                        DateTo = DateTo + " 23:59:59";
                        // Same as the exact branch except that Name is matched as a substring,
                        // with % wildcards on both sides.
                        strSql = "select yDate,yName,yZong from daily_data where CreateDate>='" + SqlText(DateFrom) + "' and CreateDate<='" + SqlText(DateTo) + "' and (yName like '%" + SqlText(Name) + "%') and ProjectCode='" + SqlText(ProjectCode) + "' order by CreateDate desc";
                    }
                    else
                    {
                        strSql = "select yDate,yName,yZong from daily_data where yDate>='" + SqlText(DateFrom) + "' and yDate<='" + SqlText(DateTo) + "' and (yName like '%" + SqlText(Name) + "%') and ProjectCode='" + SqlText(ProjectCode) + "' order by yDate desc,CreateDate desc";
                    }
                }
                
                return TDBManager.GetDataTable(strSql);
            }
            catch (Exception e)
            {

                throw e;
            }
        }


    }
}
