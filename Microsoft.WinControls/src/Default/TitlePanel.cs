/*
 * A title-bar panel that draws close and minimize images at the top right when CloseButtonStyle is
 * Default, and lets the user drag the top-level form. Releasing the mouse over those images
 * cancels or minimizes the form. OnPaintBackground loads the images and stores them in
 * m_closeImage and m_minImage, which the mouse handlers read for hit-testing, so the buttons react
 * only after the first background paint. A press stores the start point, a move shifts the form
 * and updates the cursor, and a release ends the drag and acts on the buttons.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.WinControls.Common;
using Microsoft.WinControls.Properties;

namespace Microsoft.WinControls.Default
{
	/// <summary>
	/// TitlePanel
	/// </summary>
	public class TitlePanel: Panel
	{
		#region Field
		
		private Point m_initPoint = new Point();
		
        private Image m_closeImage = null;
        
        private Image m_minImage = null;
        
        private CloseButtonStyle m_closeButtonStyle = CloseButtonStyle.Default;
		#endregion
        public TitlePanel()
		{
			InitializeComponent(); 	
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint|
												 ControlStyles.OptimizedDoubleBuffer, true);
		}

		#region Property

		protected Form ParentForm
		{
			get{ return UIAssistor.GetTopForm(this);}
		}
		
		/// <summary>
		/// 自定义样式
		/// </summary>
		public CloseButtonStyle CloseButtonStyle
		{
			get{ return m_closeButtonStyle;}
			set{ m_closeButtonStyle = value;}
		}
		#endregion
		
		#region Events
		
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // The drag uses the same fixed reference as a title label: moving the form brings the
            // panel back under the pointer, so the press point stays valid.
            m_initPoint = new Point(e.X, e.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            m_initPoint = Point.Empty;
            
            if (m_closeImage != null)
            {
                // The close hit box starts 10 pixels in from the right edge and spans Y 20 to
                // image height + 24; the image itself is drawn at Y 22. For width 726 and a 16x16
                // image, that is X 700 to 716 and Y 20 to 40.
                if ((e.X >= this.Width - m_closeImage.Width-10)
                 && (e.X <= this.Width - 10)
                 && (e.Y >= 20)
                 && (e.Y <= m_closeImage.Height + 24))
                {
                    // Sets DialogResult to Cancel rather than calling Close; on a modally shown
                    // form, this ends ShowDialog.
                    ParentForm.DialogResult = DialogResult.Cancel;
                }
            }
            
            if (m_minImage != null)
			{
				// The minimize box lies left of the close image with a 20-pixel margin. With width
				// 726 and both images 16 wide, it spans X 674 to 690 and Y 20 to the minimize
				// image height + 34.
				if ((e.X >= this.Width - m_closeImage.Width - m_minImage.Width - 20) 
				    && (e.X <= this.Width - m_minImage.Width - 20) 
				    && (e.Y >= 20) 
				    && (e.Y <= m_minImage.Height + 34))
				{
					ParentForm.WindowState = FormWindowState.Minimized;
				}
			}
        }
        
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (m_initPoint != Point.Empty)
            {
                int deltaX = e.X - m_initPoint.X;
                int deltaY = e.Y - m_initPoint.Y;
                
                this.ParentForm.Top += deltaY;
                this.ParentForm.Left += deltaX;
            }
            
            // Switches to the hand cursor over either button region and back to Default elsewhere.
            if (m_closeImage != null)
            {
	            Size closeSZ = m_closeImage.Size;
	            Size minSZ = m_minImage.Size;
	            
	            if ((e.X >= this.Width - closeSZ.Width - 10) 
				    && (e.X <= this.Width - 10) 
				    && (e.Y >= 20) 
				    && (e.Y <= closeSZ.Height + 24))
				{
					this.Cursor = Cursors.Hand;
				}
	            else if ((e.X >= this.Width - closeSZ.Width - minSZ.Width - 20) 
				    && (e.X <= this.Width - closeSZ.Width - 20) 
				    && (e.Y >= 20) 
				    && (e.Y <= minSZ.Height + 34))
				{
					this.Cursor = Cursors.Hand;
				}
				else
				{
					this.Cursor = Cursors.Default;
				}
			}
        }
        
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Graphics g = e.Graphics;

			Bitmap closeImage = null;
			Bitmap minImage = null;
			
			// Any other style leaves both images null, so nothing is drawn and the stored fields
			// keep their previous values.
			if (this.CloseButtonStyle == CloseButtonStyle.Default)
			{
				closeImage = Resources.close4;
				// Black pixels become transparent before drawing.
				closeImage.MakeTransparent(Color.Black);
				
				minImage = Resources.char_sub;
				minImage.MakeTransparent(Color.Black);
			}
			
			//关闭按钮
			if (closeImage != null)
			{
				m_closeImage = closeImage;
				
				// The close image sits 10 pixels from the right edge at Y 22.
				int closeX = this.Width - closeImage.Width-10;
				int closeY = 22;
				g.DrawImage(closeImage,closeX,closeY);
			}
			
			//最小化按钮
			if (minImage != null)
			{
				m_minImage = minImage;
				
				// The minimize image sits left of the close image with a 20-pixel combined gap,
				// drawn lower at Y 28.
				int closeX = this.Width - minImage.Width - closeImage.Width - 20;
				int closeY = 28;
				g.DrawImage(minImage,closeX,closeY);
			}
        }
        
        private bool IsInCloseButton(MouseEventArgs e)
        {
        	if (m_closeImage != null)
        	{
        		Size sz = m_closeImage.Size;
				if ((e.X >= this.Width - sz.Width - 10) && (e.X <= this.Width) && (e.Y >= 25) && (e.Y <= sz.Height + 25))
				{
					return true;
				}
        	}
			
			return false;
        }
        #endregion

        #region IDispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
		#region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // WindowTitle
            // 
            this.Name = "WindowTitle";
            this.Size = new System.Drawing.Size(726, 81);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
