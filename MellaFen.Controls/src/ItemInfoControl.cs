/*
 * Shows one item's name, code, member price, unit price and picture in designer-built labels and a
 * picture box. The properties only hold values; nothing changes on screen until RefreshInfo copies
 * them into the controls, which the Load handler does once and callers repeat after changing them.
 * Prices use FormatMoney, "f2" by default, so 99999 shows as 99999.00 after the symbol. The
 * picture is read from the Uploads folder under the startup path.
 */
using System;
using System.Windows.Forms;
using System.IO;
using MellaFen.Controls.Properties;
using System.Drawing;
namespace MellaFen.Controls
{
    public partial class ItemInfoControl : UserControl
    {
        private static readonly string ImgDefaultPath = Application.StartupPath + "\\" + "Uploads";

        public ItemInfoControl()
        {
            InitializeComponent();
            this.CurrencySymbol = "￥";
            this.FormatMoney = "f2";
            this.ItemCode = "20154235786987128";
            this.ItemName = "可口可乐无糖型限量版500ML";
            this.VipPrice = 99999.00M;
            this.SalePrice = 99999.00M;
        }
        public long ItemId { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public decimal SalePrice { get; set; }
        public decimal VipPrice { get; set; }
        public string ImagePath { get; set; }
        public string CurrencySymbol { get; set; }
        public string FormatMoney { get; set; }
        /// <summary>
        /// 选择商品界面刷新数据
        /// </summary>
        public void RefreshInfo()
        {
            this.lblItemName.Text = this.ItemName;
            this.lblItemCode.Text = this.ItemCode;
            this.lblDiscountPrice.Text = "会员价:" + this.CurrencySymbol + this.VipPrice.ToString(this.FormatMoney);
            this.lblItemPrice.Text = "单价:" + this.CurrencySymbol + this.SalePrice.ToString(this.FormatMoney);

            // The picture is replaced only when the file exists. Otherwise the placeholder
            // is shown.
            this.pbItemPic.BackgroundImage = Resources.暂无图片;
            if (!string.IsNullOrWhiteSpace(this.ImagePath))
            {
                string iPath = this.ImagePath.ToString();
                // Only the part after the last '/' names the file, so "img/goods/a.png" becomes
                // a.png; with no '/', LastIndexOf gives -1 and the whole string is used.
                string iName = iPath.Substring(iPath.LastIndexOf('/') + 1);
                if (System.IO.File.Exists(ImgDefaultPath + "\\" + iName))
                {
                    this.pbItemPic.BackgroundImage = new Bitmap(ImgDefaultPath + "\\" + iName);
                }
            }
        }
        private void ItemInfoControl_Load(object sender, EventArgs e)
        {
            // Sets the placeholder before the first RefreshInfo, so the box is never blank at
            // load.
            this.pbItemPic.BackgroundImage = Resources.暂无图片;
            this.RefreshInfo();
        }        
    }
}
