namespace Microsoft.WinControls.Composite.RichSelect
{
  partial class RichSelectList
  {
    // UserControl 重写 Dispose，以清理组件列表。

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    private System.ComponentModel.IContainer components = null;
    private Microsoft.WinControls.Default.DataGrid.DataGridViewEx dg;

    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label label1;
    public Microsoft.WinControls.Default.SelectControl.WinSelect keySearch;
    private Microsoft.WinControls.Default.Buttons.ButtonEx btnCheck;
    private Microsoft.WinControls.Default.Buttons.ButtonEx btnCancel;
    private Microsoft.WinControls.Default.Buttons.ButtonEx btnConfirm;
    private Microsoft.WinControls.Default.Buttons.ButtonEx btnAdd;
    private Default.CheckBoxList.CheckBoxEx chkCheckAll;

    #region 组件设计器生成的代码

    /// <summary> 
    /// 设计器支持所需的方法 - 不要
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      Microsoft.WinControls.Default.DataGrid.GridListViewItemParameters gridListViewItemParameters1 = new Microsoft.WinControls.Default.DataGrid.GridListViewItemParameters();
      Microsoft.WinControls.Common.ListTreeViewConfig listTreeViewConfig1 = new Microsoft.WinControls.Common.ListTreeViewConfig();
      Microsoft.WinControls.Common.MarkSign markSign1 = new Microsoft.WinControls.Common.MarkSign();
      this.dg = new Microsoft.WinControls.Default.DataGrid.DataGridViewEx();
      this.panel1 = new System.Windows.Forms.Panel();
      this.btnCheck = new Microsoft.WinControls.Default.Buttons.ButtonEx();
      this.label1 = new System.Windows.Forms.Label();
      this.keySearch = new Microsoft.WinControls.Default.SelectControl.WinSelect();
      this.btnAdd = new Microsoft.WinControls.Default.Buttons.ButtonEx();
      this.btnConfirm = new Microsoft.WinControls.Default.Buttons.ButtonEx();
      this.btnCancel = new Microsoft.WinControls.Default.Buttons.ButtonEx();
      this.chkCheckAll = new Microsoft.WinControls.Default.CheckBoxList.CheckBoxEx();
      this.bannerHead.SuspendLayout();
      this.bannerFooter.SuspendLayout();
      this.bannerBody.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // bannerHead
      // 
      this.bannerHead.Location = new System.Drawing.Point(1, 1);

      this.bannerHead.Size = new System.Drawing.Size(533, 35);
      // 
      // lblTitle
      // 
      this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.lblTitle.OffsetY = 1;
      this.lblTitle.Size = new System.Drawing.Size(533, 35);
      this.lblTitle.Text = " ";
      // 
      // bannerFooter
      // 
      this.bannerFooter.Controls.Add(this.chkCheckAll);
      this.bannerFooter.Controls.Add(this.btnCancel);
      this.bannerFooter.Controls.Add(this.btnConfirm);
      this.bannerFooter.Controls.Add(this.btnAdd);
      this.bannerFooter.Location = new System.Drawing.Point(1, 397);

      this.bannerFooter.Size = new System.Drawing.Size(533, 48);
      // 
      // bannerBody
      // 
      this.bannerBody.Controls.Add(this.dg);
      this.bannerBody.Controls.Add(this.panel1);
      this.bannerBody.Location = new System.Drawing.Point(1, 60);

