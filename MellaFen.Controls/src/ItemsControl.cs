/*
 * Shows a paged grid of product tiles in a flow panel, with previous and next buttons and two more
 * buttons that only raise events. Pages come from the OnSearch callback, which gets the category
 * id, the start offset by reference and the page size, and returns the items, a flag that disables
 * the next button and a total count. The page size is columns times rows, worked out from the
 * panel size and tile size or from a UIConfig. Eighty tiles are built once and reused:
 * BindCategory fills them, and ReSize, SetItemProperties and GetAutoSize resize them when the
 * panel changes. The fields index, columnCount and rowCount are shared by every paging path.
 */
using MellaFen.AuthorizePay;
using Microsoft.Common;
using Microsoft.WinControls.Common;
using MellaFen.Client.Common.Helper;
using MellaFen.Controls.Handler;
using MellaFen.Controls.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace MellaFen.Controls
{
    /// <summary>
    /// 商品项视图控件
    /// </summary>
    public class ItemsControl : UserControl
    {
        /// <summary>
        /// Pool of tiles built in the constructor; BindCategory reuses its first N entries for each
        /// page, so one page can show at most as many items as the pool holds.
        /// </summary>
        private List<ItemControl> ItemControls = new List<ItemControl>();

        /// <summary>
        /// Both margins are added to a tile's size when counting how many columns and rows fit, and
        /// SetItemProperties applies them as each tile's left and top margin.
        /// </summary>
        int itemMarginTop = 5;
        int itemMarginLeft = 5;
        /// <summary>
        /// Image size used in image style; GetAutoSize overwrites both values when the UIConfig
        /// gives a positive width and height.
        /// </summary>
        private int m_imageWidth = 116;
        private int m_imageHeight = 90;

        /// <summary>
        /// Their product is PageItemCount, the page size passed to OnSearch; the Source and
        /// CategroyId setters recompute them from the panel, and ReSize sets them from its own
        /// result.
        /// </summary>
        int columnCount = 3;         // 列
        int rowCount = 4;            // 行
        /// <summary>
        /// Reset to 1 when the category changes or ReSize restarts from the first item, and raised
        /// by one only when the next page returns items.
        /// </summary>
        int pageIndex = 1;           // 当前页码
        /// <summary>
        /// Count reported by the most recent OnSearch call in the category setter and the paging
        /// handlers.
        /// </summary>
        public int Total = 0;        // 总数
        /// <summary>
        /// Offset of the first item on the current page; it is passed by reference, so OnSearch may
        /// change it, and ChangeEnabled treats any value below 1 as the first page.
        /// </summary>
        int index = 1;

        private IList<ItemData> SourceList;
        private ItemPresentStyle itemPresentStyle = ItemPresentStyle.Image;
        private int m_lastCount = 0;
        /// <summary>
        /// ReSize sets this in RowsAuto mode; ItemWidth uses it only in text style and only when it
        /// is positive.
        /// </summary>
        private int _itemConfigWidth = 0;
        private int _itemConfigHeight = 0;
        /// <summary>
        /// Starts at -1; the CategroyId setter acts only on a change, and SalesModeRefresh relies
        /// on this to force a reload.
        /// </summary>
        private long categoryId  = -1;
        /// <summary>
        /// Page query callback; when null, the paging buttons fetch nothing and setting a new
        /// category clears the tiles.
        /// </summary>
        public SearchItemDeletage OnSearch;
        private IList<ItemData> source = null;
        private Color itemBackColor = Color.Orange;

        public Label lblInput;
        private FlowLayoutPanel plItems;
        private EvmetorButton picLeft;
        public EvmetorButton btnRejected;
        private Panel plBottom;
        private EvmetorButton picRight;
        public EvmetorButton btnMore;
        private IContainer components = null;

        #region 属性

        /// <summary>
        /// 上一页按钮，鼠标按下图片
        /// </summary>
        private System.Drawing.Image picLeftName;
        public System.Drawing.Image PicLeftName
        {
            get { return picLeftName; }
            // Invalidate repaints the control; the button itself only shows this image after
            // RefreshView or picLeft_MouseLeave.
            set { picLeftName = value; if (this != null) this.Invalidate(); }
        }
        /// <summary>
        /// Shown on the previous button while it is clicked; picLeft_MouseLeave puts back the
        /// normal image.
        /// </summary>
        private Image picLeftNameClick;
        public System.Drawing.Image PicLeftNameClick
        {
            get { return picLeftNameClick; }
            set { picLeftNameClick = value; if (this != null) this.Invalidate(); }
        }
        /// <summary>
        /// 下一页，按钮没有被按下时图片
        /// </summary>
        private System.Drawing.Image picRightName;
        public System.Drawing.Image PicRightName
        {
            get { return picRightName; }
            set { picRightName = value; if (this != null) this.Invalidate(); }
        }
        /// <summary>
        /// 下一页，按钮被按下时图片
        /// </summary>
        private Image picRightNameClick;
        public System.Drawing.Image PicRightNameClick
        {
            get { return picRightNameClick; }
            set { picRightNameClick = value; if (this != null) this.Invalidate(); }
        }

        /// <summary>
        /// Image style always gives 126, whatever the config says; text style gives 170 unless
        /// _itemConfigWidth is positive. For example, with a config width of 200, text style gives
        /// 200 and image style gives 126.
        /// </summary>
        private int ItemWidth
        {
            get
            {
                if (_itemConfigWidth <= 0 || ItemPresentStyle == ItemPresentStyle.Image)
                    return ItemPresentStyle == ItemPresentStyle.Image ? 126 : 170;
                else
                    return _itemConfigWidth;
            }
        }
        /// <summary>
        /// Same rule as ItemWidth: 134 in image style; in text style 140 unless _itemConfigHeight
        /// is positive.
        /// </summary>
        private int ItemHight
        {
            get
            {
                if (_itemConfigHeight <= 0 || ItemPresentStyle == ItemPresentStyle.Image)
                    return ItemPresentStyle == ItemPresentStyle.Image ? 134 : 140;
                else
                    return _itemConfigHeight;
            }
        }

        private UIConfig _uIConfig;
        /// <summary>
        /// Setting this does not relayout; the new config takes effect at the next RefreshView,
        /// ReSize or SetItemProperties call.
        /// </summary>
        public UIConfig UIConfigure
        {
            get { return _uIConfig; }
            set
            {
                _uIConfig = value;
            }
        }

        [DefaultValue(-1)]
        public long CategroyId
        {
            get
            {
                return categoryId;
            }
            set
            {
                if (categoryId != value)
                {
                    categoryId = value;
                    if (OnSearch != null)
                    {
                        bool isMultiple;
                        int count = 0;
                        // Zero makes the fetch start at the first item, and ChangeEnabled then
                        // disables the previous button.
                        index = 0;
                        //重新绑定项
                        columnCount = (plItems.Width - plItems.Padding.Right - plItems.Padding.Left) / (ItemWidth + itemMarginLeft);
                        rowCount = (plItems.Height - plItems.Padding.Top - plItems.Padding.Bottom) / (ItemHight + itemMarginTop);
                        Source = OnSearch(categoryId, ref index, PageItemCount, out isMultiple, out count);
                        Total = count;
                        pageIndex = 1;
                        ChangeEnabled(isMultiple);
                    }
                    else {
                        // Without a callback the tiles are cleared, while Total, index and the
                        // button states stay as they were.
                        Source = null;
                    }
                }
            }
        }

        /// <summary>
        /// Drops categoryId to -1 so that the setter sees a change and reloads the first page of
        /// the same category; if the category is already -1, nothing is reloaded.
        /// </summary>
        public void SalesModeRefresh()
        {
            long cid = categoryId;
            categoryId = -1;
            CategroyId = cid;
        }

        [DefaultValue(false)]
        public bool IsShowItemView { get; set; }

        /// <summary>
        /// Raised for a click on any pooled tile, with that tile as the sender.
        /// </summary>
        public event EventHandler onItemClick;
        public event EventHandler OnRejected;
        public event EventHandler OnMoreClick;

        public ItemPresentStyle ItemPresentStyle
        {
            get { return itemPresentStyle; }
            set
            {
                itemPresentStyle = value;
            }
        }



        /// <summary>
        /// Zero when the panel is too small to fit a tile in either direction, and then OnSearch is
        /// asked for zero items.
        /// </summary>
        public int PageItemCount
        {
            get { return columnCount * rowCount; }
        }


        /// <summary>
        /// True disables the previous button; the value is read back from the button's Enabled
        /// state.
        /// </summary>
        private bool IsBeginPage
        {
            get { return !picLeft.Enabled; }
            set { picLeft.Enabled = !value; }

        }

        /// <summary>
        /// True disables the next button.
        /// </summary>
        private bool IsEndPage
        {
            get { return !picRight.Enabled; }
            set { picRight.Enabled = !value; }


        }
        [DefaultValue(null)]
        public IList<ItemData> Source
        {
            get { return source; }
            set
            {
                source = value;
                columnCount = (plItems.Width - plItems.Padding.Right - plItems.Padding.Left) / (ItemWidth + itemMarginLeft);
                rowCount = (plItems.Height - plItems.Padding.Top - plItems.Padding.Bottom) / (ItemHight + itemMarginTop);
                if (source != null)
                {
                    BindCategory(source);
                }
                else
                {
                    plItems.Controls.Clear();
                }
            }
        }

        /// <summary>
        /// Handed to each tile in BindCategory; the control itself does not read it.
        /// </summary>
        public object SaleConfig
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Builds the whole pool at the default image-style size of 126 x 134 and wires each tile's
        /// click once; the tiles only enter the panel when BindCategory adds them.
        /// </summary>
        public ItemsControl()
        {
            InitializeComponent();
            //预加载
            for (int i = 0; i < 80; i++)
            {
                ItemControl item = new ItemControl();
                item.Width = ItemWidth;
                item.Height = ItemHight;
                item.PresentStyle = ItemPresentStyle;
                item.Click += new EventHandler(ItemBaseControl_Click);
                ItemControls.Add(item);

            }
        }

        /// <summary>
        /// A new color reaches the tiles only at the next BindCategory; Invalidate repaints only
        /// this control.
        /// </summary>
        public virtual Color ItemBackColor
        {
            get
            {
                return itemBackColor;
            }
            set
            {
                if (itemBackColor != value)
                {
                    itemBackColor = value;
                    Invalidate();
                }
            }
        }


        #region 绑定类型
        /// <summary>
        /// 绑定类型
        /// </summary>
        public void BindCategory(IList<ItemData> data)
        {
            SourceList = data;
            plItems.SuspendLayout();
            if (data != null && data.Any())
            {
                int ItemCount = data.Count;

                for (int i = 0; i < ItemCount && i < ItemControls.Count; i++)
                {
                    ItemControl item = ItemControls[i];
                    item.ItemId = data[i].ItemId;
                    // Code and ShortName are read from the item's Data rather than from typed
                    // properties.
                    item.ItemCode = data[i].Data.GetValue<string>("Code");
                    item.ItemName = data[i].ItemName;
                    item.ItemShortName = data[i].Data.GetValue<string>("ShortName");
                    item.CostPrice = data[i].CostPrice;
                    item.ImagePath = data[i].ImagePath;
                    item.ControlState = ControlState.Normal;
                    item.Tag = data[i].Data;
                    item.BackColor = itemBackColor;
                    item.SaleConfig = SaleConfig;
                    //设置属性
                    SetItemProperties(item);
                }

                // RemoveAt(i) followed by i-- keeps i at ItemCount, so each pass removes the child
                // at that position until only ItemCount remain; for example, 16 children and 10
                // items mean six removals at position 10.
                if (ItemCount < plItems.Controls.Count)
                {
                    for (int i = ItemCount; i < plItems.Controls.Count; i++)
                    {
                        plItems.Controls.RemoveAt(i);
                        i--;
                    }
                }
                else if (data.Count > plItems.Controls.Count)
                {
                    // Tiles enter the panel in pool order and leave from the end, so the children
                    // are a prefix of the pool and Skip(start) selects the next unused tiles.
                    int start = plItems.Controls.Count;
                    plItems.Controls.AddRange(ItemControls.Skip(start).Take(data.Count - start).ToArray());
                }
            }
            else
            {
                // A null or empty list leaves no tiles in the panel.
                plItems.Controls.Clear();
            }
            m_lastCount = data != null ? data.Count : 0;
            plItems.ResumeLayout();
        }
        #endregion

        #region 设置数据以及数据设置呈现方式
        /// <summary>
        /// 设置数据以及数据设置呈现方式
        /// </summary>
        public void InitData()
        {
            // Fetches from the current index without resetting it, and leaves Total unchanged.
            if (OnSearch != null)
            {
                bool isMultiple;
                Source = OnSearch(categoryId, ref index, PageItemCount, out isMultiple, out int count);
                ChangeEnabled(isMultiple);
            }
        }

        /// <summary>
        /// Hides the panel while every pooled tile, shown or not, gets the current size and
        /// UIConfig, then restores the normal button images. DoEvents handles pending messages
        /// before returning.
        /// </summary>
        public void RefreshView()
        {
            plItems.Visible = false;
            foreach (ItemControl item in ItemControls)
            {
                SetItemProperties(item);

                item.UIConfigure = _uIConfig;

                item.RefreshUIDisplay();

                item.Refresh();
            }
            plItems.Visible = true;

            picLeft.Image = picLeftName;
            picRight.Image = picRightName;
            Application.DoEvents();
        }
        #endregion

        private void ItemBaseControl_Click(object sender, EventArgs e)
        {
            if (onItemClick != null)
            {
                onItemClick(sender, e);
            }

        }

        /// <summary>
        /// 控件大小变化时执行
        /// </summary>
        public void plItems_SizeChanged(object sender, EventArgs e)
        {
            if (plItems.Width < 10) return;
            plItems.Visible = false;
            foreach (ItemControl item in ItemControls)
            {
                SetItemProperties(item);
            }
            ReSize();
            plItems.Visible = true;
            UIAssistor.AsyncCall(this, "RefreshItems", null, 100);//刷新项
        }

        /// <summary>
        /// Steps back one page, clamping at zero: with 16 items per page, index 10 becomes 0 and
        /// index 32 becomes 16. At index 0 nothing is fetched, and ChangeEnabled(false) enables
        /// next and disables previous.
        /// </summary>
        private void picLeft_Click(object sender, EventArgs e)
        {
            picLeft.Image = picLeftNameClick;
            bool isMultiple = false;
            int count = 0;
            if (index > 0)
            {
                if (index < PageItemCount)
                {
                    index = 0;
                }
                else
                {
                    index -= PageItemCount;
                }
                if (OnSearch != null)
                {
                    Source = OnSearch(categoryId, ref index, PageItemCount, out isMultiple, out count);
                    IsEndPage = isMultiple;
                    Total = count;
                }
            }
            ChangeEnabled(isMultiple);
            // Moves the keyboard focus back to the input label after a button click.
            if (lblInput != null) lblInput.Focus();
        }

        /// <summary>
        /// Moves the offset forward by one page before the fetch, and undoes the move if the result
        /// is empty, so the current tiles and pageIndex stay. For example, with 16 items per page,
        /// index 16 becomes 32, and goes back to 16 if nothing is returned.
        /// </summary>
        private void picRight_Click(object sender, EventArgs e)
        {
            picRight.Image = picRightNameClick;
            if (OnSearch == null) return;
            bool isMultiple = false;
            int count = 0;
            index += PageItemCount;
            //下一页之前记录项序号，最终执行是否成功
            var result = OnSearch(categoryId, ref index, PageItemCount, out isMultiple, out count);
            // Total is updated even when the page is empty and the tiles are kept.
            Total = count;
            if (result.Any())
            {
                Source = result;
                pageIndex++;
            }
            else
            {
                index -= PageItemCount;
            }
            ChangeEnabled(isMultiple);
            if (lblInput != null) lblInput.Focus();
        }

        #region 刷新、改变大小
        /// <summary>
        /// 刷新、改变大小
        /// </summary>
        public void RefreshItems()
        {
            foreach (ItemControl item in ItemControls)
            {
                SetItemProperties(item);

                item.Refresh();
            }
        }

        /// <summary>
        /// Updates every pooled tile with the same ItemId, including tiles outside the panel that
        /// still hold data from an earlier page.
        /// </summary>
        public void RefreshItems(ItemData data)
        {
            foreach (var item in ItemControls.Where(f => f.ItemId == data.ItemId))
            {
                item.ItemName = data.ItemName;
                item.ItemShortName = data.ItemShortName;
                if (item.ImagePath != data.ImagePath)
                    item.ImagePath = data.ImagePath;
                item.ItemId = data.ItemId;
                item.CostPrice = data.CostPrice;
                item.Tag = data.Data;
                item.Refresh();
            }
        }
        /// <summary>
        /// 1、用户第一次界面加载
        /// 2、皮肤改变时
        /// 3、窗口改变大小时
        /// 最后刷新项呈现方式
        /// </summary>
        public void ReSize()
        {
            foreach (ItemControl item in ItemControls)
            {
                SetItemProperties(item);
            }

            if (!(source != null && source.Any()) || _uIConfig == null) return;

            // rows holds the column count and cols the row count, and they are stored back the
            // same way at the end.
            var rows = columnCount;
            var cols = rowCount;
            if (_uIConfig.Mode == UIConfig.DisplayMode.RowsAuto)
            {
                // Takes the image column width as the config width; in image style ItemWidth
                // ignores it.
                _itemConfigWidth = _uIConfig.ItemImageColumnWidth;
                rows = (plItems.Width - plItems.Padding.Right - plItems.Padding.Left) / (ItemWidth + itemMarginLeft);
                cols = (plItems.Height - plItems.Padding.Top - plItems.Padding.Bottom) / (ItemHight + itemMarginTop);
            }
            else if (_uIConfig.Mode == UIConfig.DisplayMode.HeightAuto)
            {
                // HeightAuto uses fixed counts from the config for the current present style, not
                // the panel size.
                rows = _uIConfig.PresentStyle == ItemPresentStyle.Image ? _uIConfig.ItemImageColumns : _uIConfig.ItemTextColumns;
                cols = _uIConfig.PresentStyle == ItemPresentStyle.Image ? _uIConfig.ItemImageRows : _uIConfig.ItemTextRows;
            }
            else
            {
                rows = (plItems.Width - plItems.Padding.Right - plItems.Padding.Left) / (ItemWidth + itemMarginLeft);
                cols = (plItems.Height - plItems.Padding.Top - plItems.Padding.Bottom) / (ItemHight + itemMarginTop);
            }

            if (!(rows > 0)) rows = 0;
            if (!(cols > 0)) cols = 0;

            // A grid with no columns or no rows returns without changing the page or the buttons.
            if (rows == 0 || cols == 0) return;

            var newPageCount = rows * cols;

            var count = 0;
            var isMultiple = false;
            // A bigger page is fetched again from the current offset. If it comes back short and
            // the total fits on one page, the fetch restarts at 0: at index 16, a page growing
            // from 16 to 20 with 18 items in total gets 2 back, so all 18 are loaded from the
            // start.
            if (newPageCount > PageItemCount)
            {
                var source1 = OnSearch(categoryId, ref index, newPageCount, out isMultiple, out count);
                if (source1.Count() < newPageCount && count <= newPageCount)
                {
                    index = 0;
                    pageIndex = 1;
                    source1 = OnSearch(categoryId, ref index, newPageCount, out isMultiple, out count);
                }
                // The Source setter recomputes columnCount and rowCount from the panel, but the
                // assignments below then overwrite them.
                Source = source1;
            }
            else
            {
                // A smaller page keeps its offset and removes children from the highest position
                // down: going from 16 to 12 removes positions 15 to 12 where they exist.
                for (int i = PageItemCount - 1; i >= newPageCount; --i)
                {
                    if (plItems.Controls.Count > i)
                        plItems.Controls.RemoveAt(i);
                }
                foreach (ItemControl con in plItems.Controls)
                {
                    con.Width = ItemWidth;
                    con.Height = ItemHight;
                }
            }

            columnCount = rows;
            rowCount = cols;

            // isMultiple stays false in the shrink branch, so the next button is enabled after a
            // shrink.
            ChangeEnabled(isMultiple);
        }
        #endregion

        #region 按钮方式显示改变
        /// <summary>
        /// The previous button is enabled unless index is below 1, and the next button is disabled
        /// when the flag is true.
        /// </summary>
        private void ChangeEnabled(bool isEndPage)
        {
            IsBeginPage = false;
            IsEndPage = isEndPage;
            if (index < 1)
            {
                IsBeginPage = true;
            }
        }
        #endregion

        #region 设置控件属性并刷新

        /// <summary>
        /// 设置控件属性
        /// </summary>
        private void SetItemProperties(ItemControl _item)
        {
            //宽度0时会产生刷新后异常界面不显示
            if (plItems.Width < 10) return;
            // Only left and top margins are set, so the same margins counted in the grid math
            // separate the tiles.
            _item.PresentStyle = itemPresentStyle;
            _item.Margin = new Padding(itemMarginLeft, itemMarginTop, 0, 0);

            // GetAutoSize may overwrite m_imageWidth from the config, so it must run before the
            // padding below is computed.
            var size = GetAutoSize();
            _item.Width = size.Width;
            _item.Height = size.Height;

            if (ItemPresentStyle == ItemPresentStyle.Image)
            {
                // Pads the tile equally to center the image: (126 - 116) / 2 = 5, or (126 - 100) /
                // 2 = 13 with a config image width of 100.
                var padding = (ItemWidth - m_imageWidth) / 2;
                _item.Padding = new Padding(padding);
                _item.ImageWidth = m_imageWidth;
                _item.ImageHeight = m_imageHeight;
            }
        }

        /// <summary>
        /// 获取自动排布大小
        /// </summary>
        private Size GetAutoSize()
        {
            if (_uIConfig != null)
            {
                if (_uIConfig.ItemImageWidth > 0 && _uIConfig.ItemImageHeight > 0)
                {
                    m_imageWidth = _uIConfig.ItemImageWidth;
                    m_imageHeight = _uIConfig.ItemImageHeight;
                }

                int width = 0; int height = 0;
                if (_uIConfig.Mode == UIConfig.DisplayMode.RowsAuto)
                {
                    if (_uIConfig.PresentStyle == ItemPresentStyle.Image)
                    {
                        width = _uIConfig.ItemImageColumnWidth > 0 ? _uIConfig.ItemImageColumnWidth : 126;
                        height = _uIConfig.ItemImageRowHeight > 0 ? _uIConfig.ItemImageRowHeight : 134;
                    }
                    else
                    {
                        width = _uIConfig.ItemTextColumnWidth > 0 ? _uIConfig.ItemTextColumnWidth : 170;
                        height = _uIConfig.ItemTextRowHeight > 0 ? _uIConfig.ItemTextRowHeight : 140;
                    }
                }
                else if (_uIConfig.Mode == UIConfig.DisplayMode.HeightAuto)
                {
                    var columns = _uIConfig.PresentStyle == ItemPresentStyle.Image ? _uIConfig.ItemImageColumns : _uIConfig.ItemTextColumns;
                    var rows = _uIConfig.PresentStyle == ItemPresentStyle.Image ? _uIConfig.ItemImageRows : _uIConfig.ItemTextRows;
                    if (columns > 0 && rows > 0)
                    {
                        width = plItems.Width / columns - itemMarginLeft;
                        height = plItems.Height / rows - itemMarginTop;
                    }
                }

                if (width > 0 && height > 0)
                {
                    return new Size(width, height);
                }
            }

            var pnl = this.plItems;
            // At least one column; tiles are then stretched to fill the width, so 525 gives 4
            // columns of 525 / 4 - 5 = 126, and 600 gives 4 columns of 145.
            int colCount = (pnl.Width) / (ItemWidth + itemMarginLeft);
            if (colCount < 1) colCount = 1;
            int itemWidth = ItemWidth + itemMarginLeft;
            int itemIndex = pnl.Width % itemWidth / itemWidth;
            if (itemIndex < 0.5 && itemIndex != 0)
                colCount++;
            int conWidth = (pnl.Width) / (colCount) - 5;
            Size size = new Size(conWidth, ItemHight);
            return size;
        }

        #endregion


        /// <summary>
        /// Forwards the button click to OnMoreClick; nothing else happens here.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            if (OnMoreClick != null)
            {
                OnMoreClick(sender, e);
            }
        }

        /// <summary>
        /// Restores the normal image that picLeft_Click swapped out.
        /// </summary>
        private void picLeft_MouseLeave(object sender, EventArgs e)
        {
            picLeft.Image = picLeftName;
        }

        private void picRight_MouseLeave(object sender, EventArgs e)
        {
            picRight.Image = picRightName;
        }

        /// <summary>
        /// Forwards the button click to OnRejected.
        /// </summary>
        private void btnRejected_Click(object sender, EventArgs e)
        {
            if (OnRejected != null)
            {
                OnRejected(sender, e);
            }
        }

        /// <summary>
        /// Disposes the components container that was passed to the four buttons' constructors.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the item panel fills the space above a 50-pixel bottom bar that holds
        /// the four buttons, and wiring plItems.SizeChanged here is what makes the grid follow
        /// resizing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.plItems = new System.Windows.Forms.FlowLayoutPanel();
            this.plBottom = new System.Windows.Forms.Panel();
            this.btnMore = new EvmetorButton(this.components);
            this.picRight = new EvmetorButton(this.components);
            this.picLeft = new EvmetorButton(this.components);
            this.btnRejected = new EvmetorButton(this.components);
            this.plBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // plItems
            // 
            this.plItems.BackColor = System.Drawing.Color.Transparent;
            this.plItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plItems.Location = new System.Drawing.Point(0, 0);
            this.plItems.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.plItems.Name = "plItems";
            this.plItems.Size = new System.Drawing.Size(525, 651);
            this.plItems.TabIndex = 1;
            this.plItems.SizeChanged += new System.EventHandler(this.plItems_SizeChanged);
            // 
            // plBottom
            // 
            this.plBottom.BackColor = System.Drawing.Color.Transparent;
            this.plBottom.Controls.Add(this.btnMore);
            this.plBottom.Controls.Add(this.picRight);
            this.plBottom.Controls.Add(this.picLeft);
            this.plBottom.Controls.Add(this.btnRejected);
            this.plBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plBottom.Location = new System.Drawing.Point(0, 651);
            this.plBottom.Margin = new System.Windows.Forms.Padding(0);
            this.plBottom.Name = "plBottom";
            this.plBottom.Size = new System.Drawing.Size(525, 50);
            this.plBottom.TabIndex = 0;
            // 
            // btnMore
            // 
            this.btnMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMore.BackColor = System.Drawing.Color.Transparent;
            this.btnMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMore.BaseColor = System.Drawing.Color.White;
            this.btnMore.BorderColor = System.Drawing.Color.DimGray;
            this.btnMore.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnMore.ForeColor = System.Drawing.Color.DimGray;
            this.btnMore.HoverColor = System.Drawing.Color.Empty;
            this.btnMore.Image = global::MellaFen.Controls.Properties.Resources.button_bg_more;
            this.btnMore.ImagePart = true;
            this.btnMore.ImageWidth = 0;
            this.btnMore.Inflate = 0;
            this.btnMore.Location = new System.Drawing.Point(135, 10);
            this.btnMore.Name = "btnMore";
            this.btnMore.Padding = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.btnMore.PressBorderColor = System.Drawing.Color.DimGray;
            this.btnMore.PressColor = System.Drawing.Color.White;
            this.btnMore.Size = new System.Drawing.Size(120, 40);
            this.btnMore.TabIndex = 6;
            this.btnMore.Text = "更多功能";
            this.btnMore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // picRight
            // 
            this.picRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picRight.BackColor = System.Drawing.Color.White;
            this.picRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picRight.BaseColor = System.Drawing.Color.Empty;
            this.picRight.BorderColor = System.Drawing.Color.Transparent;
            this.picRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRight.ForeColor = System.Drawing.Color.White;
            this.picRight.HoverColor = System.Drawing.Color.Empty;
            this.picRight.Image = global::MellaFen.Controls.Properties.Resources.button_direction_下一页1;
            this.picRight.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.picRight.ImagePart = true;
            this.picRight.ImageWidth = 0;
            this.picRight.Inflate = 0;
            this.picRight.Location = new System.Drawing.Point(394, 10);
            this.picRight.Name = "picRight";
            this.picRight.PressBorderColor = System.Drawing.Color.Empty;
            this.picRight.PressColor = System.Drawing.Color.Empty;
            this.picRight.Radius = 5;
            this.picRight.Size = new System.Drawing.Size(122, 39);
            this.picRight.TabIndex = 5;
            this.picRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.picRight.Click += new System.EventHandler(this.picRight_Click);
            this.picRight.MouseLeave += new System.EventHandler(this.picRight_MouseLeave);
            // 
            // picLeft
            // 
            this.picLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picLeft.BackColor = System.Drawing.Color.White;
            this.picLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picLeft.BaseColor = System.Drawing.Color.Transparent;
            this.picLeft.BorderColor = System.Drawing.Color.Transparent;
            this.picLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLeft.ForeColor = System.Drawing.Color.White;
            this.picLeft.HoverColor = System.Drawing.Color.Transparent;
            this.picLeft.Image = global::MellaFen.Controls.Properties.Resources.button_direction_上一页1;
            this.picLeft.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.picLeft.ImagePart = true;
            this.picLeft.ImageWidth = 0;
            this.picLeft.Inflate = 0;
            this.picLeft.Location = new System.Drawing.Point(261, 10);
            this.picLeft.Name = "picLeft";
            this.picLeft.PressBorderColor = System.Drawing.Color.Transparent;
            this.picLeft.PressColor = System.Drawing.Color.Transparent;
            this.picLeft.Radius = 5;
            this.picLeft.Size = new System.Drawing.Size(122, 39);
            this.picLeft.TabIndex = 4;
            this.picLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.picLeft.Click += new System.EventHandler(this.picLeft_Click);
            this.picLeft.MouseLeave += new System.EventHandler(this.picLeft_MouseLeave);
            // 
            // btnRejected
            // 
            this.btnRejected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRejected.BackColor = System.Drawing.Color.Transparent;
            this.btnRejected.BaseColor = System.Drawing.Color.White;
            this.btnRejected.BorderColor = System.Drawing.Color.Transparent;
            this.btnRejected.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnRejected.ForeColor = System.Drawing.Color.DimGray;
            this.btnRejected.HoverColor = System.Drawing.Color.Empty;
            this.btnRejected.Image = global::MellaFen.Controls.Properties.Resources.退货;
            this.btnRejected.ImagePart = true;
            this.btnRejected.ImageWidth = 0;
            this.btnRejected.Inflate = 0;
            this.btnRejected.Location = new System.Drawing.Point(0, 10);
            this.btnRejected.Name = "btnRejected";
            this.btnRejected.Padding = new System.Windows.Forms.Padding(25, 0, 25, 0);
            this.btnRejected.PressBorderColor = System.Drawing.Color.DimGray;
            this.btnRejected.PressColor = System.Drawing.Color.White;
            this.btnRejected.Size = new System.Drawing.Size(120, 40);
            this.btnRejected.TabIndex = 3;
            this.btnRejected.Text = "退 货";
            this.btnRejected.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRejected.Click += new System.EventHandler(this.btnRejected_Click);
            // 
            // ItemsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.plItems);
            this.Controls.Add(this.plBottom);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ItemsControl";
            this.Size = new System.Drawing.Size(525, 701);
            this.plBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Layout and appearance settings: Mode and the counts and sizes drive GetAutoSize and
        /// ReSize, with zero or negative values falling back to defaults. The font and color values
        /// are only passed on to the tiles through UIConfigure.
        /// </summary>
        public class UIConfig
        {
            /// <summary>
            /// 自适应模式
            /// </summary>
            public DisplayMode Mode { get; set; }
            /// <summary>
            /// 以文本还是以图片形式展现
            /// </summary>
            public ItemPresentStyle PresentStyle { get; set; }
            /// <summary>
            /// 图片项图片展现宽度
            /// </summary>
            public int ItemImageWidth { get; set; }
            /// <summary>
            /// 图片项图片展现高度
            /// </summary>
            public int ItemImageHeight { get; set; }
            /// <summary>
            /// 文本项行
            /// </summary>
            public int ItemTextRows { get; set; }
            /// <summary>
            /// 图片项行
            /// </summary>
            public int ItemImageRows { get; set; }
            /// <summary>
            /// 文本项行高
            /// </summary>
            public int ItemTextRowHeight { get; set; }
            /// <summary>
            /// 图片项行高
            /// </summary>
            public int ItemImageRowHeight { get; set; }
            /// <summary>
            /// 文本项列
            /// </summary>
            public int ItemTextColumns { get; set; }
            /// <summary>
            /// 图片项列
            /// </summary>
            public int ItemImageColumns { get; set; }
            /// <summary>
            /// 文本项列宽
            /// </summary>
            public int ItemTextColumnWidth { get; set; }
            /// <summary>
            /// 图片项列宽
            /// </summary>
            public int ItemImageColumnWidth { get; set; }
            /// <summary>
            /// 商品项名称文本模式字体大小
            /// </summary>
            public decimal ItemNameTextFontSize { get; set; }
            /// <summary>
            /// 商品项名称图片模式字体大小
            /// </summary>
            public decimal ItemNameImageFontSize { get; set; }
            /// <summary>
            /// 商品项名称文本模式前景色
            /// </summary>
            public Color ItemNameTextForeColor { get; set; }
            /// <summary>
            /// 商品项名称图片模式前景色
            /// </summary>
            public Color ItemNameImageForeColor { get; set; }
            /// <summary>
            /// 商品项编码文本模式字体大小
            /// </summary>
            public decimal ItemCodeTextFontSize { get; set; }
            /// <summary>
            /// 商品项编码图片模式字体大小
            /// </summary>
            public decimal ItemCodeImageFontSize { get; set; }
            /// <summary>
            /// 商品项编码文本模式前景色
            /// </summary>
            public Color ItemCodeTextForeColor { get; set; }
            /// <summary>
            /// 商品项编码图片模式前景色
            /// </summary>
            public Color ItemCodeImageForeColor { get; set; }
            /// <summary>
            /// 商品项价格文本模式字体大小
            /// </summary>
            public decimal ItemSalePriceTextFontSize { get; set; }
            /// <summary>
            /// 商品项价格图片模式字体大小
            /// </summary>
            public decimal ItemSalePriceImageFontSize { get; set; }
            /// <summary>
            /// 商品项价格文本模式前景色
            /// </summary>
            public Color ItemSalePriceTextForeColor { get; set; }
            /// <summary>
            /// 商品项价格图片模式前景色
            /// </summary>
            public Color ItemSalePriceImageForeColor { get; set; }

            /// <summary>
            /// Default sizes the grid from the panel and the built-in tile sizes, RowsAuto uses a
            /// fixed tile width and height, and HeightAuto uses fixed column and row counts with
            /// tile sizes taken from the panel.
            /// </summary>
            public enum DisplayMode
            {
                /// <summary>
                /// Zero value, so a config whose Mode is never set uses the default sizing path.
                /// </summary>
                Default = 0,
                /// <summary>
                /// 自适应模式根据宽度自适应
                /// </summary>
                RowsAuto = 1,
                /// <summary>
                /// 自适应模式根据高度自适应
                /// </summary>
                HeightAuto = 2
            }
        }
    }

}
