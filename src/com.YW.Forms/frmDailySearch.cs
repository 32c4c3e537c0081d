/*
 * Shows daily account records for the current project in a paged, read-only grid, with keyword and
 * date-range searches, add, edit, delete, a receipt view and a file export. Each search and
 * refresh handler stores its query in the shared searchType, searchText, startDate and endDate
 * fields, sets recordCount through GetRecordCount and then calls LoadPageData. LoadPageData
 * derives pageCount, clamps the requested page and binds that page to the grid. The paging buttons
 * reuse the stored query, so they continue whatever search ran last. recordCount must be refreshed
 * before LoadPageData whenever the data may have changed, because the page arithmetic relies on it
 * alone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using com.PelraVo;
using com.PelraVo.Common;
using com.YW.Models;

using Microsoft.Reporting.WinForms;

namespace com.YW.Forms
{
	public class frmDailySearch : Form
	{
		private TUser currentUser;

		private TProject currentProject;

		private TConfigFile configFile;

		/// <summary>
		/// Rows per page, read from the configuration in the Load handler. It stays zero until then
		/// and is a divisor in LoadPageData, so no paging may run before Load.
		/// </summary>
		private int pageSize;

		/// <summary>
		/// Total matches for the stored query, set through GetRecordCount. LoadPageData and the
		/// paging guards read it, and it is not updated until the next recount.
		/// </summary>
		private int recordCount;

		/// <summary>
		/// Page total derived in LoadPageData by rounding recordCount / pageSize up; it is zero
		/// when nothing matched.
		/// </summary>
		private int pageCount;

		/// <summary>
		/// One-based page currently bound to the grid; the first, previous, next and last buttons
		/// step from it.
		/// </summary>
		private int currentPage;

		/// <summary>
		/// Kind of query last run; paging, edit and delete reuse it together with the three strings
		/// below.
		/// </summary>
		private TSearchDataType searchType;

		/// <summary>
		/// Keyword of the last keyword search, after TUtil.ReplaceSQLSpecialChar. It is empty at
		/// start, and later refresh and date searches still pass it along.
		/// </summary>
		private string searchText;

		/// <summary>
		/// The date filter is kept as yyyy-MM-dd strings, filled from the toolstrip pickers by the
		/// keyword and date searches; both are empty until one of those runs.
		/// </summary>
		private string startDate;

		private string endDate;

		private IContainer components;

		private ToolStrip mainToolStrip;

		private ToolStripButton addToolButton;

		private ToolStripSeparator addSeparator;

		private ToolStripButton editToolButton;

		private ToolStripSeparator editSeparator;

		private ToolStripButton deleteToolButton;

		private ToolStripSeparator deleteSeparator;

		private ToolStripButton refreshToolButton;

		private ToolStripSeparator refreshSeparator;

		private GroupBox dailyGroupBox;

		private DataGridView dailyDataGridView;

		private ToolStripTextBox searchTextBox;

		private ToolStripButton searchButton;

		private ToolStrip pagingToolStrip;

		private FlowLayoutPanel buttonPanel;

		private Button addButton;

		private Button editButton;

		private Button deleteButton;

		private Button refreshButton;

		private Button viewButton;

		private ToolStripButton firstPageButton;

		private ToolStripButton previousPageButton;

		private ToolStripButton nextPageButton;

		private ToolStripButton lastPageButton;

		private ToolStripSeparator pagingSeparator;

		private ToolStripLabel currentPageLabel;

		private ToolStripTextBox currentPageTextBox;

		private ToolStripLabel pageSlashLabel;

		private ToolStripTextBox pageCountTextBox;

		private ToolStripLabel pageUnitLabel;

		private ToolStripSeparator totalSeparator;

		private ToolStripLabel totalLabel;

		private ToolStripSeparator searchSeparator;

		private ToolStripTextBox jumpPageTextBox;

		private ToolStripButton jumpPageButton;

		private ToolStripLabel dateRangeLabel;

		private ToolStripLabel dateDashLabel;

		private ToolStripButton dateSearchButton;

		private ToolStripSeparator viewSeparator;

		private ToolStripSeparator dateSearchSeparator;

		private ToolStripButton exportButton;

		private ToolStripLabel searchLabel;

		private ToolStripButton viewToolButton;

		private ToolStripSeparator exportSeparator;

		private ToolStripDropDownButton columnWidthDropDown;

		private ToolStripMenuItem fillColumnsMenuItem;

		private ToolStripMenuItem fitColumnsMenuItem;

		/// <summary>
		/// Starts on page 1 with an empty keyword and empty dates; the real page size only arrives
		/// in the Load handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public frmDailySearch()
		{
			currentUser = new TUser();
			currentProject = new TProject();
			configFile = TConfigFile.Instance;
			currentPage = 1;
			searchText = "";
			startDate = "";
			endDate = "";
			InitializeComponent();
			// Later handlers read mainToolStrip.Items[15] and Items[17] as the start and end
			// dates. These two positions must stay in step with the item order set in
			// InitializeComponent, because adding or moving items ahead of them shifts what those
			// handlers parse.
			TFormUtil.AddDateTimePickertoToolstrip(mainToolStrip, 15);
			TFormUtil.AddDateTimePickertoToolstrip(mainToolStrip, 17);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetUserInfo(TUser user)
		{
			currentUser = user;
		}

		/// <summary>
		/// Load and every query use currentProject.ProjectCode, so the project should be set before
		/// the form is shown; otherwise the empty TProject from the constructor is used.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetProjectInfo(TProject _tp)
		{
			currentProject = _tp;
		}

		/// <summary>
		/// Binds one page of the query to the grid. recordCount must already hold the count for the
		/// same query, since pageCount and the page clamp come only from it. The page actually
		/// fetched is currentPage, not the page argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadPageData(TSearchDataType dataType, string searchValue, string dateFrom, string dateTo, string projectCode, int page, int size)
		{
			try
			{
				_ = new TDailyManage();
				if (recordCount <= 0)
				{
					currentPage = 0;
				}
				// Rounds up. For example, 45 records at 20 per page gives 45 / 20 = 2, and the
				// remainder of 5 adds a third page.
				pageCount = recordCount / pageSize;
				totalLabel.Text = "共检索到: " + recordCount + " 条数据.";
				if (recordCount % pageSize > 0)
				{
					pageCount++;
				}
				// A page past the end steps back one, so requesting page 4 when pageCount is 3
				// loads page 3. When that step reaches zero, page 1 is used, which is also where
				// an empty result lands.
				if (page > 0 && page <= pageCount)
				{
					currentPage = page;
				}
				else
				{
					page--;
					if (page > 0)
					{
						currentPage = page;
					}
					else
					{
						currentPage = 1;
						page = 1;
					}
				}
				// The text boxes show "-" for an empty result, and the edit, delete and jump
				// handlers check for that marker before parsing them.
				if (recordCount > 0)
				{
					currentPageTextBox.Text = currentPage.ToString();
					pageCountTextBox.Text = pageCount.ToString();
				}
				else
				{
					currentPageTextBox.Text = "-";
					pageCountTextBox.Text = "-";
				}
				// When nothing matched, the nine-column empty table is bound so the headers still
				// show, and the data query is skipped.
				if (recordCount <= 0)
				{
					ShowEmptyTable();
					return;
				}
				// Fetches only the rows of currentPage, at most size rows.
				DataTable dataSource = new TDailyManage().GetPageData(dataType, searchValue, dateFrom, dateTo, false, projectCode, currentPage, size);
				dailyDataGridView.DataSource = dataSource;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Counts every row matching the filters without paging. The same arguments must then go to
		/// LoadPageData so that the count and the page agree.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private int GetRecordCount(TSearchDataType dataType, string searchValue, string dateFrom, string dateTo, string projectCode)
		{
			try
			{
				return new TDailyManage().GetPageDataRecordCount(dataType, searchValue, dateFrom, dateTo, false, projectCode);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Builds an empty table with nine string columns in the order the grid shows when data is
		/// present. ViewButton_Click reads cells 0 to 8 by position, and cell 0 holds the record
		/// code that edit, delete and view use as the key.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowEmptyTable()
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("标识码", typeof(string));
			dataTable.Columns.Add("日期", typeof(string));
			dataTable.Columns.Add("项目", typeof(string));
			dataTable.Columns.Add("总价", typeof(string));
			dataTable.Columns.Add("说明", typeof(string));
			dataTable.Columns.Add("代号", typeof(string));
			dataTable.Columns.Add("经办人", typeof(string));
			dataTable.Columns.Add("分类", typeof(string));
			dataTable.Columns.Add("备注", typeof(string));
			dailyDataGridView.DataSource = dataTable;
		}

		/// <summary>
		/// Reads the page size and grid colours from the configuration, then runs the first query.
		/// Each colour setting is parsed as an ARGB integer, so a non-numeric value throws before
		/// any data is loaded; the catch shows and logs the error instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void frmDailySearch_Load(object sender, EventArgs e)
		{
			try
			{
				pageSize = configFile.ManagePageSize;
				Text = TConst.ProgramName + " -> 账目检索";
				dailyDataGridView.RowHeadersVisible = true;
				dailyDataGridView.RowHeadersWidth = TConst.DgvHeaderWidth;
				dailyDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
				dailyDataGridView.AllowUserToAddRows = false;
				dailyDataGridView.AllowUserToDeleteRows = false;
				dailyDataGridView.AllowUserToResizeRows = false;
				dailyDataGridView.AllowUserToResizeColumns = true;
				dailyDataGridView.AllowUserToOrderColumns = true;
				dailyDataGridView.MultiSelect = false;
				dailyDataGridView.ReadOnly = true;
				dailyDataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(int.Parse(configFile.BGColor));
				dailyDataGridView.AlternatingRowsDefaultCellStyle.ForeColor = Color.FromArgb(int.Parse(configFile.FColor));
				dailyDataGridView.RowsDefaultCellStyle.BackColor = Color.FromArgb(int.Parse(configFile.BGColorT));
				dailyDataGridView.RowsDefaultCellStyle.ForeColor = Color.FromArgb(int.Parse(configFile.FColor));
				dailyDataGridView.DefaultCellStyle.SelectionBackColor = Color.FromArgb(int.Parse(configFile.BGColorSelected));
				dailyDataGridView.DefaultCellStyle.SelectionForeColor = Color.FromArgb(int.Parse(configFile.FSelectedColor));
				// The initial query is Refresh, using the empty keyword and dates set in the
				// constructor.
				searchType = TSearchDataType.Refresh;
				currentPage = 1;
				recordCount = GetRecordCount(searchType, searchText, startDate, endDate, currentProject.ProjectCode);
				LoadPageData(searchType, searchText, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
				dailyDataGridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dailyDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Reruns the query as Refresh from page 1, still passing the stored keyword and dates.
		/// Pressing F5 in the grid also lands here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshButton_Click(object sender, EventArgs e)
		{
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				searchType = TSearchDataType.Refresh;
				currentPage = 1;
				recordCount = GetRecordCount(searchType, searchText, startDate, endDate, currentProject.ProjectCode);
				LoadPageData(searchType, searchText, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
				return;
			}
			catch (Exception ex)
			{
				// The loading screen is closed before the error box so it does not stay over it.
				// The finally block closes it again on every path, including the normal return.
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
				return;
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Opens the entry dialog with null where editing passes an existing record. The grid
		/// reloads from page 1 only when the dialog returns OK, so cancelling leaves the grid
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddButton_Click(object sender, EventArgs e)
		{
			try
			{
				frmDailyAdd frmDailyAdd = new frmDailyAdd
				{
					ShowInTaskbar = false
				};
				frmDailyAdd.SetInfo(null);
				frmDailyAdd.SetUserInfo(currentUser);
				frmDailyAdd.SetProjectInfo(currentProject);
				if (frmDailyAdd.ShowDialog() == DialogResult.OK)
				{
					TLoadingHelper.ShowLoadingScreen();
					searchType = TSearchDataType.Refresh;
					// Recounts before loading, because the new record raises the total and may add
					// a page.
					recordCount = GetRecordCount(searchType, searchText, startDate, endDate, currentProject.ProjectCode);
					currentPage = 1;
					LoadPageData(searchType, searchText, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
				}
				return;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
				return;
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Looks up the selected row's record by the code in cell 0 and opens it in the entry
		/// dialog. After OK, it reloads the page shown in currentPageTextBox and puts the selection
		/// back on the same row index.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void EditButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (dailyDataGridView.Rows.Count > 0)
				{
					_ = new TDailyManage();
					frmDailyAdd frmDailyAdd = new frmDailyAdd();
					TDaily dailyData = TDailyManage.GetDailyData(dailyDataGridView.Rows[dailyDataGridView.CurrentRow.Index].Cells[0].Value.ToString());
					// The row may have been removed since the grid was filled, so the user is
					// asked to refresh instead of editing.
					if (dailyData == null)
					{
						TMsgBox.showMsg("没有找到目标数据 -> 请刷新页面!");
						return;
					}
					frmDailyAdd.SetInfo(dailyData);
					frmDailyAdd.SetUserInfo(currentUser);
					frmDailyAdd.SetProjectInfo(currentProject);
					if (frmDailyAdd.ShowDialog() == DialogResult.OK)
					{
						TLoadingHelper.ShowLoadingScreen();
						int index = dailyDataGridView.CurrentRow.Index;
						int num = 1;
						// The page number comes from the read-only text box. Blank or "-" falls
						// back to page 1.
						if (currentPageTextBox.Text.Trim() != "" && currentPageTextBox.Text.Trim() != "-")
						{
							num = int.Parse(currentPageTextBox.Text);
						}
						// This first reload keeps the old recordCount.
						LoadPageData(searchType, searchText, startDate, endDate, currentProject.ProjectCode, num, pageSize);
						// If the page came back empty, it recounts and loads one page earlier, but
						// never below page 1.
						if (dailyDataGridView.Rows.Count == 0)
						{
							if (num > 1)
							{
								num--;
							}
							recordCount = GetRecordCount(searchType, searchText, startDate, endDate, currentProject.ProjectCode);
							LoadPageData(searchType, searchText, startDate, endDate, currentProject.ProjectCode, num, pageSize);
						}
						if (dailyDataGridView.Rows.Count > 0)
						{
							if (index >= 0 && index < dailyDataGridView.Rows.Count)
							{
								dailyDataGridView.Rows[index].Selected = true;
								dailyDataGridView.CurrentCell = dailyDataGridView.Rows[index].Cells[0];
							}
							else
							{
								// The old row index is past the new end, so it steps back one and
								// is clamped into range. With an old index of 19 and 15 rows now
								// shown, it becomes 18 and is then clamped to 14.
								index--;
								if (index < 0)
								{
									index = 0;
								}
								if (index >= dailyDataGridView.Rows.Count)
								{
									index = dailyDataGridView.Rows.Count - 1;
								}
								if (index >= 0 && index < dailyDataGridView.Rows.Count)
								{
									dailyDataGridView.Rows[index].Selected = true;
									dailyDataGridView.CurrentCell = dailyDataGridView.Rows[index].Cells[0];
								}
							}
						}
					}
				}
				return;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
				return;
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Double-clicking a row edits it through the same path as the edit buttons.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditButton_Click(sender, e);
		}

		/// <summary>
		/// Confirms that the selected record still exists, asks the user, and deletes it inside a
		/// database transaction. It then recounts, reloads the current page and keeps the selection
		/// near the old row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DeleteButton_Click(object sender, EventArgs e)
		{
			if (dailyDataGridView.Rows.Count <= 0)
			{
				return;
			}
			// This flag is true only between BeginTransation and CommitTransation. The catch
			// therefore rolls back only an open transaction, and a failure during the reload after
			// the commit does not roll back.
			bool transactionStarted = false;
			try
			{
				TDailyManage tDailyManage = new TDailyManage();
				if (!tDailyManage.Exists(dailyDataGridView.Rows[dailyDataGridView.CurrentRow.Index].Cells[0].Value.ToString()))
				{
					TMsgBox.showMsg("没有找到目标数据 -> 请刷新页面!");
					return;
				}
				if (TMsgBox.showAskTip("此操作不可逆 -> 你确定吗?") == DialogResult.Yes)
				{
					TLoadingHelper.ShowLoadingScreen();
					int index = dailyDataGridView.CurrentRow.Index;
					tDailyManage.GetAccountNo(dailyDataGridView.Rows[dailyDataGridView.CurrentRow.Index].Cells[0].Value.ToString());
					TDaily accountRecord = new TDaily
					{
						yCode = dailyDataGridView.Rows[dailyDataGridView.CurrentRow.Index].Cells[0].Value.ToString()
					};
					TDBTransation.BeginTransation();
					transactionStarted = true;
					accountRecord.Delete();
					TDBTransation.CommitTransation();
					transactionStarted = false;
					int num = 1;
					if (currentPageTextBox.Text.Trim() != "" && currentPageTextBox.Text.Trim() != "-")
					{
						num = int.Parse(currentPageTextBox.Text);
					}
					// Recounts because the delete lowered the total. LoadPageData already steps
					// back when the old page is gone: with 41 rows at 20 per page, deleting the
					// only row on page 3 leaves 2 pages, so page 2 loads.
					recordCount = GetRecordCount(searchType, searchText, startDate, endDate, currentProject.ProjectCode);
					LoadPageData(searchType, searchText, startDate, endDate, currentProject.ProjectCode, num, pageSize);
					// If the page still came back empty, the one before it is loaded.
					if (dailyDataGridView.Rows.Count == 0 && num > 1)
					{
						num--;
						recordCount = GetRecordCount(searchType, searchText, startDate, endDate, currentProject.ProjectCode);
						LoadPageData(searchType, searchText, startDate, endDate, currentProject.ProjectCode, num, pageSize);
					}
					if (dailyDataGridView.Rows.Count > 0)
					{
						if (index >= 0 && index < dailyDataGridView.Rows.Count)
						{
							dailyDataGridView.Rows[index].Selected = true;
							dailyDataGridView.CurrentCell = dailyDataGridView.Rows[index].Cells[0];
						}
						else
						{
							// Same clamping as in EditButton_Click: an index past the new last row
							// moves onto it.
							index--;
							if (index < 0)
							{
								index = 0;
							}
							if (index >= dailyDataGridView.Rows.Count)
							{
								index = dailyDataGridView.Rows.Count - 1;
							}
							if (index >= 0 && index < dailyDataGridView.Rows.Count)
							{
								dailyDataGridView.Rows[index].Selected = true;
								dailyDataGridView.CurrentCell = dailyDataGridView.Rows[index].Cells[0];
							}
						}
					}
				}
				return;
			}
			catch (Exception ex)
			{
				if (transactionStarted)
				{
					TDBTransation.RollBackTransation();
				}
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
				return;
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Runs a keyword search from page 1. An empty keyword only shows a message and runs no
		/// query, though searchText has already been set to empty by then.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SearchButton_Click(object sender, EventArgs e)
		{
			try
			{
				searchText = searchTextBox.Text.Trim();
				if (searchText == "")
				{
					TMsgBox.showMsg("输入错误 -> 请输入关键词！");
				}
				else
				{
					// The keyword is escaped before it is stored. The picker dates are read as
					// well, so the keyword search also passes the current date range.
					searchText = TUtil.ReplaceSQLSpecialChar(searchTextBox.Text.Trim());
					// DateTime.Parse throws on picker text it cannot read; the catch then shows
					// and logs the error, and the grid is not reloaded.
					startDate = DateTime.Parse(mainToolStrip.Items[15].Text).ToString("yyyy-MM-dd");
					endDate = DateTime.Parse(mainToolStrip.Items[17].Text).ToString("yyyy-MM-dd");
					TLoadingHelper.ShowLoadingScreen();
					searchType = TSearchDataType.SearchName;
					currentPage = 1;
					recordCount = GetRecordCount(searchType, searchText, startDate, endDate, currentProject.ProjectCode);
					LoadPageData(searchType, searchText, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
				}
				return;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
				return;
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// After every bind, each column is sized to its content and the widths are summed. If the
		/// sum exceeds the grid width, the columns keep their content size (DisplayedCells);
		/// otherwise they stretch to fill. For example, columns totalling 1100 px in a 984 px grid
		/// use DisplayedCells.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			int totalWidth = 0;
			for (int i = 0; i < dailyDataGridView.Columns.Count; i++)
			{
				dailyDataGridView.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
				totalWidth += dailyDataGridView.Columns[i].Width;
			}
			if (totalWidth > dailyDataGridView.Size.Width)
			{
				dailyDataGridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dailyDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
				dailyDataGridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dailyDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FirstPageButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Skips the query when nothing matched or the first page is already shown.
				if (recordCount > 0 && currentPage != 1 && currentPage != 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					currentPage = 1;
					LoadPageData(searchType, searchText, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
				}
				return;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
				return;
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PreviousPageButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (recordCount > 0 && currentPage != 1 && currentPage != 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					// Steps back one page, never below 1.
					currentPage--;
					if (currentPage < 1)
					{
						currentPage = 1;
					}
					LoadPageData(searchType, searchText, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
				}
				return;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
				return;
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void NextPageButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Skipped on the last page; the clamp keeps currentPage within pageCount.
				if (recordCount > 0 && currentPage != pageCount && currentPage != 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					currentPage++;
					if (currentPage > pageCount)
					{
						currentPage = pageCount;
					}
					LoadPageData(searchType, searchText, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
				}
				return;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
				return;
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LastPageButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Skipped when nothing matched or the last page is already shown.
				if (recordCount > 0 && currentPage != pageCount && currentPage != 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					currentPage = pageCount;
					LoadPageData(searchType, searchText, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
				}
				return;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
				return;
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void NoAction_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void JumpPageButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Loads only when the typed text is an integer, something matched, and the page
				// boxes hold numbers rather than "-".
				if (recordCount > 0 && jumpPageTextBox.Text.Trim() != "" && pageCountTextBox.Text.Trim() != "" && pageCountTextBox.Text.Trim() != "-" && currentPageTextBox.Text != "-" && TString.isInteger(jumpPageTextBox.Text.Trim()))
				{
					int num = int.Parse(jumpPageTextBox.Text.Trim());
					// The target must lie between 1 and the shown page count and differ from the
					// current page text. With 5 pages and page 2 shown, typing 3 loads page 3,
					// while typing 0, 6 or 2 does nothing.
					if (num >= 1 && num <= int.Parse(pageCountTextBox.Text) && currentPageTextBox.Text != jumpPageTextBox.Text.Trim())
					{
						TLoadingHelper.ShowLoadingScreen();
						currentPage = num;
						LoadPageData(searchType, searchText, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
					}
				}
				return;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
				return;
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void JumpPageTextBox_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Runs a date-range search from page 1 using the two picker dates; the stored keyword is
		/// still passed with it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DateSearchButton_Click(object sender, EventArgs e)
		{
			try
			{
				startDate = mainToolStrip.Items[15].Text;
				endDate = mainToolStrip.Items[17].Text;
				// Parsing and reformatting gives the query a fixed yyyy-MM-dd form, whatever text
				// the pickers hold.
				DateTime dateTime = DateTime.Parse(startDate);
				startDate = dateTime.ToString("yyyy-MM-dd");
				dateTime = DateTime.Parse(endDate);
				endDate = dateTime.ToString("yyyy-MM-dd");
				TLoadingHelper.ShowLoadingScreen();
				searchType = TSearchDataType.SearchDateInterval;
				currentPage = 1;
				recordCount = GetRecordCount(searchType, searchText, startDate, endDate, currentProject.ProjectCode);
				LoadPageData(searchType, searchText, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
				return;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
				return;
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Writes the records in the picker date range for the current project to the chosen file:
		/// a title line, then the table. Because it reads the pickers directly, it ignores the
		/// keyword, the stored query and the current page.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ExportButton_Click(object sender, EventArgs e)
		{
			string text = TDialog.ShowSaveFileDialogs("导出账目明细", TConst.CSVDefaultExt, TConst.CSVFileFilter);
			// An empty path means nothing is written.
			if (text != "")
			{
				FileStream fileStream = null;
				StreamWriter streamWriter = null;
				try
				{
					TLoadingHelper.ShowLoadingScreen();
					string startText = mainToolStrip.Items[15].Text;
					string endText = mainToolStrip.Items[17].Text;
					startText = DateTime.Parse(startText).ToString("yyyy-MM-dd");
					endText = DateTime.Parse(endText).ToString("yyyy-MM-dd");
					TDailyManage tDailyManage = new TDailyManage();
					DataTable dgt = tDailyManage.GetDailyDataForSearchForDGV(startText, endText, true, currentProject.ProjectCode);
					// FileMode.Create replaces any existing file with the same name.
					fileStream = new FileStream(text, FileMode.Create, FileAccess.Write);
					streamWriter = new StreamWriter(fileStream, TConst.OutputEncoding);
					streamWriter.WriteLine("账目检索数据");
					TCUtil.ExportDataTableToEXCEL(dgt, streamWriter);
					streamWriter.Flush();
					return;
				}
				catch (Exception ex)
				{
					TLoadingHelper.CloseForm();
					TMsgBox.showError(ex.Message);
					new TLog(TConst.LogFileName)
					{
						PageName = Text,
						Message = ex.Message
					}.ErrorLog();
					return;
				}
				finally
				{
					// The writer is closed before the stream it wraps, and both are closed after
					// success, failure and the early returns.
					if (streamWriter != null)
					{
						streamWriter.Close();
					}
					if (fileStream != null)
					{
						fileStream.Close();
					}
					TLoadingHelper.CloseForm();
				}
			}
		}

		/// <summary>
		/// Builds a receipt for the selected row from the grid's cells and opens it in a report
		/// window that does not block this form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ViewButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (dailyDataGridView.Rows.Count > 0)
				{
					TDailyManage tDailyManage = new TDailyManage();
					if (!tDailyManage.Exists(dailyDataGridView.Rows[dailyDataGridView.CurrentRow.Index].Cells[0].Value.ToString()))
					{
						TMsgBox.showMsg("没有找到目标数据 -> 请刷新页面!");
						return;
					}
					TDaily tDaily = new TDaily();
					tDaily.yCode = dailyDataGridView.Rows[dailyDataGridView.CurrentRow.Index].Cells[0].Value.ToString();
					tDaily.yDate = dailyDataGridView.Rows[dailyDataGridView.CurrentRow.Index].Cells[1].Value.ToString();
					tDaily.yName = dailyDataGridView.Rows[dailyDataGridView.CurrentRow.Index].Cells[2].Value.ToString();
					// Cell 3 must hold a decimal; a blank or non-numeric total throws, and the
					// catch reports it.
					tDaily.yZong = decimal.Parse(dailyDataGridView.Rows[dailyDataGridView.CurrentRow.Index].Cells[3].Value.ToString());
					tDaily.yShuoMing = dailyDataGridView.Rows[dailyDataGridView.CurrentRow.Index].Cells[4].Value.ToString();
					tDaily.AccountNo = dailyDataGridView.Rows[dailyDataGridView.CurrentRow.Index].Cells[5].Value.ToString();
					tDaily.yJingBanUser = dailyDataGridView.Rows[dailyDataGridView.CurrentRow.Index].Cells[6].Value.ToString();
					tDaily.yMemo = dailyDataGridView.Rows[dailyDataGridView.CurrentRow.Index].Cells[8].Value.ToString();
					tDaily.yType = dailyDataGridView.Rows[dailyDataGridView.CurrentRow.Index].Cells[7].Value.ToString();
					tDaily.ProjectCode = currentProject.ProjectCode;
					// The sign of the total chooses the receipt. A positive amount uses the income
					// title, while zero or a negative amount uses the expense title and is shown
					// without its sign: -1234.5 becomes "1,234.50".
					decimal num = tDaily.yZong;
					// These keys and values are handed to frmReport.setInfo together with
					// TReportType.DailyShouFu.
					Hashtable hashtable = new Hashtable();
					string text = "账目支出合计：";
					if (num > 0m)
					{
						text = "账目收入合计：";
						hashtable.Add("TITLE", "标题：账目收入登记回执");
					}
					else
					{
						num = 0m - num;
						text = "账目支出合计：";
						hashtable.Add("TITLE", "标题：账目支出登记回执");
					}
					hashtable.Add("YSHOUZHI", text);
					hashtable.Add("YCODE", tDaily.yCode);
					hashtable.Add("YDATE", tDaily.yDate);
					hashtable.Add("YNAME", tDaily.yName);
					hashtable.Add("YZONG", num.ToString("#,##0.00"));
					hashtable.Add("ACCNAME", tDaily.AccountNo);
					hashtable.Add("YJINGBANUSER", tDaily.yJingBanUser);
					hashtable.Add("YTYPE", tDaily.yType);
					hashtable.Add("YMEMO", tDaily.yMemo);
					hashtable.Add("YSHUOMING", tDaily.yShuoMing);
					hashtable.Add("YLEIBIE", "");
					frmReport frmReport = new frmReport
					{
						ShowInTaskbar = true
					};
					frmReport.SetProjectInfo(currentProject);
					frmReport.setInfo(TReportType.DailyShouFu, hashtable, null);
					frmReport.Show();
				}
				return;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
				return;
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Numbers each row header from its index on the current page, padded to three digits:
		/// index 0 shows 001 and index 41 shows 042. The numbering restarts on every page.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DataGridView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = $"{e.Row.Index + 1:000}";
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DataGridView_KeyDown(object sender, KeyEventArgs e)
		{
			// F5 in the grid reruns the Refresh query.
			if (e.KeyCode == Keys.F5)
			{
				RefreshButton_Click(sender, e);
			}
		}

		/// <summary>
		/// Both width menu items override the mode chosen by DataGridView_DataBindingComplete,
		/// which chooses again on the next bind.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FillColumnsMenuItem_Click(object sender, EventArgs e)
		{
			TFormUtil.ForceDGVColumFill(dailyDataGridView);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FitColumnsMenuItem_Click(object sender, EventArgs e)
		{
			TFormUtil.ForceDGVColumDisplayedCells(dailyDataGridView);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls and wires the toolbar, panel buttons and grid events to the
		/// handlers above; toolbar and panel buttons share the add, edit, delete, refresh and view
		/// handlers. The order of the mainToolStrip items fixes the indexes used by the constructor
		/// and the date handlers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmDailySearch));
			mainToolStrip = new System.Windows.Forms.ToolStrip();
			addToolButton = new System.Windows.Forms.ToolStripButton();
			addSeparator = new System.Windows.Forms.ToolStripSeparator();
			editToolButton = new System.Windows.Forms.ToolStripButton();
			editSeparator = new System.Windows.Forms.ToolStripSeparator();
			deleteToolButton = new System.Windows.Forms.ToolStripButton();
			deleteSeparator = new System.Windows.Forms.ToolStripSeparator();
			refreshToolButton = new System.Windows.Forms.ToolStripButton();
			refreshSeparator = new System.Windows.Forms.ToolStripSeparator();
			viewToolButton = new System.Windows.Forms.ToolStripButton();
			viewSeparator = new System.Windows.Forms.ToolStripSeparator();
			searchLabel = new System.Windows.Forms.ToolStripLabel();
			searchTextBox = new System.Windows.Forms.ToolStripTextBox();
			searchButton = new System.Windows.Forms.ToolStripButton();
			searchSeparator = new System.Windows.Forms.ToolStripSeparator();
			dateRangeLabel = new System.Windows.Forms.ToolStripLabel();
			dateDashLabel = new System.Windows.Forms.ToolStripLabel();
			dateSearchButton = new System.Windows.Forms.ToolStripButton();
			dateSearchSeparator = new System.Windows.Forms.ToolStripSeparator();
			exportButton = new System.Windows.Forms.ToolStripButton();
			exportSeparator = new System.Windows.Forms.ToolStripSeparator();
			columnWidthDropDown = new System.Windows.Forms.ToolStripDropDownButton();
			fillColumnsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			fitColumnsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			dailyGroupBox = new System.Windows.Forms.GroupBox();
			dailyDataGridView = new System.Windows.Forms.DataGridView();
			pagingToolStrip = new System.Windows.Forms.ToolStrip();
			firstPageButton = new System.Windows.Forms.ToolStripButton();
			previousPageButton = new System.Windows.Forms.ToolStripButton();
			nextPageButton = new System.Windows.Forms.ToolStripButton();
			lastPageButton = new System.Windows.Forms.ToolStripButton();
			pagingSeparator = new System.Windows.Forms.ToolStripSeparator();
			currentPageLabel = new System.Windows.Forms.ToolStripLabel();
			currentPageTextBox = new System.Windows.Forms.ToolStripTextBox();
			pageSlashLabel = new System.Windows.Forms.ToolStripLabel();
			pageCountTextBox = new System.Windows.Forms.ToolStripTextBox();
			pageUnitLabel = new System.Windows.Forms.ToolStripLabel();
			jumpPageTextBox = new System.Windows.Forms.ToolStripTextBox();
			jumpPageButton = new System.Windows.Forms.ToolStripButton();
			totalSeparator = new System.Windows.Forms.ToolStripSeparator();
			totalLabel = new System.Windows.Forms.ToolStripLabel();
			buttonPanel = new System.Windows.Forms.FlowLayoutPanel();
			addButton = new System.Windows.Forms.Button();
			editButton = new System.Windows.Forms.Button();
			deleteButton = new System.Windows.Forms.Button();
			refreshButton = new System.Windows.Forms.Button();
			viewButton = new System.Windows.Forms.Button();
			mainToolStrip.SuspendLayout();
			dailyGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dailyDataGridView).BeginInit();
			pagingToolStrip.SuspendLayout();
			buttonPanel.SuspendLayout();
			SuspendLayout();
			mainToolStrip.ImageScalingSize = new System.Drawing.Size(28, 25);
			mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[21]
			{
				addToolButton,
				addSeparator,
				editToolButton,
				editSeparator,
				deleteToolButton,
				deleteSeparator,
				refreshToolButton,
				refreshSeparator,
				viewToolButton,
				viewSeparator,
				searchLabel,
				searchTextBox,
				searchButton,
				searchSeparator,
				dateRangeLabel,
				dateDashLabel,
				dateSearchButton,
				dateSearchSeparator,
				exportButton,
				exportSeparator,
				columnWidthDropDown
			});
			mainToolStrip.Location = new System.Drawing.Point(0, 0);
			mainToolStrip.Name = "toolStrip1";
			mainToolStrip.Size = new System.Drawing.Size(990, 49);
			mainToolStrip.TabIndex = 2;
			mainToolStrip.Text = "toolStrip1";
			addToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			addToolButton.Name = "toolStripButton23";
			addToolButton.Size = new System.Drawing.Size(36, 46);
			addToolButton.Text = "新增";
			addToolButton.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			addToolButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			addToolButton.Click += new System.EventHandler(AddButton_Click);
			addSeparator.Name = "toolStripSeparator18";
			addSeparator.Size = new System.Drawing.Size(6, 49);
			editToolButton.Image = com.YW.Properties.Resources.ToolEditImage();
			editToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			editToolButton.Name = "toolStripButton3";
			editToolButton.Size = new System.Drawing.Size(36, 46);
			editToolButton.Text = "修改";
			editToolButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			editToolButton.Click += new System.EventHandler(EditButton_Click);
			editSeparator.Name = "toolStripSeparator9";
			editSeparator.Size = new System.Drawing.Size(6, 49);
			deleteToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			deleteToolButton.Name = "toolStripButton7";
			deleteToolButton.Size = new System.Drawing.Size(36, 46);
			deleteToolButton.Text = "删除";
			deleteToolButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			deleteToolButton.Click += new System.EventHandler(DeleteButton_Click);
			deleteSeparator.Name = "toolStripSeparator10";
			deleteSeparator.Size = new System.Drawing.Size(6, 49);
			refreshToolButton.Image = com.YW.Properties.Resources.ToolRefreshImage();
			refreshToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			refreshToolButton.Name = "toolStripButton6";
			refreshToolButton.Size = new System.Drawing.Size(36, 46);
			refreshToolButton.Text = "刷新";
			refreshToolButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			refreshToolButton.ToolTipText = "刷新";
			refreshToolButton.Click += new System.EventHandler(RefreshButton_Click);
			refreshSeparator.Name = "toolStripSeparator7";
			refreshSeparator.Size = new System.Drawing.Size(6, 49);
			viewToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			viewToolButton.Name = "toolStripButton22";
			viewToolButton.Size = new System.Drawing.Size(60, 46);
			viewToolButton.Text = "查看详情";
			viewToolButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			viewToolButton.Click += new System.EventHandler(ViewButton_Click);
			viewSeparator.Name = "toolStripSeparator15";
			viewSeparator.Size = new System.Drawing.Size(6, 49);
			searchLabel.Name = "toolStripLabel5";
			searchLabel.Size = new System.Drawing.Size(68, 46);
			searchLabel.Text = "关键词检索";
			searchTextBox.Font = new System.Drawing.Font("微软雅黑", 9f);
			searchTextBox.MaxLength = 32;
			searchTextBox.Name = "toolStripTextBox1";
			searchTextBox.Size = new System.Drawing.Size(100, 49);
			searchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			searchButton.Name = "toolStripButton21";
			searchButton.Size = new System.Drawing.Size(36, 46);
			searchButton.Text = "检索";
			searchButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			searchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			searchButton.Click += new System.EventHandler(SearchButton_Click);
			searchSeparator.Name = "toolStripSeparator16";
			searchSeparator.Size = new System.Drawing.Size(6, 49);
			dateRangeLabel.Name = "toolStripLabel2";
			dateRangeLabel.Size = new System.Drawing.Size(80, 46);
			dateRangeLabel.Text = "日期区间查询";
			dateDashLabel.Name = "toolStripLabel7";
			dateDashLabel.Size = new System.Drawing.Size(20, 46);
			dateDashLabel.Text = "--";
			dateSearchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			dateSearchButton.Name = "toolStripButton24";
			dateSearchButton.Size = new System.Drawing.Size(36, 46);
			dateSearchButton.Text = "检索";
			dateSearchButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			dateSearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			dateSearchButton.Click += new System.EventHandler(DateSearchButton_Click);
			dateSearchSeparator.Name = "toolStripSeparator17";
			dateSearchSeparator.Size = new System.Drawing.Size(6, 49);
			exportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			exportButton.Name = "toolStripButton2";
			exportButton.Size = new System.Drawing.Size(36, 46);
			exportButton.Text = "导出EXCEL";
			exportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			exportButton.Click += new System.EventHandler(ExportButton_Click);
			exportSeparator.Name = "toolStripSeparator24";
			exportSeparator.Size = new System.Drawing.Size(6, 49);
			columnWidthDropDown.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[2]
			{
				fillColumnsMenuItem,
				fitColumnsMenuItem
			});
			columnWidthDropDown.ImageTransparentColor = System.Drawing.Color.Magenta;
			columnWidthDropDown.Name = "toolStripDropDownButton1";
			columnWidthDropDown.Size = new System.Drawing.Size(69, 46);
			columnWidthDropDown.Text = "列宽模式";
			columnWidthDropDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			fillColumnsMenuItem.Name = "toolStripMenuItem1";
			fillColumnsMenuItem.Size = new System.Drawing.Size(148, 22);
			fillColumnsMenuItem.Text = "填充至DGV宽度";
			fillColumnsMenuItem.Click += new System.EventHandler(FillColumnsMenuItem_Click);
			fitColumnsMenuItem.Name = "toolStripMenuItem2";
			fitColumnsMenuItem.Size = new System.Drawing.Size(148, 22);
			fitColumnsMenuItem.Text = "列宽匹配内容大小";
			fitColumnsMenuItem.Click += new System.EventHandler(FitColumnsMenuItem_Click);
			dailyGroupBox.Controls.Add(dailyDataGridView);
			dailyGroupBox.Controls.Add(pagingToolStrip);
			dailyGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			dailyGroupBox.Location = new System.Drawing.Point(0, 82);
			dailyGroupBox.Name = "groupBox1";
			dailyGroupBox.Size = new System.Drawing.Size(990, 438);
			dailyGroupBox.TabIndex = 3;
			dailyGroupBox.TabStop = false;
			dailyGroupBox.Text = "账目信息";
			dailyDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
			dailyDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dailyDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			dailyDataGridView.Location = new System.Drawing.Point(3, 17);
			dailyDataGridView.Name = "fowamDataGridView";
			dailyDataGridView.RowTemplate.Height = 23;
			dailyDataGridView.Size = new System.Drawing.Size(984, 393);
			dailyDataGridView.TabIndex = 0;
			dailyDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(DataGridView_DataBindingComplete);
			dailyDataGridView.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(DataGridView_RowStateChanged);
			dailyDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(DataGridView_KeyDown);
			dailyDataGridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(DataGridView_MouseDoubleClick);
			pagingToolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
			pagingToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[14]
			{
				firstPageButton,
				previousPageButton,
				nextPageButton,
				lastPageButton,
				pagingSeparator,
				currentPageLabel,
				currentPageTextBox,
				pageSlashLabel,
				pageCountTextBox,
				pageUnitLabel,
				jumpPageTextBox,
				jumpPageButton,
				totalSeparator,
				totalLabel
			});
			pagingToolStrip.Location = new System.Drawing.Point(3, 410);
			pagingToolStrip.Name = "toolStrip2";
			pagingToolStrip.Size = new System.Drawing.Size(984, 25);
			pagingToolStrip.TabIndex = 7;
			pagingToolStrip.Text = "toolStrip2";
			firstPageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			firstPageButton.Image = (System.Drawing.Image)componentResourceManager.GetObject("首页");
			firstPageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			firstPageButton.Name = "toolStripButton1";
			firstPageButton.Size = new System.Drawing.Size(48, 22);
			firstPageButton.Text = "首页";
			firstPageButton.Click += new System.EventHandler(FirstPageButton_Click);
			previousPageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			previousPageButton.Image = (System.Drawing.Image)componentResourceManager.GetObject("上一页");
			previousPageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			previousPageButton.Name = "toolStripButton2";
			previousPageButton.Size = new System.Drawing.Size(48, 22);
			previousPageButton.Text = "上一页";
			previousPageButton.Click += new System.EventHandler(PreviousPageButton_Click);
			nextPageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			nextPageButton.Image = (System.Drawing.Image)componentResourceManager.GetObject("下一页");
			nextPageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			nextPageButton.Name = "toolStripButton3";
			nextPageButton.Size = new System.Drawing.Size(48, 22);
			nextPageButton.Text = "下一页";
			nextPageButton.Click += new System.EventHandler(NextPageButton_Click);
			lastPageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			lastPageButton.Image = (System.Drawing.Image)componentResourceManager.GetObject("末页");
			lastPageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			lastPageButton.Name = "toolStripButton4";
			lastPageButton.Size = new System.Drawing.Size(60, 22);
			lastPageButton.Text = "到达末页";
			lastPageButton.Click += new System.EventHandler(LastPageButton_Click);
			pagingSeparator.Name = "toolStripSeparator1";
			pagingSeparator.Size = new System.Drawing.Size(6, 25);
			currentPageLabel.Name = "toolStripLabel1";
			currentPageLabel.Size = new System.Drawing.Size(44, 22);
			currentPageLabel.Text = "当前页";
			currentPageTextBox.Font = new System.Drawing.Font("微软雅黑", 9f);
			currentPageTextBox.Name = "toolStripTextBox1";
			currentPageTextBox.ReadOnly = true;
			currentPageTextBox.Size = new System.Drawing.Size(50, 25);
			pageSlashLabel.Name = "toolStripLabel2";
			pageSlashLabel.Size = new System.Drawing.Size(13, 22);
			pageSlashLabel.Text = "/";
			pageCountTextBox.Font = new System.Drawing.Font("微软雅黑", 9f);
			pageCountTextBox.Name = "toolStripTextBox2";
			pageCountTextBox.ReadOnly = true;
			pageCountTextBox.Size = new System.Drawing.Size(50, 25);
			pageUnitLabel.Name = "toolStripLabel3";
			pageUnitLabel.Size = new System.Drawing.Size(20, 22);
			pageUnitLabel.Text = "页";
			jumpPageTextBox.Font = new System.Drawing.Font("微软雅黑", 9f);
			jumpPageTextBox.Name = "toolStripTextBox3";
			jumpPageTextBox.Size = new System.Drawing.Size(100, 25);
			jumpPageTextBox.Click += new System.EventHandler(JumpPageTextBox_Click);
			jumpPageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			jumpPageButton.Image = (System.Drawing.Image)componentResourceManager.GetObject("跳至");
			jumpPageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			jumpPageButton.Name = "toolStripButton7";
			jumpPageButton.Size = new System.Drawing.Size(36, 22);
			jumpPageButton.Text = "跳转";
			jumpPageButton.Click += new System.EventHandler(JumpPageButton_Click);
			totalSeparator.Name = "toolStripSeparator23";
			totalSeparator.Size = new System.Drawing.Size(6, 25);
			totalLabel.Name = "toolStripLabel7";
			totalLabel.Size = new System.Drawing.Size(0, 22);
			buttonPanel.Controls.Add(addButton);
			buttonPanel.Controls.Add(editButton);
			buttonPanel.Controls.Add(deleteButton);
			buttonPanel.Controls.Add(refreshButton);
			buttonPanel.Controls.Add(viewButton);
			buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
			buttonPanel.Location = new System.Drawing.Point(0, 49);
			buttonPanel.Name = "flowLayoutPanel3";
			buttonPanel.Size = new System.Drawing.Size(990, 33);
			buttonPanel.TabIndex = 4;
			addButton.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
			addButton.FlatAppearance.BorderSize = 0;
			addButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			addButton.Image = com.YW.Properties.Resources.AddImage();
			addButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			addButton.Location = new System.Drawing.Point(3, 3);
			addButton.Name = "button5";
			addButton.Size = new System.Drawing.Size(57, 24);
			addButton.TabIndex = 0;
			addButton.Text = "新增";
			addButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			addButton.UseVisualStyleBackColor = false;
			addButton.Click += new System.EventHandler(AddButton_Click);
			editButton.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
			editButton.FlatAppearance.BorderSize = 0;
			editButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			editButton.Image = com.YW.Properties.Resources.EditImage();
			editButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			editButton.Location = new System.Drawing.Point(66, 3);
			editButton.Name = "button3";
			editButton.Size = new System.Drawing.Size(58, 24);
			editButton.TabIndex = 3;
			editButton.Text = "修改";
			editButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			editButton.UseVisualStyleBackColor = false;
			editButton.Click += new System.EventHandler(EditButton_Click);
			deleteButton.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
			deleteButton.FlatAppearance.BorderSize = 0;
			deleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			deleteButton.Image = com.YW.Properties.Resources.DeleteImage();
			deleteButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			deleteButton.Location = new System.Drawing.Point(130, 3);
			deleteButton.Name = "button1";
			deleteButton.Size = new System.Drawing.Size(58, 24);
			deleteButton.TabIndex = 1;
			deleteButton.Text = "删除";
			deleteButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			deleteButton.UseVisualStyleBackColor = false;
			deleteButton.Click += new System.EventHandler(DeleteButton_Click);
			refreshButton.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
			refreshButton.FlatAppearance.BorderSize = 0;
			refreshButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			refreshButton.Image = com.YW.Properties.Resources.RefreshImage();
			refreshButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			refreshButton.Location = new System.Drawing.Point(194, 3);
			refreshButton.Name = "button2";
			refreshButton.Size = new System.Drawing.Size(57, 24);
			refreshButton.TabIndex = 2;
			refreshButton.Text = "刷新";
			refreshButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			refreshButton.UseVisualStyleBackColor = false;
			refreshButton.Click += new System.EventHandler(RefreshButton_Click);
			viewButton.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
			viewButton.FlatAppearance.BorderSize = 0;
			viewButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			viewButton.Image = com.YW.Properties.Resources.ViewImage();
			viewButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			viewButton.Location = new System.Drawing.Point(257, 3);
			viewButton.Name = "button4";
			viewButton.Size = new System.Drawing.Size(57, 24);
			viewButton.TabIndex = 4;
			viewButton.Text = "查看";
			viewButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			viewButton.UseVisualStyleBackColor = false;
			viewButton.Click += new System.EventHandler(ViewButton_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(990, 520);
			Controls.Add(dailyGroupBox);
			Controls.Add(buttonPanel);
			Controls.Add(mainToolStrip);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			MinimizeBox = false;
			base.Name = "frmDailySearch";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "账目详情管理 -> 账目检索";
			Load += new System.EventHandler(frmDailySearch_Load);
			mainToolStrip.ResumeLayout(false);
			mainToolStrip.PerformLayout();
			dailyGroupBox.ResumeLayout(false);
			dailyGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)dailyDataGridView).EndInit();
			pagingToolStrip.ResumeLayout(false);
			pagingToolStrip.PerformLayout();
			buttonPanel.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
