/*
 * Works out calendar dates as strings and decides, per project, whether a monthly closing (a Jieyu
 * record) is due and whether a date may still be entered. The year, week and month helpers parse
 * GetDBServerDate. GetDBServerDate reads the date from the database when TConst.IsServer is set
 * and from the local clock otherwise. The helpers then derive their result with DateTime
 * arithmetic and fixed yyyy-MM-dd text. The closing checks compare months as yyyyMM integers,
 * taken from the project start date (via TProjectManage) and from Jieyu records. Failures in any
 * step reach the caller as exceptions.
 */
using com.PelraVo.Common;
using System;

namespace com.YW.Models
{
    public class TDBDateTimeUtil
    {
        /// <summary>
        /// 判断项目是否需要结余，每月的第一天需要结余
        /// </summary>
        /// <returns></returns>
        public static bool isNeedJieYu(String ProjectCode)
        {
            try
            {
                TProjectManage manage = new TProjectManage();
                String StartDate = manage.GetProjectStartDate(ProjectCode);
                // An empty start date string is treated as a read failure and raised as an
                // exception, so no yes/no answer is given for such a project.
                if (StartDate == "")
                {
                    throw new Exception("读取项目启用日期出错！");
                }
                DateTime pro_date = DateTime.Parse(StartDate);
                DateTime date = DateTime.Parse(TDBDateTimeUtil.GetNowDate());
                // In the project's first month there is no earlier month to close, so no closing
                // is due.
                if (pro_date.ToString("yyyyMM") == date.ToString("yyyyMM"))
                {
                    return false;
                }
                // Otherwise closing is due exactly when no Jieyu record exists for the previous
                // month, keyed as an int yyyyMM. AddMonths(-1) rolls the year back, so a current
                // month of Y-01 looks up (Y-1)12.
                if (Jieyu.GetJieyu(int.Parse(date.AddMonths(-1).ToString("yyyyMM")), ProjectCode) == null)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 检查日期是否可以录入
        /// </summary>
        /// <param name="date">需要检查的日期</param>
        /// <returns></returns>
        public static bool DateCanEdit(DateTime date, String ProjectCode)
        {
            try
            {
                TProjectManage manage = new TProjectManage();
                String StartDate = manage.GetProjectStartDate(ProjectCode);
                if (StartDate == "")
                {
                    throw new Exception("读取项目启用日期出错！");
                }
                DateTime pro_date = DateTime.Parse(StartDate);
                DateTime in_date = date;

                // Months compare as yyyyMM integers, which order correctly across years because
                // the year fills the high digits: December of year Y is below January of Y+1.
                int iInputDate = int.Parse(in_date.ToString("yyyyMM"));
                Jieyu model = Jieyu.GetLastJieyu(ProjectCode);
                // With no closing yet, only dates in the project's start month are editable;
                // earlier and later months are both refused.
                if (model == null)
                {
                    if (pro_date.ToString("yyyyMM") == in_date.ToString("yyyyMM"))
                    {
                        return true;
                    }
                    return false;
                }
                else
                {
                    // Once a month is closed, it and every earlier month are locked. If the last
                    // closed month is Y02, inputs in Y02 or earlier return false and Y03 returns
                    // true.
                    if (model.month >= iInputDate)
                    {
                        //比如最后结余月份是2月，迁移月份是2月及2月之前就不可以录入
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 检查日期是否有效（已被结余或者不是当前日期返回否）
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <param name="ErrorMsg"></param>
        /// <returns></returns>
        public static Boolean CheckDateIsValid(String ProjectCode, out string ErrorMsg)
        {
            try
            {
                // The database-server date and the date from com.PelraVo.TDate.getNowDate are both
                // parsed and compared as full DateTime values; any difference refuses entry with a
                // message.
                DateTime project_date = DateTime.Parse(TDBDateTimeUtil.GetNowDate());
                DateTime date = DateTime.Parse(com.PelraVo.TDate.getNowDate());
                if (date.CompareTo(project_date) == 0)
                {
                    // Unlike DateCanEdit, having no closing record at all accepts the date
                    // whatever the project start month.
                    Jieyu model = Jieyu.GetLastJieyu(ProjectCode);
                    if (model == null)
                    {//没有被结余过期
                        // ErrorMsg is set to an empty string on each accepting path and to a
                        // refusal message on each refusing path; when an exception is thrown, no
                        // value reaches the caller.
                        ErrorMsg = "";
                        return true;
                    }
                    else
                    {
                        // The month checked is the current date's own, so entry is refused once
                        // the current month itself has been closed.
                        int iInputDate = int.Parse(date.ToString("yyyyMM"));

                        if (model.month >= iInputDate)
                        {
                            //比如最后结余月份是2月，迁移月份是2月及2月之前就不可以录入
                            ErrorMsg = "该笔业务操作的结余日期已结余，凡已结余的记录不可修改！";
                            return false;
                        }

                        ErrorMsg = "";
                        return true;
                    }
                }
                else
                {
                    ErrorMsg = "本业务操作日期不是当前日期，不可录入！";
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取去年开始日期
        /// </summary>
        /// <returns></returns>
        public static String GetLastYearBeginDay()
        {
            try
            {
                // Only the year of the shifted date is kept, so the result is January 1 of the
                // previous year; a leap-day date still moves back exactly one year.
                DateTime date = DateTime.Parse(GetDBServerDate());
                DateTime tdate = date.AddYears(-1);
                return tdate.ToString("yyyy") + "-01-01";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取去年结束日期
        /// </summary>
        /// <returns></returns>
        public static String GetLastYearEndDay()
        {
            try
            {
                // Same derivation as GetLastYearBeginDay, ending on December 31 of the previous
                // year.
                DateTime date = DateTime.Parse(GetDBServerDate());
                DateTime tdate = date.AddYears(-1);
                return tdate.ToString("yyyy") + "-12-31";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取今年开始日期
        /// </summary>
        /// <returns></returns>
        public static String GetCurrentYearBeginDay()
        {
            try
            {
                // Month and day of the server date are discarded; only its year is used.
                DateTime date = DateTime.Parse(GetDBServerDate());
                return date.ToString("yyyy") + "-01-01";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取当前周的第一天
        /// </summary>
        /// <returns></returns>
        public static String GetCurrentWeekBeginDay()
        {
            try
            {
                DateTime tdate = DateTime.Parse(GetDBServerDate());
                // DayOfWeek numbers Sunday as 0, so it is remapped to 7 to make Monday the first
                // day. AddDays(1 - weekday) moves a Wednesday (3) back 2 days and a Sunday (7)
                // back 6 days, both landing on that week's Monday.
                int weekday = (int)tdate.DayOfWeek;
                if (weekday == 0)
                {
                    weekday = 7;
                }
                DateTime week_date = tdate.AddDays(1 - weekday);
                return week_date.ToString("yyyy-MM-dd");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取本月第一天
        /// </summary>
        /// <returns></returns>
        public static String GetCurrentMonthBeginDay()
        {
            try
            {
                DateTime date = DateTime.Parse(GetDBServerDate());
                // Formatting to yyyy-MM and appending -01 gives the first day without date
                // arithmetic.
                return date.ToString("yyyy-MM") + "-01";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取上个月第一天
        /// </summary>
        /// <returns></returns>
        public static String GetLastMonthBeginDay()
        {
            try
            {
                DateTime date = DateTime.Parse(GetDBServerDate());
                // AddMonths(-1) steps into the previous month and crosses the year boundary in
                // January.
                DateTime date_t = date.AddMonths(-1);
                return date_t.ToString("yyyy-MM") + "-01";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取上个月最后一天
        /// </summary>
        /// <returns></returns>
        public static string GetLastMonthEndDay()
        {
            try
            {
                DateTime date = DateTime.Parse(GetDBServerDate());
                DateTime date_t = date.AddMonths(-1);
                // DaysInMonth supplies the last day, including 29 for a leap-year February, and
                // the 00 format pads it to two digits. AddMonths(-1) on a 31st clamps to a valid
                // day, but only year and month are used here.
                return date_t.ToString("yyyy-MM") + "-" + DateTime.DaysInMonth(date_t.Year, date_t.Month).ToString("00");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取当前时间
        /// </summary>
        /// <returns></returns>
        public static String GetNowDate()
        {
            try
            {
                // Returns the date only, in yyyy-MM-dd form, with no time part.
                return TDBDateTimeUtil.GetDBServerDate();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取数据库服务器当前时间
        /// </summary>
        /// <returns></returns>
        public static String GetDBServerDateTimeNow()
        {
            // In server mode the date part comes from the database's getdate() while the time part
            // comes from the local clock; outside server mode both come from the local clock. The
            // date format ends in a space that separates the two parts.
            if (TConst.IsServer)
            {
                String sqlStr = "SELECT getdate()";
                try
                {
                    return ((DateTime)TDBManager.GetDataTable(sqlStr).Rows[0][0]).ToString("yyyy-MM-dd ") + DateTime.Now.ToString("HH:mm:ss");
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
            {
                return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        /// <summary>
        /// 获取数据库服务器当前日期
        /// </summary>
        /// <returns></returns>
        public static String GetDBServerDate()
        {
            if (TConst.IsServer)
            {
                String sqlStr = "SELECT getdate()";
                try
                {
                    // The first cell of the first row is cast to DateTime; an empty result or a
                    // non-date value throws, and the exception is passed on.
                    DateTime dateTimeNow = (DateTime)TDBManager.GetDataTable(sqlStr).Rows[0][0];
                    return dateTimeNow.ToString("yyyy-MM-dd");
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
            {
                // Without server mode the local machine's date is used.
                return DateTime.Now.ToString("yyyy-MM-dd");
            }
        }
    }
}
