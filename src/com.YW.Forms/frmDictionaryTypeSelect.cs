/*
 * Shows every dictionary type as a tree and reports the type the user picks. Load fetches all type
 * rows in one table, and BuildTree recursively attaches the children of each parent number,
 * starting at "0". OK or a double-click on a node runs SelectType. SelectType raises TransfEvent
 * with "number|name" and closes the form with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.YW.Models;

namespace com.YW.Forms
{
    /// <summary>
    /// 选择字典分类，选中后以"分类编号|分类名称"传回
    /// </summary>
    public partial class frmDictionaryTypeSelect : Form
    {
        private TUser loginUser;
        private TProject project;

        /// <summary>
        /// Subscribers receive "number|name". With no subscribers, only the DialogResult reports
        /// that a choice was made.
        /// </summary>
        public event TransfDelegate TransfEvent;

        public frmDictionaryTypeSelect()
        {
            InitializeComponent();

            loginUser = new TUser();
            project = new TProject();
        }

        /// <summary>
        /// 设置当前登录的用户
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.loginUser = user;
        }

        /// <summary>
        /// 设置当前项目信息
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this.project = _tp;
        }

        private void frmDictionaryTypeSelect_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "-选择字典分类";
                this.AcceptButton = btnOK;
                this.CancelButton = btnCancel;

                //根分类的父编号为"0"
                DataTable dt = TDictionaryTypeManage.GetAllFenLeiDataForTree();
                // Building starts from parent "0", so only rows whose parentno chain reaches "0"
                // appear.
                BuildTree("0", treeView1.Nodes, dt);
                // ExpandAll runs after the whole tree is built, so every level is shown open.
                treeView1.ExpandAll();
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = err.Message; log.ErrorLog();
            }
        }

        /// <summary>
        /// 递归构建树形结构，Tag为分类编号
        /// </summary>
        void BuildTree(string parentNo, TreeNodeCollection nodes, DataTable dt)
        {
            // Column 0 holds the type number and column 1 the name. For example, rows
            // (1,"A",parent "0") and (2,"B",parent "1") give root A with child B.
            foreach (DataRow dr in dt.Select("parentno = '" + parentNo + "'"))
            {
                TreeNode node = new TreeNode(dr[1].ToString());
                node.Tag = dr[0].ToString();
                nodes.Add(node);
                // The child's number becomes the filter for the next level down, so each nesting
                // depth costs one recursive call.
                BuildTree(dr[0].ToString(), node.Nodes, dt);
            }
        }

        /// <summary>
        /// 传回选中的分类
        /// </summary>
        void SelectType()
        {
            try
            {
                // Without a selected node there is nothing to report; the form stays open.
                if (treeView1.SelectedNode == null)
                {
                    TMsgBox.showMsg("请选择字典分类");
                    return;
                }

                if (this.TransfEvent != null)
                {
                    // Tag holds the number that BuildTree set, and the text after "|" is the
                    // node's displayed name.
                    this.TransfEvent(treeView1.SelectedNode.Tag.ToString() + "|" + treeView1.SelectedNode.Text);
                }
                // DialogResult is set before Close so a modal caller receives OK.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = err.Message; log.ErrorLog();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SelectType();
        }

        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            SelectType();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Signature of TransfEvent handlers; the single string carries "number|name".
        /// </summary>
        public delegate void TransfDelegate(string value);
    }
}