      this.bannerBody.Size = new System.Drawing.Size(533, 337);
      // 
      // dg
      // 
      this.dg.BackgroundColor = System.Drawing.Color.White;
      this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dg.CellBorderColor = System.Drawing.Color.Silver;
      this.dg.CellBorderIndent = 0;
      this.dg.CellBorderPattern = null;
      this.dg.CellBorderWidth = 1;
      this.dg.CellOffsetHeight = 0;
      this.dg.CheckColumnName = null;
      this.dg.ClickSpeedSpan = 0;
      this.dg.ColumnHeaderRowCount = 2;
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
      this.dg.ColumnHeadersHeight = 40;
      this.dg.CurrentRowOffsetHeight = 0;
      this.dg.CurrentRowOffsetHeightVisible = true;
      this.dg.CustomCellBorderVisible = true;
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
      dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dg.DefaultCellStyle = dataGridViewCellStyle6;
      this.dg.DisableBackColor = System.Drawing.Color.WhiteSmoke;
      this.dg.DisableBorderWidth = 5;
      this.dg.DisableCircleScale = 6;
      this.dg.DisableFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.dg.DisableForeColor = System.Drawing.Color.Gray;
      this.dg.DisableMode = Microsoft.WinControls.Default.DataGrid.CellDisableMode.Default;
      this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dg.GridColor = System.Drawing.Color.Gainsboro;
      this.dg.HeaderBackgroundImage = null;
      this.dg.HeaderHorizontalBorderColor = System.Drawing.Color.Silver;
      this.dg.HeaderVerticalBorderColor = System.Drawing.Color.Silver;
      this.dg.HideSelection = false;
      this.dg.IgnoreCustomDraw = false;
      this.dg.IsApplyCustomMutilSelect = false;
      this.dg.IsChangeCursorWhenMouseMove = true;
      this.dg.IsDrawCellOutBorder = false;
      this.dg.IsIgnoreCurrentCellBackground = false;
      this.dg.IsIgnoreEc = false;
      this.dg.IsIgnoreHalfRow = false;
      this.dg.IsRefreshVisibleRangeWhenEc = true;
      this.dg.IsRepairBorder = false;
      this.dg.IsSetFocusWhenClick = true;
      this.dg.IsSuspending = false;
      gridListViewItemParameters1.Height = 143;
      gridListViewItemParameters1.Radius = 0;
      gridListViewItemParameters1.Space = 0;
      gridListViewItemParameters1.Width = 125;
      this.dg.ListViewItemParameters = gridListViewItemParameters1;
      this.dg.Location = new System.Drawing.Point(0, 44);
      this.dg.MinRowHeight = 0;
      this.dg.MultiSelect = false;

