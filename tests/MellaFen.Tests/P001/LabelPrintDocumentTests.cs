/*
 * Prints label sheets through LabelPrintDocument with a preview controller, so pages are rendered
 * but nothing reaches a printer, and checks which record lands in which slot. Sheet builds a
 * layout whose single element is bound to Name, Record logs each read of Name in a static list,
 * and Print copies and clears that list at every PrintPage, giving one list of names per page. The
 * LocalPrinter fixture supplies the CUPS scheduler the printing runs against. The last tests draw
 * barcodes with BarCodeTool and read them back with ZXing.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using Microsoft.WinControls.Common;
using Microsoft.WinControls.Designers.CacheDao.Label;
using Microsoft.WinControls.Designers.Common;
using Microsoft.WinControls.Designers.Element.PropertyEditor.DefaultFace;
using Microsoft.WinControls.Designers.PrintPraser;
using Xunit;
using ZXing;

namespace MellaFen.Tests.P001
{
    public class LabelPrintDocumentTests : IClassFixture<LocalPrinter>
    {
        /// <summary>
        /// A record that notes each label drawn with it: the Name field is read once per label.
        /// </summary>
        public class Record
        {
            /// <summary>
            /// Static, so it is shared by every Record and every test in this class; Print clears
            /// it before printing so earlier reads are not counted.
            /// </summary>
            public static List<string> Drawn = new List<string>();
            private string m_name;
            /// <summary>
            /// The getter, not the setter, logs: setting Name in an initializer adds nothing, only
            /// the document's reads while drawing do.
            /// </summary>
            public string Name { get { Drawn.Add(m_name); return m_name; } set { m_name = value; } }
            public int PrintCount { get; set; }
        }

        /// <summary>
        /// rows × cols gives the labels per page, e.g. 2 × 2 = 4; reverseAngle 180 gives the turned
        /// sheet.
        /// </summary>
        private static PrintSetupData Sheet(int rows, int cols, int reverseAngle)
        {
            var label = new LabelData();
            label.PaperData.Width = 40 * DesignerEnvironment.PixelScale;
            label.PaperData.Height = 20 * DesignerEnvironment.PixelScale;
            // The layout's only element, bound by FieldName to Record.Name; without it no label
            // would read the name and nothing would be logged.
            label.PaperData.ElementList.Add(new DesignerElementConfig { FieldName = "Name", Left = 4, Top = 4, Width = 100, Height = 20 });
            var cfg = new PrintSetupData();
            cfg.PaperSetupData.Width = 90;
            cfg.PaperSetupData.Height = 50;
            cfg.LabelSetupData.RowCount = rows;
            cfg.LabelSetupData.ColCount = cols;
            cfg.LabelSetupData.ReverseAngle = reverseAngle;
            cfg.LabelSetupData.LabelData = label;
            return cfg;
        }

        /// <summary>
        /// Prints and returns the pages, each as the names drawn on it in order.
        /// </summary>
        private static List<List<string>> Print(PrintSetupData cfg, params Record[] records)
        {
            var pages = new List<List<string>>();
            var doc = new LabelPrintDocument { Config = cfg, Data = new List<Record>(records), PrintController = new PreviewPrintController() };
            // Copies the names read so far into this page's list and clears the log, so each
            // page's list holds only its own labels.
            doc.PrintPage += (s, e) => { pages.Add(new List<string>(Record.Drawn)); Record.Drawn.Clear(); };
            Record.Drawn.Clear();
            doc.Print();
            return pages;
        }

        [Fact]
        public void Labels_fill_columns_then_rows_repeating_each_record_PrintCount_times()
        {
            // Six labels in all: A once (PrintCount 0 still prints one), B three times, C twice;
            // at 4 per page that fills page one with A, B, B, B and leaves C, C for page two.
            var pages = Print(Sheet(2, 2, 0), new Record { Name = "A" }, new Record { Name = "B", PrintCount = 3 }, new Record { Name = "C", PrintCount = 2 });

            Assert.Equal(2, pages.Count);
            Assert.Equal(new[] { "A", "B", "B", "B" }, pages[0]);
            Assert.Equal(new[] { "C", "C" }, pages[1]);
        }

        [Fact]
        public void A_document_printed_again_prints_all_its_labels_again()
        {
            // Five copies of one record on a 4-slot sheet take two pages per print.
            var doc = new LabelPrintDocument { Config = Sheet(2, 2, 0), Data = new List<Record> { new Record { Name = "A", PrintCount = 5 } }, PrintController = new PreviewPrintController() };
            doc.Print();
            Record.Drawn.Clear();
            // Only the second print's reads are counted; 5 shows it starts again from the first
            // label instead of carrying on past the end of the data.
            doc.Print();
            Assert.Equal(5, Record.Drawn.Count);
        }

        [Fact]
        public void A_turned_sheet_is_padded_to_whole_pages_and_each_page_printed_in_reverse()
        {
            // A 1 × 2 sheet: A, B, B are three labels, padded to four so page two is B plus an
            // empty slot; each page is drawn back to front, so page one reads B, A, and the empty
            // slot draws nothing, leaving page two as just B.
            var pages = Print(Sheet(1, 2, 180), new Record { Name = "A" }, new Record { Name = "B", PrintCount = 2 });

            Assert.Equal(new[] { "B", "A" }, pages[0]);
            Assert.Equal(new[] { "B" }, pages[1]);
        }

        [Fact]
        public void ValidateData_names_the_first_missing_part()
        {
            // Config but no Data yet, so the no-data message comes first; one empty Record is
            // enough to pass.
            var doc = new LabelPrintDocument { Config = Sheet(1, 1, 0) };
            Assert.Equal("还没有数据哦！", doc.ValidateData());

            doc.Data = new List<Record> { new Record() };
            Assert.Null(doc.ValidateData());

            // A missing PaperData on the label gives its own message, but once LabelData itself is
            // null the label-not-set message is reported instead, so the outermost missing part
            // wins.
            doc.Config.LabelSetupData.LabelData.PaperData = null;
            Assert.Equal("标签配置有错,缺少Paper设置，请重做标签！", doc.ValidateData());

            doc.Config.LabelSetupData.LabelData = null;
            Assert.Equal("标签未设置！", doc.ValidateData());
        }

        private static Bitmap DrawBarCode(string content)
        {
            // A 400×200 white bitmap with the 300×100 code at 20,20; with Margin 0 the white
            // border around it is the only quiet zone the reader gets.
            var bmp = new Bitmap(400, 200);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                var options = new ZXing.Common.EncodingOptions { Width = 300, Height = 100, Margin = 0 };
                BarCodeTool.CreateBarCode(g, new Rectangle(20, 20, 300, 100), content, SystemFonts.DefaultFont, options, BarcodeFormat.EAN_13, Rectangle.Empty, false);
            }
            return bmp;
        }

        [Fact]
        public void Barcodes_and_QR_codes_are_drawn_readable()
        {
            Assert.Equal("6901234567892", new BarcodeReader().Decode(DrawBarCode("6901234567892")).Text);

            // The content holds non-ASCII characters and a space, so the round trip also checks
            // that the text survives encoding.
            Image qr = BarCodeTool.CreateQRCode(new ZXing.QrCode.QrCodeEncodingOptions { Width = 120, Height = 120 }, BarcodeFormat.EAN_13, "价签 A-1");
            Assert.Equal("价签 A-1", new BarcodeReader().Decode((Bitmap)qr).Text);
        }

        [Fact]
        public void A_barcode_ZXing_refuses_falls_back_to_PDF417()
        {
            // Wrong check digit: ZXing refuses EAN-13, and BarCodeTool retries with the PDF417 writer.
            Bitmap bmp = DrawBarCode("6901234567890");

            // The reader accepts only PDF_417, so decoding the text at all proves the fallback
            // drew PDF417 and not EAN-13.
            var reader = new BarcodeReader { Options = { PossibleFormats = new[] { BarcodeFormat.PDF_417 }, TryHarder = true } };
            Assert.Equal("6901234567890", reader.Decode(bmp).Text);
        }
    }
}
