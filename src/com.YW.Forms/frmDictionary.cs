/*
 * Runs a two-pane dictionary editor: the tree on the left shows dictionary categories built from
 * TDictionaryTypeManage rows, and the grid on the right shows the dictionary data of the category
 * selected in the tree. Each tree node's Tag holds two parts joined by "|": the category number,
 * and a second value that the edit and drag-drop code treat as the parent number. Selecting a node
 * stores its number and text in two fields, which the add, batch-add and grid-reload paths read;
 * rebuilding the tree clears them. Changes go through dialog forms or direct model calls, and the
 * tree or grid is reloaded afterwards. Every event handler catches errors, shows the message and
 * writes a log entry named after the form title.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


using com.PelraVo.Common;
using com.YW.Models;


namespace com.YW.Forms
{
    public partial class frmDictionary : Form
    {
        /// <summary>
        /// Shared configuration instance, passed to TFormUtil.FormatDataGridView when the grid is
        /// formatted on load.
        /// </summary>
        TConfigFile serverFile;

        /// <summary>
        /// User and project handed on to every child dialog this form opens; the constructor gives
        /// them non-null defaults, which SetUserInfo and SetProjectInfo replace.
        /// </summary>
        private TUser loginUser;
        private TProject project;

        //当前字典数据要展示的字典类型编号
        string showDictionDataTypeno;
        //当前字典类型已选中结点的文本
        string selectedDictionTypenoText;

        public frmDictionary()
        {
            InitializeComponent();

            serverFile = TConfigFile.Instance;

            // Default objects, so child dialogs receive a non-null user and project even if the
            // setters are never called.
            loginUser = new TUser();
            project = new TProject();

            // Empty strings mean no category is selected; the add and batch-add buttons check for
            // this value before opening a dialog.
            showDictionDataTypeno = "";
            selectedDictionTypenoText = "";
        }

        /// <summary>
        /// 设置当前登录的用户
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            // Replaces the default user that later dialogs receive; dialogs already open keep the
            // user they were given.
            this.loginUser = user;
        }

        /// <summary>
        /// 设置当前项目信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            this.project = _tp;
        }

        /// <summary>
        /// 获取选中字典类型的字典值
        /// </summary>
        /// <param name="typeNo"></param>
        void GetDictionDataByTypeNoToDGV(string typeNo)
        {
            // An empty type number shows the empty placeholder table instead of querying;
            // otherwise the grid is bound to the table TDictionaryDataManage returns for that
            // number, replacing the previous binding.
            try
            {
                //清空列表
                if (typeNo == "")
                {
                    this.ClearNewTable();
                }
                else
                {
                    //取得所有字典数据
                    DataTable dt = TDictionaryDataManage.GetDataForDGV(typeNo);

                    // Rebinding raises DataBindingComplete, whose handler auto-sizes the columns.
                    dgvDictionData.DataSource = dt;
                }
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 清空DGV新列表
        /// </summary>
        void ClearNewTable()
        {
            // Builds a table with the five column headers the grid shows, all typed as strings and
            // with no rows, so the grid keeps its headers while no category is selected.
            DataTable dt = new DataTable();

            dt.Columns.Add("关联字典", System.Type.GetType("System.String"));
            dt.Columns.Add("字典项", System.Type.GetType("System.String"));
            dt.Columns.Add("备注", System.Type.GetType("System.String"));
            dt.Columns.Add("创建日期", System.Type.GetType("System.String"));
            dt.Columns.Add("修改日期", System.Type.GetType("System.String"));

            dgvDictionData.DataSource = dt;
        }

        /// <summary>
        /// 获取并加载字典数据
        /// </summary>
        void GetDictionData()
        {
            // Rebuilds the whole tree from scratch and first resets the label and both selection
            // fields, so after any reload no category counts as selected and the grid stays empty
            // until the user picks a node again.
            try
            {
                lbTypeParent.Text = "";
                showDictionDataTypeno = "";
                selectedDictionTypenoText = "";

                //清空列表(必须放在在前面的位置)
                ClearNewTable();

                //得到所有的树 按节点分类  关联字典
                treeView1.Nodes.Clear();     
                // One flat table holds every category; the tree is assembled in memory by
                // filtering this table on parentno at each level.
                DataTable dt = TDictionaryTypeManage.GetAllFenLeiDataForTree();

                //取得所有第一级的节点
                foreach (DataRow dr in dt.Select("parentno='0'"))
                {
                    // Rows with parentno '0' become root nodes; for example, rows A (parent 0) and
                    // B (parent A) give root A with child B, which the recursive call below
                    // attaches.
                    TreeNode node = new TreeNode();
                    // Column 0 is the category number, used in the Tag and for the child lookup;
                    // column 1 is the displayed text.
                    node.Text = dr[1].ToString();
                    //将tag的no和content用"|"隔开存进去 方便之后取值方便
                    node.Tag = dr[0].ToString() + "|" + dr[2].ToString();
                    node.ImageIndex = 0;

                    //构建树形结构
                    this.treeView1.Nodes.Add(node);
                    // The node is added to the tree before its children are built;
                    // BuildTreeRectursion then attaches the children to it directly.
                    this.BuildTreeRectursion(dr[0].ToString(), node, dt);
                }

                // The tree is fully expanded after every rebuild, so the whole hierarchy is
                // visible.
                treeView1.ExpandAll();
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 递归构建树形结构
        /// </summary>
        /// <param name="no"></param>
        /// <param name="node"></param>
        /// <param name="dt"></param>
        void BuildTreeRectursion(string no, TreeNode node, DataTable dt)
        {
            // Depth-first: for each row whose parentno equals the given number, it creates a node
            // with the same Tag layout as the roots, attaches it under the given node, then
            // recurses with that row's number to add that node's own children.
            try
            {
                //遍历树
                foreach (DataRow dr in dt.Select("parentno = '" + no + "'"))
                {
                    TreeNode node1 = new TreeNode();
                    node1.Text = dr[1].ToString();
                    node1.Tag = dr[0].ToString() + "|" + dr[2].ToString();
                    node1.ImageIndex = 0;

                    node.Nodes.Add(node1);
                    this.BuildTreeRectursion(dr[0].ToString(), node1, dt);
                }
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        #region   事件处理
        private void frmDictionary_Load(object sender, EventArgs e)
        {
            // Order matters: the grid is formatted before any data is bound, and because
            // showDictionDataTypeno is still empty the first call only shows the placeholder
            // columns; the tree is then loaded, which resets the selection fields again.
            try
            {
                //设置列表头
                this.Text = TConst.ProgramName + "字典管理";

                //格式化列表
                TFormUtil.FormatDataGridView(dgvDictionData, serverFile, true, true, true, true);
                //取得系统所有参数
                this.GetDictionDataByTypeNoToDGV(showDictionDataTypeno);
                //设置树形结构可以拖放
                treeView1.AllowDrop = true;

                //显示树形结构
                GetDictionData();
            }
            catch (Exception err)
            {
                //提示错误
                TMsgBox.showError(err.Message);

                //记录日志
                TLog log = new TLog(TConst.LogFileName);
                // Same error pattern as every handler here: a message box, then a log entry whose
                // page name is the current form title.
                log.PageName = this.Text; log.Message = err.Message; log.ErrorLog();
            }


        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            
            this.Close();
        }

        private void btnTreeNodeAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string parentno, parentname;

                // With nothing selected, the new category goes at the root (parent '0', empty
                // parent name); otherwise the selected node becomes its parent, taking the number
                // from the first Tag part.
                if (treeView1.SelectedNode == null)
                {
                    //空值处理
                    parentno = "0";
                    parentname = "";
                }
                else
                {
                    //取值
                    parentno = treeView1.SelectedNode.Tag.ToString().Split('|')[0];
                    parentname = treeView1.SelectedNode.Text.ToString();
                }

                // Passes no existing model, only the parent number and name; the tree is rebuilt
                // only when the dialog returns OK.
                frmDictionaryTypeAdd frm = new frmDictionaryTypeAdd();
                frm.setInfo(null, parentno,parentname);
                frm.SetUserInfo(this.loginUser);//设置登录用户
                frm.SetProjectInfo(this.project);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    //显示树
                    GetDictionData();
                }
            }
            catch (Exception err)
            {
                //提示错误
                TMsgBox.showError(err.Message);

                //记录日志
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = err.Message; log.ErrorLog();
            }
        }

        private void treeView1_NodeMouseClick(object sender, MouseEventArgs e)
        {
            LoadTreeInfo(sender, e);
        }

        private void btnTreeNodeRefresh_Click(object sender, EventArgs e)
        {
            // Also reached by pressing F5 in the tree, through treeView1_KeyDown; rebuilding
            // clears the current category selection and the grid.
            try
            {
                GetDictionData();
            }
            catch (Exception err)
            {
                //提示错误
                TMsgBox.showError(err.Message);

                //记录日志
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = err.Message; log.ErrorLog();
            }
        }

        private void btnTreeNodeDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeView1.SelectedNode == null)
                {
                    return;
                }

                // The first check uses the tree in memory: a node with child nodes is refused
                // before the server is asked.
                if (this.treeView1.SelectedNode.Nodes.Count > 0)
                {
                    //不能删除有子结点的分类
                    TMsgBox.showMsg("此字典分类包含有下级分类，不能删除");
                    return;
                }

                // The first Tag part is the category number, passed to both the server-side check
                // and the delete.
                string[] nodeInfo = this.treeView1.SelectedNode.Tag.ToString().Trim().Split('|');//字典类型编号

                //如果所选结点没有关联分类 且没有字典值  才可以删除

                if (TDictionaryTypeManage.CanDelete(nodeInfo[0]))
                {
                    //询问是否确定删除
                    if (TMsgBox.showAskTip("您确认要删除选定的信息吗?") == System.Windows.Forms.DialogResult.Yes)
                    {
                        //开启事务
                        TDBTransation.BeginTransation();

                        // The delete runs inside a transaction; on failure it is rolled back and
                        // the exception is rethrown to the outer catch, which shows and logs it,
                        // so the tree is rebuilt only after a successful commit.
                        try
                        {
                            //删除
                            com.YW.Models.TDictionaryType.Delete(nodeInfo[0]);

                            TDBTransation.CommitTransation();
                        }
                        catch
                        {
                            TDBTransation.RollBackTransation();
                            throw;
                        }


                        //显示
                        GetDictionData();
                    }
                }
                else
                {
                    //提示
                    TMsgBox.showMsg("此分类已关联字典分类或字典值，不可删除");
                    // Refused because CanDelete reported linked categories or dictionary values
                    // for this number.
                    return;
                }
            }
            catch (Exception err)
            {
                //提示错误
                TMsgBox.showError(err.Message);

                //记录日志
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = err.Message; log.ErrorLog();
            }
        }

        private void frmDictionary_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// 载入查看字典类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void LoadTreeInfo(object sender, EventArgs e)
        {
            // Bound to the edit button above the tree; opens the category dialog filled with the
            // selected node's stored record and its parent's name.
            try
            {
                if (treeView1.SelectedNode == null)
                {
                    TMsgBox.showMsg("请选择要查看的字典分类");
                    return;
                }

                // Tag parts: [0] is the category number to load, [1] is the value used as the
                // parent number below.
                string[] nodeInfo = this.treeView1.SelectedNode.Tag.ToString().Trim().Split('|');
                //动态new出来弹框
                com.YW.Models.TDictionaryType modelLoad = new com.YW.Models.TDictionaryType();
                modelLoad.no = nodeInfo[0];//查看的到底是哪一个 根据type.no查

                //获取修改前的数据
                modelLoad = TDictionaryTypeManage.GetDataInfo(modelLoad.no);

                // A missing record is turned into an exception so the catch below reports and logs
                // it.
                if (modelLoad == null)
                {
                    throw new Exception("查询数据出错");
                }

                #region 为了第二处需求   显示上一级数据字典 先查询 得到上一级数据字典

                //处理父节点
                string nodeparents = nodeInfo[1];
                // The loaded model's parent number is overwritten with the value from the node's
                // Tag, so the dialog sees the parent as the tree currently shows it.
                modelLoad.parentno = nodeparents;
                string nodeparentname = "";//不可为空

                // Root categories have parent '0' and keep an empty parent name; any other parent
                // is looked up to show its content, and a parent that cannot be found aborts with
                // an error.
                if (nodeparents != "0")
                {
                    com.YW.Models.TDictionaryType parentModel = TDictionaryTypeManage.GetDataInfo(nodeparents);

                    if (parentModel != null)
                    {
                        nodeparentname = parentModel.content;
                    }
                    else
                    {
                        throw new Exception("查询数据出错");
                    }
                }

                #endregion

                //开启弹框
                frmDictionaryTypeAdd frm = new frmDictionaryTypeAdd();
                frm.setInfo(modelLoad, nodeparents, nodeparentname);
                frm.SetUserInfo(this.loginUser);//设置登录用户
                frm.SetProjectInfo(this.project);
                // The tree is rebuilt only when the dialog returns OK, which also clears the
                // current selection.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    //刷新
                    GetDictionData();
                }
            }
            catch (Exception err)
            {
                //提示错误
                TMsgBox.showError(err.Message);

                //记录日志
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = err.Message; log.ErrorLog();
            }
        }

        /// <summary>
        /// 树形区域拖进事件
        /// </summary>
        private void treeView1_DragEnter(object sender, DragEventArgs e)
        {
            // Only a dragged TreeNode is accepted, with the Move effect; anything else gets None,
            // and DragDrop checks the format again.
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
                e.Effect = DragDropEffects.Move;
            else e.Effect = DragDropEffects.None;

        }

        /// <summary>
        /// 树形区域拖动事件
        /// </summary>
        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // A drag starts only with the left button; the node itself is the drag data, which
            // DragEnter and DragDrop look for by its TreeNode format name.
            if (e.Button == MouseButtons.Left)
            {
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// 放置时激发此事件
        /// </summary>
        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            // Moves a category under another one, or to the root when it is dropped on empty
            // space, updating both the tree and the database row.
            try
            {
                if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
                {
                    TreeNode newnode, dropnode;

                    //取得放置位置
                    System.Drawing.Point pt = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));

                    //此位置是否存在结点
                    dropnode = ((TreeView)sender).GetNodeAt(pt);

                    //取得正在拖动的结点
                    newnode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");


                    // Only leaf nodes can be moved; a node with children is ignored, so a whole
                    // subtree never moves.
                    if (newnode.Nodes.Count > 0)
                    {
                        //不接受有子节点的
                        return;
                    }

                    // Read before the Tag is changed: [0] is the category number and [1] its
                    // current parent number; the node text is sent as content with the update.
                    string[] nodeInfo = newnode.Tag.ToString().Split('|');
                    string nodeCont = newnode.Text.ToString();

                    if (dropnode == null)
                    {
                        // Dropped on empty space: a node whose parent is already '0' is left
                        // alone; any other node becomes a root node.
                        if (nodeInfo[1] != "0")
                        {
                            //更新父结点为0
                            newnode.Tag = nodeInfo[0] + "|0";

                            // The Tag is rewritten before cloning so the copy carries the new
                            // parent; the copy is added and the original removed, because the
                            // dragged node still belongs to its old parent's collection.
                            treeView1.Nodes.Add((TreeNode)newnode.Clone());

                            newnode.Remove();

                            //修改数据库中父节点 为根节点
                            var updatetypemodel = new TDictionaryType() { no = nodeInfo[0], content = nodeCont, parentno = "0" };
                            // The database row gets parent '0' and keeps the same number and
                            // content.
                            updatetypemodel.UpdateForDragDrop();
                        }

                        return;
                    }

                    //不能拖到自身上
                    if (newnode.Text == dropnode.Text)
                    {
                        // A drop on a node with the same text is treated as a drop onto itself and
                        // ignored.
                        return;
                    }

                    string[] toTreeNodeInfo = dropnode.Tag.ToString().Split('|');
                    string toTreeNodeCont = dropnode.Text;
                    string[] fromTreeNodeInfo = newnode.Tag.ToString().Split('|');
                    // Dropping onto the node's current parent would change nothing, so it returns;
                    // for example, a node tagged '12|5' dropped on a node tagged '5|0' is ignored.
                    if (fromTreeNodeInfo[1] == toTreeNodeInfo[0])
                        return;

                    //更新父结点
                    newnode.Tag = fromTreeNodeInfo[0] + "|" + toTreeNodeInfo[0];

                    // Same clone-then-remove move as the root case, with the drop target's number
                    // as the new parent.
                    dropnode.Nodes.Add((TreeNode)newnode.Clone());

                    //删除旧位置的结点数据
                    newnode.Remove();

                    //修改数据字典--sql语句执行
                    var updatepmodel = new TDictionaryType() { no = nodeInfo[0], content = nodeCont, parentno = toTreeNodeInfo[0] };
                    // Sends number, content and new parent to the model; the tree is not reloaded
                    // afterwards, so the in-memory move remains the displayed state.
                    updatepmodel.UpdateForDragDrop();
                    
                }

            }
            catch (Exception err)
            {
                //提示错误
                TMsgBox.showError(err.Message);

                //记录日志
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = err.Message; log.ErrorLog();
            }
        }

        /// <summary>
        /// 按快捷键F5刷新
        /// </summary>
        private void treeView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                btnTreeNodeRefresh_Click(sender, e);
            }
        }

        /// <summary>
        /// 收起树
        /// </summary>
        private void btnTreeNodeMini_Click(object sender, EventArgs e)
        {
            treeView1.CollapseAll();
        }

        /// <summary>
        /// 展开树
        /// </summary>
        private void btnTreeNodeExpand_Click(object sender, EventArgs e)
        {
            treeView1.ExpandAll();
        }

        /// <summary>
        /// 取得当前选中的字典类型节点信息
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Selecting a node makes it the current category: its text goes to the label and
                // to selectedDictionTypenoText, its number (first Tag part) to
                // showDictionDataTypeno, and the grid is reloaded for that number.
                lbTypeParent.Text = "当前类：" + e.Node.Text.ToString();
                selectedDictionTypenoText = e.Node.Text.ToString();
                //字典类型与分类的编号和父分类编号

                string[] nodeInfo = e.Node.Tag.ToString().Split('|');

                showDictionDataTypeno = nodeInfo[0];
                //找出数据字典类型为这个的信息 展示到dgv中
                GetDictionDataByTypeNoToDGV(showDictionDataTypeno);

            }
            catch (Exception err)
            {
                //提示错误
                TMsgBox.showError(err.Message);

                //记录日志
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = err.Message; log.ErrorLog();
            }

        }

        /// <summary>
        /// 字典值添加
        /// </summary>
        private void btnDictionAdd_Click(object sender, EventArgs e)
        {
            // Adding data needs a selected category; the dialog gets no existing record, plus the
            // current category number and text, and the grid is reloaded for that category on OK.
            try
            {
                //判断添加的数据字典有没有类型  要添加的时候分类在树形结构中获得

                if (showDictionDataTypeno == "")
                {
                    TMsgBox.showMsg("请首先选择字典分类");
                    return;
                }


                frmDictionaryDataAdd frm = new frmDictionaryDataAdd();
                frm.ShowInTaskbar = false;
                frm.SetUserInfo(this.loginUser);//设置登录用户
                frm.SetProjectInfo(this.project);
                frm.setInfo(null, showDictionDataTypeno, selectedDictionTypenoText);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    //数据字典增删改之后 重新绑定dgv

                    GetDictionDataByTypeNoToDGV(showDictionDataTypeno);
                }
            }
            catch (Exception err)
            {

                //提示错误
                TMsgBox.showError(err.Message);

                //记录日志
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = err.Message; log.ErrorLog();
            }
        }

        /// <summary>
        /// 字典值修改
        /// </summary>
        private void btnDictionEdit_Click(object sender, EventArgs e)
        {
            ModifyThisTypeDictionData();
        }

        void ModifyThisTypeDictionData()
        {
            // Shared by the edit button and a double-click on the grid; it does nothing when the
            // grid has no rows.
            try
            {
                //列表中有数据才可以修改
                if (dgvDictionData.Rows.Count > 0)
                {
                    //取得所选的数据字典
                    TDictionaryData tempDictionData;

                    // The record key is read from the last column of the current row by
                    // TFormUtil.GetDGVRowLastColumnValue and used to load one TDictionaryData.
                    string typeNo = TFormUtil.GetDGVRowLastColumnValue(dgvDictionData.CurrentRow.Index, dgvDictionData);

                    //获得单条数据
                    tempDictionData = TDictionaryDataManage.GetDataInfo(typeNo);

                    if (tempDictionData != null)
                    {
                        //修改数据字典信息
                        frmDictionaryDataAdd frm = new frmDictionaryDataAdd();
                        frm.ShowInTaskbar = false;
                        frm.SetUserInfo(this.loginUser);//设置登录用户
                        frm.SetProjectInfo(this.project);
                        // The dialog gets the record's own type number and name, while the reload
                        // on OK uses the category currently selected in the tree.
                        frm.setInfo(tempDictionData, tempDictionData.dictypeno, tempDictionData.dictypeName);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            //数据字典增删改之后 重新绑定dgv

                            GetDictionDataByTypeNoToDGV(showDictionDataTypeno);
                        }
                    }
                    else
                    {
                        // Shown when no record is found for the key read from the row.
                        TMsgBox.showMsg("请选择字典数据");
                    }

                }
            }
            catch (Exception err)
            {

                //提示错误
                TMsgBox.showError(err.Message);

                //记录日志
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = err.Message; log.ErrorLog();
            }
        }

        /// <summary>
        /// 自动调整列宽
        /// </summary>
        private void dgvDictionData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after each rebinding of the grid, including the placeholder table.
            TFormUtil.AutoSizeColumn(dgvDictionData);
        }

        /// <summary>
        /// 设置列头行号
        /// </summary>
        private void dgvDictionData_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers show one-based positions: the row at index 0 gets "1" and index 4
                // gets "5".
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception err)
            {
                //提示错误
                TMsgBox.showError(err.Message);

                //记录日志
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = err.Message; log.ErrorLog();
            }
        }

        /// <summary>
        /// 双击的时候直接进入字典值修改界面
        /// </summary>
        private void dgvDictionData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ModifyThisTypeDictionData();
        }

        /// <summary>
        /// 字典值删除
        /// </summary>
        private void btnDictionDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs at least one row in the grid; after the user confirms, every selected row
                // is deleted inside one transaction.
                if (dgvDictionData.Rows.Count > 0)
                {
                    //询问是否确定删除

                    if (TMsgBox.showAskTip("您确认要删除选定的信息吗?") == System.Windows.Forms.DialogResult.Yes)
                    {

                        TDBTransation.BeginTransation();

                        try
                        {
                            // Iterates the SelectedRows collection, not the grid rows; i indexes
                            // that collection, and the last-column value of each selected row is
                            // the id that is deleted.
                            for (int i = 0; i < dgvDictionData.SelectedRows.Count; i++)
                            {
                                //取得选中的数据字典
                                TDictionaryData tempDictionData = new TDictionaryData();

                                tempDictionData.id = TFormUtil.GetDGVRowLastColumnValue(i, dgvDictionData, dgvDictionData.SelectedRows);

                                //删除
                                TDictionaryData.Delete(tempDictionData.id);

                            }

                            // All deletions commit together; if any one fails, all are rolled back
                            // and the exception goes to the outer catch, which skips the grid
                            // reload.
                            TDBTransation.CommitTransation();
                        }
                        catch
                        {
                            TDBTransation.RollBackTransation();
                            throw;
                        }

                        //显示
                        GetDictionDataByTypeNoToDGV(showDictionDataTypeno);
                    }

                }
            }
            catch (Exception err)
            {

                //提示错误
                TMsgBox.showError(err.Message);

                //记录日志
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = err.Message; log.ErrorLog();
            }
        }

        /// <summary>
        /// 字典值批量添加
        /// </summary>
        private void btnDictionAddMore_Click(object sender, EventArgs e)
        {
            //批量添加
            try
            {
                //判断添加的数据字典有没有类型  分类在树形结构中获得

                if (showDictionDataTypeno == "")
                {
                    TMsgBox.showMsg("请首先选择字典分类");
                    return;
                }


                // The batch dialog takes only the current category number and text, with no
                // existing record; the grid is reloaded for that category on OK.
                frmDictionaryDataAddBatch frm = new frmDictionaryDataAddBatch();
                frm.ShowInTaskbar = false;
                frm.SetUserInfo(this.loginUser);//设置登录用户
                frm.SetProjectInfo(this.project);
                frm.SetInfo(showDictionDataTypeno, selectedDictionTypenoText);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    //数据字典增删改之后 重新绑定dgv

                    GetDictionDataByTypeNoToDGV(showDictionDataTypeno);
                }
            }
            catch (Exception err)
            {

                //提示错误
                TMsgBox.showError(err.Message);

                //记录日志
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = err.Message; log.ErrorLog();
            }
        }

        #endregion

        private void lbTypeParent_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 复制当前分类的编号
        /// </summary>
        private void lbTypeParent_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            // Double-clicking the label copies the current category number to the clipboard and
            // also shows it in a message box.
            try
            {
                //选中的分类
                Clipboard.SetDataObject(showDictionDataTypeno);                

                TMsgBox.showMsg(showDictionDataTypeno);
            }
            catch (Exception err)
            {
                //提示错误
                TMsgBox.showError(err.Message);

                //记录日志
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = err.Message; log.ErrorLog();
            }
        }
    }
}
