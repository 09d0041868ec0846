/*
 * Draws one sale item as an owner-painted tile in one of two layouts chosen by PresentStyle: the
 * picture, the name and the price with its currency symbol, plus the item code in text style.
 * OnPaint hands off to DrawTag_Image or DrawTag_Text. These read fonts and colors through getters
 * that pick the text or image variant of static fields, which every tile shares and which
 * RefreshUIDisplay overwrites from the UIConfig. Setting ImagePath starts a background load from
 * the local Uploads folder, and a version counter lets only the newest request replace the picture
 * and repaint. Mouse down and up toggle a pressed state that adds a border.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.IO;
using Microsoft.Common;
using System.Drawing.Drawing2D;
using MellaFen.Client.Common;
using MellaFen.AuthorizePay;

namespace MellaFen.Controls
{
    public class ItemControl : Control
    {
        /// <summary>
        /// Uploads folder under the executable's startup directory; pictures are looked up there by
        /// bare file name only.
        /// </summary>
        static readonly string ImgDefaultPath = Application.StartupPath + "\\" + "Uploads";

        /// <summary>
        /// These fonts and colors are static, so every ItemControl shares them; RefreshUIDisplay on
        /// any one instance changes them for all, and the others show it at their next repaint.
        /// </summary>
        private static Font itemCodeTextFont = new Font("微软雅黑", 11, GraphicsUnit.Pixel);
        private static Font itemCodeImageFont = new Font("微软雅黑", 11, GraphicsUnit.Pixel);
        private static Color itemCodeTextForeColor = Color.FromArgb(0xB7, 0xB7, 0xB7);
        private static Color itemCodeImageForeColor = Color.FromArgb(0xB7, 0xB7, 0xB7);
        private static Font itemNameTextFont = new Font("微软雅黑", 15, FontStyle.Regular, GraphicsUnit.Pixel);
        private static Font itemNameImageFont = new Font("微软雅黑", 12.3f, FontStyle.Regular, GraphicsUnit.Pixel);
        private static Color itemNameTextForeColor = ColorTranslator.FromHtml("#42454b");
        private static Color itemNameImageForeColor = ColorTranslator.FromHtml("#42454b");
        private static Font salePriceTextFont = new Font("微软雅黑", 20, FontStyle.Bold, GraphicsUnit.Pixel, 134);
        private static Font salePriceImageFont = new Font("微软雅黑", 15, FontStyle.Bold, GraphicsUnit.Pixel, 134);
        private static Color itemSalePriceTextForeColor = ColorTranslator.FromHtml("#42454b");
        private static Color itemSalePriceImageForeColor = ColorTranslator.FromHtml("#42454b");



        /// <summary>
        /// Bitmap that OnPaint draws; it starts as the NoPicture resource and is replaced by the
        /// ImagePath setter, in the non-empty case from the load task's continuation.
        /// </summary>
        private Image _img = Properties.Resources.NoPicture;
        private ItemsControl.UIConfig _uIConfig;
        private int m_imageWidth = 126;
        private int m_imageHeight = 143;

        private ItemPresentStyle itemPresentStyle = ItemPresentStyle.Image;
        private string itemName = "商品名称测试500ML";
        private decimal costPrice = 9999.00M;
        private string currencySymbol = "￥";
        private string imagePath = string.Empty;
        /// <summary>
        /// Bumped on every ImagePath set; a load whose captured number no longer matches is stale
        /// and its result is dropped, and volatile makes the worker read the latest value.
        /// </summary>
        private volatile int imageLoadVersion;

        private Color focusBorderColor = Color.FromArgb(108, 139, 211);
        ControlState controlState = ControlState.Normal;
        

        public ItemControl()
        {
            InitializeComponent();

            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(3, 3, 0, 0);
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer makes OnPaint draw
            // everything into a back buffer, and ResizeRedraw repaints the whole tile on every
            // size change.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            BackColor = Color.FromArgb(43, 43, 43);
        }

        /// <summary>
        /// Unlike the value setters below, this one does not call Invalidate, so a new style shows
        /// at the next repaint.
        /// </summary>
        public ItemPresentStyle PresentStyle
        {
            get { return itemPresentStyle; }
            set { itemPresentStyle = value; }
        }

        public ItemsControl.UIConfig UIConfigure
        {
            get { return _uIConfig; }
            set { _uIConfig = value; }
        }

        public long ItemId { get; set; }

        public string ItemCode { get; set; }

        /// <summary>
        /// These getters choose the Text or Image variant on each call, so they follow PresentStyle
        /// without caching.
        /// </summary>
        public virtual Font ItemCodeFont
        {
            get { return this.PresentStyle == ItemPresentStyle.Text ? itemCodeTextFont : itemCodeImageFont; }
        }

        public virtual Color ItemCodeForeColor
        {
            get { return this.PresentStyle == ItemPresentStyle.Text ? itemCodeTextForeColor : itemCodeImageForeColor; }
        }

        public virtual string ItemName
        {
            get { return itemName; }
            set
            {
                if (itemName != value)
                {
                    itemName = value;
                    Invalidate();
                }
            }
        }

        public virtual string ItemShortName { get; set; }

        public virtual Font ItemNameFont
        {
            get { return this.PresentStyle == ItemPresentStyle.Text ? itemNameTextFont : itemNameImageFont; }
        }

        public virtual Color ItemNameForeColor
        {
            get { return this.PresentStyle == ItemPresentStyle.Text ? itemNameTextForeColor : itemNameImageForeColor; }
        }

        public virtual decimal CostPrice
        {
            get { return costPrice; }
            set
            {
                if (costPrice != value)
                {
                    costPrice = value;
                    Invalidate();
                }
            }
        }

        public virtual Font SalePriceFont
        {
            get { return this.PresentStyle == ItemPresentStyle.Text ? salePriceTextFont : salePriceImageFont; }
        }

        public virtual Color ItemSalePriceForeColor
        {
            get { return this.PresentStyle == ItemPresentStyle.Text ? itemSalePriceTextForeColor : itemSalePriceImageForeColor; }
        }


        public virtual string CurrencySymbol
        {
            get { return currencySymbol; }
            set
            {
                if (currencySymbol != value)
                {
                    currencySymbol = value;
                    Invalidate();
                }
            }
        }

        public virtual Font CurrencySymbolFont
        {
            get
            {
                // Unlike the other fonts, a new Font is built on every call and RefreshUIDisplay
                // does not touch it: 20px bold in text style, 11px bold in image style.
                if (this.PresentStyle == ItemPresentStyle.Text) return new Font("微软雅黑", 20, FontStyle.Bold, GraphicsUnit.Pixel, 134);
                else return new Font("微软雅黑", 11, FontStyle.Bold, GraphicsUnit.Pixel, 134);
            }
        }

        public virtual string ImagePath
        {
            get { return imagePath; }
            set
            {
                // The load number is taken on the caller's thread before any work, so a later set
                // always outranks this one.
                int version = ++imageLoadVersion;
                if (string.IsNullOrEmpty(value))
                {
                    // An empty or null path resets the picture at once with no background work:
                    // the skin image if SkinObjectHelper returns one, otherwise NoPicture.
                    _img = SkinObjectHelper.SkinImage(this, Properties.Resources.ResourceManager, f => f._img) ?? Properties.Resources.NoPicture;
                    Invalidate();
                }
                else
                {
                    // A non-empty path is read on a started Task so the file load does not block
                    // the setter; the path travels in as the task's state object.
                    Task<Image> task = new Task<Image>((path) =>
                        {
                            Bitmap img = null;

                            try
                            {
                                string iPath = path.ToString();
                                // Only the part after the last '/' is kept, so "img/goods/a.png"
                                // and "a.png" both resolve to Uploads\a.png; a path with no '/' is
                                // used whole.
                                string iName = iPath.Substring(iPath.LastIndexOf('/') + 1);
                                if (System.IO.File.Exists(ImgDefaultPath + "\\" + iName))
                                {
                                    img = new Bitmap(ImgDefaultPath + "\\" + iName);
                                }
                                else
                                {
                                    img = SkinObjectHelper.SkinImage(this, Properties.Resources.ResourceManager, f => f._img) as Bitmap ?? Properties.Resources.NoPicture;
                                }
                                // The stored path becomes the bare file name and only if no newer
                                // set came in meanwhile; until then the getter keeps returning the
                                // previous value.
                                if (version == imageLoadVersion)
                                    imagePath = iName;
                            }
                            catch
                            {
                            }

                            // Exceptions are swallowed; one thrown before a bitmap was assigned
                            // leaves null here, which the continuation replaces with NoPicture.
                            return img;
                        }, value);

                    task.ContinueWith((tsk) =>
                        {
                            // Checked again because another set may have arrived while the file
                            // was loading.
                            if (version != imageLoadVersion)
                                return;
                            _img = tsk.Result ?? Properties.Resources.NoPicture;

                            // Invoke needs a window handle, so a tile not yet shown only keeps the
                            // new _img and draws it at its first paint; otherwise the repaint is
                            // marshalled to the handle's thread.
                            if (IsHandleCreated)
                            {
                                this.Invoke(new Action(() =>
                                {
                                    Invalidate();
                                }));
                            }
                        });

                    task.Start();
                }
            }
        }

        public Color FocusBorderColor
        {
            get { return focusBorderColor; }
            set
            {
                if (focusBorderColor != value)
                {
                    focusBorderColor = value;
                    Invalidate();
                }
            }
        }

        internal ControlState ControlState
        {
            get { return controlState; }
            set
            {
                if (controlState != value)
                {
                    controlState = value;
                    Invalidate();
                }
            }
        }

        public int ImageWidth 
        {
            get { return m_imageWidth; }
            set { m_imageWidth = value; }
        }

        public int ImageHeight
        {
            get { return m_imageHeight; }
            set { m_imageHeight = value; }
        }

        public object SaleConfig { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Only a single left press marks the tile pressed; the second press of a double click
            // has Clicks == 2 and leaves the state as it is.
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
                this.ControlState = ControlState.Pressed;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // Releasing a single left click returns to Normal, which removes the border OnPaint
            // adds.
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
                this.ControlState = ControlState.Normal;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            Graphics g = pe.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.InterpolationMode = InterpolationMode.HighQualityBilinear;
            if (this.PresentStyle == ItemPresentStyle.Image)
            {
                DrawTag_Image(g);
            }
            else
            {
                DrawTag_Text(g);
            }

            // The border is one pixel narrower and shorter than the control because DrawRectangle
            // covers width+1 by height+1 pixels, which keeps its right and bottom edges visible.
            if (this.ControlState == ControlState.Pressed)
                pe.Graphics.DrawRectangle(new Pen(focusBorderColor, 1f), new Rectangle(0, 0, this.Width - 1, this.Height - 1));
        }


        /// <summary>
        /// Copies sizes and colors from _uIConfig into the shared static fields; it does nothing
        /// without a config and does not repaint, so a call to Invalidate is needed for the change
        /// to show.
        /// </summary>
        public void RefreshUIDisplay()
        {
            if (_uIConfig == null)
                return;

            itemCodeTextFont = SetFontSize(itemCodeTextFont, _uIConfig.ItemCodeTextFontSize);
            itemCodeImageFont = SetFontSize(itemCodeImageFont, _uIConfig.ItemCodeImageFontSize);
            itemNameTextFont = SetFontSize(itemNameTextFont, _uIConfig.ItemNameTextFontSize);
            itemNameImageFont = SetFontSize(itemNameImageFont, _uIConfig.ItemNameImageFontSize);
            salePriceTextFont = SetFontSize(salePriceTextFont, _uIConfig.ItemSalePriceTextFontSize);
            salePriceImageFont = SetFontSize(salePriceImageFont, _uIConfig.ItemSalePriceImageFontSize);

            itemCodeTextFont = SetFontSize(itemCodeTextFont, _uIConfig.ItemCodeTextFontSize);

            itemCodeTextForeColor = SetForeColor(itemCodeTextForeColor, _uIConfig.ItemCodeTextForeColor);
            itemCodeImageForeColor = SetForeColor(itemCodeImageForeColor, _uIConfig.ItemCodeImageForeColor);

            itemNameTextForeColor = SetForeColor(itemNameTextForeColor, _uIConfig.ItemNameTextForeColor);
            itemNameImageForeColor = SetForeColor(itemNameImageForeColor, _uIConfig.ItemNameImageForeColor);

            itemSalePriceTextForeColor = SetForeColor(itemSalePriceTextForeColor, _uIConfig.ItemSalePriceTextForeColor);
            itemSalePriceImageForeColor = SetForeColor(itemSalePriceImageForeColor, _uIConfig.ItemSalePriceImageForeColor);
        }
        
        /// <summary>
        /// Returns the same font when its size already matches, so repeated refreshes with the same
        /// config build nothing; otherwise a new pixel font of the same family, always Regular,
        /// e.g. 11 against a configured 14 gives a new 14px font.
        /// </summary>
        private Font SetFontSize(Font font, decimal sizeValue)
        {
            if (font.Size != (float)sizeValue)
                font = new Font("微软雅黑", (float)sizeValue, FontStyle.Regular, GraphicsUnit.Pixel);

            return font;
        }

        /// <summary>
        /// Only R, G and B are compared, so a configured color that differs in alpha alone keeps
        /// the current one.
        /// </summary>
        private Color SetForeColor(Color color, Color value)
        {
            if (!(color.R == value.R && color.G == value.G && color.B == value.B))
                color = value;

            return color;
        }

        private void DrawTag_Image(Graphics g)
        {
            // Horizontal offset that centres the picture: Width 146, ImageWidth 126 and padding
            // 5+5 give (146-126-10)/2 = 5, so the picture starts at x = 10; a narrower tile gives
            // a negative offset.
            int splitX = (Width - ImageWidth - Padding.Left - Padding.Right) / 2;

            // 绘制商品图片
            Rectangle rectPic = new Rectangle(splitX + Padding.Left, Padding.Top, ImageWidth, ImageHeight);
            // The whole source bitmap is scaled into the fixed ImageWidth x ImageHeight box, so
            // its aspect ratio is not kept.
            g.DrawImage(_img, rectPic, 0, 0, _img.Width, _img.Height, GraphicsUnit.Pixel);

            if (this.Visible)
            {
                StringFormat sf = new StringFormat();
                SolidBrush solidBrush = new SolidBrush(this.ForeColor);
                // Estimated line count of the name at full tile width; it moves the price down by
                // 21px per line.
                int lensOfLineFeed = GetLensOfLineFeed(g, itemName, ItemNameFont, this.Width);
                // Name area begins 5px below the picture: ImageHeight 143 and Padding.Top 5 put it
                // at y = 153, and it fills the rest of the height.
                Rectangle rectangle = new Rectangle(
                    splitX + Padding.Left,
                    this.ImageHeight + Padding.Top + 5,
                    Width,
                    this.Height - this.ImageHeight - Padding.Top - 5);                

                string showName = itemName;

                // With a sale configuration its IsShowItemFullName flag chooses the full or short
                // name, and an empty short name falls back to the full one; without one the full
                // name is used.
                if (this.SaleConfig != null)
                {
                    showName = Entity.GetValue<bool>(this.SaleConfig, "IsShowItemFullName") 
                        ? this.ItemName 
                        : ItemShortName;

                    if (string.IsNullOrEmpty(showName))
                        showName = ItemName;
                }
                Encoding gb = Encoding.GetEncoding("GB2312");

                Color fCr = this.ItemNameForeColor;
                solidBrush = new SolidBrush(fCr);

                // The name is cut by GB2312 byte count to 32 minus the bytes of the price text:
                // 9999.00 takes 7, leaving 25, so a longer price leaves less room for the name.
                showName = GetCnEnSubString(showName, 32 - gb.GetByteCount(costPrice.ToString()));

                g.DrawString(showName, ItemNameFont, solidBrush, rectangle, sf);

                // Price top is 100 plus 21 per name line, capped so a 21px row still fits: two
                // lines give 142, but in a tile 150px high it becomes 129.
                int yOfSalePrice = 100 + 21 * lensOfLineFeed > this.Height - 21 ? this.Height - 21 : 100 + 21 * lensOfLineFeed;
                // Price box is the measured text width plus 3px, placed flush with the right edge.
                int wOfSalePrice = (int)g.MeasureString(
                    costPrice.ToString(),
                    this.PresentStyle == ItemPresentStyle.Text ? salePriceTextFont : salePriceImageFont).Width + 3;

                Rectangle rectOfSlaePrice = new Rectangle(Width - wOfSalePrice, yOfSalePrice, wOfSalePrice, 21);
                fCr = this.ItemSalePriceForeColor;
                solidBrush = new SolidBrush(fCr);

                g.DrawString(
                    costPrice.ToString(),
                    this.PresentStyle == ItemPresentStyle.Text ? salePriceTextFont : salePriceImageFont, solidBrush, rectOfSlaePrice, sf);

                // Currency symbol sits in a 13x15 box directly left of the price box and 4px
                // lower.
                Rectangle rectOfCurrencySymbol = new Rectangle(Width - wOfSalePrice - 13, yOfSalePrice + 4, 13, 15);
                g.DrawString(currencySymbol, CurrencySymbolFont, solidBrush, rectOfCurrencySymbol, sf);
            }
        }

        /// <summary>
        /// 获得截取指定长度的字符串(长内容截取 + “...”)
        /// </summary>
        /// <param name="str">待截取字符串</param>
        /// <param name="length">截取的字符串长度，一个双字节字符长度计2，ASCII字符计1</param>
        /// <returns>返回截取好的字符串（末尾追加了“...”）</returns>
        private string GetCnEnSubString(string str, int length)
        {
            //截取长度小于3时，默认为3
            if (length < 3)
                length = 3;
            //起始截取位置设为length的一半
            int i = length >> 1;
            //每个字符所占字节数
            int charLength, lengthPerChar;
            Encoding encoding = Encoding.GetEncoding("GB2312");


            // Grows a prefix while it fits: i starts at half the byte budget and jumps by half the
            // unused bytes, then one character at a time. If i passes the end the whole string
            // fits and comes back unchanged, as does any string shorter than half the budget.
            while (i <= str.Length)
            {
                //动态截取
                charLength = encoding.GetByteCount(str.Substring(0, i));
                if (charLength <= length)
                {
                    lengthPerChar = (length - charLength) >> 1;
                    if (lengthPerChar > 0)
                        i += lengthPerChar;
                    else
                        i++;
                }
                else
                {
                    //末尾补“...”
                    while (encoding.GetByteCount(str.Substring(0, i - 1)) > (length - 3))
                        i--;

                    // Ten ASCII letters with length 6: i runs 3, 4, 5, 6, 7; 7 bytes exceed 6, the
                    // back-off stops at i = 4, and the first 3 letters plus "..." are returned, 6
                    // bytes in all.
                    return str.Substring(0, i - 1) + "...";
                }
            }
            return str;
        }

        private void DrawTag_Text(Graphics g)
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            //垂直对齐
            sf.LineAlignment = StringAlignment.Near;
            if (this.Visible)
            {
                // Line count uses the text-style name font against the width less 15px, and each
                // line gets 21px of height.
                int lensOfLineFeed = GetLensOfLineFeed(g, itemName, itemNameTextFont, this.Width - 15);
                // Text style sets this padding on every paint; it stays set, so DrawTag_Image also
                // uses it if the style later changes to Image.
                this.Padding = new Padding(16, 20, 16, 20);
                Rectangle rectangle = new Rectangle(
                    Padding.Left,
                    Padding.Top,
                    Width - 15,
                    21 * lensOfLineFeed);

                string showName = itemName;

                if (this.SaleConfig != null)
                {
                    showName = Entity.GetValue<bool>(this.SaleConfig, "IsShowItemFullName")
                        ? this.ItemName
                        : ItemShortName;

                    if (string.IsNullOrEmpty(showName))
                        showName = ItemName;
                }

                Color fCr = this.ItemNameForeColor;
                SolidBrush solidBrush = new SolidBrush(fCr);
                g.DrawString(showName, this.ItemNameFont, solidBrush, rectangle, sf);

                sf.LineAlignment = StringAlignment.Far;
                // Item code starts 5px below the name block: one name line gives y = 20 + 21 + 5 =
                // 46.
                int y = rectangle.Top + rectangle.Height + 5;

                Font codeFont = this.ItemCodeFont;
                Rectangle rectOfItemCode = new Rectangle(rectangle.Left, y, Width - Padding.Left - Padding.Right, Height - y - 5);
                // A fresh default StringFormat keeps the code top-aligned while sf has just been
                // switched to bottom alignment for the price.
                StringFormat sfOfCode = new StringFormat();
                SolidBrush sbrushOfCode = new SolidBrush(this.ItemCodeForeColor);
                g.DrawString(this.ItemCode, codeFont, sbrushOfCode, rectOfItemCode, sfOfCode);

                int yOfSalePrice = 100 + 21 * lensOfLineFeed > this.Height - 21 ? this.Height - 21 : 100 + 21 * lensOfLineFeed;
                int wOfSalePrice = (int)g.MeasureString(this.costPrice.ToString(), this.SalePriceFont).Width + 3;

                // The price box is 24px high, and with sf now Far-aligned the digits sit at its
                // bottom.
                Rectangle rectOfSalePrice = new Rectangle(Width - wOfSalePrice, yOfSalePrice, wOfSalePrice, 24);
                solidBrush = new SolidBrush(this.ItemSalePriceForeColor);

                g.DrawString(this.costPrice.ToString(), this.SalePriceFont, solidBrush, rectOfSalePrice, sf);

                // Symbol box 20x20 starts 16px left of the price box and 4px below its top.
                Rectangle rectOfCurrencySymbol = new Rectangle(Width - wOfSalePrice - 16, yOfSalePrice + 4, 20, 20);
                g.DrawString(currencySymbol, CurrencySymbolFont, solidBrush, rectOfCurrencySymbol, sf);
            }
        }

        #region 计算字符串在一个矩形文本框里显示的行数
        /// <summary>
        /// Single-line text width divided by maxLen and rounded up, so 250px of text in 126px
        /// counts as 2 lines; word breaks are not considered.
        /// </summary>
        private int GetLensOfLineFeed(Graphics g, string text, Font font, int maxLen)
        {
            float lengthOfStr = g.MeasureString(text, font).Width;
            return (int)Math.Ceiling(lengthOfStr / maxLen);
        }

        /// <summary>
        /// Shortens text until text plus flag fits in maxLen pixels; text that already fits is
        /// returned as is, without flag.
        /// </summary>
        private string MeasureString(Graphics g, string text, Font font, int maxLen, string flag = "")
        {
            string str = string.Empty;
            float charWidth = g.MeasureString("正", font).Width;
            float textWidth = g.MeasureString(text, font).Width;

            if (maxLen < textWidth)
            {
                textWidth = g.MeasureString(text + flag, font).Width;
                while (maxLen < textWidth)
                {
                    // Each pass drops as many trailing characters as the overflow divided by one
                    // reference glyph's width, rounded up: 30px over with 15px glyphs removes 2;
                    // the clamp at 0 keeps Remove in range.
                    int newIndex = text.Length - (int)Math.Ceiling((textWidth - maxLen) / charWidth);
                    if (newIndex < 0) newIndex = 0;
                    text = string.IsNullOrEmpty(text) ? "" : text.Remove(newIndex);

                    textWidth = g.MeasureString(text + flag, font).Width;
                }
                str = text + flag;
            }
            else
            {
                str = text;
            }

            return str;
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only what InitializeComponent added; the shared static fonts are
            // not released here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
        #endregion
    }
}
