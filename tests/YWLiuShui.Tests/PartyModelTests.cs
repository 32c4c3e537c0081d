/*
 * Exercises the model and manager classes for customers, accounts, departments, members, payment
 * types and counterparties against a fresh database, with no forms involved. Each test adds rows
 * through the models' Add and then checks generated codes, list queries and their column order,
 * name lookups that ignore case and are scoped to a project, Update, and Delete returning 1 for
 * the one row removed. Ledger writes daily_data rows with raw SQL, so accounts and members can be
 * shown to be in use and account detail can be summed by date range.
 */
using System.Data;
using System.Linq;
using com.PelraVo.Common;
using com.YW.Models;
using Xunit;

namespace YWLiuShui.Tests
{
    /// <summary>Counterparties, accounts, members, departments and payment types on a fresh database.</summary>
    public class PartyModelTests
    {
        /// <summary>
        /// Project code the rows are created in; P2 serves as the other project in scope checks.
        /// </summary>
        const string P = "P1";

        public PartyModelTests() { TestDb.Fresh(); }

        /// <summary>
        /// Inserts one ledger row for project P with a fixed name, a memo built from the code and a
        /// CreateDate at 08:00 on the row's date; jingban fills yJingBanUser, which member deletion
        /// checks.
        /// </summary>
        static void Ledger(string code, string date, decimal zong, string account, string jingban)
        {
            TDBManager.ExeSQL("insert into daily_data(ycode, yDate, yName, yZong, yJingBanUser, ProjectCode, AccountNo, yShuoMing, CreateDate) values ('"
                + code + "', '" + date + "', '甲公司', " + zong + ", '" + jingban + "', '" + P + "', '" + account + "', '摘要" + code + "', '" + date + " 08:00:00')");
        }

        /// <summary>
        /// Row r as strings, one per column.
        /// </summary>
        static string[] Row(DataTable dt, int r) { return dt.Rows[r].ItemArray.Select(v => v.ToString()).ToArray(); }

        [Fact]
        public void CustomersAddListUpdateDeleteInTheFormsColumnOrder()
        {
            var m = new TCustomerManage();
            // Customer codes start at BH100001, and CreateCode returns BH100002 once one customer
            // exists.
            Assert.Equal("BH100001", m.CreateCode());
            new TCustomer { sNO = m.CreateCode(), sSupplyName = "Acme", sContactName = "王", sShangQiJieYu = 12.5m, sPhone = "139", sAddress = "路", sShortSupplyName = "A", sMemo = "注", ProjectCode = P }.Add();
            Assert.Equal("BH100002", m.CreateCode());
            new TCustomer { sNO = m.CreateCode(), sSupplyName = "乙厂", ProjectCode = P }.Add();

            // Exists ignores case and only looks inside the given project.
            Assert.True(TCustomerManage.Exists("acme", P));
            Assert.False(TCustomerManage.Exists("acme", "P2"));
            Assert.False(TCustomerManage.Exists("丙", P));

            Assert.Equal(2, m.GetCustomerPageDataRecordCount(TSearchDataType.Refresh, "", "", P));
            DataTable page = m.GetCustomerPageData(TSearchDataType.Refresh, "", "", P, 1, 10);
            string[] r = Row(page, 0);
            // Eight columns in the form's order; column 3 is the opening balance, compared as a
            // decimal rather than as text.
            Assert.Equal(8, r.Length);
            Assert.Equal(12.5m, decimal.Parse(r[3]));
            // The other seven columns in order, with the balance left out.
            Assert.Equal(new[] { "BH100001", "Acme", "王", "139", "路", "A", "注" }, r.Where((v, i) => i != 3).ToArray());
            // Page 2 with a page size of 1 holds just the second customer.
            Assert.Equal("乙厂", m.GetCustomerPageData(TSearchDataType.Refresh, "", "", P, 2, 1).Rows[0][1].ToString());
            Assert.Equal(1, m.GetCustomerPageDataRecordCount(TSearchDataType.SearchName, "乙", "", P));
            Assert.Equal("乙厂", m.GetCustomerPageData(TSearchDataType.SearchName, "乙", "", P, 1, 10).Rows[0][1].ToString());
            Assert.Equal("Acme", TCustomerManage.GetCustomerDataForDGV(P).Rows[0][1].ToString());
            Assert.Single(m.GetOneCustomerData("BH100001").Rows);

            // frmCustomerSelect: drops column 2, returns [1] and filters on CustomerName / CustomerShortName
            DataTable sel = m.GetCustomerDataForSelectForDGV(P);
            // The select table filters through DataTable.Select on its CustomerShortName and
            // CustomerName columns.
            Assert.Single(sel.Select("CustomerShortName like '%A%'"));
            Assert.Single(sel.Select("CustomerName like '%乙%'"));
            // The copy keeps the manager's table intact while column 2 is dropped as the form
            // does; the name is still column 1 afterwards.
            DataTable shown = sel.Copy();
            shown.Columns.RemoveAt(2);
            Assert.Equal("Acme", shown.Rows[0][1].ToString());
            Assert.Equal("乙厂", m.GetCustomerDataForSelectForDGV("乙", P).Rows[0][1].ToString());
            Assert.Equal("Acme", m.GetCustomerDataByShortNameForSelectForDGV("A", P).Rows[0][1].ToString());

            // Update is keyed by sNO, and Delete removes the row it names.
            new TCustomer { sNO = "BH100001", sSupplyName = "Acme2", sShangQiJieYu = -3m, ProjectCode = P }.Update();
            Assert.Equal("Acme2", m.GetCustomerPageData(TSearchDataType.Refresh, "", "", P, 1, 10).Rows[0][1].ToString());
            Assert.Equal(1, new TCustomer { sNO = "BH100001" }.Delete());
            Assert.Empty(m.GetOneCustomerData("BH100001").Rows);
        }

