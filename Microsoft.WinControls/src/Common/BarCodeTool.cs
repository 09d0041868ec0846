/*
 * Draws a barcode with a text caption onto a Graphics area, using ZXing for standard formats and
 * BarcodeLib for PDF417. CreateBarCode picks a drawing routine from the content length, the
 * format, the area width and isReserver, and falls back to the PDF417 routine when the first
 * attempt throws. Each drawing routine paints its rectangle white, draws the symbol, then paints a
 * white strip and draws the content centred in it. The other static methods build the images or
 * BarcodeLib objects that these routines draw.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace Microsoft.WinControls.Common
{
    public class BarCodeTool
    {
        /// <summary>
        /// Content longer than four characters, without isReserver, goes to the ZXing routine
        /// unless it is CODE_128 in an area narrower than 75, measured before pixel conversion;
        /// every other case draws PDF417. So "ABC123" as CODE_128 draws PDF417 at width 60 and
        /// CODE_128 at width 80.
        /// </summary>
        public static void CreateBarCode(Graphics _g, Rectangle _rect, string _content, Font _font, EncodingOptions _optionData, BarcodeFormat _barFormat, Rectangle _pixelRect,bool isReserver)
        {
            Exception oldEx = null;
            bool flag = true;

            try
            {
                if (_content.Length > 4 && !isReserver)
                {
                    if (_barFormat == BarcodeFormat.CODE_128 && _rect.Width < 75)
                    {
                        CreateCustomBarCode_New(_g, _rect, _content, _font, _optionData, _barFormat, _pixelRect);
                    }
                    else
                    {
                        CreateStandardBarCode(_g, _rect, _content, _font, _optionData, _barFormat, _pixelRect);
                    }
                }
                else
                {
                    CreateCustomBarCode_New(_g, _rect, _content, _font, _optionData, _barFormat, _pixelRect);
                }
            }
            catch (Exception ex)
            {
                oldEx = ex;
                flag = false;
            }

            // If the first routine threw, the PDF417 routine is tried once more with the same
            // arguments, even when it was the one that failed.
            if (!flag)
            {
                try
                {
                    CreateCustomBarCode_New(_g, _rect, _content, _font, _optionData, _barFormat, _pixelRect);
                    flag = true;
                }
                catch (Exception ex)
                {
                    oldEx = ex;
                    flag = false;
                }
            }

            // When both attempts fail, the exception from the second attempt is rethrown and the
            // first is discarded.
            if (!flag)
            {
                throw oldEx;
            }
        }

        public static void CreateStandardBarCode(Graphics _g, Rectangle _rect, string _content, Font _font, EncodingOptions _optionData, BarcodeFormat _barFormat, Rectangle _pixelRect)
        {
            // CreateBarCode_Image then sets Margin 0, Width 1 and PureBarcode on this same options
            // object, so those are the values encoded and the values left in the caller's object.
            _optionData.Margin = 1;
            System.Drawing.Image img = CreateBarCode_Image(_optionData, _barFormat, _content, _font);

            // X and Width are converted with DpiX, and Y and Height with DpiY.
            _rect = new Rectangle((int)convertToPixel(_g.DpiX, _rect.X), (int)convertToPixel(_g.DpiY, _rect.Y), (int)convertToPixel(_g.DpiX, _rect.Width), (int)convertToPixel(_g.DpiY, _rect.Height));

            _g.FillRectangle(new SolidBrush(Color.White), _rect);
            _g.DrawImage(img, _rect);

            SolidBrush _testBrush = new SolidBrush(Color.Black);
            System.Drawing.SizeF _titleSize = _g.MeasureString(_content, _font);
            int _titleHeight = (int)_titleSize.Height;

            // The caption strip starts at the bottom minus the text height plus 15; with a text
            // height of 12 it runs from 3 to 15 pixels below the converted rectangle.
            Rectangle _titleRect = new Rectangle(
                _rect.X, _rect.Y + _rect.Height - _titleHeight + 15,
                _rect.Width,
                _titleHeight);
            _g.FillRectangle(new SolidBrush(Color.White), _titleRect);
            StringFormat _fmt = new StringFormat() { Alignment = StringAlignment.Center };
            _g.DrawString(_content, _font, _testBrush, _titleRect, _fmt);
        }

        public static void CreateCustomBarCode(Graphics _g, Rectangle _rect, string _content, Font _font, EncodingOptions _optionData, BarcodeFormat _barFormat, Rectangle _pixelRect)
        {
            string _encodedValue = _content;
            // The symbol is always PDF417, sized from _pixelRect whatever _barFormat says, and
            // _rect is drawn into without pixel conversion.
            System.Drawing.Image img = CreateCustomBarCode(_encodedValue, _pixelRect.Width, _pixelRect.Height);

            _g.FillRectangle(new SolidBrush(Color.White), _rect);
            _g.DrawImage(img, _rect);

            SolidBrush _testBrush = new SolidBrush(Color.Black);
            System.Drawing.SizeF _titleSize = _g.MeasureString(_content, _font);
            int _titleHeight = (int)_titleSize.Height;

            // This strip ends exactly at the rectangle's bottom, so it paints over the lowest
            // text-height-plus-one pixels of the image.
            Rectangle _titleRect = new Rectangle(
                _rect.X, _rect.Y + _rect.Height - _titleHeight - 1,
                _rect.Width,
                _titleHeight + 1);
            _g.FillRectangle(new SolidBrush(Color.White), _titleRect);
            StringFormat _fmt = new StringFormat() { Alignment = StringAlignment.Center };
            _g.DrawString(_content, _font, _testBrush, _titleRect, _fmt);
        }

        //New_BarCode
        public static void CreateCustomBarCode_New(Graphics _g, Rectangle _rect, string _content, Font _font, EncodingOptions _optionData, BarcodeFormat _barFormat, Rectangle _pixelRect)
        {
             _rect = new Rectangle((int)convertToPixel(_g.DpiX, _rect.X), (int)convertToPixel(_g.DpiY, _rect.Y), (int)convertToPixel(_g.DpiX, _rect.Width), (int)convertToPixel(_g.DpiY, _rect.Height));
           

            string _encodedValue = _content;
            // The BarcodeLib object is sized to the converted rectangle and encodes PDF417
            // whatever _barFormat says.
            BarcodeLib.Barcode bc = CreateCustomBarCode_New(_encodedValue, _rect.Width, _rect.Height);
            
            _g.FillRectangle(new SolidBrush(Color.White), _rect);
             bc.Draw_Print(_g, _rect.Left, _rect.Top);
            SolidBrush _testBrush = new SolidBrush(Color.Black);
            System.Drawing.SizeF _titleSize = _g.MeasureString(_content, _font);
            int _titleHeight = (int)_titleSize.Height;

            // The caption strip is shifted 2 pixels left and starts at the bottom minus the text
            // height plus 20; with a text height of 12 it runs from 8 to 20 pixels below the
            // rectangle.
            Rectangle _titleRect = new Rectangle(
                _rect.X- 2, _rect.Y + _rect.Height - _titleHeight + 20,
                _rect.Width,
                _titleHeight);
            _g.FillRectangle(new SolidBrush(Color.White), _titleRect);
            StringFormat _fmt = new StringFormat() { Alignment = StringAlignment.Center };
            _g.DrawString(_content, _font, _testBrush, _titleRect, _fmt);
        }
        public static System.Drawing.Image CreateQRCode(QrCodeEncodingOptions _optionData, BarcodeFormat _format, string _value)
        {
            // CharacterSet is written into the caller's options, and the format is always QR_CODE
            // regardless of _format.
            _optionData.CharacterSet = "UTF-8";
            var writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.QR_CODE;
            writer.Options = _optionData;

            return writer.Write(_value);
        }

        public static System.Drawing.Image CreateBarCode_Image(ZXing.Common.EncodingOptions _optionData, ZXing.BarcodeFormat _format, string _value, System.Drawing.Font _font)
        {
            var writer = new BarcodeWriter();
            writer.Options = _optionData;
            writer.Options.Margin = 0;
            // A requested width of 1 is smaller than any symbol, so the encoder falls back to the
            // symbol's minimum width; PureBarcode stops ZXing drawing the text, which
            // CreateStandardBarCode draws itself.
            writer.Options.Width = 1;
            writer.Options.PureBarcode = true;
            writer.Format = _format;
            ((ZXing.Rendering.BitmapRenderer)writer.Renderer).TextFont = _font;
            return writer.Write(_value);
        }

        public static System.Drawing.Image CreateBarCode_Image(ZXing.Common.EncodingOptions _optionData, ZXing.BarcodeFormat _format, string _value, System.Drawing.Font _font,int width,int heigth)
        {
            var writer = new BarcodeWriter();
            writer.Options = _optionData;
            writer.Options.Margin = 0;
            writer.Format = _format;
            ((ZXing.Rendering.BitmapRenderer)writer.Renderer).TextFont = _font;
            // The writer encodes with this fresh object, which carries only the width and height;
            // the caller's options assigned above, including the Margin of 0 written into them, do
            // not reach this encoding.
            ZXing.Common.EncodingOptions _optionData2 = new ZXing.Common.EncodingOptions
            {
                Width = width,
                Height = heigth
            };
            writer.Options = _optionData2;
            return writer.Write(_value);
        }

        public static System.Drawing.Image CreateCustomBarCode(string _content, int _width, int _height)
        {
            using (BarcodeLib.Barcode bc = new BarcodeLib.Barcode())
            {
                // Including Text on Barcodes.
                bc.IncludeLabel = true;

                bc.Alignment = BarcodeLib.AlignmentPositions.CENTER;

                bc.Width = _width;
                bc.Height = _height;

                // Don't rotate the barcode.
                bc.RotateFlipType = RotateFlipType.RotateNoneFlipNone;

                // Color options
                bc.BackColor = Color.White;
                bc.ForeColor = Color.Black;

                //PDF417
                return bc.Encode(BarcodeLib.TYPE.PDF417, _content);
            }
        }

        public static BarcodeLib.Barcode CreateCustomBarCode_New(string _content, int _width, int _height)
        {
            // Unlike the image overload, this returns the Barcode object itself, undisposed and
            // without a label, so the caller draws it, adds its own caption and owns it.
            var bc = new BarcodeLib.Barcode();
            bc.IncludeLabel = false;

            bc.Alignment = BarcodeLib.AlignmentPositions.CENTER;
            bc.Width = _width;
            bc.Height = _height;

            // Don't rotate the barcode.
            bc.RotateFlipType = RotateFlipType.RotateNoneFlipNone;

            // Color options
            bc.BackColor = Color.White;
            bc.ForeColor = Color.Black;

            //PDF417
            bc.Encode(BarcodeLib.TYPE.PDF417, _content);
            return bc;
        }

        /// <summary>
        /// Truncates px * dpi / 96 to an integer, multiplies by 96/100 and rounds up. At 96 DPI,
        /// 100 becomes 100 then 96; at 300 DPI, 100 becomes 312 (from 312.5) then 299.52, rounded
        /// up to 300.
        /// </summary>
        public static float convertToPixel(float NewGraphicse, float px)
        {
            return (int)Math.Ceiling((decimal)((int)(px * NewGraphicse / 96.0f)) * 96 / 100);
        }
        
    }
}
