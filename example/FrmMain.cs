/*
 * Builds the sign-in window in code and connects it to the shared user and language managers. The
 * sign-in button passes the typed name and password to GlobalUserManager.Instance.Login. Apart
 * from the failed-login message, the status label changes only through that manager's login and
 * logout events. The language list reads and sets the language through
 * GlobalInternationalizationManager.Language, and two more buttons open the user management popup
 * and the password reset dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garretor.Internationalization;
using Garretor.User.UI.Forms;
using Garretor.User.UI.Forms.Login;
using Garretor.User.UI.UserControls.UserManager;

namespace Garretor.User.Example
{
    /// <summary>
    /// The host's main window: sign-in, the language, and the two parts of the user module.
    /// </summary>
    public class FrmMain : Form
    {
        private readonly TextBox txtUsername = new TextBox { Name = "txtUsername", Width = 150 };
        private readonly TextBox txtPassword = new TextBox { Name = "txtPassword", Width = 150, UseSystemPasswordChar = true };
        private readonly Label lblStatus = new Label { Name = "lblStatus", AutoSize = true };
        private readonly ComboBox cbbLanguage = new ComboBox { Name = "cbbLanguage", DropDownStyle = ComboBoxStyle.DropDownList };

        public FrmMain()
        {
            Text = "Dispenser";
            ClientSize = new Size(800, 500);
            // Manual is needed for the Location set below to take effect; otherwise the system
            // picks where the window opens.
            StartPosition = FormStartPosition.Manual;
            Location = new Point(100, 100);
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(20) };
            panel.Controls.Add(new Label { Text = "User name", AutoSize = true });
            panel.Controls.Add(txtUsername);
            panel.Controls.Add(new Label { Text = "Password", AutoSize = true });
            panel.Controls.Add(txtPassword);
            panel.Controls.Add(NewButton("btnLogin", "Sign in", BtnLogin_Click));
            // When nobody is signed in, Logout returns without raising its event, so the status
            // label keeps its text.
            panel.Controls.Add(NewButton("btnLogout", "Sign out", (s, e) => GlobalUserManager.Instance.Logout()));
            panel.Controls.Add(lblStatus);
            panel.Controls.Add(new Label { Text = "Language", AutoSize = true });
            panel.Controls.Add(cbbLanguage);
            panel.Controls.Add(NewButton("btnUserManager", "User management", BtnUserManager_Click));
            panel.Controls.Add(NewButton("btnPasswordReset", "Password reset", (s, e) => new FrmPasswordReset().ShowDialog(this)));
            Controls.Add(panel);

            cbbLanguage.Items.AddRange(new object[] { "zh-CN", "en-US" });
            // The item is selected before the SelectedIndexChanged handler is attached, so this
            // first selection does not call SetLanguage and reload the file.
            cbbLanguage.SelectedItem = GlobalInternationalizationManager.Language.GetCurrentLanguage();
            cbbLanguage.SelectedIndexChanged += (s, e) => GlobalInternationalizationManager.Language.SetLanguage((string)cbbLanguage.SelectedItem);
            GlobalUserManager.Instance.OnUserLoginChanged += (s, user) => lblStatus.Text = "Signed in: " + user.Username + " (" + user.RoleTxt + ")";
            GlobalUserManager.Instance.OnUserLogoutChanged += (s, user) => lblStatus.Text = "Signed out";
        }

        private static Button NewButton(string name, string text, EventHandler click)
        {
            var button = new Button { Name = name, Text = text, Width = 150, Height = 30 };
            button.Click += click;
            return button;
        }

        private void BtnLogin_Click(object sender, EventArgs e)
        {
            // On success, Login raises OnUserLoginChanged, and that handler sets the label, so
            // only failure is reported here; the password box is cleared either way.
            if (!GlobalUserManager.Instance.Login(txtUsername.Text, txtPassword.Text))
                lblStatus.Text = "Wrong user name or password";
            txtPassword.Text = string.Empty;
        }

        private void BtnUserManager_Click(object sender, EventArgs e)
        {
            // Show keeps the popup modeless while owned by this window, and each click opens a new
            // popup.
            new FrmPopupBase<UcUserManager>("User management", 1000, 600).Show(this);
        }
    }
}
