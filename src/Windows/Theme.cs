/*
 * Holds the application's colours in one shared Theme and applies them to forms and user controls
 * derived from ThemeForm or ThemeUserControl. The colours are copied when a constructor runs, so
 * changing CurrentTheme later does not recolour controls that already exist.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Garretor.Windows
{
    /// <summary>
    /// 界面主题颜色
    /// </summary>
    public class Theme
    {
        /// <summary>
        /// 当前主题
        /// </summary>
        public static Theme CurrentTheme { get; set; } = new Theme();

        public Color BackColor { get; set; } = SystemColors.Control;

        public Color ForeColor { get; set; } = SystemColors.ControlText;

        public Color ButtonBackColor { get; set; } = SystemColors.Control;
    }

    /// <summary>
    /// 主题窗体：以当前主题的颜色绘制
    /// </summary>
    public class ThemeForm : Form
    {
        public ThemeForm()
        {
            BackColor = Theme.CurrentTheme.BackColor;
            ForeColor = Theme.CurrentTheme.ForeColor;
        }
    }

    /// <summary>
    /// 主题用户控件：以当前主题的颜色绘制
    /// </summary>
    public class ThemeUserControl : UserControl
    {
        public ThemeUserControl()
        {
            BackColor = Theme.CurrentTheme.BackColor;
            ForeColor = Theme.CurrentTheme.ForeColor;
        }
    }
}
