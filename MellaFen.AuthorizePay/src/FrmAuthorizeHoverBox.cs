namespace MellaFen.AuthorizePay
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 覆盖在收银窗口上的半透明遮罩，支付窗体在其上居中弹出
    /// </summary>
    internal class FrmAuthorizeHoverBox : Form
    {
        private readonly Form _content;

        public FrmAuthorizeHoverBox(FrmAuthorizePay content)
        {
            _content = content;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            BackColor = Color.DimGray;
            // An opacity of 0.3 over DimGray dims the window underneath while leaving it visible.
            Opacity = 0.3;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _content.StartPosition = FormStartPosition.CenterParent;
            // Form.ShowDialog, not the hover-box override, so the content opens as a plain dialog.
            DialogResult result = _content.ShowDialog(this);
            // The content's FormClosed handler closes this host, so the result is copied only
            // while the host still exists. The host's own ShowDialog then returns it.
            if (!IsDisposed)
            {
                DialogResult = result;
            }
        }
    }
}
