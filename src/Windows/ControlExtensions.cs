/*
 * Helpers that run an action on a control's UI thread, show a themed message box from any thread,
 * and set the UI culture of that thread; the last two build on the synchronous Invoke helper.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Garretor.Windows.Themes;

namespace System.Windows.Forms
{
    /// <summary>
    /// 在控件的界面线程上执行；已释放的控件不再执行
    /// </summary>
    public static class ControlExtensions
    {
        public static void Invoke(this Control control, Action action)
        {
            if (control.IsDisposed)
                return;
            // The cast to Delegate calls Control.Invoke itself rather than this extension, and
            // that call waits until the action has run.
            if (control.InvokeRequired)
                control.Invoke((Delegate)action);
            else
                action();
        }

        public static void BeginInvoke(this Control control, Action action)
        {
            // Queues the action on the UI thread without waiting for it to run.
            if (!control.IsDisposed)
                control.BeginInvoke((Delegate)action);
        }
    }
}

namespace Garretor.Dispenser.WinForm.Extensions
{
    public static class ControlMessageExtensions
    {
        /// <summary>
        /// 在控件的界面线程上显示消息框，可从任意线程调用
        /// </summary>
        public static DialogResult ShowMsg(this Control control, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            var result = DialogResult.None;
            // Invoke waits, so result is set before it is returned; on a disposed control nothing
            // runs and None comes back.
            control.Invoke(() => result = new ThemeMessageBox().Show(text, caption, buttons, icon));
            return result;
        }
    }
}

namespace Garretor.Extensions.Windows.Forms
{
    public static class LanguageExtensions
    {
        /// <summary>
        /// 将界面线程的文化设为该语言
        /// </summary>
        public static void SetLanguage(this Control control, string code)
        {
            // The culture is set on the control's UI thread, not on the calling thread when the
            // two differ.
            control.Invoke(() => Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(code));
        }
    }
}