      this.dg.Name = "dg";
      this.dg.PrimaryKeyField = null;
      this.dg.RepairBottomLineColor = System.Drawing.Color.Empty;
      this.dg.RepairBottomLineOffsetY = -25;
      this.dg.RowHeadersVisible = false;
      this.dg.RowStateIconFieldName = null;
      this.dg.RowStateIconList = null;
      this.dg.RowStateIconOffsetX = 0;
      this.dg.RowStateIconOffsetY = 0;
      this.dg.RowTemplate.Height = 40;
      this.dg.SelectedCellBorderColor = System.Drawing.Color.Empty;
      this.dg.SelectedCellBorderWidth = 1;
      this.dg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dg.Size = new System.Drawing.Size(533, 293);
      this.dg.SuppressKeyPress = false;
      this.dg.SuspendFirstVisibleIndex = 0;
      this.dg.TabIndex = 1;
      this.dg.TextQuality = System.Drawing.Text.TextRenderingHint.SystemDefault;
      listTreeViewConfig1.ChildListName = null;
      listTreeViewConfig1.CollapsedValue = null;
      listTreeViewConfig1.EcIconPropertyName = null;
      listTreeViewConfig1.ExpandedValue = null;
      listTreeViewConfig1.Indent = 12;
      markSign1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(10)))));
      markSign1.OffstX = 14;
      markSign1.OffstY = 3;
      markSign1.Size = new System.Drawing.Size(9, 9);
      markSign1.Type = Microsoft.WinControls.Common.MarkSignType.none;
      listTreeViewConfig1.MarkSign = markSign1;
      listTreeViewConfig1.ParentPropertyName = null;
      listTreeViewConfig1.RowSpanPropertyName = null;
      listTreeViewConfig1.StatusPropertyName = null;
      this.dg.TreeConfig = listTreeViewConfig1;
      this.dg.ViewMode = Microsoft.WinControls.Default.DataGrid.GridViewMode.Default;
      this.dg.VirtualMode = true;
      this.dg.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_cellDoubleClick);
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.btnCheck);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.keySearch);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(533, 44);
      this.panel1.TabIndex = 2;
      // 
      // btnCheck
      // 
      this.btnCheck.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(155)))), ((int)(((byte)(213)))));
      this.btnCheck.BorderColor = System.Drawing.Color.Silver;
      this.btnCheck.CornerTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
      this.btnCheck.CornerTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
      this.btnCheck.CornerTip.ForeColor = System.Drawing.Color.White;
      this.btnCheck.CornerTip.Height = 20;
      this.btnCheck.CornerTip.MinValue = 99;
      this.btnCheck.CornerTip.OffsetY = 0;
      this.btnCheck.CornerTip.OffseX = 0;
      this.btnCheck.CornerTip.Value = 0;
      this.btnCheck.CornerTip.Width = 25;
      this.btnCheck.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnCheck.DisabledBackColor = System.Drawing.SystemColors.Control;
      this.btnCheck.DisabledBorderColor = System.Drawing.Color.Silver;
      this.btnCheck.DisableForeColor = System.Drawing.Color.DarkGray;
      this.btnCheck.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnCheck.FocusBackColor = System.Drawing.SystemColors.Control;
      this.btnCheck.FocusBorderColor = System.Drawing.Color.Silver;
      this.btnCheck.FocusForeColor = System.Drawing.SystemColors.ControlText;
      this.btnCheck.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.btnCheck.ForeColor = System.Drawing.Color.White;
      this.btnCheck.IgnoreFocused = true;
      this.btnCheck.IgnoreMouseOver = false;
      this.btnCheck.IgnoreMouseOverOffset = false;
      this.btnCheck.Image = null;
      this.btnCheck.ImageGrayLevelWhenDisable = 100;
      this.btnCheck.ImageOffsetX = 0;
      this.btnCheck.ImageOffsetY = 0;
      this.btnCheck.IsAloneLayoutImage = false;
      this.btnCheck.IsCallMouseDownWhenEnter = true;
      this.btnCheck.IsHideVriticalBorder = false;
      this.btnCheck.IsIgnoreBrushBorder = false;
      this.btnCheck.IsIgnoreEnter = false;
      this.btnCheck.IsProcessImageWhenDisable = true;
      this.btnCheck.IsProcessTransparentBackground = true;
      this.btnCheck.IsShowTip = false;
      this.btnCheck.Location = new System.Drawing.Point(333, 7);
      this.btnCheck.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
      this.btnCheck.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
      this.btnCheck.MouseOverForeColor = System.Drawing.Color.White;
      this.btnCheck.Name = "btnCheck";
      this.btnCheck.Radius = 8;
      this.btnCheck.Size = new System.Drawing.Size(58, 29);
      this.btnCheck.TabIndex = 150;
      this.btnCheck.Text = "查询";
      this.btnCheck.TextOffsetX = 0;
      this.btnCheck.TextOffsetY = 0;
      this.btnCheck.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
      this.btnCheck.Tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
      this.btnCheck.Tip.Count = 0;
      this.btnCheck.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.btnCheck.Tip.ForeColor = System.Drawing.Color.White;
      this.btnCheck.Tip.OffsetY = 0;
      this.btnCheck.Tip.OffseX = 0;
      this.btnCheck.Tip.Radius = 8;
      this.btnCheck.UseVisualStyleBackColor = false;
      this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.label1.Location = new System.Drawing.Point(6, 11);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(51, 20);
      this.label1.TabIndex = 149;
      this.label1.Text = "关键字";
      // 
      // keySearch
      // 
      this.keySearch.BackColor = System.Drawing.Color.White;
      this.keySearch.Binder.DisplayMember = null;
      this.keySearch.Binder.ListName = null;
      this.keySearch.Binder.TailMemeber = null;
      this.keySearch.Binder.ValueMemeber = null;
      this.keySearch.BorderColor = System.Drawing.Color.Silver;
      this.keySearch.Config = null;
      this.keySearch.Data = null;
      this.keySearch.DelaySearchSpan = 250;
      this.keySearch.DialogPresentPosition = Microsoft.WinControls.Default.SelectControl.DialogPresentPosition.ScreenCetner;
      this.keySearch.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.keySearch.DisabledBorderColor = System.Drawing.Color.Silver;
      this.keySearch.DisableForeColor = System.Drawing.SystemColors.GrayText;
      this.keySearch.EnterText = "222333";
      this.keySearch.EnterValue = "";
      this.keySearch.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
      this.keySearch.FocusBorderColor = System.Drawing.Color.Empty;
      this.keySearch.FocusForeColor = System.Drawing.Color.White;
      this.keySearch.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.keySearch.IsClearTextWhenEnter = false;
      this.keySearch.IsClearTextWhenEsc = true;
      this.keySearch.IsManualPopupFrom = true;
      this.keySearch.IsSelectTextWhenEnter = false;
      this.keySearch.IsSendTabWhenEnter = false;
      this.keySearch.Location = new System.Drawing.Point(65, 7);
      this.keySearch.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
      this.keySearch.Name = "keySearch";
      this.keySearch.NoFoundPrompt = null;
      this.keySearch.Padding = new System.Windows.Forms.Padding(10, 13, 4, 13);
      this.keySearch.PreviousText = "";
      this.keySearch.PreviousValue = "";
      this.keySearch.Prompt = "货号、品名、助记码";
      this.keySearch.Radius = 16;
      this.keySearch.ReadOnly = false;
      this.keySearch.SearchHandler = null;
      this.keySearch.SearchMode = Microsoft.WinControls.Default.SelectControl.SearchDialogPresentMode.None;
      this.keySearch.SelectButtonStyle = Microsoft.WinControls.Default.DropDownIcon.SelectButtonStyle.None;
      this.keySearch.SelectForm = null;
      this.keySearch.Size = new System.Drawing.Size(261, 29);
      this.keySearch.TabIndex = 148;
      this.keySearch.tag = null;
      this.keySearch.Value = "";
      // 
      // btnAdd
      // 
      this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAdd.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAdd.BorderColor = System.Drawing.Color.Silver;
      this.btnAdd.CornerTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
      this.btnAdd.CornerTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
      this.btnAdd.CornerTip.ForeColor = System.Drawing.Color.White;
      this.btnAdd.CornerTip.Height = 20;
      this.btnAdd.CornerTip.MinValue = 99;
      this.btnAdd.CornerTip.OffsetY = 0;
      this.btnAdd.CornerTip.OffseX = 0;
      this.btnAdd.CornerTip.Value = 0;
      this.btnAdd.CornerTip.Width = 25;
      this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnAdd.DisabledBackColor = System.Drawing.SystemColors.Control;
      this.btnAdd.DisabledBorderColor = System.Drawing.Color.Silver;
      this.btnAdd.DisableForeColor = System.Drawing.Color.DarkGray;
      this.btnAdd.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAdd.FocusBackColor = System.Drawing.SystemColors.Control;
      this.btnAdd.FocusBorderColor = System.Drawing.Color.Silver;
      this.btnAdd.FocusForeColor = System.Drawing.SystemColors.ControlText;
      this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.btnAdd.IgnoreFocused = true;
      this.btnAdd.IgnoreMouseOver = false;
      this.btnAdd.IgnoreMouseOverOffset = false;
      this.btnAdd.Image = null;
      this.btnAdd.ImageGrayLevelWhenDisable = 100;
      this.btnAdd.ImageOffsetX = 0;
      this.btnAdd.ImageOffsetY = 0;
      this.btnAdd.IsAloneLayoutImage = false;
      this.btnAdd.IsCallMouseDownWhenEnter = true;
      this.btnAdd.IsHideVriticalBorder = false;
      this.btnAdd.IsIgnoreBrushBorder = false;
      this.btnAdd.IsIgnoreEnter = false;
      this.btnAdd.IsProcessImageWhenDisable = true;
      this.btnAdd.IsProcessTransparentBackground = true;
      this.btnAdd.IsShowTip = false;
      this.btnAdd.Location = new System.Drawing.Point(284, 10);
      this.btnAdd.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
      this.btnAdd.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
      this.btnAdd.MouseOverForeColor = System.Drawing.Color.White;
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Radius = 8;
      this.btnAdd.Size = new System.Drawing.Size(75, 29);
      this.btnAdd.TabIndex = 21;
      this.btnAdd.Text = "加入";
      this.btnAdd.TextOffsetX = 0;
      this.btnAdd.TextOffsetY = 0;
      this.btnAdd.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
      this.btnAdd.Tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
      this.btnAdd.Tip.Count = 0;
      this.btnAdd.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.btnAdd.Tip.ForeColor = System.Drawing.Color.White;
      this.btnAdd.Tip.OffsetY = 0;
      this.btnAdd.Tip.OffseX = 0;
      this.btnAdd.Tip.Radius = 8;
      this.btnAdd.UseVisualStyleBackColor = false;
      this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
      // 
      // btnConfirm
      // 
      this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnConfirm.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.btnConfirm.BorderColor = System.Drawing.Color.Silver;
      this.btnConfirm.CornerTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
      this.btnConfirm.CornerTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
      this.btnConfirm.CornerTip.ForeColor = System.Drawing.Color.White;
      this.btnConfirm.CornerTip.Height = 20;
      this.btnConfirm.CornerTip.MinValue = 99;
      this.btnConfirm.CornerTip.OffsetY = 0;
      this.btnConfirm.CornerTip.OffseX = 0;
      this.btnConfirm.CornerTip.Value = 0;
      this.btnConfirm.CornerTip.Width = 25;
      this.btnConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnConfirm.DisabledBackColor = System.Drawing.SystemColors.Control;
      this.btnConfirm.DisabledBorderColor = System.Drawing.Color.Silver;
      this.btnConfirm.DisableForeColor = System.Drawing.Color.DarkGray;
      this.btnConfirm.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnConfirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnConfirm.FocusBackColor = System.Drawing.SystemColors.Control;
      this.btnConfirm.FocusBorderColor = System.Drawing.Color.Silver;
      this.btnConfirm.FocusForeColor = System.Drawing.SystemColors.ControlText;
      this.btnConfirm.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.btnConfirm.IgnoreFocused = true;
      this.btnConfirm.IgnoreMouseOver = false;
      this.btnConfirm.IgnoreMouseOverOffset = false;
      this.btnConfirm.Image = null;
      this.btnConfirm.ImageGrayLevelWhenDisable = 100;
      this.btnConfirm.ImageOffsetX = 0;
      this.btnConfirm.ImageOffsetY = 0;
      this.btnConfirm.IsAloneLayoutImage = false;
      this.btnConfirm.IsCallMouseDownWhenEnter = true;
      this.btnConfirm.IsHideVriticalBorder = false;
      this.btnConfirm.IsIgnoreBrushBorder = false;
      this.btnConfirm.IsIgnoreEnter = false;
      this.btnConfirm.IsProcessImageWhenDisable = true;
      this.btnConfirm.IsProcessTransparentBackground = true;
      this.btnConfirm.IsShowTip = false;
      this.btnConfirm.Location = new System.Drawing.Point(365, 10);
      this.btnConfirm.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
      this.btnConfirm.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
      this.btnConfirm.MouseOverForeColor = System.Drawing.Color.White;
      this.btnConfirm.Name = "btnConfirm";
      this.btnConfirm.Radius = 8;
      this.btnConfirm.Size = new System.Drawing.Size(75, 29);
      this.btnConfirm.TabIndex = 22;
      this.btnConfirm.Text = "确定";
      this.btnConfirm.TextOffsetX = 0;
      this.btnConfirm.TextOffsetY = 0;
      this.btnConfirm.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
      this.btnConfirm.Tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
      this.btnConfirm.Tip.Count = 0;
      this.btnConfirm.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.btnConfirm.Tip.ForeColor = System.Drawing.Color.White;
      this.btnConfirm.Tip.OffsetY = 0;
      this.btnConfirm.Tip.OffseX = 0;
      this.btnConfirm.Tip.Radius = 8;
      this.btnConfirm.UseVisualStyleBackColor = false;
      this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.BorderColor = System.Drawing.Color.Silver;
      this.btnCancel.CornerTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
      this.btnCancel.CornerTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
      this.btnCancel.CornerTip.ForeColor = System.Drawing.Color.White;
      this.btnCancel.CornerTip.Height = 20;
      this.btnCancel.CornerTip.MinValue = 99;
      this.btnCancel.CornerTip.OffsetY = 0;
      this.btnCancel.CornerTip.OffseX = 0;
      this.btnCancel.CornerTip.Value = 0;
      this.btnCancel.CornerTip.Width = 25;
      this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnCancel.DisabledBackColor = System.Drawing.SystemColors.Control;
      this.btnCancel.DisabledBorderColor = System.Drawing.Color.Silver;
      this.btnCancel.DisableForeColor = System.Drawing.Color.DarkGray;
      this.btnCancel.FaltStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnCancel.FocusBackColor = System.Drawing.SystemColors.Control;
      this.btnCancel.FocusBorderColor = System.Drawing.Color.Silver;
      this.btnCancel.FocusForeColor = System.Drawing.SystemColors.ControlText;
      this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.btnCancel.IgnoreFocused = true;
      this.btnCancel.IgnoreMouseOver = false;
      this.btnCancel.IgnoreMouseOverOffset = false;
      this.btnCancel.Image = null;
      this.btnCancel.ImageGrayLevelWhenDisable = 100;
      this.btnCancel.ImageOffsetX = 0;
      this.btnCancel.ImageOffsetY = 0;
      this.btnCancel.IsAloneLayoutImage = false;
      this.btnCancel.IsCallMouseDownWhenEnter = true;
      this.btnCancel.IsHideVriticalBorder = false;
      this.btnCancel.IsIgnoreBrushBorder = false;
      this.btnCancel.IsIgnoreEnter = false;
      this.btnCancel.IsProcessImageWhenDisable = true;
      this.btnCancel.IsProcessTransparentBackground = true;
      this.btnCancel.IsShowTip = false;
      this.btnCancel.Location = new System.Drawing.Point(446, 10);
      this.btnCancel.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
      this.btnCancel.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
      this.btnCancel.MouseOverForeColor = System.Drawing.Color.White;
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Radius = 8;
      this.btnCancel.Size = new System.Drawing.Size(75, 29);
      this.btnCancel.TabIndex = 23;
      this.btnCancel.Text = "取消";
      this.btnCancel.TextOffsetX = 0;
      this.btnCancel.TextOffsetY = 0;
      this.btnCancel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
      this.btnCancel.Tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
      this.btnCancel.Tip.Count = 0;
      this.btnCancel.Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.btnCancel.Tip.ForeColor = System.Drawing.Color.White;
      this.btnCancel.Tip.OffsetY = 0;
      this.btnCancel.Tip.OffseX = 0;
      this.btnCancel.Tip.Radius = 8;
      this.btnCancel.UseVisualStyleBackColor = false;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // chkCheckAll
      // 
      this.chkCheckAll.Align = System.Windows.Forms.HorizontalAlignment.Left;
      this.chkCheckAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.chkCheckAll.ArcAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.chkCheckAll.AutoSize = true;
      this.chkCheckAll.BackColor = System.Drawing.SystemColors.Control;
      this.chkCheckAll.CheckBoxStyle = Microsoft.WinControls.Default.CheckBoxList.CheckBoxCustomStyle.Default;
      this.chkCheckAll.ClickScaleX = 0;
      this.chkCheckAll.ClickScaleY = 0;
      this.chkCheckAll.CornerTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
      this.chkCheckAll.CornerTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
      this.chkCheckAll.CornerTip.ForeColor = System.Drawing.Color.White;
      this.chkCheckAll.CornerTip.Height = 20;
      this.chkCheckAll.CornerTip.MinValue = 99;
      this.chkCheckAll.CornerTip.OffsetY = 0;
      this.chkCheckAll.CornerTip.OffseX = 0;
      this.chkCheckAll.CornerTip.Value = 0;
      this.chkCheckAll.CornerTip.Width = 25;
      this.chkCheckAll.Data = null;
      this.chkCheckAll.DisabledBackColor = System.Drawing.SystemColors.Control;
      this.chkCheckAll.DisabledBorderColor = System.Drawing.Color.Silver;
      this.chkCheckAll.DisabledForeColor = System.Drawing.Color.Silver;
      this.chkCheckAll.DisplayMember = null;
      this.chkCheckAll.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.chkCheckAll.GetItemContentHandler = null;
      this.chkCheckAll.IsFullBounds = true;
      this.chkCheckAll.IsIgnoreChecked = false;
      this.chkCheckAll.ItemBackColor = System.Drawing.SystemColors.Control;
      this.chkCheckAll.ItemBorderColor = System.Drawing.Color.Empty;
      this.chkCheckAll.ItemBoxBackColor = System.Drawing.Color.Empty;
      this.chkCheckAll.ItemForeColor = System.Drawing.SystemColors.ControlText;
      this.chkCheckAll.Items = null;
      this.chkCheckAll.Location = new System.Drawing.Point(19, 12);
      this.chkCheckAll.MouseOverBackColor = System.Drawing.SystemColors.Control;
      this.chkCheckAll.MouseOverForeColor = System.Drawing.SystemColors.ControlText;
      this.chkCheckAll.Name = "chkCheckAll";
      this.chkCheckAll.OffsetWidth = 0;
      this.chkCheckAll.ParentObject = null;
      this.chkCheckAll.Radius = 8;
      this.chkCheckAll.SelectedBackColor = System.Drawing.SystemColors.Control;
      this.chkCheckAll.SelectedBorderColor = System.Drawing.Color.Empty;
      this.chkCheckAll.SelectedBottomLineOffsetY = 0;
      this.chkCheckAll.SelectedBottomLineWidth = 3;
      this.chkCheckAll.SelectedFont = null;
      this.chkCheckAll.SelectedForeColor = System.Drawing.SystemColors.ControlText;
      this.chkCheckAll.SelectedStyle = Microsoft.WinControls.Default.CheckBoxList.SelectedStyle.Default;
      this.chkCheckAll.Size = new System.Drawing.Size(58, 24);
      this.chkCheckAll.TabIndex = 24;
      this.chkCheckAll.Text = "全选";
      this.chkCheckAll.TextOffsetY = 0;
      this.chkCheckAll.TextQuality = System.Drawing.Text.TextRenderingHint.SystemDefault;
      this.chkCheckAll.UseVisualStyleBackColor = true;
      this.chkCheckAll.CheckedChanged += new System.EventHandler(this.chkCheckAll_CheckedChanged);
      // 
      // RichSelectList
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

      this.Config.Body.BackColor = System.Drawing.SystemColors.Control;
      this.Config.Body.BorderColor = System.Drawing.Color.Silver;
      this.Config.Body.Font = new System.Drawing.Font("宋体", 9F);
      this.Config.Body.ForeColor = System.Drawing.Color.Black;
      this.Config.Body.Height = 35;
      this.Config.Header.BackColor = System.Drawing.SystemColors.Control;
      this.Config.Header.BackgroundImage = null;
      this.Config.Header.Font = new System.Drawing.Font("宋体", 9F);
      this.Config.Header.ForeColor = System.Drawing.Color.Black;
      this.Config.Header.Height = 35;
      this.Config.Header.Indent = 0;
      this.Config.Header.OffsetY = 0;
      this.Config.IsAutoFill = false;
      this.Config.IsInitExpanded = false;
      this.Config.Title = "";
      this.Name = "RichSelectList";
      this.Padding = new System.Windows.Forms.Padding(1);
      this.Size = new System.Drawing.Size(535, 446);
      this.bannerHead.ResumeLayout(false);
      this.bannerFooter.ResumeLayout(false);
      this.bannerFooter.PerformLayout();
      this.bannerBody.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

  }
}
