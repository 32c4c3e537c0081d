/*
 * Turns an amount string into Chinese uppercase money wording. MoneyToUpper cleans and parses the
 * text, rounds to cents and writes the sign, yuan, jiao and fen, handing the integer part to
 * IntegerToUpper. IntegerToUpper splits recursively at 亿 and 万, LowPart adds 零 when a lower group
 * lacks its top digit, and SectionToUpper writes each 0–9999 group.
 */
using System;
using System.Globalization;
using System.Text;

namespace com.PelraVo
{
    /// <summary>
    /// TMoney 的摘要说明
    /// 金额转为中文大写（元角分）
    /// </summary>
    public class TMoney
    {
        private static readonly string[] UpperNum = new string[] { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };
        private static readonly string[] UpperUnit = new string[] { "", "拾", "佰", "仟" };

        /// <summary>
        /// 金额转为中文大写，四舍五入到分。
        /// 例：1234.56 → 壹仟贰佰叁拾肆元伍角陆分；100 → 壹佰元整；0 → 零元整；-5 → 负伍元整
        /// </summary>
        /// <param name="amount">金额（可带千分位逗号和货币符号）</param>
        /// <returns>中文大写金额</returns>
        public static string MoneyToUpper(string amount)
        {
            if (amount == null || amount.Trim() == "")
            {
                // Null or blank input throws FormatException rather than returning text.
                throw new FormatException("金额为空，不能转为大写！");
            }
            // ASCII and full-width commas, both yen signs and 元 are removed before parsing.
            string text = amount.Trim().Replace(",", "").Replace("，", "").Replace("￥", "").Replace("¥", "").Replace("元", "").Trim();
            decimal money;
            if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out money))
            {
                throw new FormatException("金额格式不正确：" + amount);
            }
            // AwayFromZero rounds 0.125 to 0.13, where banker's rounding would give 0.12.
            money = Math.Round(money, 2, MidpointRounding.AwayFromZero);

            StringBuilder sb = new StringBuilder();
            if (money < 0)
            {
                sb.Append("负");
                money = -money;
            }
            decimal yuan = decimal.Truncate(money);
            // After rounding the fraction has at most two digits, so this is exact: 12.34 gives
            // yuan 12, cents 34, jiao 3, fen 4.
            int cents = (int)((money - yuan) * 100);
            int jiao = cents / 10;
            int fen = cents % 10;

            if (yuan == 0 && cents == 0)
            {
                return "零元整";
            }
            if (yuan > 0)
            {
                sb.Append(IntegerToUpper(yuan));
                sb.Append("元");
            }
            if (cents == 0)
            {
                sb.Append("整");
                return sb.ToString();
            }
            if (jiao > 0)
            {
                sb.Append(UpperNum[jiao]);
                sb.Append("角");
            }
            else if (yuan > 0)
            {
                // A zero jiao between yuan and fen is read as 零: 10.05 → 壹拾元零伍分; without yuan,
                // 0.05 → 伍分.
                sb.Append("零");
            }
            if (fen > 0)
            {
                sb.Append(UpperNum[fen]);
                sb.Append("分");
            }
            return sb.ToString();
        }

        /// <summary>
        /// 正整数转为大写：以亿、万分节，节内千百十个
        /// </summary>
        private static string IntegerToUpper(decimal n)
        {
            decimal yi = 100000000m;
            decimal wan = 10000m;
            if (n >= yi)
            {
                decimal high = decimal.Truncate(n / yi);
                decimal low = n - high * yi;
                // The second argument is the group's top place value; 100005000 gives 壹亿 + 零 + 伍仟
                // because 5000 is below 10000000.
                return IntegerToUpper(high) + "亿" + LowPart(low, yi / 10);
            }
            if (n >= wan)
            {
                decimal high = decimal.Truncate(n / wan);
                decimal low = n - high * wan;
                // 10500 gives 壹万, then 零 because 500 is below 1000, then 伍佰.
                return IntegerToUpper(high) + "万" + LowPart(low, wan / 10);
            }
            return SectionToUpper((int)n);
        }

        /// <summary>
        /// 亿、万之后的低位部分：为零不写；最高位不足时先补一个“零”
        /// </summary>
        private static string LowPart(decimal low, decimal topDigit)
        {
            if (low == 0)
            {
                return "";
            }
            return (low < topDigit ? "零" : "") + IntegerToUpper(low);
        }

        /// <summary>
        /// 0~9999 转为大写，中间连续的零只写一个“零”，末尾的零不写
        /// </summary>
        private static string SectionToUpper(int n)
        {
            StringBuilder sb = new StringBuilder();
            bool zero = false;
            for (int pos = 3; pos >= 0; pos--)
            {
                // Digit at this place, thousands first.
                int d = (n / (int)Math.Pow(10, pos)) % 10;
                if (d == 0)
                {
                    // Leading zeros are skipped; a zero after a written digit leaves a pending 零
                    // that is written only if a nonzero digit follows, so 1005 → 壹仟零伍 and 1200 →
                    // 壹仟贰佰.
                    if (sb.Length > 0)
                    {
                        zero = true;
                    }
                    continue;
                }
                if (zero)
                {
                    sb.Append("零");
                    zero = false;
                }
                sb.Append(UpperNum[d]);
                sb.Append(UpperUnit[pos]);
            }
            return sb.ToString();
        }
    }
}
