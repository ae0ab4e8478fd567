/*
 * Stands in for the standard message box with a ThemeForm showing a label, an icon and a row of
 * buttons built from MessageBoxButtons. Show moves itself onto the UI thread of the first open
 * form when needed, then fills these parts and returns the result of ShowDialog.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Garretor.Windows.Themes
{
    /// <summary>
    /// 主题消息框：在界面线程上以模态窗体显示，可从任意线程调用
    /// </summary>
    public class ThemeMessageBox : ThemeForm
    {
        private readonly Label lblMessage = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(10) };
        private readonly PictureBox picIcon = new PictureBox { Dock = DockStyle.Left, Width = 48, SizeMode = PictureBoxSizeMode.CenterImage };
        private readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };

        public ThemeMessageBox()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 170);
            // The Fill label is added first; docking lays out later-added controls first, so the
            // buttons take the bottom and the icon the left before the label fills the rest.
            Controls.Add(lblMessage);
            Controls.Add(picIcon);
            Controls.Add(pnlButtons);
        }

        public DialogResult Show(string text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(text, string.Empty, buttons, icon);
        }

        public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // The first open form only supplies the UI thread; it is not passed to ShowDialog as
            // the owner.
            Form owner = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (owner != null && owner.InvokeRequired)
            {
                // Calls Show again on that thread, where InvokeRequired is false, and waits for
                // its result.
                return (DialogResult)owner.Invoke(new System.Func<DialogResult>(() => Show(text, caption, buttons, icon)));
            }
            Text = caption;
            lblMessage.Text = text;
            // Icons other than the four mapped ones give null and leave the picture empty.
            picIcon.Image = IconOf(icon)?.ToBitmap();
            foreach (var result in ResultsOf(buttons))
            {
                // The button text is the DialogResult name, such as OK or Cancel, and clicking it
                // sets that result and closes the dialog.
                var button = new Button { Text = result.ToString(), DialogResult = result, AutoSize = true };
                pnlButtons.Controls.Add(button);
                // Reassigned for each button, so the last one added, e.g. OK for OKCancel, answers
                // the Enter key.
                AcceptButton = button;
            }
            // Returns the clicked button's result; closing the window with its close box gives
            // Cancel.
            return ShowDialog();
        }

        private static Icon IconOf(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                default: return null;
            }
        }

        // The buttons right to left: the last one added is the leftmost and the default.
        private static DialogResult[] ResultsOf(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.Cancel, DialogResult.OK };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.No, DialogResult.Yes };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Cancel, DialogResult.No, DialogResult.Yes };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Cancel, DialogResult.Retry };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Ignore, DialogResult.Retry, DialogResult.Abort };
                // OK, and any value not listed, gets a single OK button.
                default: return new[] { DialogResult.OK };
            }
        }
    }
}
