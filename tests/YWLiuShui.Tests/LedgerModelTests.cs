/*
 * Checks the ledger model classes directly against a freshly reset test database, with no forms
 * involved. Each test seeds rows through the small `Add` helper. It then reads them back through
 * `TDailyManage` paging, search, sums and name lists, or drives the month-end rules in
 * `TDBDateTimeUtil` and `Jieyu`. Because xUnit builds a new instance per test, the constructor's
 * reset gives every test an empty ledger for project `P`.
 */
using System;
using System.Data;
using System.Linq;
using com.PelraVo.Common;
using com.YW.Models;
using Xunit;

namespace YWLiuShui.Tests
{
    public class LedgerModelTests
    {
        const string P = "XM0001";

        public LedgerModelTests() { TestDb.Fresh(); }

        /// <summary>
        /// Derives every text column from `name` so that a value read back shows which column it
        /// came from. The `created` argument is stored as `yUpdateDate` and comes back as
        /// `CreateDate`, so it acts as the entry date the searches filter on.
        /// </summary>
        static TDaily Add(string code, string date, string name, decimal zong, string created = "2024-01-01 08:00:00")
        {
            TDaily d = new TDaily { yCode = code, yDate = date, yName = name, yZong = zong, yShuoMing = "标签" + name,
                AccountNo = "A01", yJingBanUser = "经办" + name, yType = "往来" + name, yleibie = "分类" + name,
                yMemo = "备注", yShenHeUser = "审核", yUpdateUser = "admin", yUpdateDate = created, ProjectCode = P };
            Assert.Equal(1, d.Add());
            return d;
        }

        [Fact]
        public void LedgerRowAddUpdateDeleteReadBack()
        {
            // The account row lets the read-back resolve `AccountName` for `A01`. The apostrophe
            // in `O'Brien` checks that quoting survives add, read and update.
            TDBManager.ExeSQL("insert into TAccount(dNO, dName, ProjectCode) values ('A01', '现金', '" + P + "')");
            TDaily d = Add("C1", "2024-03-05", "O'Brien", -12.5m);
            TDailyManage m = new TDailyManage();
            TDaily back = TDailyManage.GetDailyData("C1");
            Assert.Equal(new object[] { "2024-03-05", "O'Brien", -12.5m, "经办O'Brien", "往来O'Brien", "A01", "现金", "分类O'Brien", "2024-01-01 08:00:00", "审核" },
                new object[] { back.yDate, back.yName, back.yZong, back.yJingBanUser, back.yType, back.AccountNo, back.AccountName, back.yleibie, back.CreateDate, back.yShenHeUser });
            Assert.True(m.Exists("C1"));
            Assert.False(m.Exists("C2"));

            d.yZong = 30m; d.yName = "李四";
            Assert.Equal(1, d.Update());
            back = TDailyManage.GetDailyData("C1");
            Assert.Equal(30m, back.yZong);
            Assert.Equal("李四", back.yName);

            Assert.Equal(1, d.Delete());
            Assert.False(m.Exists("C1"));
            // After a delete, a lookup by code yields null rather than an empty object.
            Assert.Null(TDailyManage.GetDailyData("C1"));
        }

