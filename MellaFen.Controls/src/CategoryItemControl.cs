/*
 * Draws a selectable category tab as a custom-painted WinForms control, and also defines a
 * serializable data item and click event arguments for it. A left single click unchecks every
 * sibling CategoryItemControl in the parent's control collection, checks this control and raises
 * CategoryItemOnClick with the click position. Checking or unchecking swaps Font between
 * CheckedFont and UnCheckedFont and repaints. OnPaint then picks the background and text colours
 * from the checked state and centres CategoryName in the client area. Property setters compare
 * before assigning, so assigning an unchanged value causes no repaint.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using EVMETOR.ExControls;

namespace MellaFen.Controls {
    public class CategoryItemControl : Control {

        /// <summary>
        /// Applied in the constructor; GraphicsUnit.Pixel makes the 14 a pixel height rather than a
        /// point size.
        /// </summary>
        private static readonly Font DefaultFont = new Font("微软雅黑", 14, FontStyle.Regular, GraphicsUnit.Pixel, 134);
        private static readonly Color DefaultFocusColor = Color.Black;

        public long Id {
            get;
            set;
        }

        private string categoryName = "类别名称";
        public virtual string CategoryName {
            get {
                return categoryName;
            }
            set {
                if (categoryName != value) {
                    categoryName = value;
                    Invalidate();
                }
            }
        }

        public IList<CategoryItem> Childs {
            get;
            set;
        }

        private bool _checked = false;
        public virtual bool Checked {
            get {
                return _checked;
            }
            // Checking applies CheckedFont; unchecking restores UnCheckedFont, or CheckedFont when
            // no unchecked font has been assigned. If neither font is set, CheckedFont returns the
            // current Font, so the font stays as it is.
            set {
                if (_checked != value) {
                    _checked = value;
                    if (_checked)
                        Font = CheckedFont;
                    else
                        Font = uncheckedFont ?? CheckedFont;
                    Invalidate();
                }
            }
        }

        private Font checkedFont;
        /// <summary>
        /// The getter returns the current Font while the field is null, so callers get a usable
        /// font before one is assigned.
        /// </summary>
        public Font CheckedFont {
            get {
                return checkedFont ?? Font;
            }
            set {
                if (checkedFont != value) {
                    checkedFont = value;
                    Invalidate();
                }
            }
        }

        private Font uncheckedFont;
        public Font UnCheckedFont {
            get {
                return uncheckedFont;
            }
            set {
                if (uncheckedFont != value) {
                    uncheckedFont = value;
                    Invalidate();
                }
            }
        }

        private Color fontColor;
        public Color FontColor {
            get {
                return fontColor;
            }
            set {
                if (fontColor != value) {
                    fontColor = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Text colour for the checked state in OnPaint; the constructor replaces this black
        /// default with white.
        /// </summary>
        private Color focusColor = DefaultFocusColor;
        public Color FocusColor {
            get {
                return focusColor;
            }
            set {
                if (focusColor != value) {
                    focusColor = value;
                    Invalidate();
                }
            }
        }

        private Color backgroundColor = Color.Orange;
        public Color BackgroundColor {
            get {
                return backgroundColor;
            }
            set {
                if (backgroundColor != value) {
                    backgroundColor = value;
                    Invalidate();
                }
            }
        }

        #region fields
        /// <summary>菜单背景色
        /// </summary>
        private Color menuColor = Color.Black;
        /// <summary>菜单按下状态的背景色
        /// </summary>
        private Color menuPressColor = ColorTranslator.FromHtml("#E0A92A");
        #endregion
        #region properties
        public Color MenuColor {
            get { return menuColor; }
            set {
                if (menuColor != value) {
                    menuColor = value;
                    this.Invalidate();
                }
            }
        }
        public Color MenuPressColor {
            get { return menuPressColor; }
            set {
                if (menuPressColor != value) {
                    menuPressColor = value;
                    this.Invalidate();
                }
            }
        }
        #endregion
        private IContainer components = null;

        /// <summary>
        /// The style flags make the control paint itself entirely in OnPaint with double buffering
        /// and redraw on every resize. FocusColor and Font are assigned through their setters, so
        /// each assignment also invalidates the control.
        /// </summary>
        public CategoryItemControl() {
            this.InitializeComponent();

            Padding = new Padding(5, 0, 5, 0);
            Margin = new Padding(0, 1, 0, 0);
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.White;
            FocusColor = Color.White;
            ForeColor = Color.FromArgb(139, 139, 139);
            Font = DefaultFont;
        }

        public event CategoryItemDelegate CategoryItemOnClick;

        /// <summary>
        /// Only left single clicks select; the second press of a double click reports Clicks of 2
        /// and is ignored. Siblings are unchecked before this control is checked, so a click leaves
        /// this the only checked CategoryItemControl among the parent's controls.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && e.Clicks == 1) {
                foreach (Control c in this.Parent.Controls) {
                    if (c is CategoryItemControl && c != this) {
                        (c as CategoryItemControl).Checked = false;
                    }
                }
                this.Checked = true;
                if (this.CategoryItemOnClick != null) {
                    // X and Y come from MouseEventArgs, so they are relative to this control's
                    // client area.
                    this.CategoryItemOnClick(this, new CategoryItemEventArgs(e.X, e.Y));
                }
            }
        }

        protected override void OnPaint(PaintEventArgs pe) {
            base.OnPaint(pe);

            if (this.Visible) {
                Graphics g = pe.Graphics;

                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;

                RectangleF clientRect = this.ClientRectangle;

                SolidBrush sbrush = new SolidBrush(this.ForeColor);
                // Checked items draw text in focusColor over menuPressColor, with a 2-pixel strip
                // along the bottom edge. For example, in a 30-pixel-high control the strip starts
                // at y = 28 and covers the last two rows. Unchecked items draw ForeColor text over
                // menuColor.
                if (Checked) {
                    sbrush = new SolidBrush(focusColor);
                    BackColor = menuPressColor;
                    Color color = System.Drawing.ColorTranslator.FromHtml("#e0a92a");
                    SolidBrush bushbrush = new SolidBrush(color);
                    g.FillRectangle(bushbrush, new RectangleF(0, clientRect.Bottom - 2, clientRect.Width, 2));
                } else {
                    BackColor = menuColor;
                }
                // The text is centred both ways in the full client rectangle starting at 0,0, so
                // Padding does not shift it.
                RectangleF drawRect = new RectangleF(0, 0, clientRect.Width, clientRect.Height);
                g.DrawString(categoryName, this.Font, sbrush, drawRect, format);
            }

        }

        /// <summary>
        /// Disposes the component container only when it exists and disposal is explicit, then lets
        /// the base control release its handle.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.SuspendLayout();
            // CategoryItemControl

            this.ResumeLayout(false);

        }
     
    }

    /// <summary>
    /// Plain data record with the same Id, CategoryName and Childs as the control; Childs lets
    /// items nest into a tree. The Serializable attribute lets runtime serializers accept it.
    /// </summary>
    [Serializable]
    public class CategoryItem {
        public long Id {
            get;
            set;
        }

        public string CategoryName {
            get;
            set;
        }

        public IList<CategoryItem> Childs {
            get;
            set;
        }
    }
    /// <summary>
    /// Carries the position of the click that raised CategoryItemOnClick, in the clicked control's
    /// client coordinates.
    /// </summary>
    public class CategoryItemEventArgs : System.EventArgs {
        public int x;
        public int y;

        public CategoryItemEventArgs(int x, int y) { // constructor
            this.x = x;
            this.y = y;
        }
    }
}
