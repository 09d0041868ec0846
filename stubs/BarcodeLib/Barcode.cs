// Stand-in for the BarcodeLib fork (Barcode with TYPE.PDF417 and Draw_Print) that 001's BarCodeTool
// calls. Only the members BarCodeTool uses; the symbol is encoded and drawn by ZXing.Net.
using System;
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.Rendering;

namespace BarcodeLib
{
    public enum TYPE
    {
        PDF417
    }

    public enum AlignmentPositions
    {
        CENTER
    }

    public class Barcode : IDisposable
    {
        private Image m_image;

        public bool IncludeLabel { get; set; }

        /// <summary>
        /// Only CENTER exists; ZXing centres the symbol in the image.
        /// </summary>
        public AlignmentPositions Alignment { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public RotateFlipType RotateFlipType { get; set; }

        public Color BackColor { get; set; } = Color.White;

        public Color ForeColor { get; set; } = Color.Black;

        /// <summary>
        /// Encodes the value into an image of Width x Height, with the value written below it when
        /// IncludeLabel is set. Throws when the value can't be encoded or the size is too small.
        /// </summary>
        public Image Encode(TYPE _type, string _value)
        {
            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.PDF_417,
                Options = new EncodingOptions { Width = Width, Height = Height, Margin = 0, PureBarcode = true },
                Renderer = new BitmapRenderer { Foreground = ForeColor, Background = BackColor }
            };
            Bitmap img = writer.Write(_value);
            if (IncludeLabel)
            {
                using (Graphics g = Graphics.FromImage(img))
                using (Font font = new Font(FontFamily.GenericSansSerif, 8))
                {
                    SizeF size = g.MeasureString(_value, font);
                    RectangleF r = new RectangleF(0, img.Height - size.Height, img.Width, size.Height);
                    g.FillRectangle(new SolidBrush(BackColor), r);
                    g.DrawString(_value, font, new SolidBrush(ForeColor), r, new StringFormat { Alignment = StringAlignment.Center });
                }
            }
            img.RotateFlip(RotateFlipType);
            m_image = img;
            return img;
        }

        /// <summary>
        /// Draws the last encoded image with its top-left corner at (x, y).
        /// </summary>
        public void Draw_Print(Graphics _g, int _x, int _y)
        {
            _g.DrawImage(m_image, _x, _y, m_image.Width, m_image.Height);
        }

        public void Dispose()
        {
        }
    }
}
