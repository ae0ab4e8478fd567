/*
 * Generic popup windows that create a new T, dock it to fill the window, and set the title and
 * outer size; the NoSizable variant also fixes the border and removes the minimize and maximize
 * buttons.
 */
using System.Drawing;
using System.Windows.Forms;
using Garretor.Windows;

namespace Garretor.User.UI.Forms
{
    /// <summary>
    /// 弹出窗体：内含一个填满窗体的 T
    /// </summary>
    public class FrmPopupBase<T> : ThemeForm where T : Control, new()
    {
        public FrmPopupBase(string title, int width, int height)
        {
            Text = title;
            Size = new Size(width, height);
            Controls.Add(new T { Dock = DockStyle.Fill });
        }
    }

    /// <summary>
    /// 不可调整大小的弹出窗体
    /// </summary>
    public class FrmPopupNoSizable<T> : FrmPopupBase<T> where T : Control, new()
    {
        public FrmPopupNoSizable(string title, int width, int height) : base(title, width, height)
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
        }
    }
}