        [Fact]
        public void AccountsAddListUpdateDeleteAndTheDetailFromTheLedger()
        {
            var m = new TAccountManage();
            // Account codes run from ZH1001.
            Assert.Equal("ZH1001", m.CreateCode());
            new TAccount { dNO = m.CreateCode(), dName = "现金", dAccount = 5m, ProjectCode = P, dUpdateUser = "admin", dUpdateDate = "2024-05-01 08:00:00" }.Add();
            Assert.Equal("ZH1002", m.CreateCode());
            new TAccount { dNO = m.CreateCode(), dName = "Bank", ProjectCode = P }.Add();

            DataTable cmb = m.GetAccountDataForCMB(P);
            Assert.Equal(new[] { "ZH1001", "现金" }, Row(cmb, 0).Take(2).ToArray());
            Assert.Equal(2, m.GetAllAccountDataForDGV(P).Rows.Count);
            Assert.True(m.Exists("ZH1002"));
            // Name lookup ignores case and is scoped to the project.
            Assert.True(m.HasAccountName("BANK", P));
            Assert.False(m.HasAccountName("现金", "P2"));
            Assert.Equal("现金", m.GetAccountName("ZH1001"));

            // Update is keyed by dNO and renames the account without a project code.
            new TAccount { dNO = "ZH1001", dName = "现金柜", dAccount = 8m, dUpdateUser = "admin" }.Update();
            Assert.Equal("现金柜", m.GetAccountName("ZH1001"));

            // CanDelete holds until a ledger row uses the account.
            Assert.True(m.CanDelete("ZH1001"));
            Ledger("L1", "2024-05-02", 100m, "ZH1001", "张三");
            Ledger("L2", "2024-05-10", -30m, "ZH1001", "张三");
            Ledger("L3", "2024-06-01", 7m, "ZH1001", "张三");
            Ledger("L4", "2024-05-03", 9m, "ZH1002", "张三");
            Assert.False(m.CanDelete("ZH1001"));

            // May rows of ZH1001 are L1 and L2; L3 falls in June and L4 is another account, so
            // column 3 sums to 100 + (-30) = 70.
            DataTable d = TAccountManage.GetOneAccountDetail("ZH1001", "2024-05-01", "2024-05-31");
            Assert.Equal(2, d.Rows.Count);
            Assert.Equal("2024-05-02", d.Rows[0][0].ToString());
            Assert.Equal(70m, d.Rows.Cast<DataRow>().Sum(r => decimal.Parse(r[3].ToString())));
            d.Rows.Add("合计", "", "", "70", "", "");   // what frmAccountDetailView appends

            Assert.Equal(1, new TAccount { dNO = "ZH1002" }.Delete());
            Assert.False(m.Exists("ZH1002"));
        }

