/*
 * A square numeric keypad user control built on JalviNoNumberKeyboardBase. InitializeComponent
 * lays out the keys on a 7×7 table: digits, "00" and "." sit on even rows and columns, and the
 * right-hand column holds backspace, cancel and a three-row enter key. The constructor then routes
 * every tagged key to the base class's KeyNumber_Click and wires enter and cancel separately.
 * ButtonSize resizes the button tracks through ResetButtonSize, and IsBussing locks enter and
 * cancel.
 */
namespace MellaFen.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class JalviNoNumberSquareKeyboard : JalviNoNumberKeyboardBase
    {
        /// <summary>
        /// Keys whose Tag is set ("0"–"9", "00", "." and "{backspace}") feed KeyNumber_Click;
        /// cancel and enter have no Tag.
        /// </summary>
        private Button keybtn7;
        private Button keybtn8;
        private Button keybtn9;
        private Button keybtn6;
        private Button keybtn5;
        private Button keybtn4;
        private Button keybtn3;
        private Button keybtn2;
        private Button keybtn1;
        private EvmetorButton keybtnCancel;
        private EvmetorButton keybtnEnter;
        private EvmetorButton keybtnReturn;
        private TableLayoutPanel tblBody;
        private Panel panelBody;
        private Button keybtnDot;
        private Button keybtn00;
        private Button keybtn0;

        /// <summary>
        /// 组件是否处于业务功能处理状态
        /// </summary>
        private bool _isBussing = false;
        /// <summary>
        /// Matches the designer's 70 px columns and 64 px rows.
        /// </summary>
        private Size _buttonSize = new Size(70, 64);

        /// <summary>
        /// Owns the three EvmetorButtons, which receive it in their constructors.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public JalviNoNumberSquareKeyboard()
        {
            // Must run first: the loop and ResetButtonSize read tblBody and its seven row and
            // column styles.
            this.InitializeComponent();
            foreach (var control in this.tblBody.Controls)
            {
                if ((control is Button || control is EvmetorButton) && ((Control)control).Tag != null)
                {
                    ((Control)control).Click += new System.EventHandler(this.KeyNumber_Click);
                    ((Control)control).DoubleClick += new System.EventHandler(this.KeyNumber_Click);

                    if (control is Button)
                    {
                        ((Button)control).Font = this._numberFont;
                        ((Button)control).ForeColor = this._numberColor;
                    }
                }
            }

            // Enter and cancel are untagged, so the loop skips them and they are wired here.
            this.keybtnEnter.Click += new System.EventHandler(this.keybtnEnter_Click);
            this.keybtnCancel.Click += new System.EventHandler(this.keybtnCancel_Click);

            this.ResetButtonSize();
        }

        /// <summary>
        /// 获取或设置按钮大小
        /// </summary>
        public Size ButtonSize
        {
            get
            {
                return this._buttonSize;
            }
            set
            {
                this._buttonSize = value;
                // Not validated; if four tracks outgrow the control, the gap tracks have no space
                // left.
                this.ResetButtonSize();
                this.Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置组件是否处于业务功能处理状态
        /// </summary>
        public bool IsBussing
        {
            get { return this._isBussing; }
            set
            {
                this._isBussing = value;
                // Only enter and cancel are disabled; digit and backspace keys stay live.
                if (this._isBussing)
                {
                    this.keybtnCancel.Enabled = false;
                    this.keybtnEnter.Enabled = false;
                }
                else
                {
                    this.keybtnCancel.Enabled = true;
                    this.keybtnEnter.Enabled = true;
                }
                this.Invalidate();
            }
        }

        private void JalviNoNumberKeyboard_SizeChanged(object sender, EventArgs e)
        {
            this.tblBody.ResumeLayout();
        }

        /// <summary>
        /// 调整按钮大小
        /// </summary>
        private void ResetButtonSize()
        {
            // Even tracks hold keys; odd percent tracks split the leftover space. At 297×267 with
            // 70×64: columns get 297−280=17, about 5.7 px per gap, and rows get 267−256=11, about
            // 3.7 px.
            this.tblBody.RowStyles[0].Height = this._buttonSize.Height;
            this.tblBody.RowStyles[2].Height = this._buttonSize.Height;
            this.tblBody.RowStyles[4].Height = this._buttonSize.Height;
            this.tblBody.RowStyles[6].Height = this._buttonSize.Height;

            this.tblBody.ColumnStyles[0].Width = this._buttonSize.Width;
            this.tblBody.ColumnStyles[2].Width = this._buttonSize.Width;
            this.tblBody.ColumnStyles[4].Width = this._buttonSize.Width;
            this.tblBody.ColumnStyles[6].Width = this._buttonSize.Width;
        }

        protected override void Dispose(bool disposing)
        {
            // base.Dispose disposes the child controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls.Add takes (column, row): 7 8 9 on row 0, then 4 5 6, then 1 2 3, then 0 00 . on
        /// row 6.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblBody = new System.Windows.Forms.TableLayoutPanel();
            this.keybtnEnter = new EvmetorButton(this.components);
            this.keybtnDot = new System.Windows.Forms.Button();
            this.keybtn00 = new System.Windows.Forms.Button();
            this.keybtnReturn = new EvmetorButton(this.components);
            this.keybtn0 = new System.Windows.Forms.Button();
            this.keybtn3 = new System.Windows.Forms.Button();
            this.keybtnCancel = new EvmetorButton(this.components);
            this.keybtn2 = new System.Windows.Forms.Button();
            this.keybtn7 = new System.Windows.Forms.Button();
            this.keybtn1 = new System.Windows.Forms.Button();
            this.keybtn8 = new System.Windows.Forms.Button();
            this.keybtn9 = new System.Windows.Forms.Button();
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
            this.tblBody.ColumnCount = 7;
            this.tblBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblBody.Controls.Add(this.keybtnEnter, 6, 4);
            this.tblBody.Controls.Add(this.keybtnDot, 4, 6);
            this.tblBody.Controls.Add(this.keybtn00, 2, 6);
            this.tblBody.Controls.Add(this.keybtnReturn, 6, 0);
            this.tblBody.Controls.Add(this.keybtn0, 0, 6);
            this.tblBody.Controls.Add(this.keybtn3, 4, 4);
            this.tblBody.Controls.Add(this.keybtnCancel, 6, 2);
            this.tblBody.Controls.Add(this.keybtn2, 2, 4);
            this.tblBody.Controls.Add(this.keybtn7, 0, 0);
            this.tblBody.Controls.Add(this.keybtn1, 0, 4);
            this.tblBody.Controls.Add(this.keybtn8, 2, 0);
            this.tblBody.Controls.Add(this.keybtn9, 4, 0);
            this.tblBody.Controls.Add(this.keybtn4, 0, 2);
            this.tblBody.Controls.Add(this.keybtn6, 4, 2);
            this.tblBody.Controls.Add(this.keybtn5, 2, 2);
            this.tblBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblBody.Location = new System.Drawing.Point(0, 0);
            this.tblBody.Margin = new System.Windows.Forms.Padding(0);
            this.tblBody.Name = "tblBody";
            this.tblBody.RowCount = 7;
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tblBody.Size = new System.Drawing.Size(297, 267);
            this.tblBody.TabIndex = 16;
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
            this.keybtnEnter.Location = new System.Drawing.Point(228, 137);
            this.keybtnEnter.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.keybtnEnter.Name = "keybtnEnter";
            this.keybtnEnter.PressBorderColor = System.Drawing.Color.Empty;
            this.keybtnEnter.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(114)))), ((int)(((byte)(247)))));
            this.tblBody.SetRowSpan(this.keybtnEnter, 3);
            this.keybtnEnter.Size = new System.Drawing.Size(66, 126);
            this.keybtnEnter.TabIndex = 14;
            this.keybtnEnter.TabStop = false;
            this.keybtnEnter.Text = "确         定";
            this.keybtnEnter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // keybtnDot
            // 
            this.keybtnDot.BackgroundImage = global::MellaFen.Controls.Properties.Resources.keyboard_background;
            this.keybtnDot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keybtnDot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtnDot.FlatAppearance.BorderSize = 0;
            this.keybtnDot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtnDot.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.keybtnDot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.keybtnDot.Location = new System.Drawing.Point(150, 201);
            this.keybtnDot.Margin = new System.Windows.Forms.Padding(0);
            this.keybtnDot.Name = "keybtnDot";
            this.keybtnDot.Padding = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.keybtnDot.Size = new System.Drawing.Size(70, 66);
            this.keybtnDot.TabIndex = 4;
            this.keybtnDot.TabStop = false;
            this.keybtnDot.Tag = ".";
            this.keybtnDot.Text = ".";
            this.keybtnDot.UseVisualStyleBackColor = false;
            // 
            // keybtn00
            // 
            this.keybtn00.BackgroundImage = global::MellaFen.Controls.Properties.Resources.keyboard_background;
            this.keybtn00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keybtn00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn00.FlatAppearance.BorderSize = 0;
            this.keybtn00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn00.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.keybtn00.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.keybtn00.Location = new System.Drawing.Point(75, 201);
            this.keybtn00.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn00.Name = "keybtn00";
            this.keybtn00.Size = new System.Drawing.Size(70, 66);
            this.keybtn00.TabIndex = 0;
            this.keybtn00.TabStop = false;
            this.keybtn00.Tag = "00";
            this.keybtn00.Text = "00";
            this.keybtn00.UseVisualStyleBackColor = false;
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
            this.keybtnReturn.Location = new System.Drawing.Point(228, 3);
            this.keybtnReturn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.keybtnReturn.Name = "keybtnReturn";
            this.keybtnReturn.PressBorderColor = System.Drawing.Color.Empty;
            this.keybtnReturn.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(179)))), ((int)(((byte)(21)))));
            this.keybtnReturn.Size = new System.Drawing.Size(66, 57);
            this.keybtnReturn.TabIndex = 15;
            this.keybtnReturn.TabStop = false;
            this.keybtnReturn.Tag = "{backspace}";
            this.keybtnReturn.Text = "";
            this.keybtnReturn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // keybtn0
            // 
            this.keybtn0.BackgroundImage = global::MellaFen.Controls.Properties.Resources.keyboard_background;
            this.keybtn0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keybtn0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn0.FlatAppearance.BorderSize = 0;
            this.keybtn0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn0.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.keybtn0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.keybtn0.Location = new System.Drawing.Point(0, 201);
            this.keybtn0.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn0.Name = "keybtn0";
            this.keybtn0.Size = new System.Drawing.Size(70, 66);
            this.keybtn0.TabIndex = 8;
            this.keybtn0.TabStop = false;
            this.keybtn0.Tag = "0";
            this.keybtn0.Text = "0";
            this.keybtn0.UseVisualStyleBackColor = false;
            // 
            // keybtn3
            // 
            this.keybtn3.BackgroundImage = global::MellaFen.Controls.Properties.Resources.keyboard_background;
            this.keybtn3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keybtn3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn3.FlatAppearance.BorderSize = 0;
            this.keybtn3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn3.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.keybtn3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.keybtn3.Location = new System.Drawing.Point(150, 134);
            this.keybtn3.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn3.Name = "keybtn3";
            this.keybtn3.Size = new System.Drawing.Size(70, 64);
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
            this.keybtnCancel.Location = new System.Drawing.Point(228, 70);
            this.keybtnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.keybtnCancel.Name = "keybtnCancel";
            this.keybtnCancel.PressBorderColor = System.Drawing.Color.Empty;
            this.keybtnCancel.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(117)))), ((int)(((byte)(110)))));
            this.keybtnCancel.Size = new System.Drawing.Size(66, 57);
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
            this.keybtn2.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.keybtn2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.keybtn2.Location = new System.Drawing.Point(75, 134);
            this.keybtn2.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn2.Name = "keybtn2";
            this.keybtn2.Size = new System.Drawing.Size(70, 64);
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
            this.keybtn7.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.keybtn7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.keybtn7.Location = new System.Drawing.Point(0, 0);
            this.keybtn7.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn7.Name = "keybtn7";
            this.keybtn7.Size = new System.Drawing.Size(70, 64);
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
            this.keybtn1.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.keybtn1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.keybtn1.Location = new System.Drawing.Point(0, 134);
            this.keybtn1.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn1.Name = "keybtn1";
            this.keybtn1.Size = new System.Drawing.Size(70, 64);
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
            this.keybtn8.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.keybtn8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.keybtn8.Location = new System.Drawing.Point(75, 0);
            this.keybtn8.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn8.Name = "keybtn8";
            this.keybtn8.Size = new System.Drawing.Size(70, 64);
            this.keybtn8.TabIndex = 2;
            this.keybtn8.TabStop = false;
            this.keybtn8.Tag = "8";
            this.keybtn8.Text = "8";
            this.keybtn8.UseVisualStyleBackColor = false;
            // 
            // keybtn9
            // 
            this.keybtn9.BackgroundImage = global::MellaFen.Controls.Properties.Resources.keyboard_background;
            this.keybtn9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keybtn9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn9.FlatAppearance.BorderSize = 0;
            this.keybtn9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn9.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.keybtn9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.keybtn9.Location = new System.Drawing.Point(150, 0);
            this.keybtn9.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn9.Name = "keybtn9";
            this.keybtn9.Size = new System.Drawing.Size(70, 64);
            this.keybtn9.TabIndex = 3;
            this.keybtn9.TabStop = false;
            this.keybtn9.Tag = "9";
            this.keybtn9.Text = "9";
            this.keybtn9.UseVisualStyleBackColor = false;
            // 
            // keybtn4
            // 
            this.keybtn4.BackgroundImage = global::MellaFen.Controls.Properties.Resources.keyboard_background;
            this.keybtn4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keybtn4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn4.FlatAppearance.BorderSize = 0;
            this.keybtn4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn4.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.keybtn4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.keybtn4.Location = new System.Drawing.Point(0, 67);
            this.keybtn4.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn4.Name = "keybtn4";
            this.keybtn4.Size = new System.Drawing.Size(70, 64);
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
            this.keybtn6.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.keybtn6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.keybtn6.Location = new System.Drawing.Point(150, 67);
            this.keybtn6.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn6.Name = "keybtn6";
            this.keybtn6.Size = new System.Drawing.Size(70, 64);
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
            this.keybtn5.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.keybtn5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(139)))), ((int)(((byte)(211)))));
            this.keybtn5.Location = new System.Drawing.Point(75, 67);
            this.keybtn5.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn5.Name = "keybtn5";
            this.keybtn5.Size = new System.Drawing.Size(70, 64);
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
            this.panelBody.Size = new System.Drawing.Size(297, 267);
            this.panelBody.TabIndex = 17;
            // 
            // JalviNoNumberSquareKeyboard
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.panelBody);
            this.Name = "JalviNoNumberSquareKeyboard";
            this.Size = new System.Drawing.Size(297, 267);
            this.SizeChanged += new System.EventHandler(this.JalviNoNumberKeyboard_SizeChanged);
            this.tblBody.ResumeLayout(false);
            this.panelBody.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
