namespace WinModules.LabelBuilder.LabelManage
{
    partial class FrmDownLoadLabel
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDownLoadLabel));
            this.headPanel = new System.Windows.Forms.Panel();
            this.lbTitle = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.bodyPanel = new System.Windows.Forms.Panel();
            this.btnPriceTag = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.btnLabel = new Microsoft.WinControls.Default.Buttons.ButtonEx();
            this.lblLoadTips = new System.Windows.Forms.Label();
            this.wbPriceTag = new System.Windows.Forms.WebBrowser();
            this.wbLabel = new System.Windows.Forms.WebBrowser();
            this.headPanel.SuspendLayout();
            this.bodyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headPanel
            // 
            this.headPanel.BackColor = System.Drawing.Color.FromArgb(12, 114, 248);
            this.headPanel.Controls.Add(this.lbTitle);
            this.headPanel.Controls.Add(this.btnClose);
            this.headPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headPanel.Size = new System.Drawing.Size(800, 44);
            this.headPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.headPanel_MouseDown);
            this.headPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.headPanel_MouseMove);
            this.headPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.headPanel_MouseUp);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(16, 14);
            this.lbTitle.Text = "下载模板";
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(764, 10);
            this.btnClose.Size = new System.Drawing.Size(24, 24);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // bodyPanel
            // 
            this.bodyPanel.BackColor = System.Drawing.Color.White;
            this.bodyPanel.Controls.Add(this.btnPriceTag);
            this.bodyPanel.Controls.Add(this.btnLabel);
            this.bodyPanel.Controls.Add(this.lblLoadTips);
            this.bodyPanel.Controls.Add(this.wbPriceTag);
            this.bodyPanel.Controls.Add(this.wbLabel);
            this.bodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // btnPriceTag
            // 
            this.btnPriceTag.Location = new System.Drawing.Point(280, 12);
            this.btnPriceTag.Size = new System.Drawing.Size(120, 32);
            this.btnPriceTag.Text = "价签模板";
            this.btnPriceTag.Click += new System.EventHandler(this.btnPriceTag_Click);
            // 
            // btnLabel
            // 
            this.btnLabel.Location = new System.Drawing.Point(400, 12);
            this.btnLabel.Size = new System.Drawing.Size(120, 32);
            this.btnLabel.Text = "条码标签模板";
            this.btnLabel.Click += new System.EventHandler(this.btnLabel_Click);
            // 
            // lblLoadTips
            // 
            this.lblLoadTips.AutoSize = true;
            this.lblLoadTips.Location = new System.Drawing.Point(340, 240);
            this.lblLoadTips.Text = "正在加载中，请稍后.";
            // 
            // wbPriceTag
            // 
            this.wbPriceTag.Location = new System.Drawing.Point(0, 56);
            this.wbPriceTag.Size = new System.Drawing.Size(800, 460);
            this.wbPriceTag.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.webBrowser_PreviewKeyDown);
            // 
            // wbLabel
            // 
            this.wbLabel.Location = new System.Drawing.Point(0, 56);
            this.wbLabel.Size = new System.Drawing.Size(800, 460);
            this.wbLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.webBrowser_PreviewKeyDown);
            // 
            // FrmDownLoadLabel
            // 
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.bodyPanel);
            this.Controls.Add(this.headPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "下载模板";
            this.Load += new System.EventHandler(this.FrmDownLoadLabel_Load);
            this.Activated += new System.EventHandler(this.FrmDownLoadLabel_Activated);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmDownLoadLabel_KeyUp);
            this.headPanel.ResumeLayout(false);
            this.headPanel.PerformLayout();
            this.bodyPanel.ResumeLayout(false);
            this.bodyPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
