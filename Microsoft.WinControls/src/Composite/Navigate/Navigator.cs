/*
 * A filter panel that stacks child blocks in its body and lets the user switch between them with a
 * row of radio buttons in its footer. AddBlock creates an OptionBlock or TreeBlock from a
 * BlockConfig, fills it with data and adds a radio button tagged with the config's Code; checking
 * a radio shows only the matching block and clears the filters. GetFilter, ClearFilter and
 * GetFilterSummary fan out to the child blocks. ResetAutoStretchBlock stretches the first
 * auto-fill block to the body height when the panel resizes or a block raises AfterEc.
 */
using System;
using System.Windows.Forms;
using Microsoft.WinControls.Composite.BaseBlock;
using Microsoft.WinControls.Composite.Common;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Microsoft.WinControls.Base;

namespace Microsoft.WinControls.Composite.Navigate
{
    public class Navigator : BlockBase
    {
        /// <summary>
        /// Running x offset for the next footer radio: each radio sits 5 pixels after it, then adds
        /// its width plus 5, so a first radio 60 wide sits at x 5 and the next at x 70.
        /// </summary>
        private int rdWidth = 0;
        private IContainer components;
       

        public Navigator()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 保存构成导航器的BLOCK控件对象
        /// </summary>
        private List<BlockBase> m_blocks = new List<BlockBase>();

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitFace();
        }

        private void blk_afterEc(object sender, EventArgs e)
        {
            this.ResetAutoStretchBlock();
        }

        private void item_afterSelectChanged(object sender, EventArgs e)
        {
            if (this.AfterSelectChanged != null)
            {
                this.AfterSelectChanged(sender, e);
            }
        }

        /// <summary>
        /// 动态添加Block
        /// </summary>
        /// <param name="_cfg"></param>
        /// <param name="_data"></param>
        public void AddBlock(BlockConfig _cfg, object _data)
        {
            // The static IsIniting flag stays set while the block is built and filled, and is
            // cleared only at the end of this method.
            BlockBase.IsIniting = true;
            BlockBase _blk = this.CreateBlock(_cfg);
            _blk.RefreshFace(true, true);
            _blk.CreateContent(_cfg, _data);

            // Top-docked controls are laid out from the back of the z-order, so bringing the new
            // block to the front places it below the blocks added before it.
            _blk.BringToFront();

            RadioButton _radio = new RadioButton();
            _radio.Text = _cfg.Title;
            _radio.Tag = _cfg.Code;
            _radio.AutoSize = true;
            _radio.Location = new Point(rdWidth + 5, (bannerFooter.Height - _radio.Height) / 2);
            // Checked is set before the CheckedChanged handler is attached, so the initial state
            // neither clears filters nor switches blocks.
            _radio.Checked = _cfg.IsInitExpanded;
            _radio.CheckedChanged += new EventHandler(Rd_CheckedChanged);
            _radio.Font = new Font("微软雅黑", 11);
            bannerFooter.Controls.Add(_radio);

            rdWidth += _radio.Width + 5;



            // CreateBlock leaves the block visible; this keeps it shown only when its config
            // starts expanded.
            _blk.Visible = _cfg.IsInitExpanded;
            BlockBase.IsIniting = false;
        }

        private void Rd_CheckedChanged(object sender, EventArgs e)
        {
            // This runs for both the radio being unchecked and the one being checked, so a switch
            // clears the filters before the new block is shown.
            ClearFilter();

            RadioButton _radio = sender as RadioButton;
            if (!_radio.Checked)
            {
                return;
            }

            foreach (BlockBase _blk in m_blocks)
            {
                BlockConfig _fcfg = _blk.Config as BlockConfig;
                // Blocks are matched by comparing each config's Code with the radio's Tag string;
                // the match is shown and expanded, the others hidden.
                if (_fcfg.Code == _radio.Tag.ToString())
                {
                    _blk.Visible = true;
                    _blk.lblTitle.IsCollapsed = false;
                    _blk.lblTitle.AfterStatusChanged(_blk, null);
                }
                else
                {
                    _blk.Visible = false;
                }
            }
        }

        /// <summary>
        /// 重置各BLOCK是否展开状态
        /// </summary>
        public void InitEcStatus()
        {
            foreach (BlockBase _blk in m_blocks)
            {
                if (_blk.Config.IsInitExpanded)
                {
                    _blk.lblTitle.IsCollapsed = false;
                }
            }

            this.ResetAutoStretchBlock();
        }

        public List<Object> GetFilter()
        {
            List<object> _list = new List<object>();
            // Walks the body's controls rather than m_blocks, skipping anything that is not a
            // BlockBase and any block that returns null.
            foreach (object _blk in this.bannerBody.Controls)
            {
                if (_blk is BlockBase)
                {
                    FilterItemData _fdata = (_blk as BlockBase).GetFilter();
                    if (_fdata != null)
                    {
                        _list.Add(_fdata);
                    }
                }
            }

            return _list;
        }

