/*
 * Integration tests for the data layer and its helpers, each run against a fresh database. They
 * cover literal and parameterized SQL and a database file without the plain SQLite header. They
 * also check commit and rollback visibility and quote escaping round trips. The remaining tests
 * cover demo mode without a dongle and the money, hash, lunar-date and serial-number helpers.
 */
using System;
using System.Data;
using System.IO;
using com.PelraVo;
using com.PelraVo.Common;
using com.PelraVo.Security;
using Xunit;

namespace YWLiuShui.Tests
{
    public class DataLayerTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts from its own clean
        /// database.
        /// </summary>
        public DataLayerTests() { TestDb.Fresh(); }

        [Fact]
        public void NewDatabaseIsEncryptedAndWritesReadBack()
        {
            // ExeSQL returns the affected-row count, which is 1 for a single insert.
            Assert.Equal(1, TDBManager.ExeSQL("insert into rptFormat(name, content) values ('a', '甲')"));
            TDBManager.ExeSQL("insert into rptFormat(name, content) values (@n, @c)",
                new[] { "@n", "@c" }, new object[] { "b", "乙" }, new[] { DbType.String, DbType.String });
            DataTable dt = TDBManager.GetDataTable("select content from rptFormat where name=@n",
                new[] { "@n" }, new object[] { "b" }, new[] { DbType.String });
            Assert.Equal("乙", dt.Rows[0][0].ToString());
            Assert.Equal("甲", TDBManager.GetDataTable("select content from rptFormat where name='a'").Rows[0][0].ToString());
            // A plain SQLite file begins with the 15 bytes "SQLite format 3"; a mismatch shows
            // that the file is stored encrypted.
            string head = System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(TConst.DBPath), 0, 15);
            Assert.NotEqual("SQLite format 3", head);
        }

        [Fact]
        public void TransactionsCommitRollBackAndEmptyCommitEndsTheTransaction()
        {
            TDBManager.BeginTransation();
            TDBManager.ExeSQL("insert into rptFormat(name) values ('c')");
            TDBManager.ExeSQL("insert into rptFormat(name) values (@n)", new[] { "@n" }, new object[] { "p" }, new[] { DbType.String });
            // Inserts inside an open transaction are not returned by GetDataTable until commit, so
            // the table still reads as empty.
            Assert.Empty(TDBManager.GetDataTable("select * from rptFormat").Rows);
            Assert.True(TDBManager.CommitTransation());
            Assert.Equal(2, TDBManager.GetDataTable("select * from rptFormat").Rows.Count);

            TDBManager.BeginTransation();
            TDBManager.ExeSQL("insert into rptFormat(name) values ('d')");
            TDBManager.ExeSQL("insert into rptFormat(name) values (@n)", new[] { "@n" }, new object[] { "q" }, new[] { DbType.String });
            // Both inserts are discarded, which leaves the two committed rows.
            TDBManager.RollBackTransation();
            Assert.Equal(2, TDBManager.GetDataTable("select * from rptFormat").Rows.Count);

            TDBManager.BeginTransation();
            // Committing a transaction with no statements still returns true and ends it, so the
            // next insert takes effect at once.
            Assert.True(TDBManager.CommitTransation());
            Assert.Equal(1, TDBManager.ExeSQL("insert into rptFormat(name) values ('e')"));
            Assert.Equal(3, TDBManager.GetDataTable("select * from rptFormat").Rows.Count);
        }

        [Fact]
        public void QuotedTextIsStoredAndReadBackUnchanged()
        {
            string text = "O'Brien's";
            TDBManager.ExeSQL("insert into rptFormat(name, content) values ('q', '" + TUtil.ReplaceSQLSpecialChar(text) + "')");
            string back = TDBManager.GetDataTable("select content from rptFormat where name='q'").Rows[0][0].ToString();
            // Escaping and then reversing the escape gives back the original apostrophes.
            Assert.Equal(text, TUtil.reSpecialFlagConvert(back));
        }

        [Fact]
        public void DemoVersionRunsWithoutTheDongleAndCountsTheLedger()
        {
            Assert.False(com.YW.Models.TRightDogManage.HasRightDog());
            TDBManager.ExeSQL("insert into daily_data(ycode, yDate, yZong, ProjectCode) values ('1', '2024-01-01', 5, 'XM0001')");
            // With one ledger row IsDataOver(1) is false, and with two it is true. Because the
            // amounts 5 and -5 sum to zero, the check depends on the row count rather than the
            // total.
            Assert.False(com.YW.Models.TRightDogManage.IsDataOver(1));
            TDBManager.ExeSQL("insert into daily_data(ycode, yDate, yZong, ProjectCode) values ('2', '2024-01-02', -5, 'XM0001')");
            Assert.True(com.YW.Models.TRightDogManage.IsDataOver(1));
            // Without a dongle, demo mode still reports the right to run.
            Assert.True(com.YW.Models.TRightDogManage.HasRight());
        }

        [Fact]
        public void HelperRules()
        {
            Assert.Equal("壹仟贰佰叁拾肆元伍角陆分", TMoney.MoneyToUpper("1234.56"));
            Assert.Equal("壹佰元整", TMoney.MoneyToUpper("100"));
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", TMd5.MD5OLD("abc"));
            // MD5 gives the same result as MD5OLD applied to the input with a fixed suffix
            // appended.
            Assert.Equal(TMd5.MD5OLD("abckasiuergfat"), TMd5.MD5("abc"));
            Assert.Equal("农历甲辰年正月初一", TCNDate.GetChineseDateTime(new DateTime(2024, 2, 10)));
            string a = TUtil.CreateSerialNum("2024-05-06 07:08:09"), b = TUtil.CreateSerialNum("2024-05-06 07:08:09");
            Assert.StartsWith("20240506070809", a);
            // The same timestamp gives two different serial numbers, so something after the 14
            // timestamp digits makes each call differ.
            Assert.NotEqual(a, b);
        }
    }
}
