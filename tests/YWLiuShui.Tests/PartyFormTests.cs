/*
 * Drives the customer, customer-select, member, department and payment-type forms through
 * reflection on their fields, then checks their grids and the database. A dialog raised by a click
 * is answered by a handler queued on Dialogs before that click; handlers that click inside a
 * dialog can raise further dialogs, answered by the next handlers queued. Forms get a TProject
 * built in memory with code P1 rather than one read from the database, and the rows the tests
 * insert directly use that code so they appear in the forms' lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.YW.Forms;
using com.YW.Models;
using Xunit;

namespace YWLiuShui.Tests
{
    /// <summary>Counterparty, member, department and payment-type forms, driven through their controls.</summary>
    public class PartyFormTests
    {
        /// <summary>
        /// User handed to every form; only the user name is filled.
        /// </summary>
        static readonly TUser U = new TUser { username = "admin" };
        /// <summary>
        /// Only the project code is set on this project object.
        /// </summary>
        static readonly TProject Pj = new TProject { ProjectCode = "P1" };

        public PartyFormTests() { TestDb.Fresh(); }

        /// <summary>
        /// Public fields are searched too, unlike the main-form helper.
        /// </summary>
        static T F<T>(object o, string name) { return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o); }
        static void Set(Form f, string box, string text) { F<Control>(f, box).Text = text; }
        static void Click(Form f, string button) { F<Button>(f, button).PerformClick(); }
        static void Yes(Form f) { f.DialogResult = DialogResult.Yes; }
        static void Ok(Form f) { f.DialogResult = DialogResult.OK; }
        static string[] Col(DataGridView g, int c) { return g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[c].Value.ToString()).ToArray(); }
        static void Pick(DataGridView g, int row) { g.CurrentCell = g.Rows[row].Cells[0]; }
        static string One(string sql) { DataTable t = TDBManager.GetDataTable(sql); return t.Rows.Count == 0 ? null : t.Rows[0][0].ToString(); }

        static T Open<T>(T f) where T : Form
        {
            // Both setters run before Show so anything the form's Load event reads is already set.
            f.GetType().GetMethod("SetUserInfo").Invoke(f, new object[] { U });
            f.GetType().GetMethod("SetProjectInfo").Invoke(f, new object[] { Pj });
            f.Show();
            Application.DoEvents();
            return f;
        }

        static void DoubleClick(DataGridView g)
        {
            // OnMouseDoubleClick is protected, so it is invoked through reflection; Invoke
            // dispatches virtually, so the grid's own override runs and raises MouseDoubleClick
            // for a left double click at (1,1), acting on the row Pick selected.
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(g, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0) });
        }

        static Action<Form> Customer(string name, string shortName = "")
        {
            // Handler for the customer dialog: name, short name, an opening balance of 12.5, then
            // Save.
            return d => { Set(d, "nameText", name); Set(d, "finName", shortName); F<NumericUpDown>(d, "nudShangQiJieYu").Value = 12.5m; Click(d, "saveButton"); };
        }

        [Fact]
        public void CustomersAddListSearchEditDeleteAndRefuseADuplicate()
        {
            using (var d = new Dialogs())
            using (var f = Open(new frmCustomer()))
            {
                DataGridView g = F<DataGridView>(f, "dgvData");
                d.Then(Customer("Acme", "A"));
                Click(f, "btnAdd");
                d.Then(Customer("乙厂"));
                Click(f, "btnAdd");
                // Rows list in the order added.
                Assert.Equal(new[] { "Acme", "乙厂" }, Col(g, 1));
                // Column 3 holds the opening balance entered in the dialog.
                Assert.Equal(12.5m, decimal.Parse(g.Rows[0].Cells[3].Value.ToString()));

                // Lower-case acme matches Acme, so Save is refused; Ok answers that message from
                // inside the dialog, Close then ends it, and the table still has two rows.
                d.Then(x => { Set(x, "nameText", "acme"); Click(x, "saveButton"); Click(x, "closeButton"); }).Then(Ok);
                Click(f, "btnAdd");
                Assert.Contains("此采购商在本工程中已经存在", d.Texts.Last());
                Assert.Equal("2", One("select count(*) from TCustomer"));

                Pick(g, 1);
                string name = null;
                // The handler captures the name the edit dialog opened with, then renames the
                // customer and sets a phone.
                d.Then(x => { name = F<Control>(x, "nameText").Text; Set(x, "nameText", "丙厂"); Set(x, "phoneText", "139"); Click(x, "saveButton"); });
                DoubleClick(g);
                Assert.Equal("乙厂", name);
                Assert.Equal("丙厂", g.Rows[1].Cells[1].Value.ToString());
                Assert.Equal("139", One("select sPhone from TCustomer where sSupplyName='丙厂'"));

                // Searching by a fragment narrows the grid to one row, and btnFlush brings both
                // back.
                Set(f, "txtSupplierName", "丙");
                Click(f, "btnSearch");
                Assert.Equal(new[] { "丙厂" }, Col(g, 1));
                Click(f, "btnFlush");
                Assert.Equal(2, g.Rows.Count);

                // After Yes, deleting row 0 removes Acme from both grid and table.
                Pick(g, 0);
                d.Then(Yes);
                Click(f, "btnDel");
                Assert.Equal(new[] { "丙厂" }, Col(g, 1));
                Assert.Null(One("select sNO from TCustomer where sSupplyName='Acme'"));
            }
        }

        [Fact]
        public void CustomerSelectAddsFiltersAndReturnsTheChosenName()
        {
            // Seeded straight into P1 so it is listed beside the customer added through the form.
            new TCustomer { sNO = "BH100001", sSupplyName = "Acme", sShortSupplyName = "A", ProjectCode = "P1" }.Add();
            using (var d = new Dialogs())
            using (var f = Open(new frmCustomerSelect()))
            {
                string chosen = null;
                // With SetGetStatus(true), double-clicking a row must raise TransfEvent with its
                // name and set DialogResult to OK.
                f.SetGetStatus(true);
                f.TransfEvent += v => chosen = v;
                DataGridView g = F<DataGridView>(f, "dgvCustomerList");
                d.Then(Customer("乙厂", "Y"));
                F<ToolStripButton>(f, "tsbAdd").PerformClick();
                Assert.Equal(new[] { "Acme", "乙厂" }, Col(g, 1));

                // Typing into either tool strip box filters at once, with no button; the
                // short-name box is cleared first so the name box alone narrows the list.
                F<ToolStripTextBox>(f, "txtShortName").Text = "A";
                Assert.Equal(new[] { "Acme" }, Col(g, 1));
                F<ToolStripTextBox>(f, "txtShortName").Text = "";
                F<ToolStripTextBox>(f, "txtCustomer").Text = "乙";
                Assert.Equal(new[] { "乙厂" }, Col(g, 1));
                Pick(g, 0);
                DoubleClick(g);
                Assert.Equal("乙厂", chosen);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }

        [Fact]
        public void MembersAddListFilterEditDeleteAndRefuseADuplicateCode()
        {
            // Two departments in P1 plus a member whose department code BM404 matches neither.
            new TBumen { dNO = "BM1", dName = "财务部", ProjectCode = "P1" }.Add();
            new TBumen { dNO = "BM2", dName = "工程部", ProjectCode = "P1" }.Add();
            new TMember { mNo = "M9", mName = "李四", mBumenNo = "BM404", ProjectCode = "P1" }.Add();
            using (var d = new Dialogs())
            using (var f = Open(new frmMember()))
            {
                DataGridView g = F<DataGridView>(f, "myDataGridView");
                // Index 1 in cbDep picks the second department, BM2, which grid column 2 then
                // shows.
                d.Then(x => { Set(x, "edtMCode", "M1"); Set(x, "edtMName", "张三"); F<ComboBox>(x, "cbDep").SelectedIndex = 1; Click(x, "btnOk"); });
                Click(f, "btnADD");
                Assert.Equal(new[] { "M9", "M1" }, Col(g, 0));
                Assert.Equal("BM2", g.Rows[1].Cells[2].Value.ToString());

                // Lower-case m1 clashes with M1; Ok answers the refusal and Cancel closes the
                // dialog.
                d.Then(x => { Set(x, "edtMCode", "m1"); Set(x, "edtMName", "王五"); Click(x, "btnOk"); Click(x, "btnCancel"); }).Then(Ok);
                Click(f, "btnADD");
                Assert.Contains("人员编码已存在", d.Texts.Last());

                TreeView tree = F<TreeView>(f, "treeView1");
                // Selecting a department node filters the grid; M9 matches neither department, so
                // the first shows nothing.
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "财务部");
                Assert.Empty(Col(g, 0));
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "工程部");
                Assert.Equal(new[] { "M1" }, Col(g, 0));
                // The name search finds M9 even though another department is selected in the tree.
                Set(f, "txtName", "李");
                Click(f, "btnSEL");
                Assert.Equal(new[] { "M9" }, Col(g, 0));

                // a member whose department is not in the list keeps it when edited
                Pick(g, 0);
                // The handler changes only the phone box.
                d.Then(x => { Set(x, "edtMPhone", "138"); Click(x, "btnOk"); });
                Click(f, "btnEDIT");
                Assert.Equal("BM404", One("select mBumenNo from TMember where mNo='M9'"));
                Assert.Equal("138", One("select mPhone from TMember where mNo='M9'"));
                Pick(g, 1);
                string dep = null;
                // M1's dialog must open with its department's name selected.
                d.Then(x => { dep = F<ComboBox>(x, "cbDep").Text; Set(x, "edtMName", "张三丰"); Click(x, "btnOk"); });
                Click(f, "btnEDIT");
                Assert.Equal("工程部", dep);
                Assert.Equal("BM2", One("select mBumenNo from TMember where mNo='M1'"));
                Assert.Equal("张三丰", g.Rows[1].Cells[1].Value.ToString());

                Pick(g, 0);
                d.Then(Yes);
                Click(f, "btnDEL");
                Assert.Equal(new[] { "M1" }, Col(g, 0));
            }
        }

        [Fact]
        public void DepartmentsAddEditDeleteRefuseADuplicateAndKeepOneInUse()
        {
            using (var d = new Dialogs())
            using (var f = Open(new frmBumen()))
            {
                DataGridView g = F<DataGridView>(f, "dgvInfo");
                // The two departments get codes BM1000000001 and BM1000000002 in the order added.
                d.Then(x => { Set(x, "nameText", "财务部"); Set(x, "contactNameText", "王"); Click(x, "saveButton"); });
                Click(f, "btnAdd");
                d.Then(x => { Set(x, "nameText", "工程部"); Click(x, "saveButton"); });
                Click(f, "btnAdd");
                Assert.Equal(new[] { "BM1000000001", "BM1000000002" }, Col(g, 0));
                Assert.Equal(new[] { "财务部", "工程部" }, Col(g, 1));

                // A repeated name is refused; Ok answers the message and Close ends the dialog.
                d.Then(x => { Set(x, "nameText", "工程部"); Click(x, "saveButton"); Click(x, "closeButton"); }).Then(Ok);
                Click(f, "btnAdd");
                Assert.Contains("此部门名称已经存在", d.Texts.Last());

                Pick(g, 0);
                bool readOnly = false;
                // The code box must be read-only while name and phone change.
                d.Then(x => { readOnly = F<TextBox>(x, "noText").ReadOnly; Set(x, "nameText", "财务处"); Set(x, "phoneText", "139"); Click(x, "saveButton"); });
                Click(f, "btnEdit");
                Assert.True(readOnly);
                Assert.Equal(new[] { "财务处", "工程部" }, Col(g, 1));
                Assert.Equal("139", One("select dPhone from TBumen where dNO='BM1000000001'"));

                // A member now names the second department, so deleting it is refused while the
                // first can go.
                new TMember { mNo = "M1", mName = "张三", mBumenNo = "BM1000000002", ProjectCode = "P1" }.Add();
                Pick(g, 1);
                d.Then(Ok);
                Click(f, "btnDel");
                Assert.Contains("该部门名称已被使用", d.Texts.Last());
                Pick(g, 0);
                d.Then(Yes);
                Click(f, "btnDel");
                Assert.Equal(new[] { "工程部" }, Col(g, 1));
            }
        }

        [Fact]
        public void PaymentTypesAddListDeleteAndRefuseADuplicate()
        {
            using (var d = new Dialogs())
            using (var f = Open(new frmKuanType()))
            {
                DataGridView g = F<DataGridView>(f, "dgvData");
                foreach (string name in new[] { "现金", "转账" })
                {
                    // foreach gives each pass its own name variable, so each queued handler types
                    // its own name.
                    d.Then(x => { Set(x, "TName", name); Click(x, "UOK"); });
                    Click(f, "UAdd");
                }
                Assert.Equal(new[] { "现金", "转账" }, Col(g, 1));

                // The duplicate is refused; Ok answers the message and UExit closes the dialog.
                d.Then(x => { Set(x, "TName", "现金"); Click(x, "UOK"); Click(x, "UExit"); }).Then(Ok);
                Click(f, "UAdd");
                Assert.Contains("当前款式类型已存在", d.Texts.Last());

                Pick(g, 0);
                d.Then(Yes);
                Click(f, "UDelete");
                Assert.Equal(new[] { "转账" }, Col(g, 1));
                // UINQ reloads the list, which must still hold only the remaining type.
                Click(f, "UINQ");
                Assert.Equal(new[] { "转账" }, Col(g, 1));
            }
        }
    }
}
