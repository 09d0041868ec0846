/*
 * Lets the user drag the top-level form by pressing and moving on this label. When a close image
 * is set, releasing the mouse in the top-right area it covers closes that form. OnMouseDown
 * records the press point, and OnMouseMove shifts the form by the pointer's offset from it while
 * the point is set. OnMouseUp clears the point. The form is looked up through
 * UIAssistor.GetTopForm on each access.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.WinControls.Common;

namespace Microsoft.WinControls.Default
{
	/// <summary>
	/// TitleLabel
	/// </summary>
	public class TitleLabel : Label
	{
		#region Field
		
		private Point m_initPoint = new Point();
		
        private Image m_closeImage = null;
        
        private CloseButtonStyle m_closeButtonStyle = CloseButtonStyle.Default;
        #endregion
        public TitleLabel()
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
		#endregion
		
		#region Events
		
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // This press point stays the reference for every later move, because moving the form
            // carries the label back under the pointer.
            m_initPoint = new Point(e.X, e.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // Point.Empty ends the drag. A press exactly at (0,0) also stores Point.Empty, so it
            // never starts a drag.
            m_initPoint = Point.Empty;
            
            if (m_closeImage != null)
            {
                // The hit area is the rightmost image-width columns and the top image-height rows.
                // For width 726 and a 20x20 image, that means X > 706 and Y < 20.
                if ((e.X > this.Width - m_closeImage.Width)&&(e.Y < m_closeImage.Height))
                {
                    this.ParentForm.Close();
                }
            }
        }
        
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (m_initPoint != Point.Empty)
            {
                // For example, a press at (100,10) and a move to (104,7) shift the form 4 pixels
                // right and 3 pixels up.
                int deltaX = e.X - m_initPoint.X;
                int deltaY = e.Y - m_initPoint.Y;
                
                this.ParentForm.Top += deltaY;
                this.ParentForm.Left += deltaX;
            }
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
