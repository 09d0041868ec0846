/*
 * Draws a monetary amount that is stored only in encrypted form. Each paint decrypts it and splits
 * it at the first point into an integer part and decimals. It then draws an optional prefix, the
 * integer part and the decimals, each with its own font and offsets. TextAlign places the integer
 * part, and the prefix and decimals are positioned relative to it. Over the text it can draw
 * parallel diagonal lines with configurable spacing, pen, dash style and margins. Every appearance
 * setter calls Invalidate so the next paint uses the new value, and the Get methods decrypt the
 * same stored string.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MellaFen.Client.Common;

namespace EVMETOR.ExControls
{
    /// <summary>
    /// 云销售 保险柜 安全金额 标签 重写
    /// </summary>
    public class JalviNoDateSafetyAmountLabel : Panel
    {
        private string _text;
        public new string Text
        {
            get { return _text; }
            set {
                _text = (_random.Next(15999, 8567552) * 0.003).ToString("F2");
            }
        } 
        #region 处理文本的 Location

        /// <summary>
        /// Anchors the integer part in OnPaint. A value outside the nine named members takes the
        /// default case, which is laid out like TopLeft but without OffsetX.
        /// </summary>
        private ContentAlignment _textAlign = ContentAlignment.TopLeft;
        public ContentAlignment    TextAlign
        {
            get { return this._textAlign; }
            set {
                this._textAlign = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// In OnPaint this is added only in the TopLeft case, while OffsetY is added in every case.
        /// </summary>
        private int _offsetX = 0;
        public int OffsetX
        {
            set
            {
                _offsetX = value;
                this.Invalidate(); 
            }
            get { return _offsetX; }
        }

        private int _offsetY = 0;
        public int OffsetY
        {
            set
            {
                _offsetY = value;
                this.Invalidate();
            }
            get { return _offsetY; }
        }
        #endregion
        #region 前缀处理
 
        /// <summary>
        /// OnPaint reserves the prefix's measured width before the integer part, so the prefix sits
        /// directly to its left unless PrefixOffsetX moves it.
        /// </summary>
        private string _prefix;
        public string Prefix
        {
            get { return _prefix; }
            set
            {
                _prefix = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// This has no default. Whenever Prefix has a value, this font is passed to MeasureString
        /// and DrawString, so set it together with Prefix.
        /// </summary>
        private Font _prefixFont;
        public Font PrefixFont
        {
            set
            {
                _prefixFont = value;
                this.Invalidate();
            }
            get { return _prefixFont; }
        }


        /// <summary>
        /// 相对字符串的偏移，如果想左对齐的话，数值小于与前缀宽度
        /// 
        /// </summary>
        private int _prefixOffsetX = 0;
        public int PrefixOffsetX
        {
            set
            {
                _prefixOffsetX = value;
                this.Invalidate();
            }
            get { return _prefixOffsetX; }
        }

        private int _prefixOffsetY = 0;
        public int PrefixOffsetY
        {
            set
            {
                _prefixOffsetY = value;
                this.Invalidate();
            }
            get { return _prefixOffsetY; }
        }

        #endregion
        #region 尾数处理

        /// <summary>
        /// The decimals are drawn right after the integer part and shifted down by the height
        /// difference, so their bottom lines up with the integer part's bottom.
        /// </summary>
        private Font _decimalsFont = new Font("微软雅黑", 15, GraphicsUnit.Pixel);
        public Font DecimalsFont
        {
            set
            {
                _decimalsFont = value;
                this.Invalidate();
            }
            get { return _decimalsFont; }
        }


        private int _decimalsOffsetX = 0;
        public int DecimalsOffsetX
        {
            set
            {
                _decimalsOffsetX = value;
                this.Invalidate();
            }
            get { return _decimalsOffsetX; }
        }

        private int _decimalsOffsetY = 0;
        public int DecimalsOffsetY
        {
            set
            {
                _decimalsOffsetY = value;
                this.Invalidate();
            }
            get { return _decimalsOffsetY; }
        }
        #endregion
        #region 虚线处理
        /// <summary>
        /// Even when this is true, OnPaint skips the lines if InterferenceLineWeight is 0 or less
        /// or the integer text is empty.
        /// </summary>
        private bool _drawingInterferenceLine = true;
        public bool DrawingInterferenceLine
        {
            set
            {
                _drawingInterferenceLine = value;
                this.Invalidate();
            }
            get { return _drawingInterferenceLine; }
        }

        /// <summary>
        /// Each step moves one end of a line by this many pixels along a vertical edge and the
        /// other end along a horizontal edge, so the lines run at 45 degrees.
        /// </summary>
        private int _interferenceLineSpace = 15;
        public int InterferenceLineSpace
        {
            set
            {
                _interferenceLineSpace = value;
                this.Invalidate();
            }
            get { return _interferenceLineSpace; }
        }

        /// <summary>
        /// 画笔的粗度
        /// </summary>
        private int _interferenceLineWeight = 1;
        public int InterferenceLineWeight
        {
            set
            {
                _interferenceLineWeight = value;
                this.Invalidate();
            }
            get { return _interferenceLineWeight; }
        }

        /// <summary>
        /// 干扰虚线起始线模块的偏移
        /// </summary>
        private int _interferenceLineOffsetLeft = 0;  
        /// <summary>
        /// The four margins shrink the hatched area to Left..Width-Right horizontally and
        /// Top..Height-Bottom vertically.
        /// </summary>
        public int InterferenceLineOffsetLeft
        {
            set
            {
                _interferenceLineOffsetLeft = value;
                this.Invalidate();
            }
            get { return _interferenceLineOffsetLeft; }
        }

        private int _interferenceLineOffsetRight = 0;
        public int InterferenceLineOffsetRight
        {
            set
            {
                _interferenceLineOffsetRight = value;
                this.Invalidate();
            }
            get { return _interferenceLineOffsetRight; }
        }

        private int _interferenceLineOffsetTop = 0;
        public int InterferenceLineOffsetTop
        {
            set
            {
                _interferenceLineOffsetTop = value;
                this.Invalidate();
            }
            get { return _interferenceLineOffsetTop; }
        }

        private int _interferenceLineOffsetBottom = 0;
        public int InterferenceLineOffsetBottom
        {
            set
            {
                _interferenceLineOffsetBottom = value;
                this.Invalidate();
            }
            get { return _interferenceLineOffsetBottom; }
        }

        /// <summary>
        /// 虚线的样式
        /// </summary>
        private DashStyle _interferenceLineDashStyle = DashStyle.Solid;
        /// <summary>
        /// 干扰线的DashSTyle
        /// </summary>
        public DashStyle InterferenceLineDashStyle
        {
            set
            {
                _interferenceLineDashStyle = value;
                this.Invalidate();
            }
            get { return _interferenceLineDashStyle; }
        }

        /// <summary>
        /// When the measured text is wider than the hatched area, every line start shifts left by
        /// the overflow so the hatching reaches past the text.
        /// </summary>
        private bool _automatchingInterferenceLineSizeByText = false;
        /// <summary>
        /// 是否按照文本尺寸自动匹配干扰线大小
        /// </summary>
        public bool AutomatchingInterferenceLineSizeByText
        {
            set
            {
                _automatchingInterferenceLineSizeByText = value;
                this.Invalidate();
            }
            get { return _automatchingInterferenceLineSizeByText; }
        }
        #endregion
        /// <summary>
        /// User painting, painting only in WM_PAINT and double buffering together let OnPaint draw
        /// the whole control into a buffer, which avoids flicker.
        /// </summary>
        public JalviNoDateSafetyAmountLabel()
        { 
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }
         
        /// <summary>
        /// This hides Panel.Padding with a separate property whose value starts as all zeros, so
        /// padding set on the base control has no effect on layout here.
        /// </summary>
        protected new Padding      Padding{get;set;}

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle bound = this.Bounds;
            var graphics = e.Graphics;
          	// The stored amount is decrypted on every paint, and an empty store draws empty text.
          	var saveAmountText = string.IsNullOrEmpty(_amountText) ? string.Empty : TripleDESCryptoHelper.Decrypt(_amountText) ??"";
			string calculateText = saveAmountText;
			
			// This size of the full amount in the main font drives centring, right alignment and
			// vertical placement, and later the automatic line extension.
			var size = graphics.MeasureString(calculateText, this.Font);
            // Only text before and after the first point is used. For example, "12.50" draws "12."
            // plus decimals "50", "12." draws "12." with no decimals, and "12" draws "12".
            var arra = calculateText.Split(new char[]{'.'});
			var decimals =  arra.Length > 1 ? arra[1] : "";
            calculateText = decimals.HasValue() || calculateText.Contains(".") ? arra[0] + "." : arra[0];
           
            #region 处理全部文本的位置 并设置区字符串绘制的坐标
            var sizeText = graphics.MeasureString(calculateText, this.Font);
            // Parts that are absent get an empty SizeF, so their width and height add 0 to the
            // positions below.
            var sizeTextDecimals = decimals.HasValue() ? graphics.MeasureString(decimals, DecimalsFont) : new SizeF();
            var sizeTextPrefix = Prefix.HasValue() ? graphics.MeasureString(Prefix, PrefixFont) : new SizeF();
          
			PointF point;
			#region 确定第一个字符绘制的位置Location

			switch (_textAlign)
			{ 
				case  ContentAlignment.TopLeft:
					// Example: Padding.Left 0, prefix width 12 and OffsetX 3 give an x of 15,
					// which leaves room for the prefix at 0..12.
					point = new PointF(Padding.Left + sizeTextPrefix.Width + OffsetX,  Padding.Top + OffsetY);
					break; 
				case  ContentAlignment.TopCenter:
					// Example: Width 200, full-text width 80 and prefix width 10 give
					// (200-80)/2+10 = 70. The prefix is not part of the centred width.
					point = new PointF((Width - size.Width) / 2f + sizeTextPrefix.Width, Padding.Top + OffsetY);
					break;
				case  ContentAlignment.TopRight:
					point = new PointF(Width - size.Width - Padding.Right + sizeTextPrefix.Width,  Padding.Top + OffsetY);
					break; 
				case  ContentAlignment.MiddleLeft:
					point = new PointF(Padding.Left + sizeTextPrefix.Width, (Height - size.Height) / 2f + OffsetY);
					break;
				case  ContentAlignment.MiddleCenter:
					point = new PointF((Width - size.Width) / 2f + sizeTextPrefix.Width, (Height - size.Height) / 2f + OffsetY);
					break; 
				case  ContentAlignment.MiddleRight:
					point = new PointF(Width - size.Width - Padding.Right + sizeTextPrefix.Width, (Height - size.Height) / 2f + OffsetY);
					break; 
				case  ContentAlignment.BottomCenter:
					point = new PointF((Width - size.Width) / 2f + sizeTextPrefix.Width, Height - size.Height - Padding.Bottom + OffsetY);
					break; 
				case  ContentAlignment.BottomLeft:
					point = new PointF(Padding.Left + sizeTextPrefix.Width, Height - size.Height - Padding.Bottom + OffsetY);
					break; 
				case  ContentAlignment.BottomRight:
					point =  new PointF(Width - size.Width - Padding.Right + sizeTextPrefix.Width, Height - size.Height - Padding.Bottom + OffsetY);
					break; 
				default:
					point = new PointF(Padding.Left + sizeTextPrefix.Width, Padding.Top + OffsetY);
					break;
			}
			#endregion
            // A single brush in ForeColor draws the integer part, the prefix and the decimals.
            using (var solidBrush = new SolidBrush(ForeColor))
            {
                graphics.DrawString(calculateText, this.Font, solidBrush, point);
                //绘制前缀（人民币符）
                if (Prefix.HasValue())
                {
                    // The coordinates are truncated to whole pixels before the prefix offsets are
                    // applied.
                    var pointPrefix = new Point((int)(point.X - sizeTextPrefix.Width) + PrefixOffsetX, (int)point.Y + PrefixOffsetY);
                    graphics.DrawString(Prefix, PrefixFont, solidBrush, pointPrefix);
                }
                //绘制后缀 （小数位）
                if (decimals.HasValue())
                {
                    // Example: an integer part 32 high and decimals 20 high move the decimals down
                    // by 12, so their baseline area meets the integer part's bottom.
                    var pointDecimals = new Point((int)(point.X + sizeText.Width) + DecimalsOffsetX, (int)(point.Y + DecimalsOffsetY + (sizeText.Height - sizeTextDecimals.Height)));
                    graphics.DrawString(decimals, DecimalsFont, solidBrush, pointDecimals);

                } 
            }
            #endregion
            #region 绘制干扰线
            
            if (DrawingInterferenceLine && InterferenceLineWeight > 0 && calculateText.HasValue())
            {

                
                using (var pen = new Pen(this.ForeColor, InterferenceLineWeight))
                {
                    pen.DashStyle = InterferenceLineDashStyle;
                    // widthX is the horizontal span that the hatching may cover inside the left
                    // and right margins.
                    var widthX = Width - InterferenceLineOffsetLeft - InterferenceLineOffsetRight;
                    var offsetWidthX = 0;
                    // Example: Width 120, zero margins and a text width of 150 give offsetWidthX =
                    // 30, so the lines start 30 pixels left of the control.
                    if (AutomatchingInterferenceLineSizeByText && size.Width > widthX)
                        offsetWidthX = (int) (size.Width - widthX + InterferenceLineOffsetRight);

                    var space = InterferenceLineSpace;
                    // (x, y) is the upper-left end of the current line and starts one step above
                    // the bottom margin on the left edge. (x1, y1) is the lower-right end and
                    // starts one step right on the bottom edge.
                    var x = InterferenceLineOffsetLeft - offsetWidthX;
                    var y = Height - InterferenceLineOffsetBottom - space;

                    var x1 = InterferenceLineOffsetLeft + space - offsetWidthX;
                    var y1 = Height - InterferenceLineOffsetBottom;
                    var x1Line = Width - InterferenceLineOffsetRight;
                    var y1Line = InterferenceLineOffsetTop; 
                    graphics.DrawLine(pen, new Point(x, y), new Point(x1, y1)); 

                    // Each pass draws one more parallel line, moving both ends outward until the
                    // start reaches the right edge and the end reaches the top.
                    while (x < x1Line || y1 > y1Line)
                    {
                        // The start end climbs the left edge. When less than one step is left, the
                        // remainder is carried along the top edge to keep the 45-degree angle.
                        // Example: y 5, top 0 and space 15 give x += 10, y = 0.
                        if (y - space > y1Line)
                            y -= space;
                        else
                        {
                            x += space - (y - y1Line);
                            y = y1Line;
                        }
                        // The end point walks the bottom edge. Near the right edge, the unused
                        // part of the step is spent climbing that edge, and the loop ends once it
                        // would pass the top.
                        if (x1 + space < x1Line)
                            x1 += space;
                        else
                        {
                            y1 -= (space - (x1Line - x1));
                            if (y1 < y1Line)
                                break;
                            x1 = x1Line;
                        }
                        graphics.DrawLine(pen, new Point(x, y), new Point(x1, y1));
                    }
                }
            }
            #endregion
        }
        #region 安全金额 FMT 处理部分
        /// <summary>
        /// The string is stored exactly as given, and every read path decrypts it, so callers must
        /// pass text that is already encrypted.
        /// </summary>
        public void SetSafetyAmountText(string safeAmount)
        {
            _amountText = safeAmount;
            Invalidate();
        }

        public decimal GetSafetyAmount()
        {
            // Returns 0 for no stored amount. If decryption or parsing fails, TryParse leaves num at
            // 0, so that is returned too.
            if (string.IsNullOrEmpty(_amountText)) return 0m;
             
                decimal num;
                 // Commas and the ￥ sign are removed before parsing, so "￥1,234.50" becomes
                 // 1234.50. Parsing follows the current culture.
                 decimal.TryParse((MellaFen.Client.Common.TripleDESCryptoHelper.Decrypt(_amountText) ?? "").Replace(",", "").Replace("￥", "").Trim(), out num);
			  
                return num;
        }
        public string GetSafetyAmountText()
        {
             
            try{
               // A null or empty store is returned unchanged rather than as "". Any exception
               // during decryption makes the method return "".
               return string.IsNullOrEmpty(_amountText) ? _amountText : MellaFen.Client.Common.TripleDESCryptoHelper.Decrypt(_amountText);
			}catch{}
			return "";
        }

        public int GetAmountWidth()
        {
            try
            {
                // Only the main Font is used for measuring, so the width ignores the prefix and
                // the separate decimals font. Any exception yields 0.
                var  calculateText =string.IsNullOrEmpty(_amountText) ? "" :   MellaFen.Client.Common.TripleDESCryptoHelper.Decrypt(_amountText);
                using (Graphics graphics = CreateGraphics())
                {
                    var size = graphics.MeasureString(calculateText, Font);
                    return (int) size.Width;
                }
            }
            catch
            {
            }
            return 0;
        }
        #endregion
        /// <summary>
        /// Holds the initial amount in encrypted form. OnPaint and each Get method decrypt it on
        /// every use.
        /// </summary>
        private string _amountText = "wXvtPvOwXjQ=";
        private readonly Random _random = new Random();
    }
}
