/*
 * Wraps a borderless TextBox in a rounded TextBackgroundPanel with an optional caption label, a
 * red required-field marker and a select button on the right, so the group acts as one labelled
 * input field. Most public properties forward to the inner TextBox, label or panel rather than to
 * the UserControl itself, and their setters call Invalidate. Enter and Leave on the TextBox switch
 * the panel, TextBox and button between focused and normal colors. ResetTextBoxLocation recomputes
 * the TextBox position whenever the caption, font or size changes. Text changes can rewrite the
 * text as a formatted number, and button clicks are re-raised as SelectClick.
 */
using MellaFen.AuthorizePay;
using MellaFen.Controls.Images;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MellaFen.Controls
{
    public partial class SiXUNUCControl : UserControl
    {
        public SiXUNUCControl()
        {
            // InitializeComponent must run first because it creates the child controls wired up
            // below. It also sets BackColor through the override, which fills _backColor and the
            // panel and TextBox colors. Only afterwards is the UserControl's own background made
            // transparent, so only the rounded panel shows.
            InitializeComponent();
            this.txtInner.Enter += TxtInner_Enter;
            this.txtInner.Leave += TxtInner_Leave;
            this.txtInner.TextChanged += TxtInner_TextChanged;
            // LostFocus goes to the same handler because the handler skips number formatting while
            // the box is focused; this way formatting also runs once focus has left.
            this.txtInner.LostFocus += TxtInner_TextChanged;

            // Replaces the border color set in InitializeComponent with the current _borderColor,
            // so the panel follows BorderColor from the start.
            this.panelInner.BorderColor = this.BorderColor;//初始化面板的边框颜色
            this.panelInner.Paint += PanelInner_Paint;
            base.BackColor = Color.Transparent;
            // The marker gets its own fixed 12-pixel font, kept in a field so the Font setter can
            // restore it after changing the caption font.
            _starFont = new Font(lblStar.Font.FontFamily, 12, GraphicsUnit.Pixel);
            lblStar.Font = _starFont;
        }

        #region 属性

        /// <summary>
        /// Normal border color, read directly by TxtInner_Leave and DrawLine.
        /// </summary>
        protected Color _borderColor;
        /// <summary>
        /// 边框颜色
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(Color), "209, 218, 240"), System.ComponentModel.Description("边框颜色")]
        public Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                _borderColor = value;
                this.panelInner.BorderColor = _borderColor;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Applied to the panel by TxtInner_Enter and used by DrawLine while the TextBox has focus;
        /// the setter only repaints and does not change the border currently shown.
        /// </summary>
        protected Color _enterBorderColor;
        /// <summary>
        /// 获取焦点时边框颜色
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(Color), "28, 103, 241"), System.ComponentModel.Description("获取焦点时边框颜色")]
        public Color EnterBorderColor
        {
            get
            {
                return _enterBorderColor;
            }
            set
            {
                _enterBorderColor = value;
                this.Invalidate();
            }
        }
        protected Color _backColor;
        /// <summary>
        /// The getter returns the stored color, not the UserControl's real background, which the
        /// constructor sets to Transparent through base.BackColor. The setter pushes the color to
        /// the panel and TextBox, and TxtInner_Leave restores it after focus leaves.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return _backColor;
            }
            set
            {
                _backColor = value;
                this.panelInner.BackColor = value;
                this.txtInner.BackColor = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Painted on the panel and TextBox in TxtInner_Enter, so a change made while focused shows
        /// only on the next Enter.
        /// </summary>
        protected Color _enterBackColor;
        /// <summary>
        /// 获取焦点时背景色
        /// </summary>
        public Color EnterBackColor
        {
            get
            {
                return _enterBackColor;
            }
            set
            {
                _enterBackColor = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Button text color while unfocused; Load and TxtInner_Leave apply it.
        /// </summary>
        protected Color _selectBtnForeColor = Color.FromArgb(108, 139, 211);
        /// <summary>
        /// 选择按钮的字体颜色
        /// </summary>
        [DefaultValue(typeof(Color), "229, 229, 229"), Description("选择按钮的字体颜色")]
        public Color SelectBtnForeColor
        {
            get
            {
                return _selectBtnForeColor;
            }
            set
            {
                _selectBtnForeColor = value;
                this.Invalidate();
            }
        }
        protected Color _selectBtnEnterForeColor = Color.FromArgb(108, 139, 211);
        /// <summary>
        /// 获取焦点时选择按钮的字体颜色
        /// </summary>
        [DefaultValue(typeof(Color), "200, 211, 236"), Description("获取焦点时选择按钮的字体颜色")]
        public Color SelectBtnEnterForeColor
        {
            get
            {
                return _selectBtnEnterForeColor;
            }
            set
            {
                _selectBtnEnterForeColor = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Stored only on the panel, which draws the rounded corners; this control keeps no copy.
        /// </summary>
        [DefaultValue(typeof(Int32), "10"), Description("圆角弧度大小")]
        public int Radius
        {
            get
            {
                return panelInner.Radius;
            }
            set
            {
                panelInner.Radius = value;
                this.Invalidate();
            }
        }

        public RoundStyle RoundeStyle
        {
            get
            {
                return panelInner.RoundeStyle;
            }
            set
            {
                panelInner.RoundeStyle = value;
                Invalidate();
            }
        }
        /// <summary>
        /// The caption's width follows its text, so the TextBox is repositioned after every change.
        /// </summary>
        public String LabelText
        {
            get
            {
                return lblName != null ? lblName.Text : "";
            }
            set
            {
                if (lblName != null) lblName.Text = value;
                ResetTextBoxLocation();
                Invalidate();
            }
        }
       
        /// <summary>
        /// Hides the UserControl TabIndex so tab order is set on the inner TextBox, the control
        /// that actually takes focus.
        /// </summary>
        public new int TabIndex
        {
            get
            {
                return txtInner.TabIndex;
            }
            set
            {
                txtInner.TabIndex = value;
            }
        }
        public new bool TabStop
        {
            get
            {
                return txtInner.TabStop;
            }

            set
            {
                txtInner.TabStop = value;
            }
        }
        public object InputValue { get; set; }
        /// <summary>
        /// Returns the value only when InputValue holds a boxed long. For example, 5L yields 5,
        /// while an int 5 or the string "5" yields 0.
        /// </summary>
        public long InputId
        {
            get
            {
                return InputValue is long ? Convert.ToInt64(InputValue) : 0;
            }
        }
        public string InputText
        {
            get
            {
                return txtInner.Text;
            }
            set
            {
                txtInner.Text = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Implemented by disabling the TextBox, so read-only also prevents focusing and selecting,
        /// not just editing.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return !txtInner.Enabled;
            }
            set
            {
                txtInner.Enabled = !value;
                Invalidate();
            }
        }


        /// <summary>
        /// 是否显示必填
        /// </summary>
        [DefaultValue(typeof(bool), "false"), Description("是否显示必填字段标识")]
        public bool Required
        {
            get
            {
                return lblStar.Visible;
            }
            set
            {
                lblStar.Visible = value;
                Invalidate();
            }
        }
        /// <summary>
        /// 是否是数字
        /// </summary>
        [DefaultValue(typeof(bool), "false"), Description("是否是数字")]
        public bool IsNumber { get; set; }
        private string _numberFormat = "F2";
        /// <summary>
        /// 数字格式化
        /// </summary>
        [DefaultValue(typeof(string), "F2"), Description("数字格式化，只能填写F0~F4之间的格式")]
        public string NumberFormat
        {
            get
            {
                return _numberFormat;
            }
            set
            {
                // Keeps only "F" followed by a single digit from 0 to 5; anything else becomes F2.
                // For example, F3 is kept, F12 fails the length check and F9 fails the range
                // check, so both give F2.
                if (string.IsNullOrEmpty(value) || !value.StartsWith("F") || value.Length != 2) _numberFormat = "F2";
                else
                {
                    Int32 xh = 0;
                    if (Int32.TryParse(value.Substring(1, 1), out xh))
                    {
                        if (xh < 0 || xh > 5) _numberFormat = "F2";
                        else _numberFormat = value;
                    }
                    else
                        _numberFormat = "F2";
                }
            }
        }


        protected Boolean _showInnerLabel = false;
        /// <summary>
        /// Toggles the caption and repositions the TextBox, which moves left and widens when the
        /// caption is hidden.
        /// </summary>
        public Boolean ShowInnerLabel
        {
            get
            {
                return _showInnerLabel;
            }
            set
            {
                _showInnerLabel = value;
                if (value)
                {
                    lblName.Visible = true;
                    
                }
                else
                {
                    lblName.Visible = false;
                    
                }
                ResetTextBoxLocation();
                Invalidate();
            }
        }
        /// <summary>
        /// Reports the inner TextBox's focus, because the UserControl passes focus on to it.
        /// </summary>
        public override Boolean Focused
        {
            get
            {
                return txtInner.Focused;
            }
        }
        /// <summary>
        /// A new font changes the TextBox height, so layout is recomputed after assigning it. The
        /// star is reset to its fixed font so it does not grow with the caption.
        /// </summary>
        public override Font Font
        {
            get
            {
                return txtInner.Font;
            }
            set
            {
                txtInner.Font = value;
                if (lblName != null) lblName.Font = value;
                lblStar.Font = _starFont;
                Invalidate();
                ResetTextBoxLocation();
            }
        }
        public override Color ForeColor
        {
            get
            {
                return txtInner.ForeColor;
            }
            set
            {
                txtInner.ForeColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// When true, TxtInner_Enter selects all text on entry.
        /// </summary>
        protected Boolean _enterSelectAllText = true;
        public Boolean EnterSelectAllText
        {
            get
            {
                return _enterSelectAllText;
            }
            set
            {
                _enterSelectAllText = value;
            }
        }

        public int SelectionStart
        {
            get
            {
                return this.txtInner.SelectionStart;
            }
            set
            {
                this.txtInner.SelectionStart = value;
            }
        }

        #region 重写部分父类事件
        /// <summary>
        /// These hide the UserControl events. Their handlers are copied onto the inner TextBox
        /// once, in Load, so subscribe before the control loads or use AddTextChangedEvent
        /// afterwards.
        /// </summary>
        public new event EventHandler TextChanged;
        public new event EventHandler LostFocus;
        /// <summary>
        /// 点击选择按钮
        /// </summary>
        public event EventHandler SelectClick;
        private event EventHandler FuzzySearch;
        #endregion

        #endregion
        /// <summary>
        /// The += here adds the delegates that TextChanged and LostFocus hold at this moment;
        /// handlers added to those events later are not forwarded. The button click is also wired
        /// here and the button color applied.
        /// </summary>
        protected void JalviNoTextBox_Load(object sender, EventArgs e)
        {
            if (!_showInnerLabel) lblName.Visible = false;
            if (TextChanged != null) txtInner.TextChanged += TextChanged;
            if (LostFocus != null) txtInner.LostFocus += LostFocus;
            this.btnSelect.Click += BtnSelect_Click;
            ResetTextBoxLocation();
            btnSelect.ForeColor = _selectBtnForeColor;
        }
        /// <summary>
        /// 重写选择按钮事件触发
        /// </summary>
        private void BtnSelect_Click(object sender, EventArgs e)
        {
            // Re-raises the click with this control as sender, so handlers see the composite
            // control rather than the inner button.
            SelectClick?.Invoke(this, e);
        }
        /// <summary>
        /// 增加文本变化事件
        /// </summary>
        public void AddTextChangedEvent(EventHandler eventHandler)
        {
            // Attaches directly to the TextBox, so it works both before and after Load, unlike the
            // TextChanged event.
            txtInner.TextChanged += eventHandler;
        }
        /// <summary>
        /// Switches every part to the focused colors; DrawLine also picks EnterBorderColor while
        /// the TextBox has focus.
        /// </summary>
        protected void TxtInner_Enter(object sender, EventArgs e)
        {
            this.panelInner.BorderColor = this._enterBorderColor;
            this.panelInner.BackColor = this._enterBackColor;
            this.txtInner.BackColor = this._enterBackColor;
            this.btnSelect.ForeColor = _selectBtnEnterForeColor;
            if (_enterSelectAllText)
            {
                this.txtInner.Focus();
                this.txtInner.SelectAll();
            }
        }



        public void SelectAll()
        {
            this.txtInner.SelectAll();
        }
        /// <summary>
        /// Focuses the UserControl, then its TextBox, and returns whether the TextBox ended up
        /// focused; this is false when ReadOnly has disabled it.
        /// </summary>
        public new Boolean Focus()
        {
            base.Focus();
            txtInner.Focus();
            return txtInner.Focused;
        }
        /// <summary>
        /// Restores the normal colors; the focused ones come back only on the next Enter.
        /// </summary>
        protected void TxtInner_Leave(object sender, EventArgs e)
        {
            this.panelInner.BorderColor = this._borderColor;
            this.panelInner.BackColor = this._backColor;
            this.txtInner.BackColor = this._backColor;
            btnSelect.ForeColor = _selectBtnForeColor;
        }
        /// <summary>
        /// 文本框值发生变化时触发
        /// </summary>
        private void TxtInner_TextChanged(object sender, EventArgs e)
        {
            // In number mode the text is rewritten when it changes while the box is unfocused, and
            // when the box loses focus. Empty text stays empty unless
            // Required, in which case it becomes zero in NumberFormat. Text that parses with the
            // current culture is reformatted ("3.456" with F2 gives "3.46"). Anything else becomes
            // zero.
            if (IsNumber && !txtInner.Focused)
            {
                if (string.IsNullOrEmpty(txtInner.Text))
                {
                    if (Required) txtInner.Text = 0.ToString(NumberFormat);
                }
                else
                {
                    decimal n = 0;
                    // Writing the formatted text raises TextChanged again. That second pass
                    // reparses text already in NumberFormat and produces the same string, so the
                    // rewrite settles.
                    if (decimal.TryParse(txtInner.Text, out n))
                        txtInner.Text = n.ToString(NumberFormat);
                    else
                        txtInner.Text = 0.ToString(NumberFormat);
                }
            }
            //触发输入事件
            if (FuzzySearch != null)
            {
                Form pForm = this.ParentForm;
                if (pForm != null)
                {
                    // A new panel is created and added to the form on every text change while
                    // FuzzySearch has handlers. It sits just below this control, is 200 pixels
                    // tall and is as wide as the area left of the select button.
                    TextBackgroundPanel fuzzySearch = new TextBackgroundPanel()
                    {
                        Location = new Point(this.Location.X, this.Location.Y + this.Height),
                        Height = 200,
                        Width = btnSelect.Location.X,
                        Visible = true
                    };
                    pForm.Controls.Add(fuzzySearch);
                    fuzzySearch.BringToFront();
                }
            }
        }
        /// <summary>
        /// The panel is anchored on all sides and resizes with the control, so only the TextBox
        /// needs to be repositioned by hand.
        /// </summary>
        protected void JalviNoTextBox_SizeChanged(object sender, EventArgs e)
        {
            ResetTextBoxLocation();
        }
        /// <summary>
        /// 重新设置文本框的位置
        /// </summary>
        protected void ResetTextBoxLocation()
        {
            // Centers the TextBox vertically. With the designer sizes (control 396 wide, caption
            // 84, button 42 wide at x 347) the gap right of the button is 7, so the width is
            // 396-84-42-3-7=260 and x is 3+84-6=81. With the caption hidden, the box starts at the
            // caption's x and is 390 wide.
            Int32 y = (this.Height - txtInner.Height) / 2;
            // A TextBox taller than the control is pinned to the top instead of getting a negative
            // offset.
            y = y < 0 ? 0 : y;
            Int32 x = lblName.Location.X;
            Int32 width =  + this.Width - 6;
            if (lblName.Visible)
            {
                x = lblName.Location.X + lblName.Width - 6;
                lblName.Location = new Point(lblName.Location.X, y -1 );
                width = this.Width - lblName.Width - btnSelect.Width - 3 - (this.Width - btnSelect.Location.X - btnSelect.Width);
                // The width can reach zero or less when the control is narrower than the caption
                // plus the button, so it is clamped to 1 pixel.
                if (width <= 0) width = 1;
            }
            txtInner.Location = new Point(x, y);
            txtInner.Width = width;
            // When the box would overflow the control, its width is trimmed so the right edge ends
            // 2 pixels inside.
            if (txtInner.Location.X + txtInner.Width > this.Width) txtInner.Width = txtInner.Width - (txtInner.Location.X + txtInner.Width - this.Width) -2;
            // Centers the star vertically on the caption label, whether or not the caption is
            // visible.
            lblStar.Location = new Point(lblStar.Location.X, (lblName.Height - lblStar.Height) / 2 +lblName.Location.Y);

        }
        private void PanelInner_Paint(object sender, PaintEventArgs e)
        {
            DrawLine();
        }
        /// <summary>
        /// Draws a 1-pixel vertical separator just left of the select button across the full
        /// control height, in the focus-dependent border color, and draws nothing when that color
        /// is Transparent. It uses a Graphics from CreateGraphics rather than the Paint event's,
        /// and disposes both that Graphics and the pen.
        /// </summary>
        private void DrawLine()
        {

            Color lineColor = txtInner.Focused ? _enterBorderColor : _borderColor;
            if (lineColor != Color.Transparent)
            {
                Pen p = new Pen(lineColor, 1);
                Point pLeft = new Point(btnSelect.Location.X - 1, 0);
                Point pRight = new Point(btnSelect.Location.X - 1, this.Height);
                var panelGrphics = panelInner.CreateGraphics();
                panelGrphics.DrawLine(p, pLeft, pRight);
                panelGrphics.Dispose();
                p.Dispose();
            }
        }
        #region 自动生成部分
        /// <summary>
        /// Disposes components only on explicit disposal; the base class then disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {

                components.Dispose();
            }
            base.Dispose(disposing);
        }
        protected TextBackgroundPanel panelInner;
        private Label lblStar;
        protected Label lblName;
        private EvmetorButton btnSelect;
        protected TextBox txtInner;
        private Font _starFont;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the child controls and hooks Load and SizeChanged. The anchors make the panel
        /// follow the control's size, keep the button on the right edge and stretch the TextBox
        /// horizontally, while ResetTextBoxLocation later sets the TextBox's exact position.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelInner = new TextBackgroundPanel();
            this.btnSelect = new EvmetorButton(this.components);
            this.lblStar = new System.Windows.Forms.Label();
            this.txtInner = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.panelInner.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelInner
            // 
            this.panelInner.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelInner.BackColor = System.Drawing.Color.White;
            this.panelInner.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panelInner.Controls.Add(this.btnSelect);
            this.panelInner.Controls.Add(this.lblStar);
            this.panelInner.Controls.Add(this.txtInner);
            this.panelInner.Controls.Add(this.lblName);
            this.panelInner.Location = new System.Drawing.Point(0, 0);
            this.panelInner.Margin = new System.Windows.Forms.Padding(0);
            this.panelInner.Name = "panelInner";
            this.panelInner.Radius = 6;
            this.panelInner.RoundeStyle = RoundStyle.All;

            this.panelInner.Size = new System.Drawing.Size(396, 50);
            this.panelInner.TabIndex = 4;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BaseColor = System.Drawing.Color.Empty;
            this.btnSelect.BorderColor = System.Drawing.Color.Empty;
            this.btnSelect.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.btnSelect.HoverColor = System.Drawing.Color.Empty;
            this.btnSelect.ImageWidth = 0;
            this.btnSelect.Inflate = 0;
            this.btnSelect.Location = new System.Drawing.Point(347, 2);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.PressBorderColor = System.Drawing.Color.Empty;
            this.btnSelect.PressColor = System.Drawing.Color.Empty;
            this.btnSelect.Size = new System.Drawing.Size(42, 46);
            this.btnSelect.TabIndex = 8;
            this.btnSelect.Text = "● ● ●";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStar
            // 
            this.lblStar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStar.BackColor = System.Drawing.Color.White;
            this.lblStar.ForeColor = System.Drawing.Color.Red;
            this.lblStar.Location = new System.Drawing.Point(3, 20);
            this.lblStar.Margin = new System.Windows.Forms.Padding(0);
            this.lblStar.Name = "lblStar";
            this.lblStar.Size = new System.Drawing.Size(8, 10);
            this.lblStar.TabIndex = 7;
            this.lblStar.Text = "*";
            this.lblStar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStar.Visible = false;
            // 
            // txtInner
            // 
            this.txtInner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInner.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInner.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.txtInner.ForeColor = System.Drawing.Color.Black;
            this.txtInner.Location = new System.Drawing.Point(73, 11);
            this.txtInner.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.txtInner.Name = "txtInner";
            this.txtInner.Size = new System.Drawing.Size(261, 29);
            this.txtInner.TabIndex = 3;
            this.txtInner.TabStop = false;
            this.txtInner.Text = "510942574998616331";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName.Location = new System.Drawing.Point(3, 7);
            this.lblName.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblName.Name = "lblName";
            this.lblName.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblName.Size = new System.Drawing.Size(84, 30);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "品牌：";
            // 
            // SiXUNUCControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelInner);
            this.Name = "SiXUNUCControl";
            this.Size = new System.Drawing.Size(396, 50);
            this.Load += new System.EventHandler(this.JalviNoTextBox_Load);
            this.SizeChanged += new System.EventHandler(this.JalviNoTextBox_SizeChanged);
            this.panelInner.ResumeLayout(false);
            this.panelInner.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
