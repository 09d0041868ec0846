using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SIS.Common.Base.BLL;

namespace MellaFen.ElectronicScaleFrom
{
	partial class FrmElectronicWeigher
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmElectronicWeigher));
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.cbbfontSize = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gbxOther = new System.Windows.Forms.GroupBox();
            this.cbbWeighingUnit = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.gbxSa = new System.Windows.Forms.GroupBox();
            this.lblLoading = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.gbxOther.SuspendLayout();
            this.gbxSa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.SuspendLayout();
            // 
            // cbbfontSize
            // 
            this.cbbfontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbfontSize.FormattingEnabled = true;
            this.cbbfontSize.Items.AddRange(new object[] {
            "21: 标准字体",
            "2: 小号字体"});
            this.cbbfontSize.Location = new System.Drawing.Point(113, 13);
            this.cbbfontSize.Name = "cbbfontSize";
            this.cbbfontSize.Size = new System.Drawing.Size(103, 20);
            this.cbbfontSize.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = "寺冈条码秤字体";
            // 
            // gbxOther
            // 
            this.gbxOther.Controls.Add(this.cbbfontSize);
            this.gbxOther.Controls.Add(this.label1);
            this.gbxOther.Controls.Add(this.cbbWeighingUnit);
            this.gbxOther.Controls.Add(this.label4);
            this.gbxOther.Location = new System.Drawing.Point(12, 225);
            this.gbxOther.Name = "gbxOther";
            this.gbxOther.Size = new System.Drawing.Size(654, 47);
            this.gbxOther.TabIndex = 3;
            this.gbxOther.TabStop = false;
            // 
            // cbbWeighingUnit
            // 
            this.cbbWeighingUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWeighingUnit.FormattingEnabled = true;
            this.cbbWeighingUnit.Items.AddRange(new object[] {
            "4: kg",
            "7: 500g"});
            this.cbbWeighingUnit.Location = new System.Drawing.Point(464, 13);
            this.cbbWeighingUnit.Name = "cbbWeighingUnit";
            this.cbbWeighingUnit.Size = new System.Drawing.Size(103, 20);
            this.cbbWeighingUnit.TabIndex = 19;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(345, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "顶尖条码秤称重单位";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(573, 83);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(573, 115);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(75, 23);
            this.btnDownload.TabIndex = 9;
            this.btnDownload.Text = "下传(&C)";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.BtnDownload_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(573, 146);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAll.TabIndex = 8;
            this.btnSelectAll.Text = "全选(&A)";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.BtnSelectAll_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(573, 176);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "退出(&X)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(573, 54);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 5;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.BtnDel_Click);
            // 
            // gbxSa
            // 
            this.gbxSa.Controls.Add(this.btnSave);
            this.gbxSa.Controls.Add(this.btnDownload);
            this.gbxSa.Controls.Add(this.btnSelectAll);
            this.gbxSa.Controls.Add(this.btnExit);
            this.gbxSa.Controls.Add(this.btnDel);
            this.gbxSa.Controls.Add(this.btnAdd);
            this.gbxSa.Controls.Add(this.dgv1);
            this.gbxSa.Location = new System.Drawing.Point(12, 12);
            this.gbxSa.Name = "gbxSa";
            this.gbxSa.Size = new System.Drawing.Size(654, 207);
            this.gbxSa.TabIndex = 2;
            this.gbxSa.TabStop = false;
            this.gbxSa.Text = "电子秤列表";
            // 
            // lblLoading
            // 
            this.lblLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoading.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lblLoading.ForeColor = System.Drawing.Color.Red;
            this.lblLoading.Location = new System.Drawing.Point(0, 0);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(678, 282);
            this.lblLoading.TabIndex = 12;
            this.lblLoading.Text = "正在处理中，请稍后...";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLoading.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(573, 25);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "增加(&N)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.AllowUserToResizeRows = false;
            this.dgv1.BackgroundColor = System.Drawing.Color.White;
            this.dgv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv1.ColumnHeadersHeight = 20;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv1.EnableHeadersVisualStyles = false;
            this.dgv1.Location = new System.Drawing.Point(6, 25);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowHeadersVisible = false;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(561, 174);
            this.dgv1.TabIndex = 3;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // FrmElectronicWeigher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 282);
            this.Controls.Add(this.gbxOther);
            this.Controls.Add(this.gbxSa);
            this.Controls.Add(this.lblLoading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmElectronicWeigher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "列表";
            this.gbxOther.ResumeLayout(false);
            this.gbxOther.PerformLayout();
            this.gbxSa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.ResumeLayout(false);

		}

	    private FolderBrowserDialog folderBrowserDialog1;
        private string _initFile = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "scaleaddress.ini";
        private string _ScaleConfigPath = AppDomain.CurrentDomain.BaseDirectory + "ScaleConfig.json";
        private string _strInitFile = Application.StartupPath + @"\zm9.ini";
	    private SysParmsBLL _sysParms = new SysParmsBLL();
	    private ComboBox cbbfontSize;
	    private Label label1;
	    private GroupBox gbxOther;
	    private Button btnSave;
        private Button btnDownload;
        private Button btnSelectAll;
        private Button btnExit;
        private Button btnDel;
        private GroupBox gbxSa;
        private Button btnAdd;
	    private DataGridView dgv1;
	    private ComboBox cbbWeighingUnit;
	    private Label label4;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Label lblLoading;
    }
}
