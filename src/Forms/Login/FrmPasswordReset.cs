/*
 * Lets the signed-in user change their password in a dialog. On load it confirms that a user is
 * signed in and holds the management permission, and closes otherwise; when both hold, it wires
 * key filters to the three boxes, centres the dialog and follows language changes. Submit checks
 * the new password in a fixed order: a letter and a digit, a length of 7 to 15, and a match with
 * the confirmation. Only then does it await the user manager's reset with the new and old
 * passwords and report the result. Clear empties all three boxes.
 */
using Garretor.Extensions.Windows.Forms;
using Garretor.Internationalization;
using Garretor.User.Enums;
using Garretor.User.UI.UserControls.Components;
using Garretor.Windows;
using Garretor.Windows.Forms;
using Garretor.Windows.Themes;
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Garretor.User.UI.Forms.Login
{
    public partial class FrmPasswordReset : ThemeForm
    {
        /// <summary>
        /// Builds only the controls; the checks, handlers and translated texts are added in the
        /// Load handler.
        /// </summary>
        public FrmPasswordReset()
        {
            InitializeComponent();
        }

        private void FrmPasswordReset_Load(object sender, EventArgs e)
        {
            // If the current language string does not contain the thread's two-letter UI culture
            // code, the form takes the first two characters of that string as its language, e.g.
            // current "en-US" with culture "zh" gives IndexOf -1, so SetLanguage("en"); Substring
            // needs at least two characters.
            if (GlobalInternationalizationManager.Language.GetCurrentLanguage().IndexOf(Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName, StringComparison.OrdinalIgnoreCase) < 0)
            {
                this.SetLanguage(GlobalInternationalizationManager.Language.GetCurrentLanguage().Substring(0, 2));
            }
            // Without a signed-in user the dialog closes at once and shows a warning instead of
            // any input.
            if (GlobalUserManager.Instance.CurrentUserInfo == null)
            {
                this.Close();
                new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "LoadingMessageWarning1", "Message"), GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "LoadingMessageWarning1", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Item1 decides access; Item2 is formatted into the denial message.
                var permission = GlobalUserManager.Instance.ManagementFuncPermission();
                if (!permission.Item1)
                {
                    this.Close();
                    new ThemeMessageBox().Show(string.Format(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "LoadingMessageWarning1", "Message"), permission.Item2), GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "LoadingMessageWarning1", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    //添加输入限制
                    txtPassword0.KeyPress += TxtPassword_KeyPress;
                    txtPassword1.KeyPress += TxtPassword_KeyPress;
                    txtPassword2.KeyPress += TxtPassword_KeyPress;
                    txtPassword0.KeyUp += TxtPassword_KeyUp;
                    txtPassword1.KeyUp += TxtPassword_KeyUp;
                    txtPassword2.KeyUp += TxtPassword_KeyUp;
                    // Resets the note label to a fixed 9-point font each time the form loads.
                    label4.Font = new Font(new FontFamily("宋体"), 9F);
                    //设置本窗体相对于父窗体为剧中显示
                    StartPosition = FormStartPosition.Manual;
                    // Centres on the first open form.
                    Form frmParent = Application.OpenForms[0];
                    // Example: a parent at (100, 50) of 800×600 and a dialog of 300×400 give x =
                    // 100 + 250 = 350 and y = 50 + 100 = 150.
                    int x = frmParent.Location.X + (frmParent.Width - Width) / 2;
                    int y = frmParent.Location.Y + (frmParent.Height - Height) / 2;
                    Location = new Point(x, y);
                    // Subscribing lets every later language change reread all texts through
                    // SetView, until the dialog closes.
                    GlobalInternationalizationManager.Language.OnLanguageChanged += Language_OnLanguageChanged;
                    FormClosed += (s, args) => GlobalInternationalizationManager.Language.OnLanguageChanged -= Language_OnLanguageChanged;
                    SetView();
                }
            }
        }

        private void SetView()
        {
            // Control.Invoke runs the updates on the form's own thread, so a language change
            // raised on another thread can still set the control texts.
            this.Invoke(() =>
            {
                this.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "Title");//"密码重置";
                label1.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "label1");//"新密码(New Password)";
                label2.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "label2");//"再次输入(Input Again)";
                label3.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "label3");//"原密码(Old Password)";
                label4.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "label4");//"注意：密码需大于6位，小于或等于15位，由字母与数字组合";
                btnSet.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "btnSet");//"提交设置";
                btnClear.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "btnClear");//"清空输入";
            });
        }

        /// <summary>
        /// The sender and the new language string are ignored; every text is reread from the
        /// current language.
        /// </summary>
        private void Language_OnLanguageChanged(object sender, string e)
        {
            SetView();
        }

        /// <summary>
        /// Shared by all three boxes: only ASCII letters, digits and backspace get through. A
        /// letter or digit is blocked once the box holds 15 characters (15 + 1 &gt; 15), and
        /// backspace is always allowed so text can still shrink.
        /// </summary>
        private void TxtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= 'a' && e.KeyChar <= 'z' || e.KeyChar >= 'A' && e.KeyChar <= 'Z' || e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                if ((sender as EXTextBox).Text.Length + 1 > 15)
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
            else
            {
                if (e.KeyChar == (char)Keys.Back)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Runs after each key release and marks the box red while it holds 6 or fewer characters,
        /// matching the minimum length that submit enforces.
        /// </summary>
        private void TxtPassword_KeyUp(object sender, KeyEventArgs e)
        {
            if ((sender as EXTextBox).Text.Length <= 6)
            {
                (sender as EXTextBox).BorderColor = Color.Red;
            }
            else
            {
                (sender as EXTextBox).BorderColor = SystemColors.ControlText;
            }
        }

        /// <summary>
        /// The button stays disabled until the awaited reset finishes, which blocks a second
        /// submit; the finally block enables it again after every early return, result or
        /// exception.
        /// </summary>
        private async void btnSet_Click(object sender, EventArgs e)
        {
            (sender as Button).Enabled = false;
            try
            {
                //判断密码是否包含数字和字母，如果不包含则提示“密码强度不够，请重新设置！”
                //判断密码长度是否小于或等于6，如果小于或等于6则提示“密码强度不够，请重新设置！”
                bool vaildate = txtPassword1.Text.Any(c => Char.IsLetter(c)) && txtPassword1.Text.Any(c => Char.IsNumber(c));
                if (!vaildate)
                {
                    new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "MessageWarning1", "Message"), GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "MessageWarning1", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // This runs after the composition check, so "abc123" passes the letter-and-digit
                // test and then fails here because its length is 6.
                if (txtPassword1.Text.Length <= 6)
                {
                    new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "MessageWarning2", "Message"), GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "MessageWarning2", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // Over 15 characters is rejected with its own message, separate from the
                // short-length case.
                if (txtPassword1.Text.Length > 15)
                {
                    new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "MessageWarning3", "Message"), GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "MessageWarning3", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                //判断新密码是否和再次输入的密码是否一致，如果不一致则提示“两次输入的新密码不一致，请重新输入！”
                if (txtPassword1.Text != txtPassword2.Text)
                {
                    new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "MessageWarning4", "Message"), GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "MessageWarning4", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // The new password is passed before the old one, together with the current user's
                // info.
                var result = await ((IUserManagerInternal)GlobalUserManager.Instance).CurrentUserPasswordReset(GlobalUserManager.Instance.CurrentUserInfo, txtPassword1.Text, txtPassword0.Text);
                // Any result other than these three shows no message, and the form stays open.
                switch (result)
                {
                    //密码重置成功时提示“密码重置成功！”。
                    case ResetResultType.Success:
                        new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "ResultMessageWarning1", "Message"), GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "ResultMessageWarning1", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Only a successful reset closes the dialog, after the message box has
                        // been dismissed.
                        this.Close();
                        break;
                    //密码重置失败时提示“密码重置失败，原密码错误！”。
                    case ResetResultType.Mismatch:
                        new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "ResultMessageWarning2", "Message"), GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "ResultMessageWarning2", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case ResetResultType.Error:
                        new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "ResultMessageWarning3", "Message"), GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "FrmPasswordReset", "ResultMessageWarning3", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }
            }
            finally
            {
                (sender as Button).Enabled = true;
            }
        }

        /// <summary>
        /// Clears all three boxes but leaves their border colours as they are until the next key
        /// release.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtPassword0.Text = string.Empty;
            txtPassword1.Text = string.Empty;
            txtPassword2.Text = string.Empty;
        }
    }
}
