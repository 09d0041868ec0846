/*
 * Shows a dialog with two embedded browser pages, one for price-tag templates and one for barcode
 * or hang-tag templates, from which the user can preview or download label templates. Load starts
 * a background thread that fetches the cloud templates through Proxy and builds a fixed set of
 * recommended templates, then returns to the UI thread to point both browsers at the same local
 * HTML page. When each page finishes loading, its DocumentCompleted handler passes the templates
 * matching its LabelType to page script as JSON. Script calls back into Preview and Download
 * through ObjectForScripting, and Download saves the chosen template through LabelDao.
 */
using Microsoft.Common;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.WinControls.Default.Buttons;
using Microsoft.WinControls.Designers.CacheDao.Label;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using WinModules.Common.AssistTool;
using WinModules.LabelBuilder.AppFace.Child.CollectItem;
using WinModules.LabelBuilder.PrintBrowser;

namespace WinModules.LabelBuilder.LabelManage
{
    [ComVisible(true)]
    public partial class FrmDownLoadLabel : Form
    {
        /// <summary>
        /// Source of the cloud template list read in Load, and of the existing-template lookup in
        /// Save; it is also handed to the preview form. It must be set before the form loads.
        /// </summary>
        public LabelProxyBase Proxy { get; set; }

        /// <summary>
        /// Drives the animated "loading" dots until the first page finishes loading. It is started
        /// in Load, then stopped and disposed in whichever DocumentCompleted handler runs first.
        /// </summary>
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Raised once, with null sender and args, on the background loading thread after both data
        /// sets are fetched and the browser setup has been queued, so subscribers must not touch UI
        /// controls directly.
        /// </summary>
        public EventHandler MenuStatistic;

        /// <summary>
        /// Both browsers load this same page under the application base directory; the two tabs
        /// differ only in the templates pushed into the page after loading.
        /// </summary>
        private string url = AppDomain.CurrentDomain.BaseDirectory + "DownLoadHtml\\LabelDownload.html";

        /// <summary>
        /// labelType -1 keeps both tabs and lets the user switch between them; 1 locks the form to
        /// the price-tag tab and 0 to the label tab. LabelType is assigned after
        /// InitializeComponent, so the designer layout exists before buttons are hidden or moved.
        /// </summary>
        public FrmDownLoadLabel(int labelType = -1)
        {
            InitializeComponent();
            LabelType = labelType;
            // Locked to price tags: the label tab button is hidden and the price-tag button is
            // restyled and centred horizontally in the form.
            if (LabelType == 1)
            {
                btnLabel.ForeColor = Color.Black;

                btnLabel.FocusBackColor = Color.White;
                btnLabel.FocusBorderColor = Color.FromArgb(12, 114, 248);
                btnLabel.FocusForeColor = Color.Black;
                btnPriceTag.ForeColor = Color.White;

                btnLabel.Visible = false;
                // Centres the remaining button from the form's current width, for example a 600 px
                // form and a 120 px button give X = (600 - 120) / 2 = 240, while Y is left
                // unchanged.
                btnPriceTag.Location = new Point((this.Width - btnPriceTag.Width) / 2, btnPriceTag.Location.Y);
            }
            else if (LabelType == 0)
            {
                // Locked to labels: the mirror of the case above, hiding the price-tag button and
                // centring the label button.
                btnPriceTag.ForeColor = Color.Black;
                btnPriceTag.FocusBackColor = Color.White;
                btnPriceTag.FocusBorderColor = Color.FromArgb(12, 114, 248);
                btnPriceTag.FocusForeColor = Color.Black;
                btnLabel.ForeColor = Color.White;

                btnPriceTag.Visible = false;
                btnLabel.Location = new Point((this.Width - btnLabel.Width) / 2, btnLabel.Location.Y);
            }
        }

        private void btnPriceTag_Click(object sender, EventArgs e)
        {
            // When the form was opened for a single label type, the other tab is hidden, so clicks
            // never switch tabs.
            if (LabelType != -1) 
            {
                return;
            }
            // Switching shows one browser and hides the other; both pages stay loaded, so no
            // reload happens on a switch.
            TabActive(btnPriceTag, wbPriceTag);
            TabUnActive(btnLabel, wbLabel);
        }

        private void btnLabel_Click(object sender, EventArgs e)
        {
            if (LabelType != -1)
            {
                return;
            }
            TabActive(btnLabel, wbLabel);
            TabUnActive(btnPriceTag, wbPriceTag);
        }

        /// <summary>
        /// Marks a tab as selected with a blue background and white text and shows its browser;
        /// TabUnActive is always called on the other pair so exactly one browser is visible.
        /// </summary>
        private void TabActive(ButtonEx btn, WebBrowser p)
        {
            btn.BackColor = Color.FromArgb(12, 114, 248);
            btn.ForeColor = Color.White;
            p.Visible = true;
        }

