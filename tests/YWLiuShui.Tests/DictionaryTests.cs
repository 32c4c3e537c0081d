using System;
using System.Data;
using System.Linq;
using com.PelraVo.Common;
using com.YW.Models;
using Xunit;

namespace YWLiuShui.Tests
{
    public class DictionaryTests
    {
        const string KuanFangShi = "100000000000000101";

        public DictionaryTests() { TestDb.Fresh(); }

        static TDictionaryType AddType(string content, string parentno, string isallowdelete = "1")
        {
            var t = new TDictionaryType { no = TDictionaryTypeManage.CreateCode(), content = content, seq = "9", parentno = parentno, isallowdelete = isallowdelete, memo = "m" };
            Assert.Equal(1, t.Add());
            return t;
        }

        static string ParentOf(string no) =>
            TDictionaryTypeManage.GetAllFenLeiDataForTree().Select("no='" + no + "'")[0][2].ToString();

        [Fact]
        public void TypeIsAddedUpdatedMovedAndDeleted()
        {
            TDictionaryType a = AddType("收入类", "0"), b = AddType("O'Neil", "0");
            Assert.True(TDictionaryTypeManage.Exists("收入类"));
            Assert.True(TDictionaryTypeManage.Exists("o'neil"));

            a.content = "收入"; a.seq = "3"; a.memo = "备注"; a.isallowdelete = "0";
            Assert.Equal(1, a.Update());
            TDictionaryType back = TDictionaryTypeManage.GetDataInfo(a.no);
            Assert.Equal(new[] { "收入", "0", "3", "备注", "0" }, new[] { back.content, back.parentno, back.seq, back.memo, back.isallowdelete });

            Assert.Equal(1, new TDictionaryType { no = b.no, content = b.content, parentno = a.no }.UpdateForDragDrop());
            Assert.Equal(a.no, ParentOf(b.no));
            Assert.Equal("O'Neil", TDictionaryTypeManage.GetDataInfo(b.no).content);

            Assert.Equal(1, TDictionaryType.Delete(b.no));
            Assert.Null(TDictionaryTypeManage.GetDataInfo(b.no));
        }

        [Fact]
        public void CanDeleteRefusesBuiltInTypesTypesWithChildrenAndTypesWithValues()
        {
            TDictionaryType parent = AddType("父", "0"), child = AddType("子", "0"), used = AddType("用", "0"), locked = AddType("锁", "0", "0");
            child.parentno = parent.no;
            Assert.Equal(1, child.UpdateForDragDrop());
            new TDictionaryData { no = "x", content = "X", seq = "1", dictypeno = used.no, memo = "" }.Add();

            Assert.False(TDictionaryTypeManage.CanDelete(KuanFangShi));
            Assert.False(TDictionaryTypeManage.CanDelete(locked.no));
            Assert.False(TDictionaryTypeManage.CanDelete(parent.no));
            Assert.False(TDictionaryTypeManage.CanDelete(used.no));
            Assert.True(TDictionaryTypeManage.CanDelete(child.no));
        }

        [Fact]
        public void DataIsAddedFoundReadUpdatedAndDeleted()
        {
            TDictionaryType t = AddType("银行", "0");
            Assert.Equal(1, new TDictionaryData { no = "B2", content = "农行", seq = "2", dictypeno = t.no, memo = "" }.Add());
            Assert.Equal(1, new TDictionaryData { no = "B1", content = "Bank's", seq = "1", dictypeno = t.no, memo = "备" }.Add());

            Assert.True(TDictionaryDataManage.Exists("b1", t.no));
            Assert.False(TDictionaryDataManage.Exists("b1", KuanFangShi));
            Assert.True(TDictionaryDataManage.ExistsValue("BANK'S", t.no));
            Assert.False(TDictionaryDataManage.ExistsValue("工行", t.no));
            Assert.Equal("农行", TDictionaryDataManage.GetDicDataContent("b2", t.no));

            DataTable dt = TDictionaryDataManage.GetDataForDGV(t.no);
            Assert.Equal(new[] { "B1", "B2" }, dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Equal("Bank's", dt.Rows[0][1].ToString());
            string id = dt.Rows[0][dt.Columns.Count - 1].ToString();

            TDictionaryData d = TDictionaryDataManage.GetDataInfo(id);
            Assert.Equal(new[] { "B1", "Bank's", "1", "备", t.no, "银行", id }, new[] { d.no, d.content, d.seq, d.memo, d.dictypeno, d.dictypeName, d.id });

            d.content = "中行"; d.seq = "5"; d.memo = "改";
            Assert.Equal(1, d.Update());
            TDictionaryData e = TDictionaryDataManage.GetDataInfo(id);
            Assert.Equal(new[] { "中行", "5", "改" }, new[] { e.content, e.seq, e.memo });

            Assert.Equal(1, TDictionaryData.Delete(id));
            Assert.Null(TDictionaryDataManage.GetDataInfo(id));
            Assert.Single(TDictionaryDataManage.GetDataForDGV(t.no).Rows);
        }

        [Fact]
        public void QuickAddPairOfEachBuiltInType()
        {
            var pairs = new (Func<string, int> add, Func<string, bool> exists, Func<DataTable> get, string type)[]
            {
                (TDictionaryDataManage.AddKuanFangShiValue, TDictionaryDataManage.ExistsKuanFangShiValue, TDictionaryDataManage.GetKuanFangShi, "款项方式"),
                (TDictionaryDataManage.AddKuanWangLaiValue, TDictionaryDataManage.ExistsKuanWangLaiValue, TDictionaryDataManage.GetKuanWangLai, "往来"),
                (TDictionaryDataManage.AddKuanTagValue, TDictionaryDataManage.ExistsKuanTagValue, TDictionaryDataManage.GetKuanTag, "标签"),
                (TDictionaryDataManage.AddKuanFenLeiValue, TDictionaryDataManage.ExistsKuanFenLeiValue, TDictionaryDataManage.GetKuanFenLei, "分类"),
                (TDictionaryDataManage.AddKuanJingBanRenValue, TDictionaryDataManage.ExistsKuanJingBanRenValue, TDictionaryDataManage.GetKuanJingBanRen, "经办人"),
            };
            foreach (var p in pairs)
            {
                string v = p.type + "值";
                Assert.False(p.exists(v));
                Assert.Equal(0, p.add("  "));
                Assert.Equal(1, p.add(v));
                Assert.True(p.exists(v));
                DataTable dt = p.get();
                Assert.Equal(v, dt.Rows.Cast<DataRow>().Single()[1].ToString());
                Assert.Equal(p.type, TDictionaryDataManage.GetDataInfo(dt.Rows[0][dt.Columns.Count - 1].ToString()).dictypeName);
            }
        }
    }
}