        [Fact]
        public void PagingAndSearchByNameAndByEntryOrBusinessDate()
        {
            Add("C1", "2024-03-05", "张三", 10m, "2024-04-01 10:00:00");
            Add("C2", "2024-03-20", "李四", -20m, "2024-03-20 09:00:00");
            Add("C3", "2024-05-01", "张三丰", 30m, "2024-05-01 08:00:00");
            TDailyManage m = new TDailyManage();
            // Reads pages 1 and 2 with a page size of 2, which covers up to four rows and so the
            // whole three-row set. It checks that the record count equals the rows found across
            // both pages, and returns the codes sorted so page order does not matter.
            Func<TSearchDataType, string, string, string, bool, string[]> codes = (t, n, f, to, input) =>
            {
                int count = m.GetPageDataRecordCount(t, n, f, to, input, P);
                DataTable p1 = m.GetPageData(t, n, f, to, input, P, 1, 2), p2 = m.GetPageData(t, n, f, to, input, P, 2, 2);
                string[] all = p1.Rows.Cast<DataRow>().Concat(p2.Rows.Cast<DataRow>()).Select(r => r[0].ToString()).OrderBy(c => c).ToArray();
                Assert.Equal(count, all.Length);
                return all;
            };
            Assert.Equal(new[] { "C1", "C2", "C3" }, codes(TSearchDataType.Refresh, "", "", "", false));
            // A name search is a substring match: "张三" also finds 张三丰 (C3).
            Assert.Equal(new[] { "C1", "C3" }, codes(TSearchDataType.SearchName, "张三", "2024-01-01", "2024-12-31", false));
            // With the last flag false, the range applies to the business date. C1 (2024-03-05)
            // falls out of April–May, while C3 (2024-05-01) stays.
            Assert.Equal(new[] { "C3" }, codes(TSearchDataType.SearchName, "张三", "2024-04-01", "2024-05-31", false));
            // With the flag true, the range applies to the entry date. C1 was entered 2024-04-01
            // and C3 on 2024-05-01, so only C1 is in April.
            Assert.Equal(new[] { "C1" }, codes(TSearchDataType.SearchName, "张三", "2024-04-01", "2024-04-30", true));
            Assert.Equal(new[] { "C1", "C2" }, codes(TSearchDataType.SearchDateInterval, "", "2024-03-01", "2024-03-31", false));
            // By entry date, C1 (entered in April) leaves the March range and only C2 remains.
            Assert.Equal(new[] { "C2" }, codes(TSearchDataType.SearchDateInterval, "", "2024-03-01", "2024-03-31", true));

            // the grid's cells as frmDailySearch reads them: ycode, yDate, yName, yZong, yShuoMing, AccountNo, yJingBanUser, yType, yMemo
            DataRow row = m.GetPageData(TSearchDataType.SearchName, "李四", "2024-01-01", "2024-12-31", false, P, 1, 30).Rows[0];
            // The amount is stored as a decimal, so -20m prints as "-20" with no trailing zeros.
            Assert.Equal(new[] { "C2", "2024-03-20", "李四", "-20", "标签李四", "A01", "经办李四", "往来李四", "备注" },
                row.ItemArray.Select(v => v.ToString()).ToArray());
        }

        [Fact]
        public void PeriodSumsSignsAndHomeColumnsMatchTheNameLists()
        {
            Add("C1", "2024-03-05", "甲", 100m);
            Add("C2", "2024-03-06", "乙", -30m);
            Add("C3", "2024-03-07", "甲", -20m);
            Add("C4", "2024-04-01", "丙", 500m);
            TDailyManage m = new TDailyManage();
            // March holds 100, -30 and -20; April's 500 is outside. Receipts add the positive
            // amounts (100), and payments keep their sign, -30 + -20 = -50.
            m.GetDailySum("2024-03-01", "2024-03-31", P, out decimal shou, out decimal zhi);
            Assert.Equal(100m, shou);
            Assert.Equal(-50m, zhi);
            // The net for the period is 100 - 50 = 50. A range with no rows gives 0, not null.
            Assert.Equal(50m, TDailyManage.GetDailySumData("2024-03-01", "2024-03-31", P));
            Assert.Equal(0m, TDailyManage.GetDailySumData("2023-01-01", "2023-12-31", P));

            string today = DateTime.Today.ToString("yyyy-MM-dd");
            Add("C5", today, "丁", 7m);
            // Only the row dated today counts; it is positive, so payments stay 0.
            m.GetDailySumCurrentDay(P, out shou, out zhi);
            Assert.Equal(7m, shou);
            Assert.Equal(0m, zhi);

            // frmHome: [0] amount, [1] date, [2] 往来方, [3] 分类, [4] 标签, [5] 经办人, each from its name list's column
            DataRow r = m.GetDailyData("2024-03-06", "2024-03-06", P, true).Rows[0];
            Assert.Equal(new[] { "-30", "2024-03-06", "往来乙", "分类乙", "乙", "经办乙" }, r.ItemArray.Select(v => v.ToString()).ToArray());
            Assert.Contains("往来乙", m.GetWangLaiFangs(P).ToArray());
            Assert.Contains("往来乙", m.GetWangLaiFangs(P, "2024-03-01", "2024-03-31").ToArray());
            Assert.Contains("分类乙", m.GetFenLeis(P).ToArray());
            Assert.Contains("分类乙", m.GetFenLeis(P, "2024-03-01", "2024-03-31").ToArray());
            // The tag list holds the distinct `yName` values in the order they were first entered.
            // 甲 appears once although two rows carry it.
            Assert.Equal(new object[] { "甲", "乙", "丙", "丁" }, m.GetTags(P).ToArray());
            Assert.Contains("乙", m.GetTags(P, "2024-03-01", "2024-03-31").ToArray());
            Assert.Contains("经办乙", m.GetJingBanRens(P).ToArray());
            Assert.Contains("经办乙", m.GetJingBanRens(P, "2024-03-01", "2024-03-31").ToArray());

            DataTable byTag = m.GetDailyDataByTag("2024-01-01", "2024-12-31", P, "甲");
            // Column 1 of the tag result is the business date; both 甲 rows from March match.
            Assert.Equal(new[] { "2024-03-05", "2024-03-07" }, byTag.Rows.Cast<DataRow>().Select(x => x[1].ToString()).OrderBy(x => x).ToArray());
        }

