/*
 * Wraps a grid of checkable rows in a block with a keyword search bar, footer buttons and a paging
 * bar, and hands user actions to the owner through public delegate fields. The owner reads the
 * keyword with GetKey when CheckClick fires, loads a page of results with ShowData, and is
 * notified through AddClick, Confirm, CloseWin and PageChanged. A single click on a row toggles
 * its check state, and the check-all box checks or clears the rows. The paging bar is created only
 * in OnLoad, so ShowData must wait until the control has loaded.
 */
using Microsoft.Common;
using Microsoft.WinControls.Composite.BaseBlock;
using Microsoft.WinControls.Default.DataGrid;
using Microsoft.WinControls.Default.SelectControl;
using System;
using System.Collections.Generic;
 
using System.Windows.Forms;
using System.Drawing;
namespace Microsoft.WinControls.Composite.RichSelect
{
  public partial class RichSelectList : BlockBase
  {
    //定义两个工具栏按钮
    ToolStripButton tbbSelectAll;
    /// <summary>
    /// These two buttons are assigned only in CreateToolbarButtons, so SetEnabled depends on that
    /// method having run first.
    /// </summary>
    ToolStripButton tbbAdd; 

    public RichSelectList()
    {
      InitializeComponent();
      // Runs after InitializeComponent so that the footer, which holds the designer's buttons, is
      // shown.
      this.IsShowFooter = true;
    }
    public DataGridViewEx Grid
    {
      get { return this.dg; }
    }

    PageBar pageBar;
    public PageBar PageBar
    {
      get { return pageBar; }
    }


    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      InitFace();
      // The designer wires the empty double-click handler; removing it here leaves the
      // single-click toggle as the only grid click response.
      dg.CellDoubleClick -= dg_cellDoubleClick;
      dg.CellClick += dg_cellClick;
    }

    /// <summary>
    /// Grid单击改变选中行的状态
    /// </summary>
    void dg_cellClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex >= 0)
      {
        dg.SwitchCellCheckStatus(e.RowIndex);
      }
    }

    void dg_cellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
    }


    /// <summary>
    /// 工具栏按钮点击
    /// </summary>
    void toolbar_itemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
      // The cases match the Name values given in CreateToolbarButtons, so renaming a button there
      // also needs a change here.
      switch (e.ClickedItem.Name)
      {
        case "tbbSelectAll":       //全选。
          dg.SetSelectedStatus(true, false);
          break;
        case "tbbAdd":             //加入
          AddToCheckedList();
          break;
        default:
          break;
      }
    }

    void dg_dataSourceChanged(object sender, System.EventArgs e)
    {
    }
    private PaginationResult<List<object>> m_pageResult;
    void pageBar_pageChanged(object sender, EventArgs e)
    {
      if (this.PageChanged != null)
      {
        this.PageChanged(sender, e);
      }
    }

    public void ShowData(PaginationResult<List<object>> _pageResult)
    {
      // Delegates are immutable, so this copies the current PageChanged subscribers; handlers
      // added later reach the paging bar only after the next ShowData call.
      this.pageBar.PageChanged = this.PageChanged;
      this.m_pageResult = _pageResult;
      // Only the page's Data list is bound; the paging bar reads the rest of the result.
      this.dg.DataSource = _pageResult.Data;
      this.pageBar.ShowData(_pageResult);
    }
    public EventHandler AddClick;
    public EventHandler PageChanged;
    public EventHandler CheckClick;
    public EventHandler CloseWin;
    public void RefreshRowsStatus(List<object> _lst, bool _value = false)
    {
      this.dg.SetRowsEnable(_lst, _value);
    }

    /// <summary>
    /// 让工具栏的按钮启用还是禁用
    /// </summary>
    public void SetEnabled()
    {
      tbbSelectAll.Enabled = dg.IsExistUnSelectedRows(false);  //不包含禁用的行
      tbbAdd.Enabled = dg.IsExistSelectedRows(false);          //不包含禁用的行

    }
    /// <summary>
    /// 初始化界面
    /// </summary>
    void InitFace()
    {
      bannerHead.Visible = false;
      this.SetBlockStyle(ApplyStyle.Default, true);

      // The toolbar is hidden, but its click handler is still attached so that toolbar items keep
      // working if the toolbar is shown later.
      this.IsShowToolbar = false;
      this.toolbar.ItemClicked += toolbar_itemClicked;

      pageBar = new PageBar();
      pageBar.Dock = DockStyle.Fill;
      // The paging bar starts hidden and fills the footer, alongside the designer's buttons.
      pageBar.Visible = false;
      this.bannerFooter.Controls.Add(pageBar);
    }
    /// <summary>
    /// 创建工具栏自定义按钮
    /// </summary>
    void CreateToolbarButtons()
    {
      //创建-全选
      tbbSelectAll = new ToolStripButton();
      tbbSelectAll.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
      tbbSelectAll.Name = "tbbSelectAll";
      tbbSelectAll.Text = "全选";
      tbbSelectAll.Image = WinControls.Properties.Resources.tbbCehckAll;
      this.toolbar.Items.Add(tbbSelectAll);

      //创建-加入
      tbbAdd = new ToolStripButton();
      tbbAdd.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
      tbbAdd.Name = "tbbAdd";
      tbbAdd.Text = "加入";
      tbbAdd.Image = WinControls.Properties.Resources.tbbJoin;
      this.toolbar.Items.Add(tbbAdd);
    }

    /// <summary>
    /// 添加到已选列表
    /// </summary>
    void AddToCheckedList()
    {
      if (this.AddClick != null)
      {
        // Subscribers get a null sender and null arguments, so they must read the checked rows
        // from Grid themselves.
        this.AddClick(null, null);
      }
      // Clearing the selection and the current cell after the handler runs leaves no row
      // highlighted for the next pick.
      this.dg.ClearSelection();
      this.dg.CurrentCell = null;
    }



    private void btnCheck_Click(object sender, EventArgs e)
    {
      if (this.CheckClick != null)
      {
        this.CheckClick(sender, e);
      }
    }

    public string GetKey()
    {
      // Leading and trailing spaces are removed, so a keyword of only spaces comes back as an
      // empty string.
      return this.keySearch.Text.Trim();
    }



    private void chkCheckAll_CheckedChanged(object sender, EventArgs e)
    {
      if (this.chkCheckAll.Checked)
      {
        dg.CheckedAll();             //dg中将所有可用的行设置为被选中
      }
      else
      {
        dg.ClearChecked();
      }
    }
    private void btnAdd_Click(object sender, EventArgs e)
    {
      AddToCheckedList();
    }

    /// <summary>
    /// 添加已选列表并关闭窗口
    /// </summary>
    private void btnConfirm_Click(object sender, EventArgs e)
    {
      // The rows are added before Confirm is raised, so a Confirm handler that closes the window
      // runs after AddClick.
      AddToCheckedList();
      if (this.Confirm != null)
      {
        this.Confirm(sender, e);
      }
    }
    public EventHandler Confirm;
    private void btnCancel_Click(object sender, EventArgs e)
    {
      if (this.CloseWin != null)
      {
        this.CloseWin(sender, e);
      }
    }

  }
}
