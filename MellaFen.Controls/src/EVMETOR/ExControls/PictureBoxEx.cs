/*
 * A plain PictureBox subclass. Its container constructor adds it to the container, which then
 * disposes it along with itself.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace EVMETOR.ExControls
{
    /// <summary>
    /// 扩展图片框
    /// </summary>
    public class PictureBoxEx : PictureBox
    {
        public PictureBoxEx()
        {
        }

        public PictureBoxEx(IContainer container)
        {
            container.Add(this);
        }
    }
}
