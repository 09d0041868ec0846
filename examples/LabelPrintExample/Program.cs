/*
 * Saves a label-sheet print setting to a cache database in the output folder and reads it back. It
 * then attaches a 60 x 40 mm label design and prints two items through LabelPrintDocument into a
 * preview controller, saving each captured page as a PNG. An existing setting for tenant 1, branch
 * 1 is updated and otherwise one is inserted, so reruns reuse the same database file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using Microsoft.WinControls.AppFace.Database;
using Microsoft.WinControls.Designers.CacheDao.Label;
using Microsoft.WinControls.Designers.CacheDao.Print;
using Microsoft.WinControls.Designers.Common;
using Microsoft.WinControls.Designers.Element.PropertyEditor.DefaultFace;
using Microsoft.WinControls.Designers.PrintPraser;

namespace LabelPrintExample
{
    /// <summary>
    /// Does what the till does with 001: saves the label sheet setting, reads it back and prints
    /// two items (the second three times) on it, here to PNG pages through a preview controller.
    /// Usage: LabelPrintExample [output folder]
    /// </summary>
    public class Item
    {
        /// <summary>
        /// These property names match the FieldName values of the label elements below: Name, Price
        /// and BarCode.
        /// </summary>
        public string Name { get; set; }
        public decimal Price { get; set; }
        public string BarCode { get; set; }
        public int PrintCount { get; set; }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            string outDir = args.Length > 0 ? args[0] : "labels";
            Directory.CreateDirectory(outDir);
            // Set before any dao is created, so the cache database sits inside the output folder.
            SysConnection.DataSource = Path.Combine(outDir, "Cache.db");

            // The label: 60 x 40 mm with a text, a price field, an EAN-13 barcode and a QR code.
            var label = new LabelData { LabelId = 1, LabelName = "example" };
            // The paper size is scaled by DesignerEnvironment.PixelScale, while the element
            // positions and sizes below are used as given.
            label.PaperData.Width = 60 * DesignerEnvironment.PixelScale;
            label.PaperData.Height = 40 * DesignerEnvironment.PixelScale;
            label.PaperData.ElementList.Add(new DesignerElementConfig { ElementType = DesignerElementType.Label, Text = "MellaFen", Left = 8, Top = 6, AutoSize = true });
            label.PaperData.ElementList.Add(new DesignerElementConfig { FieldName = "Name", Left = 8, Top = 30, Width = 140, Height = 20 });
            label.PaperData.ElementList.Add(new DesignerElementConfig { FieldName = "Price", DecimalPlace = 2, DecimalFontSize = 12, Left = 8, Top = 52, Width = 100, Height = 20 });
            // The barcode format is stored as ZXing's BarcodeFormat value cast to int; both items'
            // barcodes have 13 digits.
            label.PaperData.ElementList.Add(new DesignerElementConfig { FieldName = "BarCode", PresentType = DesignerElementPresentType.条码, ApplyBarCodeFormat = (int)ZXing.BarcodeFormat.EAN_13, Left = 8, Top = 80, Width = 140, Height = 60 });
            // The same BarCode field is shown a second time, here as a QR code.
            label.PaperData.ElementList.Add(new DesignerElementConfig { FieldName = "BarCode", PresentType = DesignerElementPresentType.二维码, Left = 160, Top = 70, Width = 70, Height = 70 });

            // The sheet: 130 x 50 mm, two labels a row, one row a page.
            var content = new PrintSettingContent();
            // The sheet's sizes are set unscaled, unlike the label's PaperData.
            content.PaperSetupData.Width = 130;
            content.PaperSetupData.Height = 50;
            content.PaperSetupData.Margin.Left = content.PaperSetupData.Margin.Top = 3;
            // RowCount is never set here, so the read-back line prints whatever the stored setting
            // holds for it.
            content.LabelSetupData.ColCount = 2;
            content.LabelSetupData.ColSpace = 2;

            var dao = new PrintSettingDao();
            var setting = new PrintSettingData { TenantId = 1, BranchId = 1, LabelType = 0, Content = content };
            var saved = dao.Select(new PrintSettingQuery { TenantId = 1, BranchId = 1 });
            // The existing row is updated if the select found one, otherwise a new one is
            // inserted; only a null ErrMessage counts as success here.
            var result = saved.Data != null && saved.Data.Count > 0 ? dao.Update(setting) : dao.Insert(setting);
            if (result.ErrMessage != null)
            {
                Console.WriteLine(result.ErrMessage);
                return 1;
            }
            var read = dao.Select(new PrintSettingQuery { TenantId = 1, BranchId = 1 });
            // Indexing read.Data[0] assumes the select finds the row just written.
            Console.WriteLine("print setting read back: {0} x {1} labels a page", read.Data[0].Content.LabelSetupData.RowCount, read.Data[0].Content.LabelSetupData.ColCount);

            PrintSettingContent config = read.Data[0].Content;
            // The label design is attached only to the read-back setting in memory and is not
            // saved.
            config.LabelSetupData.LabelData = label;
            var doc = new LabelPrintDocument
            {
                Config = config,
                Data = new List<Item>
                {
                    new Item { Name = "Green tea 500ml", Price = 3.5m, BarCode = "6901234567892" },
                    new Item { Name = "Rice 5kg", Price = 29.9m, BarCode = "6920000000012", PrintCount = 3 }
                }
            };
            // A PreviewPrintController keeps each printed page as an image instead of sending it
            // to a printer, so Print produces no paper.
            var controller = new PreviewPrintController();
            doc.PrintController = controller;
            doc.Print();

            // The pages come back in print order and are saved as page1.png, page2.png and so on.
            PreviewPageInfo[] pages = controller.GetPreviewPageInfo();
            for (int i = 0; i < pages.Length; i++)
            {
                string file = Path.Combine(outDir, string.Format("page{0}.png", i + 1));
                pages[i].Image.Save(file, ImageFormat.Png);
                Console.WriteLine(file);
            }
            return 0;
        }
    }
}
