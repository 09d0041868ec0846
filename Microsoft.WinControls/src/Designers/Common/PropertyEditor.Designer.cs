namespace Microsoft.WinControls.Designers.Common
{
    partial class PropertyEditor
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 属性面板容器
        /// </summary>
        private System.Windows.Forms.Panel icc;

        /// <summary>
        /// 属性表格
        /// </summary>
        public Microsoft.WinControls.Designers.PropertyGrid.PropertyGridEx property;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.icc = new System.Windows.Forms.Panel();
            this.property = new Microsoft.WinControls.Designers.PropertyGrid.PropertyGridEx();
            this.icc.SuspendLayout();
            this.SuspendLayout();
            // 
            // icc
            // 
            this.icc.Controls.Add(this.property);
            this.icc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.icc.Location = new System.Drawing.Point(0, 0);
            this.icc.Name = "icc";
            this.icc.Size = new System.Drawing.Size(319, 556);
            this.icc.TabIndex = 1;
            // 
            // property
            // 
            this.property.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.property.HelpVisible = false;
            this.property.IsProcessing = false;
            this.property.Location = new System.Drawing.Point(-2, 0);
            this.property.Name = "property";
            this.property.Size = new System.Drawing.Size(322, 557);
            this.property.TabIndex = 0;
            this.property.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.property_propertyValueChanged);
            // 
            // PropertyEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.icc);
            this.Name = "PropertyEditor";
            this.Size = new System.Drawing.Size(319, 556);
            this.icc.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
