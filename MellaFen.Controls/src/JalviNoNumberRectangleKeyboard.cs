/*
 * A touch-style numeric keypad control built on JalviNoNumberKeyboardBase, with digit, dot, minus
 * and backspace keys plus Enter and Cancel. The designer code lays the keys out in a 9-column by
 * 5-row table where even rows and columns hold keys and odd ones are percentage-sized gaps. The
 * constructor routes every tagged key to the inherited KeyNumber_Click, and gives Enter and Cancel
 * their own inherited handlers. ButtonSize resizes the key cells, and IsBussing locks Enter and
 * Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace MellaFen.Controls
{
    public class JalviNoNumberRectangleKeyboard : JalviNoNumberKeyboardBase
    {
        private System.Windows.Forms.Button keybtn_;
        private System.Windows.Forms.Button keybtn7;
        private System.Windows.Forms.Button keybtn8;
        private System.Windows.Forms.Button keybtn9;
        private System.Windows.Forms.Button keybtn6;
        private System.Windows.Forms.Button keybtn5;
        private System.Windows.Forms.Button keybtn4;
        private System.Windows.Forms.Button keybtnDot;
        private System.Windows.Forms.Button keybtn3;
        private System.Windows.Forms.Button keybtn2;
        private System.Windows.Forms.Button keybtn1;
        private System.Windows.Forms.Button keybtn0;
        private EvmetorButton keybtnCancel;
        private EvmetorButton keybtnEnter;
        private EvmetorButton keybtnReturn;
        private System.Windows.Forms.TableLayoutPanel tblBody;
        private System.Windows.Forms.Panel panelBody;
        private bool _isBussing = false;
        /// <summary>
        /// The default matches the designer's absolute cells: 79 px columns and 63 px rows.
        /// </summary>
        private Size _buttonSize = new Size(79, 63);
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public JalviNoNumberRectangleKeyboard()
        {
            InitializeComponent();

            //注册Button事件
            foreach (Control ctl in tblBody.Controls)
            {
                // Enter and Cancel have no Tag, so they skip this wiring and get dedicated
                // handlers below. The backspace key carries the Tag "{backspace}", so it shares
                // the digit handler.
                if ((ctl is Button || ctl is EvmetorButton) && ctl.Tag != null)
                {
                    ctl.Click += new EventHandler(KeyNumber_Click);
                    // Double clicks are routed too, so a fast second tap still counts as a key
                    // press.
                    ctl.DoubleClick += new EventHandler(KeyNumber_Click);

                    // Only controls that pass the Button check take the inherited font and colour,
                    // which replace the designer values.
                    if (ctl is Button)
                    {
                        ctl.Font = _numberFont;
                        ctl.ForeColor = _numberColor;
                    }
                }
            }
            keybtnEnter.Click += new EventHandler(keybtnEnter_Click);//回车
            keybtnCancel.Click += new EventHandler(keybtnCancel_Click);//取消
        }

        public Size ButtonSize
        {
            get { return _buttonSize; }
            set
            {
                _buttonSize = value;
                ResetButtonSize();
                Invalidate();
            }
        }

        /// <summary>
        /// While true, only Enter and Cancel are disabled, and the digit keys still accept input.
        /// </summary>
        public bool IsBussing
        {
            get { return _isBussing; }
            set
            {
                _isBussing = value;

                if (_isBussing)
                {
                    keybtnCancel.Enabled = false;
                    keybtnEnter.Enabled = false;
                }
                else
                {
                    keybtnCancel.Enabled = true;
                    keybtnEnter.Enabled = true;
                }

                Invalidate();
            }
        }

        private void JalviNoNumberKeyboard_SizeChanged(object sender, EventArgs e)
        {
            // ResumeLayout() with no argument performs the pending layout, so the cells are
            // recomputed at the new size.
            this.tblBody.ResumeLayout();
        }

        /// <summary>
        /// Only the key cells (even indices) get absolute sizes, and the odd gap cells share
        /// whatever space is left. At the default width of 419, five 79 px columns use 395, leaving
        /// 24 px, or 6 px per gap, so keys sit at x = 0, 85, 170 and 255.
        /// </summary>
        private void ResetButtonSize()
        {
            //BackgroundImage前Resume会把自定义尺寸覆盖，不采用进程布局模式

            //行
            tblBody.RowStyles[0].Height = _buttonSize.Height;
            tblBody.RowStyles[2].Height = _buttonSize.Height;
            tblBody.RowStyles[4].Height = _buttonSize.Height;
            //列
            tblBody.ColumnStyles[0].Width = _buttonSize.Width;
            tblBody.ColumnStyles[2].Width = _buttonSize.Width;
            tblBody.ColumnStyles[4].Width = _buttonSize.Width;
            tblBody.ColumnStyles[6].Width = _buttonSize.Width;
            tblBody.ColumnStyles[8].Width = _buttonSize.Width;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the three EvmetorButtons are created with this container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblBody = new System.Windows.Forms.TableLayoutPanel();
            this.keybtn_ = new System.Windows.Forms.Button();
            this.keybtnEnter = new EvmetorButton(this.components);
            this.keybtnReturn = new EvmetorButton(this.components);
            this.keybtn3 = new System.Windows.Forms.Button();
            this.keybtnCancel = new EvmetorButton(this.components);
            this.keybtn2 = new System.Windows.Forms.Button();
            this.keybtn7 = new System.Windows.Forms.Button();
            this.keybtn1 = new System.Windows.Forms.Button();
            this.keybtn8 = new System.Windows.Forms.Button();
            this.keybtn0 = new System.Windows.Forms.Button();
            this.keybtn9 = new System.Windows.Forms.Button();
            this.keybtnDot = new System.Windows.Forms.Button();
            this.keybtn4 = new System.Windows.Forms.Button();
            this.keybtn6 = new System.Windows.Forms.Button();
            this.keybtn5 = new System.Windows.Forms.Button();
            this.panelBody = new System.Windows.Forms.Panel();
            this.tblBody.SuspendLayout();
            this.panelBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblBody
            // 
            this.tblBody.ColumnCount = 9;
            this.tblBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tblBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tblBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tblBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tblBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tblBody.Controls.Add(this.keybtn_, 0, 0);
            this.tblBody.Controls.Add(this.keybtnEnter, 8, 4);
            this.tblBody.Controls.Add(this.keybtnReturn, 8, 0);
            this.tblBody.Controls.Add(this.keybtn3, 6, 4);
            this.tblBody.Controls.Add(this.keybtnCancel, 8, 2);
            this.tblBody.Controls.Add(this.keybtn2, 4, 4);
            this.tblBody.Controls.Add(this.keybtn7, 2, 0);
            this.tblBody.Controls.Add(this.keybtn1, 2, 4);
            this.tblBody.Controls.Add(this.keybtn8, 4, 0);
            this.tblBody.Controls.Add(this.keybtn0, 0, 4);
            this.tblBody.Controls.Add(this.keybtn9, 6, 0);
            this.tblBody.Controls.Add(this.keybtnDot, 0, 2);
            this.tblBody.Controls.Add(this.keybtn4, 2, 2);
            this.tblBody.Controls.Add(this.keybtn6, 6, 2);
            this.tblBody.Controls.Add(this.keybtn5, 4, 2);
            this.tblBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblBody.Location = new System.Drawing.Point(0, 0);
            this.tblBody.Margin = new System.Windows.Forms.Padding(0);
            this.tblBody.Name = "tblBody";
            this.tblBody.RowCount = 5;
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tblBody.Size = new System.Drawing.Size(419, 214);
            this.tblBody.TabIndex = 16;
            // 
            // keybtn_
            // 
            this.keybtn_.BackgroundImage = global::MellaFen.Controls.Properties.Resources.keyboard_background;
            this.keybtn_.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keybtn_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn_.FlatAppearance.BorderSize = 0;
            this.keybtn_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn_.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold);
            this.keybtn_.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn_.Location = new System.Drawing.Point(0, 0);
            this.keybtn_.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn_.Name = "keybtn_";
            this.keybtn_.Size = new System.Drawing.Size(79, 63);
            this.keybtn_.TabIndex = 0;
            this.keybtn_.TabStop = false;
            this.keybtn_.Tag = "-";
            this.keybtn_.Text = "-";
            this.keybtn_.UseVisualStyleBackColor = false;
            // 
            // keybtnEnter
            // 
            this.keybtnEnter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.keybtnEnter.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(124)))), ((int)(((byte)(246)))));
            this.keybtnEnter.BorderColor = System.Drawing.Color.Empty;
            this.keybtnEnter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtnEnter.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keybtnEnter.ForeColor = System.Drawing.Color.White;
            this.keybtnEnter.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(145)))), ((int)(((byte)(245)))));
            this.keybtnEnter.ImageWidth = 0;
            this.keybtnEnter.Location = new System.Drawing.Point(343, 153);
            this.keybtnEnter.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.keybtnEnter.Name = "keybtnEnter";
            this.keybtnEnter.PressBorderColor = System.Drawing.Color.Empty;
            this.keybtnEnter.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(114)))), ((int)(((byte)(247)))));
            this.keybtnEnter.Size = new System.Drawing.Size(73, 57);
            this.keybtnEnter.TabIndex = 14;
            this.keybtnEnter.TabStop = false;
            this.keybtnEnter.Text = "确定";
            this.keybtnEnter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // keybtnReturn
            // 
            this.keybtnReturn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.keybtnReturn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(190)))), ((int)(((byte)(37)))));
            this.keybtnReturn.BorderColor = System.Drawing.Color.Empty;
            this.keybtnReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtnReturn.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keybtnReturn.ForeColor = System.Drawing.Color.White;
            this.keybtnReturn.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(203)))), ((int)(((byte)(82)))));
            this.keybtnReturn.Image = global::MellaFen.Controls.Properties.Resources.keyboard_delete;
            this.keybtnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.keybtnReturn.ImagePart = true;
            this.keybtnReturn.ImageWidth = 12;
            this.keybtnReturn.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.keybtnReturn.Location = new System.Drawing.Point(343, 3);
            this.keybtnReturn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.keybtnReturn.Name = "keybtnReturn";
            this.keybtnReturn.PressBorderColor = System.Drawing.Color.Empty;
            this.keybtnReturn.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(179)))), ((int)(((byte)(21)))));
            this.keybtnReturn.Size = new System.Drawing.Size(73, 56);
            this.keybtnReturn.TabIndex = 15;
            this.keybtnReturn.TabStop = false;
            this.keybtnReturn.Tag = "{backspace}";
            this.keybtnReturn.Text = "";
            this.keybtnReturn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // keybtn3
            // 
            this.keybtn3.BackgroundImage = global::MellaFen.Controls.Properties.Resources.keyboard_background;
            this.keybtn3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keybtn3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn3.FlatAppearance.BorderSize = 0;
            this.keybtn3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn3.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold);
            this.keybtn3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn3.Location = new System.Drawing.Point(255, 150);
            this.keybtn3.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn3.Name = "keybtn3";
            this.keybtn3.Size = new System.Drawing.Size(79, 64);
            this.keybtn3.TabIndex = 11;
            this.keybtn3.TabStop = false;
            this.keybtn3.Tag = "3";
            this.keybtn3.Text = "3";
            this.keybtn3.UseVisualStyleBackColor = false;
            // 
            // keybtnCancel
            // 
            this.keybtnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.keybtnCancel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(100)))), ((int)(((byte)(89)))));
            this.keybtnCancel.BorderColor = System.Drawing.Color.Empty;
            this.keybtnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtnCancel.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keybtnCancel.ForeColor = System.Drawing.Color.White;
            this.keybtnCancel.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(135)))), ((int)(((byte)(126)))));
            this.keybtnCancel.ImageWidth = 0;
            this.keybtnCancel.Location = new System.Drawing.Point(343, 78);
            this.keybtnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.keybtnCancel.Name = "keybtnCancel";
            this.keybtnCancel.PressBorderColor = System.Drawing.Color.Empty;
            this.keybtnCancel.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(117)))), ((int)(((byte)(110)))));
            this.keybtnCancel.Size = new System.Drawing.Size(73, 56);
            this.keybtnCancel.TabIndex = 13;
            this.keybtnCancel.TabStop = false;
            this.keybtnCancel.Text = "取消";
            this.keybtnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // keybtn2
            // 
            this.keybtn2.BackgroundImage = global::MellaFen.Controls.Properties.Resources.keyboard_background;
            this.keybtn2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keybtn2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn2.FlatAppearance.BorderSize = 0;
            this.keybtn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn2.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold);
            this.keybtn2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn2.Location = new System.Drawing.Point(170, 150);
            this.keybtn2.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn2.Name = "keybtn2";
            this.keybtn2.Size = new System.Drawing.Size(79, 64);
            this.keybtn2.TabIndex = 10;
            this.keybtn2.TabStop = false;
            this.keybtn2.Tag = "2";
            this.keybtn2.Text = "2";
            this.keybtn2.UseVisualStyleBackColor = false;
            // 
            // keybtn7
            // 
            this.keybtn7.BackgroundImage = global::MellaFen.Controls.Properties.Resources.keyboard_background;
            this.keybtn7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keybtn7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn7.FlatAppearance.BorderSize = 0;
            this.keybtn7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn7.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold);
            this.keybtn7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn7.Location = new System.Drawing.Point(85, 0);
            this.keybtn7.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn7.Name = "keybtn7";
            this.keybtn7.Size = new System.Drawing.Size(79, 63);
            this.keybtn7.TabIndex = 1;
            this.keybtn7.TabStop = false;
            this.keybtn7.Tag = "7";
            this.keybtn7.Text = "7";
            this.keybtn7.UseVisualStyleBackColor = false;
            // 
            // keybtn1
            // 
            this.keybtn1.BackgroundImage = global::MellaFen.Controls.Properties.Resources.keyboard_background;
            this.keybtn1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keybtn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn1.FlatAppearance.BorderSize = 0;
            this.keybtn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn1.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold);
            this.keybtn1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn1.Location = new System.Drawing.Point(85, 150);
            this.keybtn1.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn1.Name = "keybtn1";
            this.keybtn1.Size = new System.Drawing.Size(79, 64);
            this.keybtn1.TabIndex = 9;
            this.keybtn1.TabStop = false;
            this.keybtn1.Tag = "1";
            this.keybtn1.Text = "1";
            this.keybtn1.UseVisualStyleBackColor = false;
            // 
            // keybtn8
            // 
            this.keybtn8.BackgroundImage = global::MellaFen.Controls.Properties.Resources.keyboard_background;
            this.keybtn8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keybtn8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn8.FlatAppearance.BorderSize = 0;
            this.keybtn8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn8.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold);
            this.keybtn8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn8.Location = new System.Drawing.Point(170, 0);
            this.keybtn8.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn8.Name = "keybtn8";
            this.keybtn8.Size = new System.Drawing.Size(79, 63);
            this.keybtn8.TabIndex = 2;
            this.keybtn8.TabStop = false;
            this.keybtn8.Tag = "8";
            this.keybtn8.Text = "8";
            this.keybtn8.UseVisualStyleBackColor = false;
            // 
            // keybtn0
            // 
            this.keybtn0.BackgroundImage = global::MellaFen.Controls.Properties.Resources.keyboard_background;
            this.keybtn0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keybtn0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn0.FlatAppearance.BorderSize = 0;
            this.keybtn0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn0.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold);
            this.keybtn0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn0.Location = new System.Drawing.Point(0, 150);
            this.keybtn0.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn0.Name = "keybtn0";
            this.keybtn0.Size = new System.Drawing.Size(79, 64);
            this.keybtn0.TabIndex = 8;
            this.keybtn0.TabStop = false;
            this.keybtn0.Tag = "0";
            this.keybtn0.Text = "0";
            this.keybtn0.UseVisualStyleBackColor = false;
            // 
            // keybtn9
            // 
            this.keybtn9.BackgroundImage = global::MellaFen.Controls.Properties.Resources.keyboard_background;
            this.keybtn9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keybtn9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn9.FlatAppearance.BorderSize = 0;
            this.keybtn9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn9.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold);
            this.keybtn9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn9.Location = new System.Drawing.Point(255, 0);
            this.keybtn9.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn9.Name = "keybtn9";
            this.keybtn9.Size = new System.Drawing.Size(79, 63);
            this.keybtn9.TabIndex = 3;
            this.keybtn9.TabStop = false;
            this.keybtn9.Tag = "9";
            this.keybtn9.Text = "9";
            this.keybtn9.UseVisualStyleBackColor = false;
            // 
            // keybtnDot
            // 
            this.keybtnDot.BackgroundImage = global::MellaFen.Controls.Properties.Resources.keyboard_background;
            this.keybtnDot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keybtnDot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtnDot.FlatAppearance.BorderSize = 0;
            this.keybtnDot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtnDot.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold);
            this.keybtnDot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtnDot.Location = new System.Drawing.Point(0, 75);
            this.keybtnDot.Margin = new System.Windows.Forms.Padding(0);
            this.keybtnDot.Name = "keybtnDot";
            this.keybtnDot.Size = new System.Drawing.Size(79, 63);
            this.keybtnDot.TabIndex = 4;
            this.keybtnDot.TabStop = false;
            this.keybtnDot.Tag = ".";
            this.keybtnDot.Text = ".";
            this.keybtnDot.UseVisualStyleBackColor = false;
            // 
            // keybtn4
            // 
            this.keybtn4.BackgroundImage = global::MellaFen.Controls.Properties.Resources.keyboard_background;
            this.keybtn4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keybtn4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn4.FlatAppearance.BorderSize = 0;
            this.keybtn4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn4.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold);
            this.keybtn4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn4.Location = new System.Drawing.Point(85, 75);
            this.keybtn4.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn4.Name = "keybtn4";
            this.keybtn4.Size = new System.Drawing.Size(79, 63);
            this.keybtn4.TabIndex = 5;
            this.keybtn4.TabStop = false;
            this.keybtn4.Tag = "4";
            this.keybtn4.Text = "4";
            this.keybtn4.UseVisualStyleBackColor = false;
            // 
            // keybtn6
            // 
            this.keybtn6.BackgroundImage = global::MellaFen.Controls.Properties.Resources.keyboard_background;
            this.keybtn6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keybtn6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn6.FlatAppearance.BorderSize = 0;
            this.keybtn6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn6.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold);
            this.keybtn6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn6.Location = new System.Drawing.Point(255, 75);
            this.keybtn6.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn6.Name = "keybtn6";
            this.keybtn6.Size = new System.Drawing.Size(79, 63);
            this.keybtn6.TabIndex = 7;
            this.keybtn6.TabStop = false;
            this.keybtn6.Tag = "6";
            this.keybtn6.Text = "6";
            this.keybtn6.UseVisualStyleBackColor = false;
            // 
            // keybtn5
            // 
            this.keybtn5.BackgroundImage = global::MellaFen.Controls.Properties.Resources.keyboard_background;
            this.keybtn5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keybtn5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn5.FlatAppearance.BorderSize = 0;
            this.keybtn5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn5.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold);
            this.keybtn5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn5.Location = new System.Drawing.Point(170, 75);
            this.keybtn5.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn5.Name = "keybtn5";
            this.keybtn5.Size = new System.Drawing.Size(79, 63);
            this.keybtn5.TabIndex = 6;
            this.keybtn5.TabStop = false;
            this.keybtn5.Tag = "5";
            this.keybtn5.Text = "5";
            this.keybtn5.UseVisualStyleBackColor = false;
            // 
            // panelBody
            // 
            this.panelBody.Controls.Add(this.tblBody);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(0, 0);
            this.panelBody.Margin = new System.Windows.Forms.Padding(0);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(419, 214);
            this.panelBody.TabIndex = 17;
            // 
            // JalviNoNumberRectangleKeyboard
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.panelBody);
            this.Name = "JalviNoNumberRectangleKeyboard";
            this.Size = new System.Drawing.Size(419, 214);
            this.SizeChanged += new System.EventHandler(this.JalviNoNumberKeyboard_SizeChanged);
            this.tblBody.ResumeLayout(false);
            this.panelBody.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
