/*
 * Tests dictionary types and dictionary values in two ways. First through the model classes
 * (TDictionaryType, TDictionaryData and their Manage helpers), then through frmDictionary, driven
 * by its private controls read with reflection. Each form test queues on a Dialogs object what to
 * do with each modal window a click opens, in the order those windows appear. It then checks the
 * tree, the grid and the Dict_Types and Day_Dict_Data tables. Every test starts from a fresh
 * database, so only rows a test adds itself are present beyond those the database starts with.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.YW.Forms;
using com.YW.Models;
using Xunit;

namespace YWLiuShui.Tests
{
    public class DictionaryTests
    {
        /// <summary>
        /// A type number that CanDelete must refuse, and under which no value added in these tests
        /// is found.
        /// </summary>
        const string KuanFangShi = "100000000000000101";

        /// <summary>
        /// The database is rebuilt for each test, because xUnit creates a new instance per test.
        /// </summary>
        public DictionaryTests() { TestDb.Fresh(); }

        /// <summary>
        /// Adds a type with a number from CreateCode, seq "9" and memo "m", and requires Add to
        /// report one row. Passing isallowdelete "0" makes a type CanDelete refuses.
        /// </summary>
        static TDictionaryType AddType(string content, string parentno, string isallowdelete = "1")
        {
            var t = new TDictionaryType { no = TDictionaryTypeManage.CreateCode(), content = content, seq = "9", parentno = parentno, isallowdelete = isallowdelete, memo = "m" };
            Assert.Equal(1, t.Add());
            return t;
        }

        /// <summary>
        /// Column 2 of the tree data row holds the parent number; indexing [0] throws when the
        /// number is not found.
        /// </summary>
        static string ParentOf(string no) =>
            TDictionaryTypeManage.GetAllFenLeiDataForTree().Select("no='" + no + "'")[0][2].ToString();

        [Fact]
        public void TypeIsAddedUpdatedMovedAndDeleted()
        {
            TDictionaryType a = AddType("收入类", "0"), b = AddType("O'Neil", "0");
            Assert.True(TDictionaryTypeManage.Exists("收入类"));
            // Exists matches content without regard to case, and a content containing an
            // apostrophe is still found.
            Assert.True(TDictionaryTypeManage.Exists("o'neil"));

            // Update writes content, seq, memo and isallowdelete, but the parent stays "0" as it
            // was added.
            a.content = "收入"; a.seq = "3"; a.memo = "备注"; a.isallowdelete = "0";
            Assert.Equal(1, a.Update());
            TDictionaryType back = TDictionaryTypeManage.GetDataInfo(a.no);
            Assert.Equal(new[] { "收入", "0", "3", "备注", "0" }, new[] { back.content, back.parentno, back.seq, back.memo, back.isallowdelete });

            // UpdateForDragDrop is given a fresh object carrying only no, content and parentno. It
            // moves b under a, and b's content, apostrophe included, survives the move.
            Assert.Equal(1, new TDictionaryType { no = b.no, content = b.content, parentno = a.no }.UpdateForDragDrop());
            Assert.Equal(a.no, ParentOf(b.no));
            Assert.Equal("O'Neil", TDictionaryTypeManage.GetDataInfo(b.no).content);

            // Delete returns one row, after which GetDataInfo answers null for the number.
            Assert.Equal(1, TDictionaryType.Delete(b.no));
            Assert.Null(TDictionaryTypeManage.GetDataInfo(b.no));
        }

        [Fact]
        public void CanDeleteRefusesBuiltInTypesTypesWithChildrenAndTypesWithValues()
        {
            // child is added at the root and then moved under parent, so parent gains a child.
            // used gains a value, and locked is added with isallowdelete "0".
            TDictionaryType parent = AddType("父", "0"), child = AddType("子", "0"), used = AddType("用", "0"), locked = AddType("锁", "0", "0");
            child.parentno = parent.no;
            Assert.Equal(1, child.UpdateForDragDrop());
            new TDictionaryData { no = "x", content = "X", seq = "1", dictypeno = used.no, memo = "" }.Add();

            // Each of the four refusals has one cause: the fixed type, a locked type, a type with
            // a child, and a type with a value. The child, with none of these, may be deleted.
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
            // B2 is added before B1 so that the grid order below cannot come from insertion order.
            Assert.Equal(1, new TDictionaryData { no = "B2", content = "农行", seq = "2", dictypeno = t.no, memo = "" }.Add());
            Assert.Equal(1, new TDictionaryData { no = "B1", content = "Bank's", seq = "1", dictypeno = t.no, memo = "备" }.Add());

            // Exists matches the value code without regard to case, and only within the given
            // type.
            Assert.True(TDictionaryDataManage.Exists("b1", t.no));
            Assert.False(TDictionaryDataManage.Exists("b1", KuanFangShi));
            // ExistsValue matches content without regard to case, apostrophe included.
            Assert.True(TDictionaryDataManage.ExistsValue("BANK'S", t.no));
            Assert.False(TDictionaryDataManage.ExistsValue("工行", t.no));
            Assert.Equal("农行", TDictionaryDataManage.GetDicDataContent("b2", t.no));

            DataTable dt = TDictionaryDataManage.GetDataForDGV(t.no);
            // B1 (seq 1) comes before B2 (seq 2) although B1 was added second.
            Assert.Equal(new[] { "B1", "B2" }, dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Equal("Bank's", dt.Rows[0][1].ToString());
            // The grid's last column carries the row id that GetDataInfo, Update and Delete take.
            string id = dt.Rows[0][dt.Columns.Count - 1].ToString();

            TDictionaryData d = TDictionaryDataManage.GetDataInfo(id);
            // GetDataInfo also fills dictypeName with the content of the owning type, here "银行".
            Assert.Equal(new[] { "B1", "Bank's", "1", "备", t.no, "银行", id }, new[] { d.no, d.content, d.seq, d.memo, d.dictypeno, d.dictypeName, d.id });

            d.content = "中行"; d.seq = "5"; d.memo = "改";
            Assert.Equal(1, d.Update());
            TDictionaryData e = TDictionaryDataManage.GetDataInfo(id);
            Assert.Equal(new[] { "中行", "5", "改" }, new[] { e.content, e.seq, e.memo });

            Assert.Equal(1, TDictionaryData.Delete(id));
            Assert.Null(TDictionaryDataManage.GetDataInfo(id));
            // Deleting B1 leaves only B2 under the type.
            Assert.Single(TDictionaryDataManage.GetDataForDGV(t.no).Rows);
        }

        [Fact]
        public void QuickAddPairOfEachBuiltInType()
        {
            // Each tuple pairs the quick add, exists and list helpers of one type with that type's
            // name. The test relies on each of these lists being empty in a fresh database.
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
                // Adding a blank value adds nothing and returns 0.
                Assert.Equal(0, p.add("  "));
                Assert.Equal(1, p.add(v));
                Assert.True(p.exists(v));
                DataTable dt = p.get();
                // Single fails unless exactly one row came back; column 1 holds the content.
                Assert.Equal(v, dt.Rows.Cast<DataRow>().Single()[1].ToString());
                // The id in the last column leads back to a value whose type name matches the
                // helper's type.
                Assert.Equal(p.type, TDictionaryDataManage.GetDataInfo(dt.Rows[0][dt.Columns.Count - 1].ToString()).dictypeName);
            }
        }
    
        // ---- the forms, driven through their controls under Xvfb ----

        static T F<T>(object o, string name) { return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }
        /// <summary>
        /// F reads a private instance field by name; a misspelt name makes GetField return null,
        /// and the GetValue call then throws.
        /// </summary>
        static void Set(Form f, string box, string text) { F<Control>(f, box).Text = text; }
        static void Click(Form f, string button) { F<Button>(f, button).PerformClick(); }
        /// <summary>
        /// Setting DialogResult on a modal form closes it with that result.
        /// </summary>
        static void Yes(Form f) { f.DialogResult = DialogResult.Yes; }
        static void Ok(Form f) { f.DialogResult = DialogResult.OK; }
        /// <summary>
        /// Gives the first cell of the first row as text, or null when the query returns no rows.
        /// </summary>
        static string One(string sql) { DataTable t = TDBManager.GetDataTable(sql); return t.Rows.Count == 0 ? null : t.Rows[0][0].ToString(); }
        static string[] Col(DataGridView g, int c) { return g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[c].Value.ToString()).ToArray(); }
        /// <summary>
        /// Flattens the tree depth-first, each node before its children.
        /// </summary>
        static IEnumerable<TreeNode> All(TreeNodeCollection n) { return n.Cast<TreeNode>().SelectMany(x => new[] { x }.Concat(All(x.Nodes))); }
        /// <summary>
        /// Single throws unless exactly one node in the whole tree has this text, so test texts
        /// must be unique.
        /// </summary>
        static TreeNode Node(TreeView tv, string text) { return All(tv.Nodes).Single(x => x.Text == text); }

        static frmDictionary Open()
        {
            var f = new frmDictionary();
            f.SetUserInfo(new TUser { username = "admin" });
            f.SetProjectInfo(new TProject());
            // Show, then DoEvents, so the form's load work runs before the test reads its tree and
            // grid.
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// The arguments alternate field name and text, for example ("txtContent", "项目", "txtSeq",
        /// "6"). An odd count would index past the end. btnOK is clicked after the last pair.
        /// </summary>
        static Action<Form> Fill(params string[] boxAndText)
        {
            return x => { for (int i = 0; i < boxAndText.Length; i += 2) Set(x, boxAndText[i], boxAndText[i + 1]); Click(x, "btnOK"); };
        }

        /// <summary>Drops a dragged node on the tree at a client point, as the mouse does.</summary>
        static void Drop(TreeView tv, TreeNode node, Point client)
        {
            // DragEventArgs carries screen coordinates, so the client point is converted first.
            Point p = tv.PointToScreen(client);
            // OnDragDrop is protected, so it is called through reflection, with the node wrapped
            // in a DataObject as a real drag would deliver it.
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tv, new object[] { new DragEventArgs(new DataObject(node), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move) });
        }

        [Fact]
        public void CategoriesAreAddedEditedAndDraggedAndStayWhereTheyWereDropped()
        {
            // Disposing the form first and then Dialogs closes both even when an assertion fails.
            using (var d = new Dialogs())
            using (var f = Open())
            {
                TreeView tv = F<TreeView>(f, "treeView1");
                // A fresh database shows these five root categories in this order.
                Assert.Equal(new[] { "款项方式", "往来", "标签", "分类", "经办人" }, tv.Nodes.Cast<TreeNode>().Select(n => n.Text));

                d.Then(Fill("txtContent", "项目", "txtSeq", "6", "txtMemo", "根"));
                Click(f, "btnTreeNodeAdd");
                Assert.Null(Node(tv, "项目").Parent);

                tv.SelectedNode = Node(tv, "项目");
                string parentShown = null;
                // The add dialog opened with 项目 selected shows 项目 as the parent, and the new 子项
                // lands under it.
                d.Then(x => { parentShown = F<Control>(x, "txtParent").Text; Fill("txtContent", "子项")(x); });
                Click(f, "btnTreeNodeAdd");
                Assert.Equal("项目", parentShown);
                Assert.Equal("项目", Node(tv, "子项").Parent.Text);

                tv.SelectedNode = Node(tv, "项目");
                string memoShown = null;
                // The edit dialog opens with the stored memo "根". Unchecking allow-delete and
                // renaming must keep the node at the root.
                d.Then(x => { memoShown = F<Control>(x, "txtMemo").Text; F<CheckBox>(x, "chkAllowDelete").Checked = false; Fill("txtContent", "工程")(x); });
                Click(f, "btnTreeNodeEdit");
                Assert.Equal("根", memoShown);
                Assert.Null(Node(tv, "工程").Parent);
                // parentno 0, seq 6 and memo 根 are kept, and isallowdelete is now 0.
                Assert.Equal("0|6|根|0", One("select parentno||'|'||seq||'|'||memo||'|'||isallowdelete from Dict_Types where content='工程'"));

                // Drops near the bottom-left of the client area, a spot the test treats as empty
                // tree, so 子项 becomes a root category.
                Drop(tv, Node(tv, "子项"), new Point(5, tv.ClientSize.Height - 5));
                // Refresh rebuilds the tree from the table, so the check after it tests the stored
                // parent, not just the moved node.
                Click(f, "btnTreeNodeRefresh");
                Assert.Null(Node(tv, "子项").Parent);

                // Drops 5 pixels inside 往来's bounds, so 往来 is the drop target and becomes 子项's
                // parent.
                Drop(tv, Node(tv, "子项"), new Point(Node(tv, "往来").Bounds.X + 5, Node(tv, "往来").Bounds.Y + 5));
                Click(f, "btnTreeNodeRefresh");
                Assert.Equal("往来", Node(tv, "子项").Parent.Text);
            }
        }

        [Fact]
        public void DeleteRemovesAFreeCategoryAndRefusesOneWithValues()
        {
            TDictionaryType free = AddType("甲", "0"), used = AddType("乙", "0");
            new TDictionaryData { no = "1", content = "值", seq = "1", dictypeno = used.no, memo = "" }.Add();
            using (var d = new Dialogs())
            using (var f = Open())
            {
                TreeView tv = F<TreeView>(f, "treeView1");
                tv.SelectedNode = Node(tv, "乙");
                // The refusal message box is closed with OK; its text is read from d.Texts
                // afterwards.
                d.Then(Ok);
                Click(f, "btnTreeNodeDelete");
                Assert.Contains("此分类已关联字典分类或字典值，不可删除", d.Texts.Last());

                tv.SelectedNode = Node(tv, "甲");
                // Yes answers the delete confirmation for the free category.
                d.Then(Yes);
                Click(f, "btnTreeNodeDelete");
                Assert.DoesNotContain(All(tv.Nodes), n => n.Text == "甲");
                Assert.Null(TDictionaryTypeManage.GetDataInfo(free.no));
                Assert.NotNull(TDictionaryTypeManage.GetDataInfo(used.no));
            }
        }

        [Fact]
        public void ValuesAreAddedEditedAndDeletedSeveralAtOnce()
        {
            using (var d = new Dialogs())
            using (var f = Open())
            {
                TreeView tv = F<TreeView>(f, "treeView1");
                DataGridView g = F<DataGridView>(f, "dgvDictionData");
                tv.SelectedNode = Node(tv, "款项方式");
                string typeShown = null;
                // The add dialog shows the selected category 款项方式 in txtType.
                d.Then(x => { typeShown = F<Control>(x, "txtType").Text; Fill("txtNo", "XJ", "txtContent", "现金", "txtSeq", "1")(x); });
                Click(f, "btnDictionAdd");
                d.Then(Fill("txtNo", "YH", "txtContent", "银行", "txtSeq", "2"));
                Click(f, "btnDictionAdd");
                Assert.Equal("款项方式", typeShown);
                Assert.Equal(new[] { "现金", "银行" }, Col(g, 1));

                // Fill clicks btnOK, which opens a message box; the next queued Ok closes it. The
                // lambda then goes on to Cancel the add dialog. "xj" is refused as the existing
                // code XJ, matched without regard to case.
                d.Then(x => { Fill("txtNo", "xj", "txtContent", "支票")(x); Click(x, "btnCancel"); }).Then(Ok);
                Click(f, "btnDictionAdd");
                Assert.Contains("此字典编码已经存在", d.Texts.Last());
                // A new code with an existing content, 银行, is refused as well.
                d.Then(x => { Fill("txtNo", "ZP", "txtContent", "银行")(x); Click(x, "btnCancel"); }).Then(Ok);
                Click(f, "btnDictionAdd");
                Assert.Contains("此字典项已经存在", d.Texts.Last());

                // Making row 0 current picks XJ as the value to edit.
                g.CurrentCell = g.Rows[0].Cells[0];
                string noShown = null;
                d.Then(x => { noShown = F<Control>(x, "txtNo").Text; Fill("txtContent", "库存现金", "txtMemo", "备")(x); });
                Click(f, "btnDictionEdit");
                Assert.Equal("XJ", noShown);
                Assert.Equal(new[] { "库存现金", "银行" }, Col(g, 1));
                Assert.Equal("备", One("select memo from Day_Dict_Data where no='XJ'"));

                // Both rows are selected, so one Yes deletes both values from the grid and the
                // table.
                g.Rows[0].Selected = true;
                g.Rows[1].Selected = true;
                d.Then(Yes);
                Click(f, "btnDictionDelete");
                Assert.Equal(0, g.Rows.Count);
                Assert.Equal("0", One("select count(*) from Day_Dict_Data"));
            }
        }

        [Fact]
        public void BatchAddsTheNewGoodLinesToTheChosenCategory()
        {
            // This value goes into the type whose values GetKuanTag returns; its code 001 must
            // keep the content 旧 after the import.
            new TDictionaryData { no = "001", content = "旧", seq = "1", dictypeno = "100000000000000103", memo = "" }.Add();
            using (var d = new Dialogs())
            using (var f = Open())
            {
                TreeView tv = F<TreeView>(f, "treeView1");
                tv.SelectedNode = Node(tv, "往来");
                // Inside the batch dialog, btnSelectType opens a type chooser. The second queued
                // action handles that chooser, so the chosen type 标签 shows before the lambda goes
                // on.
                d.Then(x =>
                {
                    Click(x, "btnSelectType");
                    Assert.Equal("标签", F<Control>(x, "txtDicTypeName").Text);
                    Click(x, "btnSample");
                    Control data = F<Control>(x, "txtData");
                    // 005 uses a full-width comma and 006 a quoted code; both must be kept, with
                    // the quotes dropped. A line with no separator and a line with four fields
                    // must be skipped.
                    data.Text += "\r\n005，戊,5\r\n\"006\",己,6\r\n坏行\r\n007,庚,7,多余";
                    Click(x, "btnOK");
                })
                .Then(x => { F<TreeView>(x, "treeView1").SelectedNode = Node(F<TreeView>(x, "treeView1"), "标签"); Click(x, "btnOK"); })
                .Then(Yes)
                .Then(Ok);
                // The queue then closes the batch dialog's confirmation with Yes and the success
                // message with OK.
                Click(f, "btnDictionAddMore");
                Assert.Contains("导入成功", d.Texts.Last());
                DataTable dt = TDictionaryDataManage.GetKuanTag();
                Assert.Equal(new[] { "001:旧", "002:示例数据二", "003:示例数据三", "004:示例数据四", "005:戊", "006:己" },
                    dt.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
                // The category selected in the tree, 往来, gets nothing, because the import goes to
                // the type chosen in the dialog.
                Assert.Empty(TDictionaryDataManage.GetKuanWangLai().Rows);
            }
        }
    }
}
