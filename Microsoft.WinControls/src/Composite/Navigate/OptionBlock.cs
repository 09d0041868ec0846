/*
 * A filter block whose body is a vertical check-box list bound to the data passed to
 * CreateContent. GetFilter and ClearFilter use the ckList field that CreateContent sets, so it
 * must run before them; GetFilterSummary returns an empty string until then. Check changes are
 * forwarded to the block's AfterSelectChanged handler.
 */
using System;
using System.Windows.Forms;
using Microsoft.WinControls.Composite.BaseBlock;
using Microsoft.WinControls.Default.CheckBoxList;
using System.ComponentModel;
using System.Drawing;
using Microsoft.WinControls.Default;
using Microsoft.WinControls.Composite.Common;

namespace Microsoft.WinControls.Composite.Navigate
{
    public class OptionBlock : BlockBase
    {
        private IContainer components;

        public OptionBlock()
        {
            InitializeComponent();
            this.BorderStyle = BorderStyle.None;
            this.CustomBorderStyle = Default.CustomBorderStyle.None;
        }

        private void chkList_afterChecked(object sender, EventArgs e)
        {
            if (this.AfterSelectChanged != null)
            {
                this.AfterSelectChanged(sender, e);
            }
        }

        CheckBoxListEx ckList;

        public override Control CreateContent(BlockConfig _cfg, object _data)
        {
            // Each call creates a new list and points ckList at it, so the filter methods use only
            // the most recent list.
            CheckBoxListEx chkList = ckList = new CheckBoxListEx();

            chkList.ItemBorderColor = Color.White;
            chkList.Dock = DockStyle.Fill;
            chkList.AutoScroll = true;
            chkList.Align = HorizontalAlignment.Left;
            chkList.ArrangeMode = Default.CheckBoxList.ArrangeMode.Vertical;
            chkList.IsAllowEmpty = true;

            chkList.ForeColor = _cfg.Body.ForeColor;
            chkList.BackColor = Color.White;
            chkList.SelectedBackColor = Color.Transparent;
            chkList.MouseOverBackColor = Color.FromArgb(200,
                SystemColors.Highlight.R, SystemColors.Highlight.G, SystemColors.Highlight.B);
            chkList.Font = _cfg.Body.Font;
            chkList.DisplayMember = _cfg.DisplayMember;
            chkList.ValueMember = _cfg.ValueMember;
            chkList.DataSource = _data;

            chkList.ItemMargin = new Padding(0);
            chkList.ItemPadding = new Padding(8, 0, 0, 2);
            chkList.ItemHeight = _cfg.DefaultItemHeight;
            chkList.ItemBackColor = Color.White;
            chkList.ItemRadius = 0;

            chkList.ItemStyle = CheckBoxCustomStyle.Default;

            this.bannerBody.Controls.Add(chkList);
            // Create runs only after the list is configured and added to the body; AfterChecked is
            // then assigned, replacing any earlier handler.
            chkList.Create();
            chkList.AfterChecked = new EventHandler(chkList_afterChecked);
            this.ResetHeight();
            return chkList;
        }

        /// <summary>
        /// Returns the block's config with the list's checked items, even when nothing is checked.
        /// </summary>
        public override FilterItemData GetFilter()
        {
            return new FilterItemData()
            {
                Config = this.Config as BlockConfig,
                Data = ckList.GetCheckedItems<object>()
            };
        }

        public override void ClearFilter()
        {
            this.ckList.ClearAllChecked(null, true);
        }

        public override string GetFilterSummary()
        {
            if (ckList != null && ckList.GetCheckCount() > 0)
            {
                string title = this.Config != null ? this.Config.Title : "";
                // Commas in the list's text become full-width semicolons, and the result goes in
                // full-width brackets after the title: title "Size" with text "S,M" gives
                // "Size（S；M）".
                string value = ckList.GetText().Replace(",", "；");

                return string.Format("{0}（{1}）", title, value);
            }

            return "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bannerHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // bannerHead
            // 
            this.bannerHead.Location = new System.Drawing.Point(1, 1);
            this.bannerHead.Size = new System.Drawing.Size(391, 25);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(391, 25);
            // 
            // bannerBody
            // 
            this.bannerBody.Location = new System.Drawing.Point(1, 51);
            this.bannerBody.Size = new System.Drawing.Size(391, 332);
            // 
            // OptionBlock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Config.Body.BackColor = System.Drawing.SystemColors.Control;
            this.Config.Body.BorderColor = System.Drawing.Color.Silver;
            this.Config.Body.Font = new System.Drawing.Font("宋体", 9F);
            this.Config.Body.ForeColor = System.Drawing.Color.Black;
            this.Config.Body.Height = 35;
            this.Config.Header.BackColor = System.Drawing.SystemColors.Control;
            this.Config.Header.Font = new System.Drawing.Font("宋体", 9F);
            this.Config.Header.ForeColor = System.Drawing.Color.Black;
            this.Config.Header.Height = 30;
            this.Config.Header.Indent = 0;
            this.Config.Header.OffsetY = 0;
            this.Config.IsAutoFill = false;
            this.Config.IsInitExpanded = false;
            this.Config.Title = "";
            this.Name = "OptionBlock";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.bannerHead.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
