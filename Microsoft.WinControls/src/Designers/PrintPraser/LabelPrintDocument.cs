/*
 * Prints a collection of records as a grid of labels, several per sheet, driven by the
 * PrintDocument events. BeginPrint expands the records by their PrintCount into m_printList,
 * reversed per sheet when a rotation is configured, and rewinds the counters. QueryPageSettings
 * sets paper size, margins and label offsets from Config before each page. PrintPage then draws up
 * to RowCount × ColCount labels per call, each built from its configured elements (fixed text,
 * record fields, time, barcodes, QR codes, pictures), and asks for another page while labels
 * remain. Config sizes go first to hundredths of an inch, then through ConvertToPixel to device
 * pixels because the page unit is Pixel.
 */
using Microsoft.Common;
using Microsoft.Common.Common.Data;
using Microsoft.Common.Extensoin;
using Microsoft.WinControls.Common;
using Microsoft.WinControls.Designers.CacheDao.Label;
using Microsoft.WinControls.Designers.CacheDao.Print;
using Microsoft.WinControls.Designers.Common;
using Microsoft.WinControls.Designers.Element.PropertyEditor.DefaultFace;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace Microsoft.WinControls.Designers.PrintPraser
{
    /// <summary>
    /// 把集合数据按指定格式打印
    /// </summary>
    public partial class LabelPrintDocument : PrintDocument
    {
        /// <summary>
        /// Container for designer-composed components, disposed by Dispose(true) when it is not
        /// null.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// 打印配置
        /// </summary>
        private PrintSetupData m_config = new PrintSetupData();

        /// <summary>
        /// 显示模式
        /// </summary>
        private DocumentDisplayMode m_mode;

        /// <summary>
        /// 打印数据
        /// </summary>
        private object m_data;

        /// <summary>
        /// 最终打印结果
        /// </summary>
        List<object> m_printList = new List<object>();

        /// <summary>
        /// 当前页号
        /// </summary>
        private int m_currentPageIndex;

        /// <summary>
        /// 当前行号
        /// </summary>
        int m_currentRowIndex;

        /// <summary>
        /// 当前时间(为了打印的一致性)
        /// </summary>
        DateTime m_currentTime = DateTime.Now;

        /// <summary>
        /// 缓存的背景图片
        /// </summary>
        Image m_backgroundImage;

        /// <summary>
        /// 标签水平偏移
        /// </summary>
        private int m_offsetX;

        /// <summary>
        /// 标签垂直偏移
        /// </summary>
        private int m_offsetY;

        #region 构造方法
        /// <summary>
        /// Designer constructor: registers this document with the container so the container's
        /// disposal also disposes it, then wires the print events.
        /// </summary>
        public LabelPrintDocument(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        public LabelPrintDocument()
        {
            // Both constructors must wire the events, or the BeginPrint, QueryPageSettings and
            // PrintPage handlers never run and nothing is laid out.
            InitializeComponent();
        }
        #endregion

        #region Method
        /// <summary>
        /// 绑定打印事件
        /// </summary>
        private void InitializeComponent()
        {
            #region 事件绑定
            this.BeginPrint += new PrintEventHandler(this.PrintDocumentList_BeginPrint);
            this.QueryPageSettings += new QueryPageSettingsEventHandler(this.PrintDocumentList_QueryPageSettings);
            this.PrintPage += new PrintPageEventHandler(this.PrintDocumentList_PrintPage);
            #endregion
        }

        /// <summary>
        /// Disposes the component container only on explicit disposal, not from a finalizer, then
        /// lets PrintDocument release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 页面类型设置，可打印或者只用于显示
        /// </summary>
        public DocumentDisplayMode Mode
        {
            // Runtime mode adds a silver border around each label cell and the cached background
            // image; other modes draw only the label content.
            get
            {
                return m_mode;
            }
            set
            {
                m_mode = value;
            }
        }

        /// <summary>
        /// 总配置信息
        /// </summary>
        public PrintSetupData Config
        {
            get
            {
                return m_config;
            }
            // Replacing Config doesn't refresh an already cached background image, which
            // BeginPrint builds only while m_backgroundImage is null.
            set
            {
                m_config = value;
            }
        }

        /// <summary>
        /// 打印数据
        /// </summary>
        public object Data
        {
            get
            {
                return m_data;
            }
            // ValidateData treats a null Data or a GetCount() of zero as no data, and PrintPage
            // then draws an error instead of labels.
            set
            {
                m_data = value;
            }
        }

        #region 打印核心
        /// <summary>
        /// Runs once per print job before any page: builds the background, expands Data into
        /// m_printList and rewinds the page and row counters that PrintPage advances.
        /// </summary>
        private void PrintDocumentList_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (m_backgroundImage == null)
            {
                // Kept across print runs on this instance; a null result, meaning no background is
                // configured, is retried at the next BeginPrint.
                m_backgroundImage = CreateBackground();
            }

            // Only when ValidateData returns null or empty is the expanded list built; otherwise
            // the list is empty and PrintPage reports the error itself.
            m_printList = string.IsNullOrEmpty(ValidateData()) ? ConvertToPrintList() : new List<object>();
            // Both counters must restart here, or a second print on the same document would start
            // past the end of the list and produce a blank page.
            m_currentPageIndex = 0;
            m_currentRowIndex = 0;
        }

        /// <summary>
        /// 设置纸张大小
        /// </summary>
        private void PrintDocumentList_QueryPageSettings(object sender, System.Drawing.Printing.QueryPageSettingsEventArgs e)
        {
            // Raised before each page; reapplies paper size and margins from Config and refreshes
            // the label offsets that every element drawer adds to its position.
            var cfg = this.Config;
            var workPage = cfg.PaperSetupData;
            // Sizes are truncated to whole units and converted to hundredths of an inch, the unit
            // PaperSize and Margins take; e.g. 100 gives 10000 / 25.4 = 393.7, rounded up to 394.
            var paperW = ConvertCoordValue_mm((int)workPage.Width);
            var paperH = ConvertCoordValue_mm((int)workPage.Height);
            e.PageSettings.PaperSize = new PaperSize("customer", paperW, paperH);

            var margin = workPage.Margin;
            e.PageSettings.Margins.Top = ConvertCoordValue_mm((int)margin.Top);
            e.PageSettings.Margins.Bottom = ConvertCoordValue_mm((int)margin.Bottom);
            e.PageSettings.Margins.Left = ConvertCoordValue_mm((int)margin.Left);
            e.PageSettings.Margins.Right = ConvertCoordValue_mm((int)margin.Right);

            var labelPaperCfg = cfg.LabelSetupData;
            // Offsets stay in hundredths of an inch and are added to each element position
            // together with the label origin, before the DPI conversion.
            m_offsetX = ConvertCoordValue_mm((int)labelPaperCfg.OffsetX);
            m_offsetY = ConvertCoordValue_mm((int)labelPaperCfg.OffsetY);
        }

        /// <summary>
        /// 开始打印
        /// </summary>  
        private void PrintDocumentList_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws one sheet per call: invalid data draws an error and cancels the job; otherwise
            // labels are laid left to right, top to bottom from m_currentRowIndex, and
            // HasMorePages is set once RowCount rows are full and labels remain.
            Graphics g = e.Graphics;
            // With the page unit in pixels every drawing coordinate is a device pixel, which is
            // why positions kept in hundredths of an inch pass through ConvertToPixel before
            // drawing.
            g.PageUnit = GraphicsUnit.Pixel;

            //参数检查
            string errMsg = ValidateData();
            if (!string.IsNullOrEmpty(errMsg))
            {
                DrawError(g, errMsg);
                // Cancel ends the print job, so the error text is the only output.
                e.Cancel = true;
                return;
            }
            var cfg = this.Config;
            var workArea = cfg.PaperSetupData;
            // Margins in hundredths of an inch; the first label cell starts at the left and top
            // margin.
            var workPageMargin = GetWorkPageMargin();

            var labelLayoutCfg = cfg.LabelSetupData;
            // LabelData.PaperData holds one label's size and elements, while LabelSetupData holds
            // the grid: rows, columns, spacing and rotation.
            var labelPaperCfg = cfg.LabelSetupData.LabelData;

            //1增加反锯齿，提高精度
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.Half;

            //2打印数据
            int startX = workPageMargin.Left;
            int startY = workPageMargin.Top;

            //计算标签大小
            int labelPageW = ConvertCoordValue_Pixel(labelPaperCfg.PaperData.Width);
            int labelPageH = ConvertCoordValue_Pixel(labelPaperCfg.PaperData.Height);

            // Gaps between label cells, converted the same way as the margins.
            int rowSpace = ConvertCoordValue_mm(labelLayoutCfg.RowSpace);
            int colSpace = ConvertCoordValue_mm(labelLayoutCfg.ColSpace);

            List<object> dataList = this.m_printList;

            //打印数据
            int _start = m_currentPageIndex * (labelLayoutCfg.RowCount * labelLayoutCfg.ColCount);
            // Column and row counters for the current sheet restart at 0 on each call.
            int presentRows = 0;//计数
            int presentCols = 0;//计数
            // Any nonzero ReverseAngle rotates the whole sheet, matching the per-sheet reversed
            // order that BeginPrint built through ConvertToPrintList_Reserve.
            if (labelLayoutCfg.ReverseAngle > 0)
            {
                SetReserve(g, labelLayoutCfg.RowCount, labelLayoutCfg.ColCount);
            }

            for (int i = _start; i < dataList.Count; i++)
            {
                // Indexed by m_currentRowIndex, which moves in step with i: both begin at the
                // sheet's first index and each pass advances both.
                var rowData = dataList[m_currentRowIndex];
                // Cell rectangle in hundredths of an inch; DrawLabel and the border below convert
                // it to device pixels.
                var r = new Rectangle(startX, startY, labelPageW, labelPageH);

                // Null entries are the padding added for reversed sheets; their cell stays blank
                // but still takes a grid position.
                if (rowData != null)
                {
                    DrawLabel(g, rowData, r);
                }

                #region 运行期画一个虚线边
                // In Runtime mode every cell, blank padding cells included, also gets a silver
                // border from BorderTool.
                if (this.Mode == DocumentDisplayMode.Runtime)
                {
                    var rect = new Rectangle(
                             ConvertToPixel(g.DpiX, r.Left),
                             ConvertToPixel(g.DpiY, r.Top),
                             ConvertToPixel(g.DpiX, r.Width),
                             ConvertToPixel(g.DpiY, r.Height)
                                );
                    BorderTool.DrawArcBorder(g, rect, Color.Silver, 16, 2, false);
                }
                #endregion

                // Stops after the last label without setting HasMorePages, which ends the job;
                // e.g. 4 labels on a 2 × 2 grid stop here at index 3 instead of asking for an
                // empty second sheet.
                if (m_currentRowIndex == dataList.Count - 1)
                {
                    break;
                }
                m_currentRowIndex++;

                //3.计算当前位置
                bool isNewRow = false;
                // Columns 0 to ColCount - 2 move right by a label width plus the column gap; the
                // last column wraps to the next row at the left margin.
                if (presentCols < labelLayoutCfg.ColCount - 1)//同行列宽
                {
                    startX = startX + labelPageW + ConvertCoordValue_mm(labelLayoutCfg.ColSpace);
                    presentCols++;
                }
                else//另一行
                {
                    startX = workPageMargin.Left;//标签左边距
                    presentCols = 0;

                    presentRows++;

                    startY = startY + labelPageH + rowSpace;
                    isNewRow = true;
                }

                //4.判断是否换打印纸
                if (isNewRow && presentRows == labelLayoutCfg.RowCount)
                {
                    presentRows = 0;
                    startY = workPageMargin.Top;//标签上边距

                    //打印下一页
                    m_currentPageIndex++;
                    e.HasMorePages = true;
                    return;
                }
            }
        }

        /// <summary>
        /// 按设备DPI换算像素
        /// </summary>
        public static int ConvertToPixel(float NewGraphicse, float px)
        {
            // Turns hundredths of an inch into device pixels at the given DPI, in effect px × dpi
            // / 100, truncated after the first step and rounded up after the second; e.g. px 100
            // at 203 DPI gives 211, then ceil(202.56) = 203.
            int scaled = (int)(px * NewGraphicse / 96f);
            return (int)Math.Ceiling((decimal)scaled * new decimal(96) / new decimal(100));
        }


        /// <summary>
        /// 数据检查
        /// </summary>
        public string ValidateData(PrintSetupData _cfg = null)
        {
            // A passed config is checked instead of Config, but Data is always the document's own.
            _cfg = (_cfg == null) ? Config : _cfg;
            // Data is checked first, so with no data that message is returned even when the config
            // is missing too.
            if (this.Data == null || this.Data.GetCount() == 0)
            {
                return "还没有数据哦！";
            }
            if (_cfg == null)
            {
                return "配置未设置！";
            }
            if (_cfg.LabelSetupData == null || _cfg.LabelSetupData.LabelData == null)
            {
                return "标签未设置！";
            }
            if (_cfg.LabelSetupData.LabelData.PaperData == null)
            {
                return "标签配置有错,缺少Paper设置，请重做标签！";
            }

            // Null signals success; BeginPrint and PrintPage both test the result with
            // IsNullOrEmpty.
            return null;
        }

        /// <summary>
        /// 打印错误信息
        /// </summary>
        private void DrawError(Graphics _g, string _errMsg)
        {
            // Drawn at 20,20 in device pixels, since PrintPage set PageUnit to Pixel before
            // calling this.
            var printFont = new System.Drawing.Font("宋体", 25, FontStyle.Bold);
            var lb = new System.Drawing.SolidBrush(Color.Red);
            _g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            _g.DrawString(_errMsg, printFont, lb, new PointF(20, 20));
        }
        #endregion

        /// <summary>
        /// 开始打印时整合所有数据，方便后续使用
        /// </summary>
        List<object> ConvertToPrintList()
        {
            List<object> printList = null;
            // A ReverseAngle of 0 keeps the expanded record order; any other value uses the
            // padded, per-sheet reversed order.
            if (Config.LabelSetupData.ReverseAngle == 0)//默认排版排序
            {
                printList = ConvertToPrintList_Default();
            }
            else//按行列式排版
            {
                printList = ConvertToPrintList_Reserve();
            }
            return printList;
        }


        List<object> ConvertToPrintList_Default()
        {
            // Entity.ConvertObjectToList turns Data into a list of records, each then repeated by
            // its PrintCount property.
            var list = Microsoft.Common.Entity.ConvertObjectToList<object>(Data);
            List<object> prints = new List<object>();
            foreach (var p in list)
            {
                int _count = Microsoft.Common.Entity.GetValue<int>(p, "PrintCount");
                // A PrintCount of 0 counts as one copy, a negative count adds none because the
                // loop doesn't run, and PrintCount 3 adds the same record reference three times.
                if (_count == 0)
                {
                    _count = 1;
                }
                for (int i = 0; i < _count; i++)
                {
                    prints.Add(p);
                }
            }
            return prints;
        }


        /// <summary>
        /// 这里牵扯到把需要反排的页面重新组织一遍
        /// </summary>
        List<object> ConvertToPrintList_Reserve()
        {
            // Starts from the same expanded list as the default order.
            List<object> printList = ConvertToPrintList_Default();

            var printCfg = Config.LabelSetupData;
            //计算需要的补长数据
            int rows = printCfg.RowCount;
            int cols = printCfg.ColCount;
            // Labels per sheet; a RowCount or ColCount of zero makes the % below throw
            // DivideByZeroException.
            int _count = rows * cols;
            // Pads with nulls to whole sheets: with 2 × 3 = 6 per sheet and 8 labels, add is 2, so
            // 4 nulls are appended, giving 12 entries.
            int add = printList.Count % _count;
            if (add > 0)
            {
                int newAdd = _count - add;
                for (int i = 0; i < newAdd; i++)
                {
                    printList.Add(null);
                }
            }

            //分页
            var pageArr = new List<List<object>>();
            List<object> currPageList = null;
            // Splits into sheets of exactly _count entries, which the padding above guarantees; an
            // empty list yields no sheets.
            for (int i = 0; i < printList.Count; i++)
            {
                if (i % _count == 0)
                {
                    currPageList = new List<object>();
                    pageArr.Add(currPageList);
                }
                currPageList.Add(printList[i]);
            }

            //关键：每页反排序
            int _halfCount = _count / 2;
            foreach (var item in pageArr)
            {
                for (int i = 0; i < _halfCount; i++)
                {
                    var temp = item[i];
                    item[i] = item[_count - i - 1];
                    item[_count - i - 1] = temp;
                }
            }

            //重新排序
            var newPrints = new List<object>();
            // Flattens the sheets back into one list in sheet order, which PrintPage indexes
            // directly.
            foreach (var item in pageArr)
            {
                foreach (var row in item)
                {
                    newPrints.Add(row);
                }
            }

            return newPrints;
        }

        /// <summary>
        /// 计算打印总数
        /// </summary>
        int GetPrintCount(List<object> _list)
        {
            // Returns the number of entries in _list, counting one per item.
            int rowCount = 0;
            foreach (object item in _list)
            {
                int cnt = Microsoft.Common.Entity.GetValue<int>(item, "PrintCount");
                rowCount++;
            }
            return rowCount;
        }

        #region 生成标签
        void DrawLabel(Graphics _g, object _data, Rectangle _rect)
        {
            // Draws one cell: converts it to device pixels, fills it white, adds the background in
            // Runtime mode, then draws elements in list order so later ones paint over earlier
            // ones; elements receive the unconverted cell and convert their own positions.
            var cfg = this.Config.LabelSetupData;
            var labelCfg = this.Config.LabelSetupData.LabelData;

            //计算整个页可画边界
            var r = new Rectangle(
                 ConvertToPixel(_g.DpiX, _rect.X),
                 ConvertToPixel(_g.DpiY, _rect.Y),
                 ConvertToPixel(_g.DpiX, _rect.Width),
                 ConvertToPixel(_g.DpiY, _rect.Height));

            //画背景及图片
            {
                //白色
                SolidBrush whiteBg = new SolidBrush(Color.White);
                _g.FillRectangle(whiteBg, r);

                //图片
                if (this.Mode == DocumentDisplayMode.Runtime && m_backgroundImage != null)
                {
                    // GetBackgroundBounds insets the cell by the background margins; the image
                    // itself was scaled once by CreateBackground.
                    var backgroundBounds = GetBackgroundBounds(r);
                    _g.DrawImage(m_backgroundImage, backgroundBounds);
                }
            }

            //开始画标签
            List<DesignerElementConfig> elements = this.Config.LabelSetupData.LabelData.PaperData.ElementList;
            // A label with no element list still shows the white cell and any background.
            if (elements == null)
            {
                return;
            }
            foreach (var element in elements)
            {
                DrawElement(_g, _data, _rect, element);
            }
        }

        /// <summary>
        /// 变换坐标系
        /// </summary>
        void SetReserve(Graphics _g, int rows, int cols)
        {
            // Rotates the sheet's coordinate system by 90, 270 or, for any other value, 180
            // degrees, translating by the sheet width and/or height in device pixels so the
            // rotated area maps back into positive coordinates; at 90 degrees a point (x, y) lands
            // at (width - y, x).
            var workPageCfg = Config.PaperSetupData;
            // The sheet size goes through both conversions, to hundredths of an inch and then to
            // device pixels, because the transform works in the Pixel page unit.
            var printPageW = ConvertCoordValue_mm((int)workPageCfg.Width);
            var printPageH = ConvertCoordValue_mm((int)workPageCfg.Height);
            int offsetX = ConvertToPixel(_g.DpiX, printPageW);
            int offsetY = ConvertToPixel(_g.DpiY, printPageH);

            int reserver = Config.LabelSetupData.ReverseAngle;
            if (reserver == 90)
            {
                _g.TranslateTransform(offsetX, 0);
                _g.RotateTransform(90);
            }
            else if (reserver == 270)
            {
                _g.TranslateTransform(0, offsetY);
                _g.RotateTransform(270);
            }
            else//180
            {
                _g.TranslateTransform(offsetX, offsetY);
                _g.RotateTransform(180);
            }
        }

        private void DrawElement(Graphics _g, object _data, Rectangle _bounds, DesignerElementConfig _e)
        {
            // Label and Field elements draw text for PresentType 0 and a barcode or QR code for
            // those types; CurrentTime always draws as text and Picture as an image, and any other
            // combination draws nothing.
            switch (_e.ElementType)
            {
                case DesignerElementType.Label:
                    if (_e.PresentType == 0)
                    {
                        DrawElement_Label(_g, _data, _bounds, _e);
                    }
                    else if (_e.PresentType == DesignerElementPresentType.条码)
                    {
                        DrawElement_FieldBarCode(_g, _data, _bounds, _e);
                    }
                    else if (_e.PresentType == DesignerElementPresentType.二维码)
                    {
                        DrawElement_FieldQRCode(_g, _data, _bounds, _e);
                    }
                    break;
                // Field elements take their text from the record property named FieldName instead
                // of the element's Text.
                case DesignerElementType.Field:
                    if (_e.PresentType == 0)
                    {
                        DrawElement_FieldLabel(_g, _data, _bounds, _e);
                    }
                    else if (_e.PresentType == DesignerElementPresentType.条码)
                    {
                        DrawElement_FieldBarCode(_g, _data, _bounds, _e);
                    }
                    else if (_e.PresentType == DesignerElementPresentType.二维码)
                    {
                        DrawElement_FieldQRCode(_g, _data, _bounds, _e);
                    }
                    break;
                case DesignerElementType.CurrentTime:
                    DrawElement_Label(_g, _data, _bounds, _e);
                    break;
                case DesignerElementType.Picture:
                    DrawElement_Picture(_g, _data, _bounds, _e);
                    break;
            }
        }

        private void DrawElement_Label(Graphics _g, object _data, Rectangle _bounds,
            DesignerElementConfig _e)
        {
            string text = "";
            // CurrentTime uses m_currentTime, set once when the document is constructed, so every
            // label and page printed by this instance shows the same time.
            if (_e.ElementType == DesignerElementType.CurrentTime)
            {
                text = m_currentTime.ToString(_e.TimeFormat);
            }
            else
            {
                text = _e.Text;
            }
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            // Position in hundredths of an inch: cell origin plus the element offset plus the
            // label-wide offset from QueryPageSettings, converted to device pixels only when
            // drawing.
            int x = _bounds.X + ConvertCoordValue_Pixel(_e.Left) + m_offsetX;
            int y = _bounds.Y + ConvertCoordValue_Pixel(_e.Top) + m_offsetY;

            SolidBrush lb = new SolidBrush(Color.Black);
            // AutoSize draws unbounded from a point; otherwise the text wraps within the element
            // width in a box as tall as the measured wrapped height plus 2.
            if (_e.AutoSize)
            {
                var loc = new Point(ConvertToPixel(_g.DpiX, x), ConvertToPixel(_g.DpiY, y));
                _g.DrawString(text, _e.Font, lb, loc);
            }
            else
            {
                int fixWidth = ConvertCoordValue_Pixel(_e.Width);
                int fixH = (int)_g.MeasureString(text, _e.Font, fixWidth).Height + 2;
                var r = new Rectangle(
                    ConvertToPixel(_g.DpiX, x), ConvertToPixel(_g.DpiY, y),
                      ConvertToPixel(_g.DpiX, fixWidth),
                      ConvertToPixel(_g.DpiY, fixH));
                _g.DrawString(text, _e.Font, lb, r);
            }
        }

        private void DrawElement_Picture(Graphics _g, object _data, Rectangle _bounds,
            DesignerElementConfig _e)
        {
            if (_e.Image == null)
            {
                return;
            }
            // Here Left and Top are converted by DPI together with the label origin, like the
            // text elements. Width and height follow the other elements' order.
            int x = ConvertToPixel(_g.DpiX, _bounds.X + ConvertCoordValue_Pixel(_e.Left) + m_offsetX);
            int y = ConvertToPixel(_g.DpiY, _bounds.Y + ConvertCoordValue_Pixel(_e.Top) + m_offsetY);
            // Width and height are converted here and again to device pixels in the DrawImage
            // call, which stretches the image to that box.
            int w = ConvertCoordValue_Pixel(_e.Width);
            int h = ConvertCoordValue_Pixel(_e.Height);

            _g.DrawImage(_e.Image, x, y, ConvertToPixel(_g.DpiX, w), ConvertToPixel(_g.DpiY, h));
        }

        private void DrawElement_FieldLabel(Graphics _g, object _data, Rectangle _bounds,
            DesignerElementConfig _e)
        {
            // Reads the record's FieldName value as text; a missing or empty value draws nothing.
            string text = Microsoft.Common.Entity.GetValue<string>(_data, _e.FieldName);
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            #region 四舍五入

            string _suffix = "";
            // _suffix stays empty, so the single-string path below is used, unless the value is
            // numeric, DecimalPlace is positive and DecimalFontSize differs from the font size.
            if (NumericTool.IsNumeric(text, true) && _e.DecimalPlace > 0 && !string.IsNullOrEmpty(text))
            {
                text = NumericTool.Format(decimal.Parse(text), _e.DecimalPlace, false, false);

                if (_e.DecimalFontSize != _e.Font.Size)
                {
                    // _suffix is everything after the first '.'; if the formatted text is 12.50,
                    // _suffix is 50 and the part drawn first is 12. with its point.
                    _suffix = text.ToString().Substring(text.IndexOf(".") + 1);
                }
            }

            #endregion

            #region 画标签

            int x = _bounds.X + ConvertCoordValue_Pixel(_e.Left) + m_offsetX;
            int y = _bounds.Y + ConvertCoordValue_Pixel(_e.Top) + m_offsetY;

            // TextColor is parsed as an HTML colour string such as #FF0000 or a colour name; empty
            // gives black.
            SolidBrush color = new SolidBrush(!string.IsNullOrEmpty(_e.TextColor) ?
                System.Drawing.ColorTranslator.FromHtml(_e.TextColor) : Color.Black);
            // Rebuilds the element's Font from Typeface, the current size and the Bold flag and
            // stores it back on the element, so the config object keeps this font after printing.
            _e.Font = new Font(_e.Typeface.ToString(), _e.Font.Size, _e.Bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point);

            if (string.IsNullOrEmpty(_suffix))
            {
                if (_e.AutoSize)
                {
                    var loc = new Point(ConvertToPixel(_g.DpiX, x), ConvertToPixel(_g.DpiY, y));
                    _g.DrawString(text, _e.Font, color, loc);
                }
                else
                {
                    int fixWidth = ConvertCoordValue_Pixel(_e.Width);

                    SizeF sizeTitle = _g.MeasureString(text, _e.Font, fixWidth);
                    int fixH = (int)sizeTitle.Height + 2;

                    // Without LineFeed the box height is the element's fixed Height, so text
                    // beyond it is clipped; with LineFeed it is the measured wrapped height plus
                    // 2.
                    if (!_e.LineFeed)
                    {
                        fixH = ConvertCoordValue_Pixel(_e.Height);
                    }

                    var r = new Rectangle(
                        ConvertToPixel(_g.DpiX, x), ConvertToPixel(_g.DpiY, y),
                          ConvertToPixel(_g.DpiX, fixWidth),
                          ConvertToPixel(_g.DpiY, fixH));

                    //居中对齐
                    var sf = new StringFormat();
                    sf.Alignment = StringAlignment.Center;

                    // The centred StringFormat is used only when TextAlignCenter is set; null
                    // gives the default left alignment.
                    _g.DrawString(text, _e.Font, color, r, _e.TextAlignCenter ? sf : null);
                }
            }
            else
            {
                // Draws the whole part with its point in the element font, then the decimals in
                // DecimalFontSize right after it, overlapping half the point's width, with tops
                // offset by the height difference to align the bottoms, then raised by (Font.Size
                // / 10, truncated) × ConvertToPixel of 4.
                var loc = new Point(ConvertToPixel(_g.DpiX, x), ConvertToPixel(_g.DpiY, y));
                string beginPric = text.ToString().Substring(0, text.ToString().IndexOf(".") + 1);
                SizeF sizeBeginPric = _g.MeasureString(beginPric, _e.Font);

                int fixWidth = ConvertToPixel(_g.DpiX, ConvertCoordValue_Pixel(_e.Width));

                Font fontSub = new Font(_e.Font.FontFamily, _e.DecimalFontSize, _e.Font.Style, GraphicsUnit.Point);

                SizeF suffixSize = _g.MeasureString(_suffix, fontSub);
                int offSet = 0;
                if (_e.TextAlignCenter && sizeBeginPric.Width + suffixSize.Width < fixWidth)
                {
                    // When centring and both parts fit, each is shifted right by half the spare
                    // width; fixWidth 300 with parts 120 and 60 wide gives an offset of 60.
                    offSet = Convert.ToInt32((fixWidth - (sizeBeginPric.Width + suffixSize.Width)) / 2);
                    loc.X += offSet;
                }
                //前面
                _g.DrawString(beginPric, _e.Font, color, loc);
                //后面小数
                var pointSize = _g.MeasureString(".", _e.Font);

                int fixH = ConvertToPixel(_g.DpiY, y) + (int)(sizeBeginPric.Height - suffixSize.Height) - (int)(_e.Font.Size / 10) * ConvertToPixel(_g.DpiY, 4);
                fixH = fixH < y ? y : fixH;

                loc = new Point(ConvertToPixel(_g.DpiX, x) + (int)sizeBeginPric.Width - (int)pointSize.Width / 2, fixH);
                if (_e.TextAlignCenter && sizeBeginPric.Width + suffixSize.Width < fixWidth)
                {
                    loc.X += offSet;
                }

                _g.DrawString(_suffix, fontSub, color, loc);
            }

            #endregion
        }

        /// <summary>
        /// 画条码
        /// </summary>
        private void DrawElement_FieldBarCode(Graphics _g, object _data, Rectangle _bounds,
            DesignerElementConfig _e)
        {
            // Text comes from the record field for Field elements and from the element's Text
            // otherwise; empty text draws nothing.
            string text = "";
            if (_e.ElementType == DesignerElementType.Field)
            {
                text = Microsoft.Common.Entity.GetValue<string>(_data, _e.FieldName);
            }
            else
            {
                text = _e.Text;
            }
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            Rectangle rectLabel = new Rectangle(_e.Left, _e.Top, _e.Width, _e.Height);
            int fixW = ConvertCoordValue_Pixel(_e.Width);
            int fixH = ConvertCoordValue_Pixel(_e.Height);
            // An element taller than wide is drawn as a horizontal barcode turned on its side, so
            // the encoder gets the long side as its width.
            bool isTurnDirection = (fixW < fixH);

            Font printFont = new Font(_e.Font.FontFamily, _e.Font.Size, System.Drawing.FontStyle.Regular, GraphicsUnit.Point);
            int x = _bounds.X + ConvertCoordValue_Pixel(_e.Left) + m_offsetX;
            int y = _bounds.Y + ConvertCoordValue_Pixel(_e.Top) + m_offsetY;
            Rectangle rect = new Rectangle(x, y, fixW, fixH);

            ZXing.Common.EncodingOptions bEncoding = new ZXing.Common.EncodingOptions()
            {
                Width = (isTurnDirection ? fixH : fixW) + 100,
                Height = isTurnDirection ? fixW + 5 : fixH,
                Margin = 0
            };

            // ApplyBarCodeFormat 0 means CODE_128; any other value is cast straight to ZXing's
            // BarcodeFormat, so it must hold that enum's numeric value.
            ZXing.BarcodeFormat _fomat = (_e.ApplyBarCodeFormat == 0) ? ZXing.BarcodeFormat.CODE_128 : (ZXing.BarcodeFormat)_e.ApplyBarCodeFormat;
            try
            {
                if (isTurnDirection)
                {
                    // The swapped box lies left of rect's top-left corner and the pivot works out
                    // to (rect.X, rect.Y); rotating 270 degrees about it maps that box onto rect,
                    // so the barcode drawn across the box appears upright in the element area.
                    int dx = rect.X - rect.Height;
                    int dy = rect.Y;
                    int dh = rect.Height;
                    int dw = rect.Width;
                    Rectangle _rectAngle = new Rectangle(dx, dy, dh, dw);

                    int _point_x = dx + dh;
                    int _point_y = dy;

                    // Graphics.Transform hands back a copy, so the rotated matrix must be assigned
                    // back to take effect.
                    System.Drawing.Drawing2D.Matrix matrix = _g.Transform;
                    matrix.RotateAt(270, new PointF(_point_x, _point_y));
                    _g.Transform = matrix;
                    try
                    {
                        BarCodeTool.CreateBarCode(_g, _rectAngle, text, printFont, bEncoding, _fomat, rectLabel, Config.LabelSetupData.ReverseAngle > 0);
                    }
                    finally
                    {
                        // Another 90 degrees about the same pivot completes a full turn, restoring
                        // the prior transform even when CreateBarCode throws, before the catch
                        // below draws its message.
                        matrix.RotateAt(90, new PointF(_point_x, _point_y));
                        _g.Transform = matrix;
                    }
                }
                else
                {
                    BarCodeTool.CreateBarCode(_g, rect, text, printFont, bEncoding, _fomat, rectLabel, Config.LabelSetupData.ReverseAngle > 0);
                }
            }
            catch (Exception ex)
            {
                // Any failure draws a red message at 0,0 of the current transform instead of the
                // barcode: an exception message containing "less than 1 pixel" gets the size
                // message, anything else the format message.
                System.Drawing.Font printFont2 = new Font("宋体", 8);
                if (ex.Message.IndexOf("less than 1 pixel") >= 0)
                {
                    _g.DrawString("条码尺寸太小，请修改标签!", printFont2, new System.Drawing.SolidBrush(Color.Red), 0, 0);
                }
                else
                {
                    _g.DrawString("条码编码有错，请纠正格式!", printFont2, new System.Drawing.SolidBrush(Color.Red), 0, 0);
                }
            }
        }

        private void DrawElement_FieldQRCode(Graphics _g, object _data, Rectangle _bounds,
            DesignerElementConfig _e)
        {
            string text = "";
            if (_e.ElementType == DesignerElementType.Field)
            {
                text = Microsoft.Common.Entity.GetValue<string>(_data, _e.FieldName);
            }
            else
            {
                text = _e.Text;
            }
            if (string.IsNullOrEmpty(text))
            {
                return;
            }


            // The QR options get the element's raw Width and Height, while the rectangle below
            // uses the converted size, and DrawImage stretches the image returned by
            // GraphicsTool.TrimSpace into it.
            ZXing.QrCode.QrCodeEncodingOptions options = new ZXing.QrCode.QrCodeEncodingOptions();
            options.Width = _e.Width;
            options.Height = _e.Height;
            options.Margin = 0;

            Font printFont = new Font("Arial", _e.Font.Size);
            Image image = BarCodeTool.CreateQRCode(options, ZXing.BarcodeFormat.EAN_13, text);
            image = GraphicsTool.TrimSpace(image as Bitmap);

            int w = ConvertCoordValue_Pixel(_e.Width);
            int h = ConvertCoordValue_Pixel(_e.Height);

            int x = _bounds.X + ConvertCoordValue_Pixel(_e.Left) + m_offsetX;
            int y = _bounds.Y + ConvertCoordValue_Pixel(_e.Top) + m_offsetY;

            Rectangle rect = new Rectangle(
                ConvertToPixel(_g.DpiX, x), ConvertToPixel(_g.DpiY, y),
                ConvertToPixel(_g.DpiX, w),
                ConvertToPixel(_g.DpiY, h));
            _g.DrawImage(image, rect);
        }
        #endregion

        #region 页边距
        private System.Windows.Forms.Padding GetWorkPageMargin()
        {
            // Sheet margins truncated to whole units and converted to hundredths of an inch;
            // Padding takes them in left, top, right, bottom order.
            var workMargin = Config.PaperSetupData.Margin;
            int top = ConvertCoordValue_mm((int)workMargin.Top);
            int bottom = ConvertCoordValue_mm((int)workMargin.Bottom);
            int right = ConvertCoordValue_mm((int)workMargin.Right);
            int left = ConvertCoordValue_mm((int)workMargin.Left);

            return new System.Windows.Forms.Padding(left, top, right, bottom);
        }
        #endregion

        #region 坐标转换
        private int ConvertCoordValue_Pixel(int _val)
        {
            // Divides the stored value by the label's PixelScale, then converts like
            // ConvertCoordValue_mm; a PixelScale of 0 makes the division throw
            // DivideByZeroException.
            int printDpi = Config.LabelSetupData.LabelData.PaperData.PixelScale;
            decimal pixel_percent = (_val + 0.00m) / printDpi;
            decimal px = (new decimal(100) * pixel_percent) / new decimal(25.4);
            // A quotient whose text contains a '.' is increased by 1 before the cast truncates it,
            // which rounds a fractional value up.
            if (px.ToString().IndexOf(".") > 0)//逢1进位
            {
                px = px + new decimal(1);
            }
            return (int)px;
        }

        private int ConvertCoordValue_mm(int _val)
        {
            // Multiplies by 100 / 25.4 to get hundredths of an inch; e.g. 10 gives 39.37, plus 1
            // is 40.37, truncated to 40.
            decimal mm = (new decimal(100) * _val) / new decimal(25.4);
            if (mm.ToString().IndexOf(".") > 0)//逢1进位
            {
                mm = mm + new decimal(1);
            }
            return (int)mm;
        }
        #endregion

        #region 背景
        private Image CreateBackground()
        {
            // Returns null when any link from Config down to PaperData is missing, or when no
            // background image is set.
            if (!(Config != null && Config.LabelSetupData != null && Config.LabelSetupData.LabelData != null
                && Config.LabelSetupData.LabelData.PaperData != null))
            {
                return null;
            }

            var q = Config.LabelSetupData.LabelData.PaperData;
            BackgroundData bg = q.Background;
            if (bg == null || bg.Image == null)
            {
                return null;
            }

            // The image is passed to GraphicsTool.Zoom with the label width and height less the
            // background margins, in the label's stored units.
            var w = q.Width - bg.Margin.Left - bg.Margin.Right;
            var h = q.Height - bg.Margin.Top - bg.Margin.Bottom;
            return GraphicsTool.Zoom(bg.Image, w, h);
        }

        private Rectangle GetBackgroundBounds(Rectangle _rect)
        {
            var cfg = Config;
            // Its only caller runs when m_backgroundImage exists, which needed a Background when
            // BeginPrint built it; the cell is moved in by the left and top margins and shrunk by
            // both margin pairs, each converted like other label values.
            BackgroundData bg = Config.LabelSetupData.LabelData.PaperData.Background;
            var left = ConvertCoordValue_Pixel(bg.Margin.Left);
            var top = ConvertCoordValue_Pixel(bg.Margin.Top);
            var w2 = ConvertCoordValue_Pixel(bg.Margin.Left + bg.Margin.Right);
            var h2 = ConvertCoordValue_Pixel(bg.Margin.Top + bg.Margin.Bottom);

            return new System.Drawing.Rectangle(_rect.X + left, _rect.Y + top, _rect.Width - w2, _rect.Height - h2);
        }
        #endregion
        #endregion
    }
}
