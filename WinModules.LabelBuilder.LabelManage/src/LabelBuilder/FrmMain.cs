using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.WinControls.Designers.CacheDao.Label;
using Microsoft.WinControls.Designers.Common;
using Microsoft.WinControls.Designers.Element.PropertyEditor.DefaultFace;
using Microsoft.WinControls.Designers.PrintPraser;
using Newtonsoft.Json.Linq;
using WinModules.LabelBuilder.AppFace.Child.CollectItem;

namespace WinModules.LabelBuilder.PrintBrowser
{
    /// <summary>
    /// 标签构建器的预览窗口：用标签打印引擎画出PreviewLabelId的模板，填入PrintList的商品；
    /// 构建器的其它部分（设计、打印）不在此，只有关闭按钮
    /// </summary>
    public class FrmMain : Form
    {
        private PrintPreviewControl ppcLabel = new PrintPreviewControl();
        private Button btnClose = new Button();

        public FrmMain(int labelType)
        {
            LabelType = labelType;
            Text = "预览";
            ClientSize = new Size(800, 560);
            StartPosition = FormStartPosition.CenterParent;
            ppcLabel.Dock = DockStyle.Fill;
            btnClose.Text = "关闭";
            btnClose.Dock = DockStyle.Bottom;
            btnClose.Height = 36;
            btnClose.DialogResult = DialogResult.Cancel;
            CancelButton = btnClose;
            Controls.Add(ppcLabel);
            Controls.Add(btnClose);
            Load += FrmMain_Load;
        }

        public int LabelType { get; private set; }

        public LabelProxyBase LabelProxy { get; set; }

        public List<object> PrintList { get; set; }

        public bool IsOnlyShowCloseButton { get; set; }

        public long PreviewLabelId { get; set; }

        public bool _IsShowTagName = false;

        public List<LabelData> DataList { get; set; }

        /// <summary>
        /// 一页一张标签，纸张即标签大小
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            LabelData label = ToElementLabel(DataList.First(x => x.LabelId == PreviewLabelId));
            PrintSetupData cfg = new PrintSetupData();
            cfg.PaperSetupData.Width = (decimal)label.PaperData.Width / label.PaperData.PixelScale;
            cfg.PaperSetupData.Height = (decimal)label.PaperData.Height / label.PaperData.PixelScale;
            cfg.LabelSetupData.LabelData = label;
            ppcLabel.Document = new LabelPrintDocument { Config = cfg, Data = PrintList, Mode = DocumentDisplayMode.Runtime };
        }

        /// <summary>
        /// 云端和内置模板的元素在Items中（毫米，字段为Code中$之后的名称），换成打印引擎的元素（设计像素）；
        /// 没有Items的模板原样返回
        /// </summary>
        private static LabelData ToElementLabel(LabelData _label)
        {
            PaperData paper = _label.PaperData;
            JToken items;
            if (paper.Extra == null || !paper.Extra.TryGetValue("Items", out items))
            {
                return _label;
            }
            int scale = paper.PixelScale;
            PaperData elementPaper = new PaperData { LabelType = paper.LabelType, Width = paper.Width * scale, Height = paper.Height * scale };
            foreach (JToken item in items)
            {
                string code = (string)item["Code"];
                Typeface typeface;
                Enum.TryParse((string)item["FontFamily"], out typeface);
                elementPaper.ElementList.Add(new DesignerElementConfig
                {
                    FieldName = code.Substring(code.IndexOf('$') + 1),
                    PresentType = (string)item["T"] == "Text" ? DesignerElementPresentType.默认
                        : (bool)item["BarShowText"] ? DesignerElementPresentType.条码 : DesignerElementPresentType.二维码,
                    Left = (int)Math.Round((double)item["Left"] * scale),
                    Top = (int)Math.Round((double)item["Top"] * scale),
                    Width = (int)Math.Round((double)item["Width"] * scale),
                    Height = (int)Math.Round((double)item["Height"] * scale),
                    Typeface = typeface,
                    Font = new Font((string)item["FontFamily"], (float)item["FontSize"]),
                    Bold = (string)item["FontStyle"] == "Bold",
                    TextAlignCenter = (string)item["HorAlign"] == "Center",
                    TextColor = (string)item["FontColor"]
                });
            }
            return new LabelData { LabelId = _label.LabelId, LabelName = _label.LabelName, PaperData = elementPaper };
        }
    }
}