        /// <summary>
        /// Reverses TabActive: white background, black text and a hidden browser.
        /// </summary>
        private void TabUnActive(ButtonEx btn, WebBrowser p)
        {
            btn.BackColor = Color.White;
            btn.ForeColor = Color.Black;
            p.Visible = false;
        }

        /// <summary>
        /// Cloud template list returned by Proxy.GetLabelDataFromCloud, kept as object and cast to
        /// List&lt;LabelData&gt; wherever it is read. It stays null until the background thread in
        /// Load has run.
        /// </summary>
        object data;
        /// <summary>
        /// Built-in recommended templates from GetRecommendLabel; Preview and Download search this
        /// list before the cloud list, so a recommended id wins over a cloud template with the same
        /// id.
        /// </summary>
        List<LabelData> recommendData;

        /// <summary>
        /// Supplies the sample print data that the preview form fills the template with.
        /// </summary>
        public PrintItemProxyBase ItemProxy { get; set; }
        /// <summary>
        /// Must be set before the form loads: it changes the label tab caption in Load and, in
        /// GetRecommendLabel, the name prefix of the label templates and whether the fifth template
        /// is included.
        /// </summary>
        public bool _IsShowTagName = false;
        #region 变量

        /// <summary>
        /// Built-in template layouts written as JSON with single quotes so they fit in verbatim
        /// strings; GetRecommendLabel swaps the quotes for double quotes before storing them. Of
        /// these, only content1 carries LabelType 1, so it is the one recommended template the
        /// price-tag tab shows; the rest carry LabelType 0 and go to the label tab.
        /// </summary>
        private static string content1 = @"{'Width':60,'Height':40,'Rotate':0,'LabelType':1,'WaitPrint':false,'Items':[{'T':'Text','ID':'ITEM_10','Code':'PriceSet$curPrice','Name':'价格','Text':'$curPrice','ItemText':'￥58.00','Left':3,'Top':8.5,'Width':12,'Height':9,'HorAlign':'Left','VerAlign':'Top','FontFamily':'微软雅黑','FontSize':12,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'¥39.8','BiValue':null},{'T':'Text','ID':'ITEM_5','Code':'PriceSet$curPrice','Name':'价格(m)','Text':'$curPrice','ItemText':'58','Left':15,'Top':8.5,'Width':26,'Height':22,'HorAlign':'Left','VerAlign':'Top','FontFamily':'微软雅黑','FontSize':24,'FontStyle':'Bold','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'¥39.8','BiValue':null},{'T':'Text','ID':'ITEM_4','Code':'PriceSet$designSales','Name':'吊牌价','Text':'112','ItemText':'￥112.00','Left':25,'Top':31.5,'Width':18,'Height':7,'HorAlign':'Left','VerAlign':'Vertical','FontFamily':'微软雅黑','FontSize':8,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'¥99.9','BiValue':null},{'T':'Text','ID':'ITEM_8','Code':'Style$styleCode','Name':'货品编码','Text':'$styleCode','ItemText':'smp-abc-m013','Left':10,'Top':41.5,'Width':26,'Height':8.5,'HorAlign':'Left','VerAlign':'Vertical','FontFamily':'微软雅黑','FontSize':10.5,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'10033333','BiValue':null},{'T':'Text','ID':'ITEM_20','Code':'Style$branchName','Name':'货品名称','Text':'$branchName','ItemText':'牛仔裤','Left':15,'Top':50.5,'Width':21,'Height':8.5,'HorAlign':'Left','VerAlign':'Vertical','FontFamily':'微软雅黑','FontSize':10.5,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'测试','BiValue':null},{'T':'Image_Text_QRCode_CODE128','ID':'ITEM_2','Code':'Style$barCode','Name':'条码编码','Text':'Style$barCode','ItemText':'2104097496009','Left':2,'Top':30,'Width':25,'Height':10,'HorAlign':'Left','VerAlign':'Top','FontFamily':'宋体','FontSize':9,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'Style$barCode','BiValue':null,'BarShowText':true},{'T':'Image_Text_QRCode_CODE128','ID':'ITEM_2','Code':'Style$barCode','Name':'二维码','Text':'Style$barCode','ItemText':'2104097496009','Left':30,'Top':8.5,'Width':12,'Height':22,'HorAlign':'Left','VerAlign':'Top','FontFamily':'宋体','FontSize':7.5,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'Style$barCode','BiValue':null,'BarShowText':false}]}";
        private static string content2 = @"{'Width':50,'Height':30,'Rotate':0,'LabelType':0,'WaitPrint':false,'Items':[{'T':'Text','ID':'ITEM_4','Code':'PriceSet$curPrice','Name':'现价','Text':'$curPrice','ItemText':'￥58.00','Left':2,'Top':11.23800308175013,'Width':22,'Height':6.5,'HorAlign':'Left','VerAlign':'Top','FontFamily':'宋体','FontSize':12,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'48.00','BiValue':null},{'T':'Text','ID':'ITEM_8','Code':'Style$styleCode','Name':'款号','Text':'$styleCode','ItemText':'smp-abc-m013','Left':2,'Top':1.8870150746692417,'Width':18,'Height':7,'HorAlign':'Left','VerAlign':'Top','FontFamily':'宋体','FontSize':8,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'1002','BiValue':null},{'T':'Text','ID':'ITEM_6','Code':'Style$designSales','Name':'原价','Text':'$designSales','ItemText':'￥108.00','Left':2,'Top':17.25376051031335,'Width':20,'Height':6.5,'HorAlign':'Left','VerAlign':'Top','FontFamily':'宋体','FontSize':10.5,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'108.00','BiValue':null},{'T':'Text','ID':'ITEM_12','Code':'ColorSizeSeals$size','Name':'尺码','Text':'$size','ItemText':'S','Left':29.994716560509558,'Top':11.155695652173913,'Width':17,'Height':6.5,'HorAlign':'Right','VerAlign':'Top','FontFamily':'宋体','FontSize':8,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'S','BiValue':null},{'T':'Text','ID':'ITEM_14','Code':'ColorSizeSeals$color','Name':'颜色','Text':'$color','ItemText':'瘦身黑色','Left':29.994716560509558,'Top':17.155695652173913,'Width':17,'Height':6.5,'HorAlign':'Right','VerAlign':'BasePoint','FontFamily':'微软雅黑','FontSize':8,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'瘦身黑色','BiValue':null},{'T':'Image_Text_QRCode_CODE128','ID':'ITEM_2','Code':'Style$barCode','Name':'条码编码','Text':'Style$barCode','ItemText':'2104097496009','Left':22,'Top':1.9196584823190023,'Width':28,'Height':11.68338893388934,'HorAlign':'Center','VerAlign':'Top','FontFamily':'宋体','FontSize':9,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'Style$barCode','BiValue':null,'BarShowText':true},{'T':'Image_Text_QRCode_CODE128','ID':'ITEM_2','Code':'Style$barCode','Name':'二维码','Text':'Style$barCode','ItemText':'2104097496009','Left':31.489684813753582,'Top':12.803827751196172,'Width':12,'Height':15.86544066970482,'HorAlign':'Left','VerAlign':'Top','FontFamily':'宋体','FontSize':7.5,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'Style$barCode','BiValue':null,'BarShowText':false}]}";
        private static string content3 = @"{'Width':50,'Height':25,'Rotate':0,'LabelType':0,'WaitPrint':false,'Items':[{'T':'Text','ID':'ITEM_4','Code':'PriceSet$curPrice','Name':'现价','Text':'$curPrice','ItemText':'￥58.00','Left':2,'Top':10.35,'Width':15,'Height':5.5,'HorAlign':'Left','VerAlign':'Top','FontFamily':'宋体','FontSize':9,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'48.00','BiValue':null},{'T':'Text','ID':'ITEM_8','Code':'Style$styleCode','Name':'款号','Text':'$styleCode','ItemText':'smp-abc-m013','Left':2,'Top':1.2,'Width':20,'Height':6,'HorAlign':'Left','VerAlign':'Top','FontFamily':'宋体','FontSize':7.5,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'1002','BiValue':null},{'T':'Text','ID':'ITEM_6','Code':'Style$designSales','Name':'原价','Text':'$designSales','ItemText':'￥108.00','Left':2,'Top':17.550000000000004,'Width':28,'Height':5.5,'HorAlign':'Left','VerAlign':'Top','FontFamily':'宋体','FontSize':8,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'108.00','BiValue':null},{'T':'Text','ID':'ITEM_14','Code':'ColorSizeSeals$color','Name':'颜色','Text':'$color','ItemText':'瘦身黑色','Left':28.91,'Top':17.490000000000002,'Width':17.07,'Height':6.01,'HorAlign':'Right','VerAlign':'BasePoint','FontFamily':'微软雅黑','FontSize':6.5,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'瘦身黑色','BiValue':null},{'T':'Image_Text_QRCode_CODE128','ID':'ITEM_2','Code':'Style$barCode','Name':'条码编码','Text':'Style$barCode','ItemText':'2104097496001','Left':21,'Top':1.2,'Width':28,'Height':11,'HorAlign':'Center','VerAlign':'Top','FontFamily':'宋体','FontSize':7.5,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'Style$barCode','BiValue':null,'BarShowText':true},{'T':'Image_Text_QRCode_CODE128','ID':'ITEM_2','Code':'Style$barCode','Name':'二维码','Text':'Style$barCode','ItemText':'2104097496001','Left':32,'Top':12.74,'Width':16,'Height':10,'HorAlign':'Left','VerAlign':'Top','FontFamily':'宋体','FontSize':7.5,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'Style$barCode','BiValue':null,'BarShowText':false}]}";
        private static string content4 = @"{'Width':70,'Height':40,'Rotate':0,'LabelType':0,'WaitPrint':false,'Items':[{'T':'Image_Text_QRCode_CODE128','ID':'ITEM_2','Code':'Style$barCode','Name':'条码编码','Text':'Style$barCode','ItemText':'2104097496009','Left':2,'Top':7,'Width':39,'Height':12,'HorAlign':'Left','VerAlign':'Top','FontFamily':'宋体','FontSize':9,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'Style$barcode','BiValue':null,'BarShowText':true},{'T':'Text','ID':'ITEM_4','Code':'PriceSet$curPrice','Name':'现价','Text':'$curPrice','ItemText':'￥121.121.00','Left':2,'Top':20.5,'Width':37,'Height':8.5,'HorAlign':'Left','VerAlign':'Top','FontFamily':'微软雅黑','FontSize':12,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16,'DashStyle':'Dash'},'Numfmt':null,'Text1':'$curPrice','BiValue':null},{'T':'Text','ID':'ITEM_6','Code':'PriceSet$designSales','Name':'标价','Text':'$designSales','ItemText':'￥548.22','Left':2,'Top':29.5,'Width':18,'Height':9,'HorAlign':'Left','VerAlign':'Top','FontFamily':'微软雅黑','FontSize':9,'FontStyle':'Regular','FontColor':'#787878','TextBG':'#FFFFFF00','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16,'DashStyle':'Dash'},'Numfmt':null,'Text1':'$designSales','BiValue':null},{'T':'Text','ID':'ITEM_8','Code':'Style$styleCode','Name':'款号','Text':'$styleCode','ItemText':'SMP-O-DJ-1706-02277/ZDK18','Left':2,'Top':39.5,'Width':22,'Height':9.5,'HorAlign':'Left','VerAlign':'Top','FontFamily':'微软雅黑','FontSize':10.5,'FontStyle':'Bold','FontColor':'#000000','TextBG':'#FFFFFF00','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16,'DashStyle':'Dash'},'Numfmt':null,'Text1':'款号','BiValue':null},{'T':'Text','ID':'ITEM_16','Code':'ColorSizeSeals$color','Name':'颜色','Text':'$color','ItemText':'ZDK18修身卡其色','Left':43,'Top':9,'Width':15,'Height':10.5,'HorAlign':'Right','VerAlign':'BasePoint','FontFamily':'微软雅黑','FontSize':8,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFF00','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16,'DashStyle':'Dash'},'Numfmt':null,'Text1':'颜色','BiValue':null},{'T':'Text','ID':'ITEM_12','Code':'ColorSizeSeals$size','Name':'尺码','Text':'$size','ItemText':'S','Left':43,'Top':30.5,'Width':15,'Height':10.5,'HorAlign':'Right','VerAlign':'BasePoint','FontFamily':'微软雅黑','FontSize':8,'FontStyle':'Bold','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16,'DashStyle':'Dash'},'Numfmt':null,'Text1':'尺码','BiValue':null}]}";
        private static string content5 = @"{'Width':70,'Height':100,'Rotate':0,'LabelType':0,'WaitPrint':false,'Items':[{'T':'Text','ID':'ITEM_4','Code':'PriceSet$curPrice','Name':'现价','Text':'$curPrice','ItemText':'￥58.00','Left':2.5,'Top':37,'Width':36.5,'Height':7.5,'HorAlign':'Left','VerAlign':'Vertical','FontFamily':'宋体','FontSize':12,'FontStyle':'Bold','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'¥38.00','BiValue':null},{'T':'Text','ID':'ITEM_16','Code':'Style$designSales','Name':'原价','Text':'$designSales','ItemText':'￥41395.90','Left':2.5,'Top':30,'Width':36.5,'Height':7.5,'HorAlign':'Left','VerAlign':'Vertical','FontFamily':'微软雅黑','FontSize':7.5,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'41395.90','BiValue':null},{'T':'Text','ID':'ITEM_18','Code':'BranchRelation$branchName','Name':'品牌','Text':'$branchName','ItemText':'示例品牌','Left':2.5,'Top':23,'Width':36.5,'Height':7,'HorAlign':'Left','VerAlign':'Vertical','FontFamily':'微软雅黑','FontSize':7.5,'FontStyle':'Bold','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'示例品牌','BiValue':null},{'T':'Text','ID':'ITEM_8','Code':'Style$styleCode','Name':'款号','Text':'$styleCode','ItemText':'1107','Left':42.5,'Top':23,'Width':17.5,'Height':7.5,'HorAlign':'Left','VerAlign':'Vertical','FontFamily':'微软雅黑','FontSize':8,'FontStyle':'Bold','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'1106','BiValue':null},{'T':'Text','ID':'ITEM_10','Code':'ColorSizeSeals$size','Name':'尺码','Text':'$size','ItemText':'S','Left':42.5,'Top':30.5,'Width':17.5,'Height':7.5,'HorAlign':'Right','VerAlign':'Vertical','FontFamily':'微软雅黑','FontSize':8,'FontStyle':'Bold','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'S','BiValue':null},{'T':'Text','ID':'ITEM_20','Code':'ColorSizeSeals$color','Name':'颜色','Text':'$color','ItemText':'气质粉色','Left':42.5,'Top':38,'Width':17.5,'Height':7.5,'HorAlign':'Right','VerAlign':'Vertical','FontFamily':'微软雅黑','FontSize':8,'FontStyle':'Bold','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'气质粉色','BiValue':null},{'T':'Image_Text_QRCode_CODE128','ID':'ITEM_2','Code':'Style$barCode','Name':'条码编码','Text':'Style$barCode','ItemText':'ZDYF31210070008','Left':2.5,'Top':47.5,'Width':38.6,'Height':12.5,'HorAlign':'Left','VerAlign':'Vertical','FontFamily':'宋体','FontSize':7.5,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'Style$barCode','BiValue':null,'BarShowText':true},{'T':'Image_Text_QRCode_CODE128','ID':'ITEM_2','Code':'Style$barCode','Name':'编号二维码','Text':'Style$barCode','ItemText':'ZDYF31210070008','Left':41.5,'Top':60.5,'Width':17.5,'Height':17.5,'HorAlign':'Left','VerAlign':'Vertical','FontFamily':'宋体','FontSize':7.5,'FontStyle':'Regular','FontColor':'#000000','TextBG':'#FFFFFFFF','Rotate':0,'R':0,'RotationPoint':'LT','BackTransparency':0,'Visibled':true,'BackBorder':{'$type':'Microsoft.WinControls.Designers.Items.DashedBorderLineInfo, Microsoft.WinControls.Designers','IsInput':false,'Type':16},'Numfmt':null,'Text1':'Style$barCode','BiValue':null,'BarShowText':false}]}";
        #endregion
        /// <summary>
        /// Starts the loading animation, wires the page-load handlers, starts the background fetch
        /// and selects the initial tab; the fetch runs off the UI thread so the dialog stays
        /// responsive while the cloud call runs.
        /// </summary>
        private void FrmDownLoadLabel_Load(object sender, EventArgs e)
        {
            //加一个定时器做假进度条效果
            timer.Interval = 1000;
            // The Forms timer ticks on the UI thread once a second, appending a dot each time
            // until a page finishes loading.
            timer.Tick += Timer_Tick;
            timer.Enabled = true;
            // Only the caption changes here; the template names change in GetRecommendLabel, which
            // reads the same flag.
            if (_IsShowTagName)
            {
                btnLabel.Text = "吊牌标签模板";
            }
            // The handlers are attached before the thread starts, so they are in place before any
            // URL is set and cannot miss the first DocumentCompleted.
            wbPriceTag.DocumentCompleted += WbPriceTag_DocumentCompleted;
            wbLabel.DocumentCompleted += WbLabel_DocumentCompleted;

            // Both fields are assigned on this thread before the browser setup is queued, so the
            // DocumentCompleted handlers, which run after navigation starts, see the fetched data.
            new Thread(new ThreadStart(() =>
            {
                data = Proxy.GetLabelDataFromCloud();
                recommendData = GetRecommendLabel();

                //绑定JS事件
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // Navigation is started on the UI thread through BeginInvoke because the
                    // WebBrowser controls belong to that thread and cannot be driven from the
                    // background thread.
                    InitWebBrowser(wbPriceTag);
                    InitWebBrowser(wbLabel);
                }));
                // Runs on the background thread right after queuing the browser setup, typically
                // before either page has finished loading.
                MenuStatistic?.Invoke(null, null);
            })).Start();

            // Opens on the price-tag tab unless the form was locked to labels with labelType 0.
            if (LabelType == -1 || LabelType == 1)
            {
                this.TabActive(btnPriceTag, wbPriceTag);
                this.TabUnActive(btnLabel, wbLabel);
            }
            else
            {
                this.TabActive(btnLabel, wbLabel);
                this.TabUnActive(btnPriceTag, wbPriceTag);
            }
        }


        /// <summary>
        /// Animates the loading hint by adding one dot per tick and resetting when it gets long.
        /// The InvokeRequired branch marshals to the UI thread if Tick is ever raised elsewhere;
        /// with a Forms timer the direct branch is the one normally taken.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    // The reset text is ten characters long, so from a reset it grows to eleven,
                    // then twelve, and the next tick sees twelve and resets it, cycling one to
                    // three dots.
                    if (lblLoadTips.Text.Length >= 12)
                    {
                        lblLoadTips.Text = "正在加载中，请稍后.";
                        return;
                    }
                    lblLoadTips.Text += ".";
                }));
            }
            else
            {
                if (lblLoadTips.Text.Length >= 12)
                {
                    lblLoadTips.Text = "正在加载中，请稍后.";
                    return;
                }
                lblLoadTips.Text += ".";
            }
        }

        /// <summary>
        /// Fixed in the constructor: -1 both tabs, 0 label tab only, 1 price-tag tab only.
        /// </summary>
        private int LabelType { get; set; }

        /// <summary>
        /// Locks down drag-drop, the context menu and browser shortcuts, hides script errors,
        /// exposes this form to page script, then starts navigation, which later raises
        /// DocumentCompleted.
        /// </summary>
        private void InitWebBrowser(WebBrowser wb)
        {
            wb.AllowWebBrowserDrop = false;
            wb.IsWebBrowserContextMenuEnabled = false;
            wb.WebBrowserShortcutsEnabled = false;
            wb.ScriptErrorsSuppressed = true;
            // Because the class is ComVisible, page script can call the form's public methods,
            // such as Preview and Download, through window.external.
            wb.ObjectForScripting = this;
            // Setting Url starts navigation; the page's script functions exist only after
            // DocumentCompleted, which is why all InvokeScript calls live in those handlers.
            wb.Url = new Uri(url);
        }
        /// <summary>
        /// 价签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WbPriceTag_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Price-tag page: receives the recommended and cloud templates whose
            // PaperData.LabelType is 1, each list serialised to a JSON array and passed as one
            // string argument.
            if (data != null || recommendData != null)
            {
                // The cloud result is stored as object, so it is cast here; a null cloud result
                // becomes an empty list and the page receives an empty array for the shop list.
                var shopData = data == null ? new List<LabelData>() : data as List<LabelData>;
                var recommendDatas = recommendData.Where(x => x.PaperData.LabelType == 1);
                wbPriceTag.Document.InvokeScript("recommendLoad", new[] { JsonConvert.SerializeObject(recommendDatas) });

                // The variable is reused for the cloud list; the same filter applies, so the page
                // gets two separate arrays, recommended first, then shop templates.
                recommendDatas = shopData.Where(x => x.PaperData.LabelType == 1);
                wbPriceTag.Document.InvokeScript("shopLoad", new[] { JsonConvert.SerializeObject(recommendDatas) });
            }
            // Runs even when no data arrived, so the page always gets its click handling wired
            // after the lists are loaded.
            wbPriceTag.Document.InvokeScript("registerClick");
            // The first page to finish hides the loading hint and stops the animation for both
            // tabs.
            if (timer != null)
            {
                lblLoadTips.Visible = false;
                this.timer.Enabled = false;
                this.timer.Dispose();
            }
        }

        /// <summary>
        /// 条码标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WbLabel_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Label page: same steps as the price-tag handler, but selecting templates whose
            // PaperData.LabelType is 0, which covers most of the built-in templates.
            if (data != null || recommendData != null)
            {
                var shopData = data == null ? new List<LabelData>() : data as List<LabelData>;
                var recommendDatas = recommendData.Where(x => x.PaperData.LabelType == 0);
                wbLabel.Document.InvokeScript("recommendLoad", new[] { JsonConvert.SerializeObject(recommendDatas) });

                recommendDatas = shopData.Where(x => x.PaperData.LabelType == 0);
                wbLabel.Document.InvokeScript("shopLoad", new[] { JsonConvert.SerializeObject(recommendDatas) });
            }
            wbLabel.Document.InvokeScript("registerClick");
            if (timer != null)
            {
                lblLoadTips.Visible = false;
                this.timer.Enabled = false;
                this.timer.Dispose();
            }
        }

        public void Preview(long id)
        {
            // Called from page script with the id of a clicked template; the recommended list is
            // searched first, then the cloud list, taking the first match by LabelId.
            LabelData data = recommendData.Where(x => x.LabelId == id).FirstOrDefault();
            if (data == null)
            {
                data = (this.data == null ? new List<LabelData>() : (this.data as List<LabelData>))
                            .Where(x => x.LabelId == id).FirstOrDefault();
            }
            // Opens the designer form for the template's label type as a modal preview with only a
            // close button, loaded with this single template and sample print data from ItemProxy.
            UIAssistorEx.ShowDialog(new FrmMain(data.PaperData.LabelType)
            {
                LabelProxy = Proxy,
                PrintList = ItemProxy.GetPreviewData(),
                IsOnlyShowCloseButton = true,
                PreviewLabelId = data.LabelId,
                _IsShowTagName = _IsShowTagName,
                DataList = new List<LabelData>() { data }
            }, this);
        }

        /// <summary>
        /// Called from page script; finds the template the same way as Preview and saves it as a
        /// one-item list.
        /// </summary>
        public void Download(long id)
        {
            LabelData data = recommendData.Where(x => x.LabelId == id).FirstOrDefault();
            if (data == null)
            {
                data = (this.data == null ? new List<LabelData>() : (this.data as List<LabelData>))
                            .Where(x => x.LabelId == id).FirstOrDefault();
            }
            // Saving and the success message both happen in SaveAndReloadData, which ignores a
            // null or empty list.
            SaveAndReloadData(new List<LabelData>() { data });
        }

        /// <summary>
        /// 保存并刷新
        /// </summary>
        private void SaveAndReloadData(List<LabelData> data)
        {
            // Nothing is saved and no message is shown for a null or empty list.
            if (data == null || data.Count == 0)
            {
                return;
            }
            // The success message shows after Save returns, whichever of overwrite or insert the
            // user chose.
            Save(data);
            MessageBox.Show("下载云端模板成功");
        }

        private void Save(List<LabelData> data)
        {
            // For each template, checks the local store for a record with the same LabelId under
            // the logged-in branch and tenant and decides between update and insert.
            data.ForEach(x =>
            {
                // The lookup is scoped by the current login's branch and tenant, so the same
                // template id saved under another branch is not treated as existing.
                var ret = Proxy.Select(new LabelQuery()
                {
                    BranchId = AppCache.LoginData.BranchId,
                    TenantId = AppCache.LoginData.TenantId,
                    LabelId = x.LabelId
                });
                // A match means the template was downloaded before; the user decides whether to
                // overwrite it or keep it and add another copy.
                if (ret.Data != null && ret.Data.Count > 0)
                {
                    // Yes overwrites the stored template through Update; No adds it as a new
                    // template instead, per the prompt text.
                    if (MessageBox.Show("当前模板已存在，是否覆盖？\n是则覆盖原有模板，否则新增模板", "提示",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        new LabelDao().Update(x, false);
                    }
                    else
                    {
                        // The add-new path after a match passes true as the last argument, unlike
                        // the no-match path below, which passes false.
                        new LabelDao().CloudLabelInsert(x, true, true);
                    }
                }
                else
                {
                    // No matching record exists, so the template is inserted directly without
                    // asking.
                    new LabelDao().CloudLabelInsert(x, true, false);
                }
            });
        }

        /// <summary>
        /// 获取推荐模板
        /// </summary>
        /// <returns></returns>
        private List<LabelData> GetRecommendLabel()
        {
            // Builds the built-in recommended templates as DataTable rows and converts them to
            // LabelData with Table.ConvertTableToList. Four rows are added, or five when
            // _IsShowTagName is true; all share the current time as create and update time and the
            // same creator and updater values.
            DataTable dt = new DataTable();
            dt.Columns.Add("LabelId", typeof(long));
            dt.Columns.Add("LabelName", typeof(string));
            dt.Columns.Add("PaperData", typeof(string));
            dt.Columns.Add("CreatorId", typeof(long));
            dt.Columns.Add("CreatorName", typeof(string));
            dt.Columns.Add("CreateTime", typeof(DateTime));
            dt.Columns.Add("UpdatorId", typeof(long));
            dt.Columns.Add("UpdatorName", typeof(string));
            dt.Columns.Add("UpdateTime", typeof(DateTime));

            var row = dt.NewRow();
            // The id is given as a string and the DataTable converts it to the column's long type
            // when the value is set.
            row["LabelId"] = "99972290000001";
            row["LabelName"] = "价签标签1";
            // Turns the single-quoted template text into valid JSON by replacing every single
            // quote with a double quote, which relies on no field value containing a single quote.
            row["PaperData"] = content1.Replace("'", "\"");
            row["CreateTime"] = row["UpdateTime"] = DateTime.Now;
            row["CreatorId"] = row["UpdatorId"] = 1;
            row["CreatorName"] = row["UpdatorName"] = "官方推荐";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["LabelId"] = "99972290000002";
            row["LabelName"] = "价签标签2";
            row["PaperData"] = content2.Replace("'", "\"");
            row["CreateTime"] = row["UpdateTime"] = DateTime.Now;
            row["CreatorId"] = row["UpdatorId"] = 1;
            row["CreatorName"] = row["UpdatorName"] = "官方推荐";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["LabelId"] = "99972290000003";
            row["LabelName"] = "价签标签3";
            row["PaperData"] = content3.Replace("'", "\"");
            row["CreateTime"] = row["UpdateTime"] = DateTime.Now;
            row["CreatorId"] = row["UpdatorId"] = 1;
            row["CreatorName"] = row["UpdatorName"] = "官方推荐";
            dt.Rows.Add(row);

            // The label templates are named with the hang-tag prefix when _IsShowTagName is set
            // and with the barcode prefix otherwise, so their names match the tab caption chosen
            // in Load.
            var name = _IsShowTagName ? "吊牌" : "条码";
            row = dt.NewRow();
            row["LabelId"] = "99972290000004";
            row["LabelName"] = name + "标签1";
            row["PaperData"] = content4.Replace("'", "\"");
            row["CreateTime"] = row["UpdateTime"] = DateTime.Now;
            row["CreatorId"] = row["UpdatorId"] = 1;
            row["CreatorName"] = row["UpdatorName"] = "官方推荐";
            dt.Rows.Add(row);

            // The fifth, taller template is only offered in hang-tag mode.
            if (_IsShowTagName)
            {
                row = dt.NewRow();
                row["LabelId"] = "99972290000005";
                row["LabelName"] = name + "标签2";
                row["PaperData"] = content5.Replace("'", "\"");
                row["CreateTime"] = row["UpdateTime"] = DateTime.Now;
                row["CreatorId"] = row["UpdatorId"] = 1;
                row["CreatorName"] = row["UpdatorName"] = "官方推荐";
                dt.Rows.Add(row);
            }

            // The three trailing nulls are passed straight through to the converter.
            List<LabelData> datas = Table.ConvertTableToList<LabelData>(dt, null, null, null);

            return datas;
        }

        /// <summary>
        /// Escape closes the dialog by setting DialogResult to Cancel, which ends a modal
        /// ShowDialog call.
        /// </summary>
        private void FrmDownLoadLabel_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Cursor position inside the header panel when the left drag began; Point.Empty means no
        /// drag is in progress.
        /// </summary>
        Point m_initPoint;

        /// <summary>
        /// Drags the borderless form by moving it by the cursor's offset from the press point.
        /// Because the panel moves with the form, the press point stays under the cursor; for
        /// example a press at (10, 5) and a move to (14, 8) shifts the form 4 px right and 3 px
        /// down. A press exactly at (0, 0) equals Point.Empty and does not drag.
        /// </summary>
        private void headPanel_MouseMove(object sender, MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_initPoint != Point.Empty)
            {
                int mouseOffsetX = e.X - m_initPoint.X;
                int mouseOffsetY = e.Y - m_initPoint.Y;

                this.Top += mouseOffsetY;
                this.Left += mouseOffsetX;
            }
        }

        /// <summary>
        /// Any mouse button starts the drag, since the button is not checked.
        /// </summary>
        private void headPanel_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnMouseDown(e);
            m_initPoint = new Point(e.X, e.Y);
        }

        /// <summary>
        /// Clearing the point ends the drag, so later moves without a pressed button leave the form
        /// in place.
        /// </summary>
        private void headPanel_MouseUp(object sender, MouseEventArgs e)
        {
            base.OnMouseUp(e);
            m_initPoint = Point.Empty;
        }

        /// <summary>
        /// Moves focus to the body panel each time the form is activated.
        /// </summary>
        private void FrmDownLoadLabel_Activated(object sender, EventArgs e)
        {
            this.bodyPanel.Focus();
        }

        /// <summary>
        /// The browsers take keyboard input while focused, so Escape is also caught here to close
        /// the dialog the same way as the form's KeyUp handler.
        /// </summary>
        private void webBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private IContainer components;
        private Panel headPanel;
        private Panel bodyPanel;
        private Label lbTitle;
        private ButtonEx btnLabel;
        private ButtonEx btnPriceTag;
        private WebBrowser wbLabel;
        private WebBrowser wbPriceTag;
        private PictureBox btnClose;
        private Label lblLoadTips;

        /// <summary>
        /// Disposes the designer's component container along with the form; the loading timer was
        /// created outside it and is disposed in the DocumentCompleted handlers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