        [Fact]
        public void MonthEndRulesAndJieyuRows()
        {
            DateTime today = DateTime.Today;
            int Month(DateTime d) => int.Parse(d.ToString("yyyyMM"));
            // Writes a month-end row for the month of `d`, whose closing balance is the opening
            // balance plus the month total. For example, 100 + -30.5 gives 69.5, which is the
            // opening figure of the next close.
            Jieyu Close(DateTime d, decimal start, decimal zong)
            {
                Jieyu j = new Jieyu { month = Month(d), shangqijieyu = start, benqizong = zong, benqijieyu = start + zong, updateuser = "admin", updatedate = "2024-01-01 00:00:00", projectcode = P };
                Assert.Equal(1, Jieyu.Add(j));
                return j;
            }
            string msg;

            // Without a project start date, the check throws rather than returning a result.
            Assert.Equal("读取项目启用日期出错！", Assert.Throws<Exception>(() => TDBDateTimeUtil.isNeedJieYu(P)).Message);

            TProject.UpdateProjectStartDate(today.ToString("yyyy-MM-dd"), P);
            // When the project starts this month, no month-end is due. Today is editable, but last
            // month, which lies before the start, is not.
            Assert.False(TDBDateTimeUtil.isNeedJieYu(P));
            Assert.True(TDBDateTimeUtil.DateCanEdit(today, P));
            Assert.False(TDBDateTimeUtil.DateCanEdit(today.AddMonths(-1), P));
            Assert.True(TDBDateTimeUtil.CheckDateIsValid(P, out msg));

            TProject.UpdateProjectStartDate(today.AddMonths(-2).ToString("yyyy-MM-dd"), P);
            // Starting two months back leaves two earlier months unclosed. While they are open,
            // today cannot be edited.
            Assert.True(TDBDateTimeUtil.isNeedJieYu(P));
            Assert.False(TDBDateTimeUtil.DateCanEdit(today, P));

            Close(today.AddMonths(-2), 100m, -30.5m);
            // One of the two earlier months is still open, so a month-end is still due.
            Assert.True(TDBDateTimeUtil.isNeedJieYu(P));
            Close(today.AddMonths(-1), 69.5m, 10m);
            Assert.False(TDBDateTimeUtil.isNeedJieYu(P));
            // Once both earlier months are closed, no month-end is due, and only the current open
            // month accepts edits.
            Assert.False(TDBDateTimeUtil.DateCanEdit(today.AddMonths(-1), P));
            Assert.True(TDBDateTimeUtil.DateCanEdit(today, P));
            Assert.True(TDBDateTimeUtil.CheckDateIsValid(P, out msg));
            Assert.Equal("", msg);

            Close(today, 79.5m, 1m);
            // Closing the current month makes the validity check fail with the closed-month
            // message, and today is no longer editable.
            Assert.False(TDBDateTimeUtil.CheckDateIsValid(P, out msg));
            Assert.Equal("该笔业务操作的结余日期已结余，凡已结余的记录不可修改！", msg);
            Assert.False(TDBDateTimeUtil.DateCanEdit(today, P));

            Jieyu first = Jieyu.GetJieyu(Month(today.AddMonths(-2)), P);
            Assert.Equal(new[] { 100m, -30.5m, 69.5m }, new[] { first.shangqijieyu, first.benqizong, first.benqijieyu });
            // Month-end rows come back in ascending month order.
            Assert.Equal(new[] { Month(today.AddMonths(-2)), Month(today.AddMonths(-1)), Month(today) }, Jieyu.GetJieyus(P).Select(j => j.month).ToArray());
            System.Data.DataTable dgv = Jieyu.GetJieyusFroDGV(P);
            Assert.Equal(3, dgv.Rows.Count);
            // Row 1 is last month's close, whose column 1 holds its opening balance of 69.5.
            Assert.Equal(69.5m, Convert.ToDecimal(dgv.Rows[1][1]));

            Jieyu last = Jieyu.GetLastJieyu(P);
            Assert.Equal(Month(today), last.month);
            // Deleting the newest close reopens the current month, so editing today becomes valid
            // again.
            Assert.Equal(1, Jieyu.Delete(last.id));
            Assert.Equal(Month(today.AddMonths(-1)), Jieyu.GetLastJieyu(P).month);
            Assert.True(TDBDateTimeUtil.CheckDateIsValid(P, out msg));
            Assert.True(TDBDateTimeUtil.DateCanEdit(today, P));
        }
    }
}
