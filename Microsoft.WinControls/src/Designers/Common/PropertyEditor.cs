/*
 * Shows the paper or the selected element in a property grid and copies the user's edits back to
 * it. RefreshData builds a separate face object from the model, sets it as the grid's
 * SelectedObject and keeps the model in m_curObject. When the grid reports a change, the whole
 * face object is copied back into the PaperData or DesignerElementConfig held by m_curObject, and
 * then PropertyChanged is raised. Paper margins are pixels in the model and PixelScale units in
 * the grid. Read-only flags are switched at run time by editing ReadOnlyAttribute through
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.WinControls.Core;
using Microsoft.WinControls.Designers.Element.PropertyEditor.DefaultFace;

namespace Microsoft.WinControls.Designers.Common
{
    /// <summary>
    /// 设计器属性编辑窗
    /// </summary>
    public partial class PropertyEditor : UserControl
    {
        #region 变量

        /// <summary>
        /// 当前选中的对象（纸张或元素）
        /// </summary>
        private Object m_curObject = null;

        /// <summary>
        /// 事件：属性值改变事件
        /// </summary>
        public EventHandler PropertyChanged;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public PropertyEditor()
        {
            InitializeComponent();
        }

        #endregion

        #region 属性

        /// <summary>
        /// Reports the grid's own IsProcessing flag unchanged.
        /// </summary>
        public bool IsProcessing
        {
            get { return this.property.IsProcessing; }
        }
        #endregion

        #region 方法

        /// <summary>
        /// Edits reach the model only when PropertyChanged has a subscriber; with none, the grid
        /// changes its face object but the Paper or element keeps its old values. The copy runs
        /// before the event is raised, so handlers see the updated model.
        /// </summary>
        private void property_propertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            if (this.PropertyChanged != null)
            {
                this.SetDesignerData();
                this.PropertyChanged(sender, e);
            }
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="e">参数</param>
        protected override void OnLoad(EventArgs e)
        {
        }

        /// <summary>
        /// 大小发生变化事件
        /// </summary>
        /// <param name="e">参数</param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Places the grid one pixel outside the panel on every side. A 319 by 556 panel gives
            // a 321 by 558 grid at (-1, -1), and the panel clips the grid's outer edge.
            this.property.Dock = DockStyle.None;
            this.property.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.property.Left = -1;
            this.property.Top = -1;
            this.property.Height = this.icc.Height + 2;
            this.property.Width = this.icc.Width + 2;
        }

        /// <summary>
        /// 刷新编辑窗数据
        /// </summary>
        /// <param name="_designerObject">需要显示属性的设计器对象</param>
        public void RefreshData(Object _designerObject, bool IsNew)
        {
            // Clearing first makes the grid drop the old object before the new face is built. A
            // Paper goes to the paper overload. Any other value is treated as a
            // List<DesignerElementBase>; a value that is not one arrives there as null.
            this.property.SelectedObject = null;
            if (_designerObject is Paper)
            {
                this.RefreshData(_designerObject as Paper, IsNew);
            }
            else
            {
                this.RefreshData(_designerObject as System.Collections.Generic.List<DesignerElementBase>);
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // The grid follows the control's Enabled state and greys its text to Silver when
            // disabled.
            this.property.Enabled = this.Enabled;
            this.property.ForeColor = this.Enabled ? Color.Black : Color.Silver;
        }

        private void RefreshData(Paper _paper, bool IsNew)
        {
            this.m_curObject = _paper;
            this.property.SelectedObject = this.GetFaceData_Paper(_paper);
            // For a paper that is not new, LabelType is made editable and the grid's m_isSorted
            // flag is cleared before Refresh. For a new paper the attribute keeps the state it
            // already has.
            if(!IsNew)
            {
                SetPropertyReadOnly(this.property.SelectedObject,"LabelType",false);
                this.property.m_isSorted = false;
            }            
            this.property.Refresh();
        }

        private void RefreshData(List<DesignerElementBase> _elements)
        {
            object Selected = null;

            // Only the first element is shown and edited, even when several are selected. An empty
            // list leaves the grid empty and m_curObject on the earlier selection.
            if (_elements.Count >= 1)
            {
                Selected = this.GetFaceData_Element(_elements[0]);
                m_curObject = _elements[0];
            }
            this.property.SelectedObject = Selected;

            //根据是否自动调整设置属性只读属性
            FaceElementBase element = Selected as FaceElementBase;
            // Width, Height and TextAlignCenter are locked while the element is auto-sized and
            // unlocked otherwise. SetDesignerData_Element applies the same rule again after each
            // edit.
            if (element != null)
            {
                if (element.AutoSize == EnumBoolSize.自动调整)
                {
                    SetPropertyReadOnly(this.property.SelectedObject, "Width", true);
                    SetPropertyReadOnly(this.property.SelectedObject, "Height", true);
                    SetPropertyReadOnly(this.property.SelectedObject, "TextAlignCenter", true);
                }
                else
                {
                    SetPropertyReadOnly(this.property.SelectedObject, "Width", false);
                    SetPropertyReadOnly(this.property.SelectedObject, "Height", false);
                    SetPropertyReadOnly(this.property.SelectedObject, "TextAlignCenter", false);
                }
            }
            this.property.Refresh();
        }

        private void SetPropertyReadOnly(object obj, string propertyName, bool readOnly)
        {
            // Edits the ReadOnlyAttribute instance on the named property's descriptor by writing
            // its non-public isReadOnly field, because the attribute has no public setter. The
            // property must exist on obj; otherwise the lookup returns null and the call throws.
            // Every caller refreshes the grid afterwards.
            Type descriptor = typeof(ReadOnlyAttribute);
            AttributeCollection attributes = TypeDescriptor.GetProperties(obj)[propertyName].Attributes;
            descriptor.GetField("isReadOnly", BindingFlags.CreateInstance | BindingFlags.Instance | BindingFlags.NonPublic).SetValue(attributes[descriptor], readOnly);
        }

        private Object GetFaceData_Paper(Paper _paper)
        {
            FacePaperConfig config = new FacePaperConfig();

            PaperData paperData = _paper.PaperData;
            if (paperData == null)
            {
                return null;
            }

            // The grid shows pixel margins divided by PixelScale with integer division: with a
            // scale of 4, a 10-pixel margin shows as 2. mmWidth and mmHeight are copied without
            // scaling.
            int PixelScale = (int)Microsoft.WinControls.Designers.Common.DesignerEnvironment.PixelScale;
            //纸张
            config.Width = paperData.mmWidth;
            config.Height = paperData.mmHeight;
            config.BackgroundImageMarginLeft =paperData.Background.Margin.Left / PixelScale;
            config.BackgroundImageMarginTop = paperData.Background.Margin.Top / PixelScale;
            config.BackgroundImageMarginRight = paperData.Background.Margin.Right / PixelScale;
            config.BackgroundImageMarginBottom = paperData.Background.Margin.Bottom / PixelScale;
            config.BackgroundImage = paperData.Background.Image;
            config.PaperMarginTop = paperData.PaperMargin.Top / PixelScale;
            config.PaperMarginLeft = paperData.PaperMargin.Left / PixelScale;
            config.PaperMarginRight = paperData.PaperMargin.Right / PixelScale;
            config.PaperMarginBottom = paperData.PaperMargin.Bottom / PixelScale;
            // The stored int is cast straight to the face ElementType enum; SetDesignerData_Paper
            // turns it back with Convert.ToInt32.
            config.LabelType = (Designers.Element.PropertyEditor.DefaultFace.ElementType)paperData.LabelType;

            return config;
        }

        /// <summary>
        /// 获取属性界面对象数据
        /// </summary>
        /// <param name="_element">要显示属性的标签元素</param>
        private object GetFaceData_Element(DesignerElementBase _element)
        {
            DesignerElementConfig config = _element.Config;

            if (config == null)
            {
                return null;
            }

            FaceElementBase faceConfig = null;
            // Picks the face class from the element kind and, for fields, from PresentType. A kind
            // or presentation with no branch leaves faceConfig null, and the assignments below
            // then throw, so every combination in use needs a case here.
            switch (config.ElementType)
            {
                case DesignerElementType.Label:
                    faceConfig = new FaceLabelConfig();
                    break;
                case DesignerElementType.CurrentTime:
                    faceConfig = new FaceCurrentTimeConfig();
                    break;
                case DesignerElementType.Picture:
                    faceConfig = new FacePictureConfig();
                    break;
                case DesignerElementType.Field:
                    if (config.PresentType == DesignerElementPresentType.默认)
                    {
                        faceConfig = new Element.PropertyEditor.FieldFace.FieldLabelConfig();
                    }
                    else if (config.PresentType == DesignerElementPresentType.条码)
                    {
                        // The bar code face also gets DefaultBarCodeFormat cast to
                        // ZXing.BarcodeFormat. SetDesignerData_Element writes it back from this
                        // same face.
                        faceConfig = new Element.PropertyEditor.FieldFace.FieldBarCodeConfig();
                        (faceConfig as Element.PropertyEditor.FieldFace.FieldBarCodeConfig).Format = (ZXing.BarcodeFormat)config.DefaultBarCodeFormat;
                    }
                    else if (config.PresentType == DesignerElementPresentType.二维码)
                    {
                        faceConfig = new Element.PropertyEditor.FieldFace.FieldQRCodeConfig();
                    }
                    break;
                default:
                    break;
            }
            // Bools become EnumBoolSize or EnumBoolEx values for the grid. Width and Height come
            // through the config getters, so a 二维码 element shows both as its larger side.
            faceConfig.AutoSize = config.AutoSize ? EnumBoolSize.自动调整 : EnumBoolSize.手工调整;
            faceConfig.Top = config.Top;
            faceConfig.Left = config.Left;            
            faceConfig.Width = config.Width;
            faceConfig.Height = config.Height;
            faceConfig.Text = config.Text;
            faceConfig.Bold = config.Bold ? EnumBoolEx.是 : EnumBoolEx.否;
            faceConfig.LineFeed = config.LineFeed ? EnumBoolEx.是 : EnumBoolEx.否;
            faceConfig.Typeface = config.Typeface;
            // The size is truncated: 10.5 shows as 10, and the next write-back rebuilds the font
            // at 10.
            faceConfig.FontSize = (int)config.Font.Size;
            faceConfig.TextLength = config.TextLength;
            faceConfig.Image = config.Image;
            faceConfig.FieldName = config.FieldName;
            faceConfig.TimeFormat = config.TimeFormat;
            faceConfig.DecimalPlace = config.DecimalPlace;
            faceConfig.DecimalFontSize = config.DecimalFontSize;
            faceConfig.PresentType = config.PresentType;
            faceConfig.TextAlignCenter = config.TextAlignCenter ? EnumBoolEx.是 : EnumBoolEx.否;
            faceConfig.TextColor = ColorTranslator.FromHtml(config.TextColor);

            return faceConfig;
        }

        /// <summary>
        /// 刷新编辑窗数据
        /// </summary>
        private void SetDesignerData()
        {
            // m_curObject decides which model is written; anything that is not a Paper is treated
            // as an element.
            if (m_curObject is Paper)
            {
                this.SetDesignerData_Paper();
            }
            else
            {
                this.SetDesignerData_Element();
            }
        }

        /// <summary>
        /// 刷新编辑窗数据
        /// </summary>
        private void SetDesignerData_Paper()
        {
            FacePaperConfig faceConfig = this.property.SelectedObject as FacePaperConfig;

            PaperData designerConfig = (this.m_curObject as Paper).PaperData;

            //按像素存储以下三个值
            int PixelScale = (int)Microsoft.WinControls.Designers.Common.DesignerEnvironment.PixelScale;
            // Reverses GetFaceData_Paper by multiplying grid values by PixelScale. Any paper edit
            // rewrites all margins, so a pixel margin that is not a multiple of the scale shrinks:
            // 10 pixels at scale 4 shows as 2 and is stored as 8.
            designerConfig.mmWidth =  faceConfig.Width;
            designerConfig.mmHeight =  faceConfig.Height;
            int _backgroundImageMarginLeft = faceConfig.BackgroundImageMarginLeft;
            int _backgroundImageMarginTop = faceConfig.BackgroundImageMarginTop;
            int _backgroundImageMarginRight = faceConfig.BackgroundImageMarginRight;
            int _backgroundImageMarginBottom = faceConfig.BackgroundImageMarginBottom;
            designerConfig.Background.Margin = new System.Windows.Forms.Padding(_backgroundImageMarginLeft * PixelScale, _backgroundImageMarginTop * PixelScale,
                          _backgroundImageMarginRight * PixelScale, _backgroundImageMarginBottom * PixelScale);

            designerConfig.Background.Image = faceConfig.BackgroundImage;

            designerConfig.LabelType = Convert.ToInt32(faceConfig.LabelType);


            int _paperMarginLeft = faceConfig.PaperMarginLeft;
            int _paperMarginTop = faceConfig.PaperMarginTop;
            int _paperMarginRight = faceConfig.PaperMarginRight;
            int _paperMarginBottom = faceConfig.PaperMarginBottom;
            designerConfig.PaperMargin = new System.Windows.Forms.Padding(_paperMarginLeft * PixelScale, _paperMarginTop * PixelScale,
                          _paperMarginRight * PixelScale, _paperMarginBottom * PixelScale);
        }

        /// <summary>
        /// 刷新编辑窗数据
        /// </summary>
        private void SetDesignerData_Element()
        {
            // Every face property is copied back on each change, not only the edited one.
            FaceElementBase faceConfig = this.property.SelectedObject as FaceElementBase;

            DesignerElementConfig designerConfig = (this.m_curObject as DesignerElementBase).Config;

            (designerConfig as DesignerElementConfig).AutoSize = (faceConfig.AutoSize == EnumBoolSize.手工调整) ? false : true;
            designerConfig.Top = faceConfig.Top;
            designerConfig.Left = faceConfig.Left;
            designerConfig.Width = faceConfig.Width;
            designerConfig.Height = faceConfig.Height;
            designerConfig.Text = faceConfig.Text;
            designerConfig.Bold = (faceConfig.Bold == EnumBoolEx.是 ? true : false);
            designerConfig.LineFeed = faceConfig.LineFeed == EnumBoolEx.是 ? true : false;
            designerConfig.Typeface = faceConfig.Typeface;
            // The font is rebuilt from the old family and unit, with the grid's size and a bold or
            // regular style; any other style flags on the old font are dropped.
            designerConfig.Font = new Font(designerConfig.Font.FontFamily, faceConfig.FontSize, faceConfig.Bold == EnumBoolEx.是 ? FontStyle.Bold : FontStyle.Regular, designerConfig.Font.Unit);
            designerConfig.TextLength = faceConfig.TextLength;
            designerConfig.Image = faceConfig.Image;
            designerConfig.FieldName = faceConfig.FieldName;
            designerConfig.TimeFormat = faceConfig.TimeFormat;
            designerConfig.DecimalPlace = faceConfig.DecimalPlace;
            designerConfig.DecimalFontSize = faceConfig.DecimalFontSize;
            designerConfig.PresentType = faceConfig.PresentType;
            // Only bar code faces carry a format, so other faces leave DefaultBarCodeFormat
            // unchanged.
            if (faceConfig is Element.PropertyEditor.FieldFace.FieldBarCodeConfig)
            {
                Element.PropertyEditor.FieldFace.FieldBarCodeConfig fieldCodeConfig = faceConfig as Element.PropertyEditor.FieldFace.FieldBarCodeConfig;
                designerConfig.DefaultBarCodeFormat = (int)fieldCodeConfig.Format;
            }
            designerConfig.TextAlignCenter = (faceConfig.TextAlignCenter == EnumBoolEx.是 ? true : false);
            designerConfig.TextColor = ColorTranslator.ToHtml(faceConfig.TextColor);

            // Auto-size overrides the TextAlignCenter value just copied: the face and the model
            // are both set to false before the field is locked, so centring can be switched on
            // only in manual mode.
            if (faceConfig.AutoSize == EnumBoolSize.自动调整)
            {
                SetPropertyReadOnly(this.property.SelectedObject, "Width", true);
                SetPropertyReadOnly(this.property.SelectedObject, "Height", true);
                faceConfig.TextAlignCenter = Designers.Element.PropertyEditor.DefaultFace.EnumBoolEx.否;
                designerConfig.TextAlignCenter = false;
                SetPropertyReadOnly(this.property.SelectedObject, "TextAlignCenter", true);
                this.property.m_isSorted = false;
                this.property.Refresh();
            }
            else
            {
                SetPropertyReadOnly(this.property.SelectedObject, "Width", false);
                SetPropertyReadOnly(this.property.SelectedObject, "Height", false);
                SetPropertyReadOnly(this.property.SelectedObject, "TextAlignCenter", false);
                this.property.m_isSorted = false;
                this.property.Refresh();
            }
        }

        #endregion
    }
}
