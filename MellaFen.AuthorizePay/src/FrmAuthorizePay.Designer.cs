namespace MellaFen.AuthorizePay
{
    partial class FrmAuthorizePay
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.tabMiddle = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tblPayMain = new System.Windows.Forms.TableLayoutPanel();
            this.tblPayInfo = new System.Windows.Forms.TableLayoutPanel();
            this.tblPayInfoBarcode = new System.Windows.Forms.TableLayoutPanel();
            this.panelBarcode = new TextBackgroundPanel();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.tblKeyboard = new System.Windows.Forms.TableLayoutPanel();
            this.panelKeyboard = new System.Windows.Forms.Panel();
            this.tblKayboardButton = new System.Windows.Forms.TableLayoutPanel();
            this.keybtn00 = new System.Windows.Forms.Button();
            this.keybtnDot = new System.Windows.Forms.Button();
            this.keybtnEnter = new LusherButton();
            this.keybtn0 = new System.Windows.Forms.Button();
            this.keybtn3 = new System.Windows.Forms.Button();
            this.keybtn2 = new System.Windows.Forms.Button();
            this.keybtn1 = new System.Windows.Forms.Button();
            this.keybtnCancel = new LusherButton();
            this.keybtn6 = new System.Windows.Forms.Button();
            this.keybtn5 = new System.Windows.Forms.Button();
            this.keybtn4 = new System.Windows.Forms.Button();
            this.keybtnReturn = new System.Windows.Forms.Button();
            this.keybtn9 = new System.Windows.Forms.Button();
            this.keybtn8 = new System.Windows.Forms.Button();
            this.keybtn7 = new System.Windows.Forms.Button();
            this.tblMessage = new System.Windows.Forms.TableLayoutPanel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tblWriteOff = new System.Windows.Forms.TableLayoutPanel();
            this.lblWriteOffTitle = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnWriteOffSearch = new LusherButton();
            this.panelWriteOffTenantRealBillNoBackground = new TextBackgroundPanel();
            this.txtWriteOffTenantRealNo = new System.Windows.Forms.TextBox();
            this.tblWriteOffToolbar = new System.Windows.Forms.TableLayoutPanel();
            this.btnWriteOffConfirm = new LusherButton();
            this.btnWriteOffReturn = new LusherButton();
            this.tblWriteOffOrderInfo = new System.Windows.Forms.TableLayoutPanel();
            this.tblWriteOffInfo = new System.Windows.Forms.TableLayoutPanel();
            this.lblWriteOffInfoValueOutTradeNo = new System.Windows.Forms.Label();
            this.lblWriteOffInfoValueOperDate = new System.Windows.Forms.Label();
            this.lblWriteOffInfoValuePayAmt = new System.Windows.Forms.Label();
            this.lblWriteOffInfoValueTenantRealBillNo = new System.Windows.Forms.Label();
            this.lblWriteOffInfoTenantRealBillNo = new System.Windows.Forms.Label();
            this.lblWriteOffIntoAmount = new System.Windows.Forms.Label();
            this.lblWriteOffIntoOperDate = new System.Windows.Forms.Label();
            this.lblWriteOffIntoOutTradeNo = new System.Windows.Forms.Label();
            this.tblWriteOffMessage = new System.Windows.Forms.TableLayoutPanel();
            this.lblWriteOffMessage = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panelOrderHistory = new System.Windows.Forms.Panel();
            this.gridHistoryOrder = new System.Windows.Forms.DataGridView();
            this.gridHistoryOrder_TenantRealBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridHistoryOrder_PayAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblTop = new System.Windows.Forms.TableLayoutPanel();
            this.panelPaymentLogo = new System.Windows.Forms.Panel();
            this.panelMoreFunc = new System.Windows.Forms.Panel();
            this.btnWriteOff = new LusherButton();
            this.lblStatusMessage = new System.Windows.Forms.Label();
            this.tblMain.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.tabMiddle.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tblPayMain.SuspendLayout();
            this.tblPayInfo.SuspendLayout();
            this.tblPayInfoBarcode.SuspendLayout();
            this.panelBarcode.SuspendLayout();
            this.tblKeyboard.SuspendLayout();
            this.panelKeyboard.SuspendLayout();
            this.tblKayboardButton.SuspendLayout();
            this.tblMessage.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tblWriteOff.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelWriteOffTenantRealBillNoBackground.SuspendLayout();
            this.tblWriteOffToolbar.SuspendLayout();
            this.tblWriteOffOrderInfo.SuspendLayout();
            this.tblWriteOffInfo.SuspendLayout();
            this.tblWriteOffMessage.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panelOrderHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistoryOrder)).BeginInit();
            this.tblTop.SuspendLayout();
            this.panelMoreFunc.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 1;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.panelMain, 0, 2);
            this.tblMain.Controls.Add(this.tblTop, 0, 1);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Margin = new System.Windows.Forms.Padding(5);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 4;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 396F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Size = new System.Drawing.Size(490, 557);
            this.tblMain.TabIndex = 0;
            this.tblMain.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.tabMiddle);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 118);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(490, 396);
            this.panelMain.TabIndex = 1;
            // 
            // tabMiddle
            // 
            this.tabMiddle.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabMiddle.Controls.Add(this.tabPage1);
            this.tabMiddle.Controls.Add(this.tabPage2);
            this.tabMiddle.Controls.Add(this.tabPage3);
            this.tabMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMiddle.ItemSize = new System.Drawing.Size(90, 25);
            this.tabMiddle.Location = new System.Drawing.Point(0, 0);
            this.tabMiddle.Margin = new System.Windows.Forms.Padding(0);
            this.tabMiddle.Name = "tabMiddle";
            this.tabMiddle.Padding = new System.Drawing.Point(0, 0);
            this.tabMiddle.SelectedIndex = 0;
            this.tabMiddle.Size = new System.Drawing.Size(490, 396);
            this.tabMiddle.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabMiddle.TabIndex = 5;
            this.tabMiddle.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.tabPage1.Controls.Add(this.tblPayMain);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(482, 363);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "支付";
            // 
            // tblPayMain
            // 
            this.tblPayMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.tblPayMain.ColumnCount = 1;
            this.tblPayMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPayMain.Controls.Add(this.tblPayInfo, 0, 1);
            this.tblPayMain.Controls.Add(this.tblKeyboard, 0, 3);
            this.tblPayMain.Controls.Add(this.tblMessage, 0, 2);
            this.tblPayMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPayMain.Location = new System.Drawing.Point(0, 0);
            this.tblPayMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblPayMain.Name = "tblPayMain";
            this.tblPayMain.RowCount = 5;
            this.tblPayMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tblPayMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblPayMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblPayMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tblPayMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblPayMain.Size = new System.Drawing.Size(482, 363);
            this.tblPayMain.TabIndex = 0;
            // 
            // tblPayInfo
            // 
            this.tblPayInfo.ColumnCount = 3;
            this.tblPayInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblPayInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 380F));
            this.tblPayInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblPayInfo.Controls.Add(this.tblPayInfoBarcode, 1, 0);
            this.tblPayInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPayInfo.Location = new System.Drawing.Point(0, 12);
            this.tblPayInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tblPayInfo.Name = "tblPayInfo";
            this.tblPayInfo.RowCount = 1;
            this.tblPayInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblPayInfo.Size = new System.Drawing.Size(482, 50);
            this.tblPayInfo.TabIndex = 1;
            // 
            // tblPayInfoBarcode
            // 
            this.tblPayInfoBarcode.ColumnCount = 2;
            this.tblPayInfoBarcode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tblPayInfoBarcode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPayInfoBarcode.Controls.Add(this.panelBarcode, 1, 0);
            this.tblPayInfoBarcode.Controls.Add(this.lblBarcode, 0, 0);
            this.tblPayInfoBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPayInfoBarcode.Location = new System.Drawing.Point(51, 0);
            this.tblPayInfoBarcode.Margin = new System.Windows.Forms.Padding(0);
            this.tblPayInfoBarcode.Name = "tblPayInfoBarcode";
            this.tblPayInfoBarcode.RowCount = 1;
            this.tblPayInfoBarcode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPayInfoBarcode.Size = new System.Drawing.Size(380, 50);
            this.tblPayInfoBarcode.TabIndex = 1;
            // 
            // panelBarcode
            // 
            this.panelBarcode.BackColor = System.Drawing.Color.White;
            this.panelBarcode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(103)))), ((int)(((byte)(241)))));
            this.panelBarcode.Controls.Add(this.txtBarcode);
            this.panelBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBarcode.Location = new System.Drawing.Point(115, 0);
            this.panelBarcode.Margin = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.panelBarcode.Name = "panelBarcode";
            this.panelBarcode.Padding = new System.Windows.Forms.Padding(15, 12, 15, 0);
            this.panelBarcode.RoundeStyle = RoundStyle.All;
            this.panelBarcode.Size = new System.Drawing.Size(260, 50);
            this.panelBarcode.TabIndex = 3;
            // 
            // txtBarcode
            // 
            this.txtBarcode.BackColor = System.Drawing.Color.White;
            this.txtBarcode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBarcode.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.txtBarcode.ForeColor = System.Drawing.Color.Black;
            this.txtBarcode.Location = new System.Drawing.Point(15, 12);
            this.txtBarcode.Margin = new System.Windows.Forms.Padding(0);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(230, 27);
            this.txtBarcode.TabIndex = 2;
            this.txtBarcode.TabStop = false;
            this.txtBarcode.Text = "510942574998616331";
            this.txtBarcode.Enter += new System.EventHandler(this.txt_Enter);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.lblBarcode.ForeColor = System.Drawing.Color.Black;
            this.lblBarcode.Image = global::MellaFen.AuthorizePay.Properties.Resources.labletag_barcode;
            this.lblBarcode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBarcode.Location = new System.Drawing.Point(0, 0);
            this.lblBarcode.Margin = new System.Windows.Forms.Padding(0);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(105, 50);
            this.lblBarcode.TabIndex = 2;
            this.lblBarcode.Text = "手机条码";
            this.lblBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tblKeyboard
            // 
            this.tblKeyboard.ColumnCount = 3;
            this.tblKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 380F));
            this.tblKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblKeyboard.Controls.Add(this.panelKeyboard, 1, 0);
            this.tblKeyboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblKeyboard.Location = new System.Drawing.Point(0, 87);
            this.tblKeyboard.Margin = new System.Windows.Forms.Padding(0);
            this.tblKeyboard.Name = "tblKeyboard";
            this.tblKeyboard.RowCount = 1;
            this.tblKeyboard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblKeyboard.Size = new System.Drawing.Size(482, 180);
            this.tblKeyboard.TabIndex = 2;
            // 
            // panelKeyboard
            // 
            this.panelKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.panelKeyboard.Controls.Add(this.tblKayboardButton);
            this.panelKeyboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelKeyboard.Location = new System.Drawing.Point(51, 0);
            this.panelKeyboard.Margin = new System.Windows.Forms.Padding(0);
            this.panelKeyboard.Name = "panelKeyboard";
            this.panelKeyboard.Size = new System.Drawing.Size(380, 180);
            this.panelKeyboard.TabIndex = 0;
            // 
            // tblKayboardButton
            // 
            this.tblKayboardButton.ColumnCount = 5;
            this.tblKayboardButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblKayboardButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblKayboardButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblKayboardButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblKayboardButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblKayboardButton.Controls.Add(this.keybtn00, 0, 0);
            this.tblKayboardButton.Controls.Add(this.keybtnDot, 0, 1);
            this.tblKayboardButton.Controls.Add(this.keybtnEnter, 4, 2);
            this.tblKayboardButton.Controls.Add(this.keybtn0, 0, 2);
            this.tblKayboardButton.Controls.Add(this.keybtn3, 3, 2);
            this.tblKayboardButton.Controls.Add(this.keybtn2, 2, 2);
            this.tblKayboardButton.Controls.Add(this.keybtn1, 1, 2);
            this.tblKayboardButton.Controls.Add(this.keybtnCancel, 4, 1);
            this.tblKayboardButton.Controls.Add(this.keybtn6, 3, 1);
            this.tblKayboardButton.Controls.Add(this.keybtn5, 2, 1);
            this.tblKayboardButton.Controls.Add(this.keybtn4, 1, 1);
            this.tblKayboardButton.Controls.Add(this.keybtnReturn, 4, 0);
            this.tblKayboardButton.Controls.Add(this.keybtn9, 3, 0);
            this.tblKayboardButton.Controls.Add(this.keybtn8, 2, 0);
            this.tblKayboardButton.Controls.Add(this.keybtn7, 1, 0);
            this.tblKayboardButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblKayboardButton.Location = new System.Drawing.Point(0, 0);
            this.tblKayboardButton.Margin = new System.Windows.Forms.Padding(0);
            this.tblKayboardButton.Name = "tblKayboardButton";
            this.tblKayboardButton.RowCount = 3;
            this.tblKayboardButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblKayboardButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblKayboardButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblKayboardButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblKayboardButton.Size = new System.Drawing.Size(380, 180);
            this.tblKayboardButton.TabIndex = 0;
            // 
            // keybtn00
            // 
            this.keybtn00.BackgroundImage = global::MellaFen.AuthorizePay.Properties.Resources.keyboard_background;
            this.keybtn00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.keybtn00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn00.FlatAppearance.BorderSize = 0;
            this.keybtn00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn00.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keybtn00.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn00.Location = new System.Drawing.Point(0, 0);
            this.keybtn00.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn00.Name = "keybtn00";
            this.keybtn00.Size = new System.Drawing.Size(76, 60);
            this.keybtn00.TabIndex = 5;
            this.keybtn00.TabStop = false;
            this.keybtn00.Tag = "-";
            this.keybtn00.Text = "-";
            this.keybtn00.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.keybtn00.UseVisualStyleBackColor = false;
            // 
            // keybtnDot
            // 
            this.keybtnDot.BackgroundImage = global::MellaFen.AuthorizePay.Properties.Resources.keyboard_background;
            this.keybtnDot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.keybtnDot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtnDot.FlatAppearance.BorderSize = 0;
            this.keybtnDot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtnDot.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keybtnDot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtnDot.Location = new System.Drawing.Point(0, 60);
            this.keybtnDot.Margin = new System.Windows.Forms.Padding(0);
            this.keybtnDot.Name = "keybtnDot";
            this.keybtnDot.Size = new System.Drawing.Size(76, 60);
            this.keybtnDot.TabIndex = 5;
            this.keybtnDot.TabStop = false;
            this.keybtnDot.Tag = ".";
            this.keybtnDot.Text = ".";
            this.keybtnDot.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.keybtnDot.UseVisualStyleBackColor = false;
            // 
            // keybtnEnter
            // 
            this.keybtnEnter.BackColor = System.Drawing.Color.Transparent;
            this.keybtnEnter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keybtnEnter.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(124)))), ((int)(((byte)(246)))));
            this.keybtnEnter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtnEnter.DrawGlass = false;
            this.keybtnEnter.FlatAppearance.BorderSize = 0;
            this.keybtnEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtnEnter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.keybtnEnter.ForeColor = System.Drawing.Color.White;
            this.keybtnEnter.Location = new System.Drawing.Point(309, 123);
            this.keybtnEnter.Margin = new System.Windows.Forms.Padding(5, 3, 4, 7);
            this.keybtnEnter.Name = "keybtnEnter";
            this.keybtnEnter.Radius = 10;
            this.keybtnEnter.Size = new System.Drawing.Size(67, 50);
            this.keybtnEnter.TabIndex = 0;
            this.keybtnEnter.TabStop = false;
            this.keybtnEnter.Text = "确定";
            this.keybtnEnter.UseVisualStyleBackColor = false;
            this.keybtnEnter.Click += new System.EventHandler(this.keybtnEnter_Click);
            // 
            // keybtn0
            // 
            this.keybtn0.BackgroundImage = global::MellaFen.AuthorizePay.Properties.Resources.keyboard_background;
            this.keybtn0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.keybtn0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn0.FlatAppearance.BorderSize = 0;
            this.keybtn0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn0.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keybtn0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn0.Location = new System.Drawing.Point(0, 120);
            this.keybtn0.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn0.Name = "keybtn0";
            this.keybtn0.Size = new System.Drawing.Size(76, 60);
            this.keybtn0.TabIndex = 5;
            this.keybtn0.TabStop = false;
            this.keybtn0.Tag = "0";
            this.keybtn0.Text = "0";
            this.keybtn0.UseVisualStyleBackColor = false;
            // 
            // keybtn3
            // 
            this.keybtn3.BackgroundImage = global::MellaFen.AuthorizePay.Properties.Resources.keyboard_background;
            this.keybtn3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.keybtn3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn3.FlatAppearance.BorderSize = 0;
            this.keybtn3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn3.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keybtn3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn3.Location = new System.Drawing.Point(228, 120);
            this.keybtn3.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn3.Name = "keybtn3";
            this.keybtn3.Size = new System.Drawing.Size(76, 60);
            this.keybtn3.TabIndex = 4;
            this.keybtn3.TabStop = false;
            this.keybtn3.Tag = "3";
            this.keybtn3.Text = "3";
            this.keybtn3.UseVisualStyleBackColor = false;
            // 
            // keybtn2
            // 
            this.keybtn2.BackgroundImage = global::MellaFen.AuthorizePay.Properties.Resources.keyboard_background;
            this.keybtn2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.keybtn2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn2.FlatAppearance.BorderSize = 0;
            this.keybtn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn2.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keybtn2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn2.Location = new System.Drawing.Point(152, 120);
            this.keybtn2.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn2.Name = "keybtn2";
            this.keybtn2.Size = new System.Drawing.Size(76, 60);
            this.keybtn2.TabIndex = 4;
            this.keybtn2.TabStop = false;
            this.keybtn2.Tag = "2";
            this.keybtn2.Text = "2";
            this.keybtn2.UseVisualStyleBackColor = false;
            // 
            // keybtn1
            // 
            this.keybtn1.BackgroundImage = global::MellaFen.AuthorizePay.Properties.Resources.keyboard_background;
            this.keybtn1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.keybtn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn1.FlatAppearance.BorderSize = 0;
            this.keybtn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn1.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keybtn1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn1.Location = new System.Drawing.Point(76, 120);
            this.keybtn1.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn1.Name = "keybtn1";
            this.keybtn1.Size = new System.Drawing.Size(76, 60);
            this.keybtn1.TabIndex = 4;
            this.keybtn1.TabStop = false;
            this.keybtn1.Tag = "1";
            this.keybtn1.Text = "1";
            this.keybtn1.UseVisualStyleBackColor = false;
            // 
            // keybtnCancel
            // 
            this.keybtnCancel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(100)))), ((int)(((byte)(89)))));
            this.keybtnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtnCancel.DrawGlass = false;
            this.keybtnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keybtnCancel.ForeColor = System.Drawing.Color.White;
            this.keybtnCancel.Location = new System.Drawing.Point(309, 63);
            this.keybtnCancel.Margin = new System.Windows.Forms.Padding(5, 3, 4, 5);
            this.keybtnCancel.Name = "keybtnCancel";
            this.keybtnCancel.Radius = 10;
            this.keybtnCancel.Size = new System.Drawing.Size(67, 52);
            this.keybtnCancel.TabIndex = 6;
            this.keybtnCancel.TabStop = false;
            this.keybtnCancel.Text = "取消";
            this.keybtnCancel.Click += new System.EventHandler(this.keybtnCancel_Click);
            // 
            // keybtn6
            // 
            this.keybtn6.BackgroundImage = global::MellaFen.AuthorizePay.Properties.Resources.keyboard_background;
            this.keybtn6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.keybtn6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn6.FlatAppearance.BorderSize = 0;
            this.keybtn6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn6.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keybtn6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn6.Location = new System.Drawing.Point(228, 60);
            this.keybtn6.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn6.Name = "keybtn6";
            this.keybtn6.Size = new System.Drawing.Size(76, 60);
            this.keybtn6.TabIndex = 9;
            this.keybtn6.TabStop = false;
            this.keybtn6.Tag = "6";
            this.keybtn6.Text = "6";
            this.keybtn6.UseVisualStyleBackColor = false;
            // 
            // keybtn5
            // 
            this.keybtn5.BackgroundImage = global::MellaFen.AuthorizePay.Properties.Resources.keyboard_background;
            this.keybtn5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.keybtn5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn5.FlatAppearance.BorderSize = 0;
            this.keybtn5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn5.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keybtn5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn5.Location = new System.Drawing.Point(152, 60);
            this.keybtn5.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn5.Name = "keybtn5";
            this.keybtn5.Size = new System.Drawing.Size(76, 60);
            this.keybtn5.TabIndex = 8;
            this.keybtn5.TabStop = false;
            this.keybtn5.Tag = "5";
            this.keybtn5.Text = "5";
            this.keybtn5.UseVisualStyleBackColor = false;
            // 
            // keybtn4
            // 
            this.keybtn4.BackgroundImage = global::MellaFen.AuthorizePay.Properties.Resources.keyboard_background;
            this.keybtn4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.keybtn4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn4.FlatAppearance.BorderSize = 0;
            this.keybtn4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn4.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keybtn4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn4.Location = new System.Drawing.Point(76, 60);
            this.keybtn4.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn4.Name = "keybtn4";
            this.keybtn4.Size = new System.Drawing.Size(76, 60);
            this.keybtn4.TabIndex = 7;
            this.keybtn4.TabStop = false;
            this.keybtn4.Tag = "4";
            this.keybtn4.Text = "4";
            this.keybtn4.UseVisualStyleBackColor = false;
            // 
            // keybtnReturn
            // 
            this.keybtnReturn.BackColor = System.Drawing.Color.Transparent;
            this.keybtnReturn.BackgroundImage = global::MellaFen.AuthorizePay.Properties.Resources._return;
            this.keybtnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.keybtnReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtnReturn.FlatAppearance.BorderSize = 0;
            this.keybtnReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtnReturn.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keybtnReturn.Location = new System.Drawing.Point(308, 0);
            this.keybtnReturn.Margin = new System.Windows.Forms.Padding(4, 0, 2, 0);
            this.keybtnReturn.Name = "keybtnReturn";
            this.keybtnReturn.Size = new System.Drawing.Size(70, 60);
            this.keybtnReturn.TabIndex = 6;
            this.keybtnReturn.TabStop = false;
            this.keybtnReturn.Tag = "{backspace}";
            this.keybtnReturn.UseVisualStyleBackColor = false;
            // 
            // keybtn9
            // 
            this.keybtn9.BackgroundImage = global::MellaFen.AuthorizePay.Properties.Resources.keyboard_background;
            this.keybtn9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.keybtn9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn9.FlatAppearance.BorderSize = 0;
            this.keybtn9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn9.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keybtn9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn9.Location = new System.Drawing.Point(228, 0);
            this.keybtn9.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn9.Name = "keybtn9";
            this.keybtn9.Size = new System.Drawing.Size(76, 60);
            this.keybtn9.TabIndex = 5;
            this.keybtn9.TabStop = false;
            this.keybtn9.Tag = "9";
            this.keybtn9.Text = "9";
            this.keybtn9.UseVisualStyleBackColor = false;
            // 
            // keybtn8
            // 
            this.keybtn8.BackgroundImage = global::MellaFen.AuthorizePay.Properties.Resources.keyboard_background;
            this.keybtn8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.keybtn8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn8.FlatAppearance.BorderSize = 0;
            this.keybtn8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn8.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keybtn8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn8.Location = new System.Drawing.Point(152, 0);
            this.keybtn8.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn8.Name = "keybtn8";
            this.keybtn8.Size = new System.Drawing.Size(76, 60);
            this.keybtn8.TabIndex = 4;
            this.keybtn8.TabStop = false;
            this.keybtn8.Tag = "8";
            this.keybtn8.Text = "8";
            this.keybtn8.UseVisualStyleBackColor = false;
            // 
            // keybtn7
            // 
            this.keybtn7.BackgroundImage = global::MellaFen.AuthorizePay.Properties.Resources.keyboard_background;
            this.keybtn7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.keybtn7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keybtn7.FlatAppearance.BorderSize = 0;
            this.keybtn7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keybtn7.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keybtn7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(75)))));
            this.keybtn7.Location = new System.Drawing.Point(76, 0);
            this.keybtn7.Margin = new System.Windows.Forms.Padding(0);
            this.keybtn7.Name = "keybtn7";
            this.keybtn7.Size = new System.Drawing.Size(76, 60);
            this.keybtn7.TabIndex = 0;
            this.keybtn7.TabStop = false;
            this.keybtn7.Tag = "7";
            this.keybtn7.Text = "7";
            this.keybtn7.UseVisualStyleBackColor = false;
            // 
            // tblMessage
            // 
            this.tblMessage.ColumnCount = 4;
            this.tblMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tblMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 275F));
            this.tblMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblMessage.Controls.Add(this.lblMessage, 2, 0);
            this.tblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMessage.Location = new System.Drawing.Point(0, 62);
            this.tblMessage.Margin = new System.Windows.Forms.Padding(0);
            this.tblMessage.Name = "tblMessage";
            this.tblMessage.RowCount = 1;
            this.tblMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMessage.Size = new System.Drawing.Size(482, 25);
            this.tblMessage.TabIndex = 3;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(166, 0);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(265, 25);
            this.lblMessage.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.tabPage2.Controls.Add(this.tblWriteOff);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(482, 363);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "核销";
            // 
            // tblWriteOff
            // 
            this.tblWriteOff.ColumnCount = 1;
            this.tblWriteOff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblWriteOff.Controls.Add(this.lblWriteOffTitle, 0, 0);
            this.tblWriteOff.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tblWriteOff.Controls.Add(this.tblWriteOffToolbar, 0, 5);
            this.tblWriteOff.Controls.Add(this.tblWriteOffOrderInfo, 0, 3);
            this.tblWriteOff.Controls.Add(this.tblWriteOffMessage, 0, 2);
            this.tblWriteOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblWriteOff.Location = new System.Drawing.Point(0, 0);
            this.tblWriteOff.Margin = new System.Windows.Forms.Padding(0);
            this.tblWriteOff.Name = "tblWriteOff";
            this.tblWriteOff.RowCount = 7;
            this.tblWriteOff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblWriteOff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblWriteOff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblWriteOff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tblWriteOff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tblWriteOff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tblWriteOff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblWriteOff.Size = new System.Drawing.Size(482, 363);
            this.tblWriteOff.TabIndex = 0;
            this.tblWriteOff.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // lblWriteOffTitle
            // 
            this.lblWriteOffTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWriteOffTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWriteOffTitle.Location = new System.Drawing.Point(3, 0);
            this.lblWriteOffTitle.Name = "lblWriteOffTitle";
            this.lblWriteOffTitle.Size = new System.Drawing.Size(476, 20);
            this.lblWriteOffTitle.TabIndex = 0;
            this.lblWriteOffTitle.Text = "扫描手机账单中的商户单号";
            this.lblWriteOffTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblWriteOffTitle.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 335F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnWriteOffSearch, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelWriteOffTenantRealBillNoBackground, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 20);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(482, 50);
            this.tableLayoutPanel1.TabIndex = 3;
            this.tableLayoutPanel1.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // btnWriteOffSearch
            // 
            this.btnWriteOffSearch.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(124)))), ((int)(((byte)(246)))));
            this.btnWriteOffSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnWriteOffSearch.DrawGlass = false;
            this.btnWriteOffSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnWriteOffSearch.ForeColor = System.Drawing.Color.White;
            this.btnWriteOffSearch.Location = new System.Drawing.Point(379, 3);
            this.btnWriteOffSearch.Name = "btnWriteOffSearch";
            this.btnWriteOffSearch.Size = new System.Drawing.Size(59, 44);
            this.btnWriteOffSearch.TabIndex = 0;
            this.btnWriteOffSearch.TabStop = false;
            this.btnWriteOffSearch.Text = "检索(F5)";
            this.btnWriteOffSearch.UseVisualStyleBackColor = true;
            this.btnWriteOffSearch.Click += new System.EventHandler(this.btnWriteOffSearch_Click);
            // 
            // panelWriteOffTenantRealBillNoBackground
            // 
            this.panelWriteOffTenantRealBillNoBackground.BackColor = System.Drawing.Color.White;
            this.panelWriteOffTenantRealBillNoBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(218)))), ((int)(((byte)(240)))));
            this.panelWriteOffTenantRealBillNoBackground.Controls.Add(this.txtWriteOffTenantRealNo);
            this.panelWriteOffTenantRealBillNoBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWriteOffTenantRealBillNoBackground.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelWriteOffTenantRealBillNoBackground.Location = new System.Drawing.Point(51, 0);
            this.panelWriteOffTenantRealBillNoBackground.Margin = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.panelWriteOffTenantRealBillNoBackground.Name = "panelWriteOffTenantRealBillNoBackground";
            this.panelWriteOffTenantRealBillNoBackground.Padding = new System.Windows.Forms.Padding(5, 14, 5, 0);
            this.panelWriteOffTenantRealBillNoBackground.RoundeStyle = RoundStyle.All;
            this.panelWriteOffTenantRealBillNoBackground.Size = new System.Drawing.Size(320, 50);
            this.panelWriteOffTenantRealBillNoBackground.TabIndex = 3;
            // 
            // txtWriteOffTenantRealNo
            // 
            this.txtWriteOffTenantRealNo.BackColor = System.Drawing.Color.White;
            this.txtWriteOffTenantRealNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWriteOffTenantRealNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWriteOffTenantRealNo.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtWriteOffTenantRealNo.ForeColor = System.Drawing.Color.LightGray;
            this.txtWriteOffTenantRealNo.Location = new System.Drawing.Point(5, 14);
            this.txtWriteOffTenantRealNo.Margin = new System.Windows.Forms.Padding(0);
            this.txtWriteOffTenantRealNo.Name = "txtWriteOffTenantRealNo";
            this.txtWriteOffTenantRealNo.Size = new System.Drawing.Size(310, 23);
            this.txtWriteOffTenantRealNo.TabIndex = 1;
            this.txtWriteOffTenantRealNo.TabStop = false;
            this.txtWriteOffTenantRealNo.Tag = "请输入商户单号进行检索";
            this.txtWriteOffTenantRealNo.Text = "请输入商户单号进行检索";
            this.txtWriteOffTenantRealNo.TextChanged += new System.EventHandler(this.txtWriteOffTenantRealNo_TextChanged);
            this.txtWriteOffTenantRealNo.Enter += new System.EventHandler(this.txtWriteOffTenantRealNo_Enter);
            this.txtWriteOffTenantRealNo.Leave += new System.EventHandler(this.txtWriteOffTenantRealNo_Leave);
            // 
            // tblWriteOffToolbar
            // 
            this.tblWriteOffToolbar.ColumnCount = 5;
            this.tblWriteOffToolbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblWriteOffToolbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tblWriteOffToolbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tblWriteOffToolbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tblWriteOffToolbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblWriteOffToolbar.Controls.Add(this.btnWriteOffConfirm, 1, 0);
            this.tblWriteOffToolbar.Controls.Add(this.btnWriteOffReturn, 3, 0);
            this.tblWriteOffToolbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblWriteOffToolbar.Location = new System.Drawing.Point(0, 312);
            this.tblWriteOffToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.tblWriteOffToolbar.Name = "tblWriteOffToolbar";
            this.tblWriteOffToolbar.RowCount = 1;
            this.tblWriteOffToolbar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblWriteOffToolbar.Size = new System.Drawing.Size(482, 53);
            this.tblWriteOffToolbar.TabIndex = 2;
            this.tblWriteOffToolbar.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // btnWriteOffConfirm
            // 
            this.btnWriteOffConfirm.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(124)))), ((int)(((byte)(246)))));
            this.btnWriteOffConfirm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnWriteOffConfirm.DrawGlass = false;
            this.btnWriteOffConfirm.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnWriteOffConfirm.ForeColor = System.Drawing.Color.White;
            this.btnWriteOffConfirm.Location = new System.Drawing.Point(74, 3);
            this.btnWriteOffConfirm.Name = "btnWriteOffConfirm";
            this.btnWriteOffConfirm.Size = new System.Drawing.Size(119, 47);
            this.btnWriteOffConfirm.TabIndex = 0;
            this.btnWriteOffConfirm.TabStop = false;
            this.btnWriteOffConfirm.Text = "核  销(F3)";
            this.btnWriteOffConfirm.UseVisualStyleBackColor = true;
            this.btnWriteOffConfirm.Click += new System.EventHandler(this.btnWriteOffConfirm_Click);
            // 
            // btnWriteOffReturn
            // 
            this.btnWriteOffReturn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(100)))), ((int)(((byte)(89)))));
            this.btnWriteOffReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnWriteOffReturn.DrawGlass = false;
            this.btnWriteOffReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnWriteOffReturn.ForeColor = System.Drawing.Color.White;
            this.btnWriteOffReturn.Location = new System.Drawing.Point(289, 3);
            this.btnWriteOffReturn.Name = "btnWriteOffReturn";
            this.btnWriteOffReturn.Size = new System.Drawing.Size(119, 47);
            this.btnWriteOffReturn.TabIndex = 1;
            this.btnWriteOffReturn.TabStop = false;
            this.btnWriteOffReturn.Text = "返  回(ESC)";
            this.btnWriteOffReturn.UseVisualStyleBackColor = true;
            this.btnWriteOffReturn.Click += new System.EventHandler(this.btnWriteOffReturn_Click);
            // 
            // tblWriteOffOrderInfo
            // 
            this.tblWriteOffOrderInfo.ColumnCount = 3;
            this.tblWriteOffOrderInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblWriteOffOrderInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tblWriteOffOrderInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblWriteOffOrderInfo.Controls.Add(this.tblWriteOffInfo, 1, 0);
            this.tblWriteOffOrderInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblWriteOffOrderInfo.Location = new System.Drawing.Point(0, 110);
            this.tblWriteOffOrderInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tblWriteOffOrderInfo.Name = "tblWriteOffOrderInfo";
            this.tblWriteOffOrderInfo.RowCount = 1;
            this.tblWriteOffOrderInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblWriteOffOrderInfo.Size = new System.Drawing.Size(482, 190);
            this.tblWriteOffOrderInfo.TabIndex = 4;
            this.tblWriteOffOrderInfo.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // tblWriteOffInfo
            // 
            this.tblWriteOffInfo.ColumnCount = 2;
            this.tblWriteOffInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tblWriteOffInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76F));
            this.tblWriteOffInfo.Controls.Add(this.lblWriteOffInfoValueOutTradeNo, 1, 3);
            this.tblWriteOffInfo.Controls.Add(this.lblWriteOffInfoValueOperDate, 1, 2);
            this.tblWriteOffInfo.Controls.Add(this.lblWriteOffInfoValuePayAmt, 1, 1);
            this.tblWriteOffInfo.Controls.Add(this.lblWriteOffInfoValueTenantRealBillNo, 1, 0);
            this.tblWriteOffInfo.Controls.Add(this.lblWriteOffInfoTenantRealBillNo, 0, 0);
            this.tblWriteOffInfo.Controls.Add(this.lblWriteOffIntoAmount, 0, 1);
            this.tblWriteOffInfo.Controls.Add(this.lblWriteOffIntoOperDate, 0, 2);
            this.tblWriteOffInfo.Controls.Add(this.lblWriteOffIntoOutTradeNo, 0, 3);
            this.tblWriteOffInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblWriteOffInfo.Location = new System.Drawing.Point(41, 0);
            this.tblWriteOffInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tblWriteOffInfo.Name = "tblWriteOffInfo";
            this.tblWriteOffInfo.RowCount = 4;
            this.tblWriteOffInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblWriteOffInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblWriteOffInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblWriteOffInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblWriteOffInfo.Size = new System.Drawing.Size(400, 190);
            this.tblWriteOffInfo.TabIndex = 0;
            this.tblWriteOffInfo.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // lblWriteOffInfoValueOutTradeNo
            // 
            this.lblWriteOffInfoValueOutTradeNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWriteOffInfoValueOutTradeNo.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWriteOffInfoValueOutTradeNo.Location = new System.Drawing.Point(96, 141);
            this.lblWriteOffInfoValueOutTradeNo.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblWriteOffInfoValueOutTradeNo.Name = "lblWriteOffInfoValueOutTradeNo";
            this.lblWriteOffInfoValueOutTradeNo.Size = new System.Drawing.Size(299, 49);
            this.lblWriteOffInfoValueOutTradeNo.TabIndex = 7;
            this.lblWriteOffInfoValueOutTradeNo.Text = "20180927220014655720537317207";
            this.lblWriteOffInfoValueOutTradeNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWriteOffInfoValueOutTradeNo.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // lblWriteOffInfoValueOperDate
            // 
            this.lblWriteOffInfoValueOperDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWriteOffInfoValueOperDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWriteOffInfoValueOperDate.Location = new System.Drawing.Point(96, 94);
            this.lblWriteOffInfoValueOperDate.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblWriteOffInfoValueOperDate.Name = "lblWriteOffInfoValueOperDate";
            this.lblWriteOffInfoValueOperDate.Size = new System.Drawing.Size(299, 47);
            this.lblWriteOffInfoValueOperDate.TabIndex = 6;
            this.lblWriteOffInfoValueOperDate.Text = "2018-10-08 09:58:45";
            this.lblWriteOffInfoValueOperDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWriteOffInfoValueOperDate.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // lblWriteOffInfoValuePayAmt
            // 
            this.lblWriteOffInfoValuePayAmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWriteOffInfoValuePayAmt.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWriteOffInfoValuePayAmt.Location = new System.Drawing.Point(96, 47);
            this.lblWriteOffInfoValuePayAmt.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblWriteOffInfoValuePayAmt.Name = "lblWriteOffInfoValuePayAmt";
            this.lblWriteOffInfoValuePayAmt.Size = new System.Drawing.Size(299, 47);
            this.lblWriteOffInfoValuePayAmt.TabIndex = 5;
            this.lblWriteOffInfoValuePayAmt.Text = "1200.00";
            this.lblWriteOffInfoValuePayAmt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWriteOffInfoValuePayAmt.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // lblWriteOffInfoValueTenantRealBillNo
            // 
            this.lblWriteOffInfoValueTenantRealBillNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWriteOffInfoValueTenantRealBillNo.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWriteOffInfoValueTenantRealBillNo.Location = new System.Drawing.Point(96, 0);
            this.lblWriteOffInfoValueTenantRealBillNo.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblWriteOffInfoValueTenantRealBillNo.Name = "lblWriteOffInfoValueTenantRealBillNo";
            this.lblWriteOffInfoValueTenantRealBillNo.Size = new System.Drawing.Size(299, 47);
            this.lblWriteOffInfoValueTenantRealBillNo.TabIndex = 4;
            this.lblWriteOffInfoValueTenantRealBillNo.Text = "80011008888893181009171337683056";
            this.lblWriteOffInfoValueTenantRealBillNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWriteOffInfoValueTenantRealBillNo.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // lblWriteOffInfoTenantRealBillNo
            // 
            this.lblWriteOffInfoTenantRealBillNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWriteOffInfoTenantRealBillNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWriteOffInfoTenantRealBillNo.Location = new System.Drawing.Point(0, 0);
            this.lblWriteOffInfoTenantRealBillNo.Margin = new System.Windows.Forms.Padding(0);
            this.lblWriteOffInfoTenantRealBillNo.Name = "lblWriteOffInfoTenantRealBillNo";
            this.lblWriteOffInfoTenantRealBillNo.Size = new System.Drawing.Size(96, 47);
            this.lblWriteOffInfoTenantRealBillNo.TabIndex = 0;
            this.lblWriteOffInfoTenantRealBillNo.Text = "商户单号：";
            this.lblWriteOffInfoTenantRealBillNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWriteOffInfoTenantRealBillNo.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // lblWriteOffIntoAmount
            // 
            this.lblWriteOffIntoAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWriteOffIntoAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWriteOffIntoAmount.Location = new System.Drawing.Point(0, 47);
            this.lblWriteOffIntoAmount.Margin = new System.Windows.Forms.Padding(0);
            this.lblWriteOffIntoAmount.Name = "lblWriteOffIntoAmount";
            this.lblWriteOffIntoAmount.Size = new System.Drawing.Size(96, 47);
            this.lblWriteOffIntoAmount.TabIndex = 1;
            this.lblWriteOffIntoAmount.Text = "交易金额：";
            this.lblWriteOffIntoAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWriteOffIntoAmount.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // lblWriteOffIntoOperDate
            // 
            this.lblWriteOffIntoOperDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWriteOffIntoOperDate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWriteOffIntoOperDate.Location = new System.Drawing.Point(0, 94);
            this.lblWriteOffIntoOperDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblWriteOffIntoOperDate.Name = "lblWriteOffIntoOperDate";
            this.lblWriteOffIntoOperDate.Size = new System.Drawing.Size(96, 47);
            this.lblWriteOffIntoOperDate.TabIndex = 2;
            this.lblWriteOffIntoOperDate.Text = "交易时间：";
            this.lblWriteOffIntoOperDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWriteOffIntoOperDate.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // lblWriteOffIntoOutTradeNo
            // 
            this.lblWriteOffIntoOutTradeNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWriteOffIntoOutTradeNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWriteOffIntoOutTradeNo.Location = new System.Drawing.Point(0, 141);
            this.lblWriteOffIntoOutTradeNo.Margin = new System.Windows.Forms.Padding(0);
            this.lblWriteOffIntoOutTradeNo.Name = "lblWriteOffIntoOutTradeNo";
            this.lblWriteOffIntoOutTradeNo.Size = new System.Drawing.Size(96, 49);
            this.lblWriteOffIntoOutTradeNo.TabIndex = 3;
            this.lblWriteOffIntoOutTradeNo.Text = "交易单号：";
            this.lblWriteOffIntoOutTradeNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWriteOffIntoOutTradeNo.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // tblWriteOffMessage
            // 
            this.tblWriteOffMessage.ColumnCount = 3;
            this.tblWriteOffMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.99999F));
            this.tblWriteOffMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tblWriteOffMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblWriteOffMessage.Controls.Add(this.lblWriteOffMessage, 1, 0);
            this.tblWriteOffMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblWriteOffMessage.Location = new System.Drawing.Point(0, 70);
            this.tblWriteOffMessage.Margin = new System.Windows.Forms.Padding(0);
            this.tblWriteOffMessage.Name = "tblWriteOffMessage";
            this.tblWriteOffMessage.RowCount = 1;
            this.tblWriteOffMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblWriteOffMessage.Size = new System.Drawing.Size(482, 40);
            this.tblWriteOffMessage.TabIndex = 5;
            this.tblWriteOffMessage.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // lblWriteOffMessage
            // 
            this.lblWriteOffMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWriteOffMessage.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWriteOffMessage.ForeColor = System.Drawing.Color.Red;
            this.lblWriteOffMessage.Location = new System.Drawing.Point(50, 0);
            this.lblWriteOffMessage.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblWriteOffMessage.Name = "lblWriteOffMessage";
            this.lblWriteOffMessage.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWriteOffMessage.Size = new System.Drawing.Size(390, 40);
            this.lblWriteOffMessage.TabIndex = 0;
            this.lblWriteOffMessage.Text = "您输入的交易不存在，您输入的交易不存在，您输入的交易不存在，您输入的交易不存在，您输入的交易不存在";
            this.lblWriteOffMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWriteOffMessage.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panelOrderHistory);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(482, 363);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "历史交易";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panelOrderHistory
            // 
            this.panelOrderHistory.BackColor = System.Drawing.Color.White;
            this.panelOrderHistory.Controls.Add(this.gridHistoryOrder);
            this.panelOrderHistory.Location = new System.Drawing.Point(18, 25);
            this.panelOrderHistory.Margin = new System.Windows.Forms.Padding(0);
            this.panelOrderHistory.Name = "panelOrderHistory";
            this.panelOrderHistory.Size = new System.Drawing.Size(388, 234);
            this.panelOrderHistory.TabIndex = 2;
            // 
            // gridHistoryOrder
            // 
            this.gridHistoryOrder.AllowUserToAddRows = false;
            this.gridHistoryOrder.AllowUserToDeleteRows = false;
            this.gridHistoryOrder.AllowUserToResizeColumns = false;
            this.gridHistoryOrder.AllowUserToResizeRows = false;
            this.gridHistoryOrder.BackgroundColor = System.Drawing.Color.Snow;
            this.gridHistoryOrder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridHistoryOrder.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridHistoryOrder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridHistoryOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridHistoryOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gridHistoryOrder_TenantRealBillNo,
            this.gridHistoryOrder_PayAmount});
            this.gridHistoryOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHistoryOrder.GridColor = System.Drawing.SystemColors.Highlight;
            this.gridHistoryOrder.Location = new System.Drawing.Point(0, 0);
            this.gridHistoryOrder.Margin = new System.Windows.Forms.Padding(0);
            this.gridHistoryOrder.MultiSelect = false;
            this.gridHistoryOrder.Name = "gridHistoryOrder";
            this.gridHistoryOrder.ReadOnly = true;
            this.gridHistoryOrder.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.gridHistoryOrder.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridHistoryOrder.RowTemplate.Height = 23;
            this.gridHistoryOrder.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridHistoryOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridHistoryOrder.ShowCellErrors = false;
            this.gridHistoryOrder.ShowCellToolTips = false;
            this.gridHistoryOrder.Size = new System.Drawing.Size(388, 234);
            this.gridHistoryOrder.TabIndex = 0;
            this.gridHistoryOrder.TabStop = false;
            this.gridHistoryOrder.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridHistoryOrder_CellClick);
            // 
            // gridHistoryOrder_TenantRealBillNo
            // 
            this.gridHistoryOrder_TenantRealBillNo.DataPropertyName = "TenantRealBillNo";
            this.gridHistoryOrder_TenantRealBillNo.HeaderText = "商户单号";
            this.gridHistoryOrder_TenantRealBillNo.Name = "gridHistoryOrder_TenantRealBillNo";
            this.gridHistoryOrder_TenantRealBillNo.ReadOnly = true;
            this.gridHistoryOrder_TenantRealBillNo.Visible = false;
            // 
            // gridHistoryOrder_PayAmount
            // 
            this.gridHistoryOrder_PayAmount.DataPropertyName = "Memo";
            this.gridHistoryOrder_PayAmount.HeaderText = "交易历史";
            this.gridHistoryOrder_PayAmount.Name = "gridHistoryOrder_PayAmount";
            this.gridHistoryOrder_PayAmount.ReadOnly = true;
            this.gridHistoryOrder_PayAmount.Width = 388;
            // 
            // tblTop
            // 
            this.tblTop.ColumnCount = 3;
            this.tblTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            this.tblTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tblTop.Controls.Add(this.panelPaymentLogo, 1, 0);
            this.tblTop.Controls.Add(this.panelMoreFunc, 2, 0);
            this.tblTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblTop.Location = new System.Drawing.Point(0, 30);
            this.tblTop.Margin = new System.Windows.Forms.Padding(0);
            this.tblTop.Name = "tblTop";
            this.tblTop.RowCount = 1;
            this.tblTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTop.Size = new System.Drawing.Size(490, 88);
            this.tblTop.TabIndex = 0;
            // 
            // panelPaymentLogo
            // 
            this.panelPaymentLogo.BackgroundImage = global::MellaFen.AuthorizePay.Properties.Resources.ic_alipay_square;
            this.panelPaymentLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelPaymentLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPaymentLogo.Location = new System.Drawing.Point(22, 0);
            this.panelPaymentLogo.Margin = new System.Windows.Forms.Padding(0);
            this.panelPaymentLogo.Name = "panelPaymentLogo";
            this.panelPaymentLogo.Size = new System.Drawing.Size(270, 88);
            this.panelPaymentLogo.TabIndex = 0;
            this.panelPaymentLogo.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // panelMoreFunc
            // 
            this.panelMoreFunc.Controls.Add(this.btnWriteOff);
            this.panelMoreFunc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMoreFunc.Location = new System.Drawing.Point(292, 0);
            this.panelMoreFunc.Margin = new System.Windows.Forms.Padding(0);
            this.panelMoreFunc.Name = "panelMoreFunc";
            this.panelMoreFunc.Size = new System.Drawing.Size(198, 88);
            this.panelMoreFunc.TabIndex = 1;
            this.panelMoreFunc.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // btnWriteOff
            // 
            this.btnWriteOff.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(203)))), ((int)(((byte)(253)))));
            this.btnWriteOff.DrawGlass = false;
            this.btnWriteOff.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnWriteOff.ForeColor = System.Drawing.Color.White;
            this.btnWriteOff.Location = new System.Drawing.Point(33, 25);
            this.btnWriteOff.Margin = new System.Windows.Forms.Padding(0);
            this.btnWriteOff.Name = "btnWriteOff";
            this.btnWriteOff.Radius = 15;
            this.btnWriteOff.Size = new System.Drawing.Size(105, 34);
            this.btnWriteOff.TabIndex = 0;
            this.btnWriteOff.TabStop = false;
            this.btnWriteOff.Text = "手工核销(F2)";
            this.btnWriteOff.UseVisualStyleBackColor = true;
            this.btnWriteOff.Click += new System.EventHandler(this.btnWriteOff_Click);
            // 
            // lblStatusMessage
            // 
            this.lblStatusMessage.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStatusMessage.Location = new System.Drawing.Point(2, 533);
            this.lblStatusMessage.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.lblStatusMessage.Name = "lblStatusMessage";
            this.lblStatusMessage.Size = new System.Drawing.Size(484, 30);
            this.lblStatusMessage.TabIndex = 4;
            this.lblStatusMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblStatusMessage.Click += new System.EventHandler(this.anyWhere_Click);
            // 
            // FrmAuthorizePay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(490, 557);
            this.Controls.Add(this.tblMain);
            this.Controls.Add(this.lblStatusMessage);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAuthorizePay";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "第三方支付";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmAuthorizePay_FormClosed);
            this.Load += new System.EventHandler(this.FrmMobilePay_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAuthorizePay_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmAuthorizePay_KeyPress);
            this.Resize += new System.EventHandler(this.FrmAuthorizePay_Resize);
            this.tblMain.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.tabMiddle.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tblPayMain.ResumeLayout(false);
            this.tblPayInfo.ResumeLayout(false);
            this.tblPayInfoBarcode.ResumeLayout(false);
            this.panelBarcode.ResumeLayout(false);
            this.panelBarcode.PerformLayout();
            this.tblKeyboard.ResumeLayout(false);
            this.panelKeyboard.ResumeLayout(false);
            this.tblKayboardButton.ResumeLayout(false);
            this.tblMessage.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tblWriteOff.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelWriteOffTenantRealBillNoBackground.ResumeLayout(false);
            this.panelWriteOffTenantRealBillNoBackground.PerformLayout();
            this.tblWriteOffToolbar.ResumeLayout(false);
            this.tblWriteOffOrderInfo.ResumeLayout(false);
            this.tblWriteOffInfo.ResumeLayout(false);
            this.tblWriteOffMessage.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panelOrderHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHistoryOrder)).EndInit();
            this.tblTop.ResumeLayout(false);
            this.panelMoreFunc.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.TableLayoutPanel tblTop;
        private System.Windows.Forms.Panel panelPaymentLogo;
        private System.Windows.Forms.TableLayoutPanel tblKeyboard;
        private System.Windows.Forms.Panel panelKeyboard;
        private System.Windows.Forms.TableLayoutPanel tblKayboardButton;
        private LusherButton keybtnCancel;
        private System.Windows.Forms.Button keybtn6;
        private System.Windows.Forms.Button keybtn5;
        private System.Windows.Forms.Button keybtn4;
        private System.Windows.Forms.Button keybtnReturn;
        private System.Windows.Forms.Button keybtn9;
        private System.Windows.Forms.Button keybtn8;
        private System.Windows.Forms.Button keybtn7;
        private System.Windows.Forms.Button keybtn0;
        private System.Windows.Forms.Button keybtn2;
        private LusherButton keybtnEnter;
        private System.Windows.Forms.Button keybtn00;
        private System.Windows.Forms.Button keybtn1;
        private System.Windows.Forms.Button keybtnDot;
        private System.Windows.Forms.Button keybtn3;
        private System.Windows.Forms.TableLayoutPanel tblMessage;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblStatusMessage;
        private System.Windows.Forms.Panel panelMoreFunc;
        private LusherButton btnWriteOff;
        private System.Windows.Forms.TabControl tabMiddle;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tblPayMain;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.TableLayoutPanel tblWriteOff;
        private System.Windows.Forms.Label lblWriteOffTitle;
        private System.Windows.Forms.TableLayoutPanel tblWriteOffToolbar;
        private LusherButton btnWriteOffSearch;
        private LusherButton btnWriteOffConfirm;
        private LusherButton btnWriteOffReturn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TextBackgroundPanel panelWriteOffTenantRealBillNoBackground;
        private System.Windows.Forms.TextBox txtWriteOffTenantRealNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColumnTenantOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColumnAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColumnOperDate;
        private System.Windows.Forms.TableLayoutPanel tblWriteOffOrderInfo;
        private System.Windows.Forms.TableLayoutPanel tblWriteOffInfo;
        private System.Windows.Forms.Label lblWriteOffInfoValueOutTradeNo;
        private System.Windows.Forms.Label lblWriteOffInfoValueOperDate;
        private System.Windows.Forms.Label lblWriteOffInfoValuePayAmt;
        private System.Windows.Forms.Label lblWriteOffInfoValueTenantRealBillNo;
        private System.Windows.Forms.Label lblWriteOffInfoTenantRealBillNo;
        private System.Windows.Forms.Label lblWriteOffIntoAmount;
        private System.Windows.Forms.Label lblWriteOffIntoOperDate;
        private System.Windows.Forms.Label lblWriteOffIntoOutTradeNo;
        private System.Windows.Forms.TableLayoutPanel tblWriteOffMessage;
        private System.Windows.Forms.Label lblWriteOffMessage;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panelOrderHistory;
        private System.Windows.Forms.DataGridView gridHistoryOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridHistoryOrder_TenantRealBillNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridHistoryOrder_PayAmount;
        private System.Windows.Forms.TableLayoutPanel tblPayInfo;
        private System.Windows.Forms.TableLayoutPanel tblPayInfoBarcode;
        private TextBackgroundPanel panelBarcode;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
    }
}
