/*
 * Base class for custom-drawn controls. It turns on double-buffered user painting and, during
 * construction, loads a JSON resource file named after the concrete subclass. That file sits in a
 * folder named for the primary screen resolution under the application's startup directory.
 * Derived classes read the parsed JObject through the resource field. Subclasses also get a helper
 * that shortens text to a pixel width with a trailing marker, a helper that shifts colour channels
 * with clamping, and a font family property that repaints when it changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.IO;
using Newtonsoft.Json.Linq;

namespace MellaFen.Controls
{
    public class MellaFenBaseControl : Control
    {
        /// <summary>
        /// Static values are read once when the type is initialised, so the resolution folder does
        /// not follow display changes made while the program runs.
        /// </summary>
        private static readonly string CurrDir = Application.StartupPath;

        protected static readonly string DefaultFamilyName = "微软雅黑";

        protected static readonly Rectangle ScreenRectange = Screen.PrimaryScreen.Bounds;


        public Dictionary<string, JObject> localResource = new Dictionary<string, JObject>();
        protected JObject resource = null;

        public MellaFenBaseControl()
            : base()
        {

            InitializeComponent();

            /* 使用双缓冲控件消除闪烁 */
            SetStyle(
              ControlStyles.UserPaint
             | ControlStyles.ResizeRedraw
             | ControlStyles.SupportsTransparentBackColor
             | ControlStyles.AllPaintingInWmPaint
             | ControlStyles.OptimizedDoubleBuffer, true);

            LoadLocalResource();
        }


        public void LoadLocalResource()
        {
            // GetType returns the runtime subclass, so each derived control looks up and loads its
            // own file and not one for the base class.
            string currTypeName = this.GetType().Name;
            if (localResource.Keys.Contains(currTypeName))
            {
                resource = localResource[currTypeName];
            }
            // Any failure to read or parse the file is swallowed by the empty catch, leaving
            // resource as it was before: null, or the entry found in localResource.
            try
            {
                //load resource
                String resourcePath = Path.Combine(CurrDir, "Resource", ScreenRectange.Width.ToString() + "_" + ScreenRectange.Height.ToString(), this.GetType().Name + ".txt");
                if (File.Exists(resourcePath))
                {
                    string resourceStr = File.ReadAllText(resourcePath);
                    resource = JObject.Parse(resourceStr);
                    // If the key is already present, Add throws and the catch swallows the
                    // exception, but resource has already been replaced by the freshly parsed
                    // file.
                    localResource.Add(currTypeName, resource);
                }
            }
            catch (Exception)
            {

            }
        }



        private String familyName = DefaultFamilyName;
        [DefaultValue("微软雅黑")]
        public virtual String FamilyName
        {
            get { return this.familyName; }
            set
            {
                // The comparison is made before the assignment, so Invalidate runs only when the
                // family name actually changes.
                bool needInv = this.familyName != value;
                this.familyName = value;
                if (needInv)
                    Invalidate();
            }
        }

        /// <summary>
        /// Returns text unchanged if its measured width fits in maxLen pixels. Otherwise it keeps
        /// cutting characters and re-measuring text plus flag until that fits. It estimates how
        /// many characters to cut from the width of one full-width character.
        /// </summary>
        protected String MeasureString(Graphics g, String text, Font font, int maxLen, String flag = "...")
        {
            String str = String.Empty;
            float cw = g.MeasureString("正", font).Width;
            float w = g.MeasureString(text, font).Width;
            if (maxLen < w)
            {
                w = g.MeasureString(text + flag, font).Width;
                while (maxLen < w)
                {
                    // Once the text has been cut to nothing, the loop stops and the result is flag
                    // alone, even if flag is wider than maxLen.
                    if (String.IsNullOrEmpty(text))
                        break;
                    // Example: text plus flag measures 140 px against a maxLen of 100, with cw =
                    // 16, so Ceiling(40 / 16) = 3 characters are removed in this pass before the
                    // next measurement.
                    int len = text.Length - (int)Math.Ceiling((w - maxLen) / cw);
                    if (len < 0)
                        len = 0;
                    text = String.IsNullOrEmpty(text) ? "" : text.Remove(len);
                    w = g.MeasureString(text + flag, font).Width;
                }
                str = text + flag;
            }
            else
            {
                str = text;
            }

            return str;
        }

        /// <summary>
        /// Adds each offset to the matching channel of colorBase and clamps the result to 0–255.
        /// For example, R 200 with r = 80 gives 255, and with r = -250 gives 0. Alpha is shifted
        /// too, so a = -128 on an opaque base gives 127.
        /// </summary>
        protected Color GetColor(Color colorBase, int a, int r, int g, int b)
        {
            int _A = colorBase.A;
            int _R = colorBase.R;
            int _G = colorBase.G;
            int _B = colorBase.B;

            a = 255 < (a + _A) ? 255 : Math.Max(a + _A, 0);
            r = 255 < (r + _R) ? 255 : Math.Max(r + _R, 0);
            g = 255 < (g + _G) ? 255 : Math.Max(g + _G, 0);
            b = 255 < (b + _B) ? 255 : Math.Max(b + _B, 0);
            return Color.FromArgb(a, r, g, b);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