        public override void ClearFilter()
        {
            foreach (object _block in this.bannerBody.Controls)
            {
                (_block as BlockBase).ClearFilter();
            }
        }

        public override string GetFilterSummary()
        {
            StringBuilder _sb = new StringBuilder();
            // Joins non-empty summaries, each prefixed with " ■"; Trim drops only the leading
            // space, so summaries "A" and "B" give "■A ■B".
            foreach (BlockBase _blk in m_blocks)
            {
                string summary = _blk.GetFilterSummary();
                if (!string.IsNullOrEmpty(summary))
                {
                    _sb.Append(" ■" + summary);
                }
            }

            return _sb.ToString().Trim();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.ResetAutoStretchBlock();
        }


        private void InitFace()
        {
            SetBlockStyle(ApplyStyle.Default, false);
            this.RefreshFace(false, true);
        }

        private BlockBase CreateBlock(BlockConfig _cfg)
        {
            this.SuspendLayout();

            BlockBase _blk = null;
            switch (_cfg.BlockType)
            {
                case BlockType.Option:
                    _blk = new OptionBlock();
                    break;

                case BlockType.Tree:
                    _blk = new TreeBlock();
                    break;                
            }

            _blk.Visible = false;
            _blk.Dock = DockStyle.Top;
            _blk.Height = _cfg.Header.Height;
            _blk.Config = _cfg;
            _blk.CancelBorder();

            _blk.bannerHead.Height = _cfg.Header.Height;
            _blk.bannerHead.BackgroundImageLayout = ImageLayout.Tile;
            _blk.bannerHead.Font = _cfg.Header.Font;

            _blk.lblTitle.OffsetX = 0;
            _blk.lblTitle.TitleIcon = BlockTitleIconType.None;
            _blk.lblTitle.CollapseIcon = CollapseIconType.CharArrow;
            _blk.lblTitle.CollapseIconPosition = CollapseIconPosition.Right;
            _blk.lblTitle.IsShowSplitLine = true;
            _blk.lblTitle.SplitLineColor = _cfg.Body.BorderColor;
            _blk.lblTitle.BackColor = Color.Transparent;

            _blk.bannerBody.Padding = new Padding(0, 0, 0, 3);
            _blk.EmptyText = "没有数据！";
            _blk.EmptyHeight = 25;

            _blk.AfterEc = new EventHandler(this.blk_afterEc);

            // The navigator's current AfterSelectChanged handlers are wrapped at creation time, so
            // handlers attached to the navigator later do not reach blocks that already exist.
            if (this.AfterSelectChanged != null)
            {
                _blk.AfterSelectChanged = new EventHandler(this.AfterSelectChanged);
            }

            this.bannerBody.Controls.Add(_blk);
            m_blocks.Add(_blk);

            _blk.Visible = true;
            this.ResumeLayout();

            return _blk;
        }

        private void ResetAutoStretchBlock()
        {
            // Takes the first block in m_blocks whose config has IsAutoFill, ignoring later ones;
            // nothing changes when there is none or it is collapsed.
            BlockBase _block = null;
            foreach (BlockBase _blk in m_blocks)
            {
                if (_blk.Config.IsAutoFill)
                {
                    _block = _blk;
                    break;
                }
            }

            if (_block == null || _block.lblTitle.IsCollapsed)
            {
                return;
            }

            int _stretchHeight = 0;

            _block.Height = bannerBody.Height - _stretchHeight;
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
            this.bannerHead.Size = new System.Drawing.Size(321, 35);
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.OffsetY = 1;
            this.lblTitle.Size = new System.Drawing.Size(321, 35);
            this.lblTitle.Text = " 筛选条件";
            // 
            // bannerFooter
            // 
            this.bannerFooter.Location = new System.Drawing.Point(1, 553);
            this.bannerFooter.Size = new System.Drawing.Size(321, 48);
            // 
            // bannerBody
            // 
            this.bannerBody.BackColor = System.Drawing.SystemColors.Control;
            this.bannerBody.Location = new System.Drawing.Point(1, 60);
            this.bannerBody.Size = new System.Drawing.Size(321, 493);
            // 
            // Navigator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Config.Body.BackColor = System.Drawing.SystemColors.Control;
            this.Config.Body.BorderColor = System.Drawing.Color.Silver;
            this.Config.Body.Font = new System.Drawing.Font("宋体", 9F);
            this.Config.Body.ForeColor = System.Drawing.Color.Black;
            this.Config.Body.Height = 35;
            this.Config.Header.BackColor = System.Drawing.SystemColors.Control;
            this.Config.Header.BackgroundImage = null;
            this.Config.Header.Font = new System.Drawing.Font("宋体", 9F);
            this.Config.Header.ForeColor = System.Drawing.Color.Black;
            this.Config.Header.Height = 35;
            this.Config.Header.Indent = 0;
            this.Config.Header.OffsetY = 0;
            this.Config.IsAutoFill = false;
            this.Config.IsInitExpanded = false;
            this.Config.Title = "";
            this.IsShowFooter = true;
            this.Name = "Navigator";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(323, 602);
            this.bannerHead.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