        [Fact]
        public void MembersAndDepartmentsAddListUpdateDeleteAndInUse()
        {
            var bm = new TBumenManage();
            // Department codes run from BM1000000001.
            Assert.Equal("BM1000000001", bm.CreateCode());
            new TBumen { dNO = bm.CreateCode(), dName = "财务", dContactName = "李", dPhone = "1", dMemo = "m", ProjectCode = P }.Add();
            Assert.Equal("BM1000000002", bm.CreateCode());
            new TBumen { dNO = bm.CreateCode(), dName = "Sales", ProjectCode = P }.Add();
            // The department grid row has five columns: code, name, contact, phone and memo.
            Assert.Equal(new[] { "BM1000000001", "财务", "李", "1", "m" }, Row(bm.GetAllBumenDataForDGV(P), 0));
            Assert.True(bm.Exists("BM1000000002"));
            // Name and code lookups ignore case and are scoped to the project.
            Assert.True(bm.HasBumenName("sales", P));
            Assert.True(bm.HasBumenNo("bm1000000001", P));
            Assert.False(bm.HasBumenName("财务", "P2"));
            new TBumen { dNO = "BM1000000002", dName = "销售" }.Update();
            Assert.Equal("销售", bm.GetBumenName("BM1000000002"));

            var mm = new TMemberManage();
            // Member codes run from PD1000000001.
            Assert.Equal("PD1000000001", mm.CreateCode());
            new TMember { mNo = mm.CreateCode(), mName = "张三", mBumenNo = "BM1000000001", mPhone = "138", mAddress = "址", mMemo = "备", ProjectCode = P }.Add();
            Assert.Equal("PD1000000002", mm.CreateCode());
            new TMember { mNo = mm.CreateCode(), mName = "Li", mBumenNo = "BM1000000002", mPhone = "1381", ProjectCode = P }.Add();

            Assert.Equal(new[] { "PD1000000001", "张三", "BM1000000001", "138", "址", "备" }, Row(mm.GetMemberDataForDGV(P), 0).Take(6).ToArray());
            // The name filter L matches only the second member.
            Assert.Equal("Li", mm.GetMemberDataForDGV("L", P).Rows.Cast<DataRow>().Single()[1].ToString());
            Assert.Equal("张三", mm.GetMemberDataByFenLeiForDGV("BM1000000001", P).Rows.Cast<DataRow>().Single()[1].ToString());
            Assert.True(mm.Exists("PD1000000002"));
            Assert.True(mm.ExistsMemberName("li", P));
            Assert.True(mm.ExistsMemberNo("pd1000000001", P));
            Assert.False(mm.ExistsMemberName("li", "P2"));
            // Moving the second member into the first department leaves two members there.
            new TMember { mNo = "PD1000000002", mName = "Li4", mBumenNo = "BM1000000001" }.Update();
            Assert.Equal(2, mm.GetMemberDataByFenLeiForDGV("BM1000000001", P).Rows.Count);

            // a department a member names is in use; a member the ledger names as 经办人 is in use
            Assert.False(bm.CanDelete("BM1000000001"));
            // After that move the second department has no member, so it can be deleted.
            Assert.True(bm.CanDelete("BM1000000002"));
            Assert.Equal(1, new TBumen { dNO = "BM1000000002" }.Delete());
            Assert.False(bm.Exists("BM1000000002"));
            // The ledger row's yJingBanUser holds the first member's name, so that member is in
            // use.
            Ledger("L1", "2024-05-02", 100m, "ZH1001", "张三");
            Assert.False(mm.CanDelete("PD1000000001"));
            Assert.True(mm.CanDelete("PD1000000002"));
            Assert.Equal(1, new TMember { mNo = "PD1000000002" }.Delete());
            Assert.False(mm.Exists("PD1000000002"));
        }

        [Fact]
        public void PaymentTypesAndCounterpartyNames()
        {
            // Types are numbered from 1 in the order added, as the first listed row shows.
            new TKuanType { Name = "现金" }.Add();
            new TKuanType { Name = "Card" }.Add();
            Assert.True(TKuanType.Exists("card"));
            Assert.False(TKuanType.Exists("转账"));
            DataTable t = TKuanType.GetDataForDGV();
            Assert.Equal(new[] { "1", "现金" }, Row(t, 0));
            // Update is keyed by No, renaming type 2.
            new TKuanType { No = "2", Name = "银行卡" }.Update();
            Assert.True(TKuanType.Exists("银行卡"));
            // Deleting the first listed type leaves one.
            Assert.Equal(1, new TKuanType { No = t.Rows[0][0].ToString() }.Delete());
            Assert.Single(TKuanType.GetDataForDGV().Rows);

            // Counterparties belong to a project: the P2 one is not found in P1.
            new TKuanWangLai { Name = "Acme", ProjectCode = P }.Add();
            new TKuanWangLai { Name = "乙", ProjectCode = "P2" }.Add();
            Assert.True(TKuanWangLai.Exists("ACME", P));
            Assert.False(TKuanWangLai.Exists("乙", P));
            DataTable w = TKuanWangLai.GetDataForDGV(P);
            Assert.Equal("Acme", w.Rows.Cast<DataRow>().Single()["Name"].ToString());
            // No identifies the row for Update and Delete.
            string no = w.Rows[0]["No"].ToString();
            Assert.Equal(1, new TKuanWangLai { No = no, Name = "Acme Ltd" }.Update());
            Assert.True(TKuanWangLai.Exists("acme ltd", P));
            Assert.True(TKuanWangLai.Exists("乙", "P2"));
            Assert.Equal(1, new TKuanWangLai { No = no }.Delete());
            Assert.Empty(TKuanWangLai.GetDataForDGV(P).Rows);
        }
    }
}
