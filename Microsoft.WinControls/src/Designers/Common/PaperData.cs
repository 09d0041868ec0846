/*
 * Describes a label sheet for the designer: its size in design pixels, the scale that turns those
 * pixels into millimetres, a background and the placed elements. It is written and read through
 * JSON.NET, and the extension-data map carries unknown fields through a round trip.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Microsoft.WinControls.Designers.Common
{
    /// <summary>
    /// 标签纸张数据：尺寸（设计像素）、背景与元素
    /// </summary>
    [Serializable]
    public class PaperData
    {
        /// <summary>
        /// Both start non-null, so a template without a background or elements still serialises
        /// with empty ones.
        /// </summary>
        private BackgroundData m_background = new BackgroundData();
        private List<DesignerElementConfig> m_elementList = new List<DesignerElementConfig>();
        /// <summary>
        /// Takes the current DesignerEnvironment.PixelScale when the object is built, and a stored
        /// value replaces it; for example, a width of 400 at scale 4 means 100 mm.
        /// </summary>
        private int m_pixelScale = DesignerEnvironment.PixelScale;

        /// <summary>
        /// 标签类型：0条码标签，1价签
        /// </summary>
        public int LabelType { get; set; }

        /// <summary>
        /// 宽度（设计像素）
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// 高度（设计像素）
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// 每毫米的设计像素数
        /// </summary>
        public int PixelScale
        {
            get { return m_pixelScale; }
            set { m_pixelScale = value; }
        }

        public BackgroundData Background
        {
            get { return m_background; }
            set { m_background = value; }
        }

        public List<DesignerElementConfig> ElementList
        {
            get { return m_elementList; }
            set { m_elementList = value; }
        }

        /// <summary>
        /// 本类没有的模板内容（如云端模板的Items），JSON读写时原样保留
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, JToken> Extra { get; set; }
    }
}
