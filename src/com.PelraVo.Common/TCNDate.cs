/*
 * Turns a Gregorian date into Chinese lunisolar text using .NET's ChineseLunisolarCalendar: the
 * stem-branch year, then the month name with a leap marker, then the traditional day wording from
 * DayText.
 */
using System;
using System.Globalization;

namespace com.PelraVo.Common
{
    /// <summary>
    /// TCNDate 的摘要说明
    /// 公历日期转为农历日期文字
    /// </summary>
    public class TCNDate
    {
        private static readonly ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();

        private static readonly string[] TianGan = new string[] { "甲", "乙", "丙", "丁", "戊", "己", "庚", "辛", "壬", "癸" };
        private static readonly string[] DiZhi = new string[] { "子", "丑", "寅", "卯", "辰", "巳", "午", "未", "申", "酉", "戌", "亥" };
        private static readonly string[] MonthName = new string[] { "正", "二", "三", "四", "五", "六", "七", "八", "九", "十", "冬", "腊" };
        private static readonly string[] DayTen = new string[] { "初", "十", "廿", "三" };
        private static readonly string[] DayOne = new string[] { "十", "一", "二", "三", "四", "五", "六", "七", "八", "九" };

        /// <summary>
        /// 取得农历日期文字，如 2024-02-10 → 农历甲辰年正月初一；闰月写作“闰二月”
        /// </summary>
        /// <param name="dt">公历日期</param>
        /// <returns>农历日期文字；超出农历历法支持的范围时返回空串</returns>
        public static string GetChineseDateTime(DateTime dt)
        {
            // Dates outside the calendar's supported range get an empty string instead of being
            // passed to the calendar's Get methods.
            if (dt < calendar.MinSupportedDateTime || dt > calendar.MaxSupportedDateTime)
            {
                return "";
            }
            int year = calendar.GetYear(dt);
            int month = calendar.GetMonth(dt);
            int day = calendar.GetDayOfMonth(dt);

            // 有闰月的年份有 13 个月，GetLeapMonth 返回闰月的序号（如闰二月为 3）
            int leapMonth = calendar.GetLeapMonth(year);
            bool isLeap = false;
            if (leapMonth > 0)
            {
                // With leap month 3, month 3 becomes leap 二 and months 4 to 13 move down one, so
                // the 12 MonthName entries cover all of them.
                if (month == leapMonth)
                {
                    isLeap = true;
                    month = month - 1;
                }
                else if (month > leapMonth)
                {
                    month = month - 1;
                }
            }

            int sexagenary = calendar.GetSexagenaryYear(dt);
            // The stem and branch numbers start at 1, hence the -1 when indexing.
            string ganZhi = TianGan[calendar.GetCelestialStem(sexagenary) - 1] + DiZhi[calendar.GetTerrestrialBranch(sexagenary) - 1];

            return "农历" + ganZhi + "年" + (isLeap ? "闰" : "") + MonthName[month - 1] + "月" + DayText(day);
        }

        /// <summary>
        /// 农历日的写法：初一…初十、十一…十九、二十、廿一…廿九、三十
        /// </summary>
        private static string DayText(int day)
        {
            switch (day)
            {
                case 10:
                    return "初十";
                case 20:
                    return "二十";
                case 30:
                    return "三十";
                default:
                    // Tens prefix plus units digit: 5 → 初五, 15 → 十五, 23 → 廿三; days 10 and 20 have
                    // their own cases because this formula would give 十十 and 廿十.
                    return DayTen[day / 10] + DayOne[day % 10];
            }
        }
    }
}
