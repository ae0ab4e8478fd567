/*
 * Edits one user account in a dialog: it adds a new user (mode 0) or changes an existing one (mode
 * 1), both taken from the hosting form's Tag. Load reads that Tag, fills the text boxes and hooks
 * the global language event. SetView relabels the controls and rebuilds the role list, keeping
 * only roles below the signed-in user's role. btnOK_Click checks the input in a fixed order and
 * stops at the first problem with a localized warning; otherwise it saves through
 * IUserManagerInternal, writes a modification log entry and closes the dialog with OK. The user's
 * role is kept inside the DesEncrypt-ed Password text as its first '#'-separated field, not in a
 * field of its own.
 */
using Garretor.Dispenser.Extensions;
using Garretor.Internationalization;
using Garretor.User.Entities;
using Garretor.User.Entities.User;
using Garretor.User.Enums;
using Garretor.User.Extensions;
using Garretor.User.UI.UserControls.UserManager;
using Garretor.Windows;
using Garretor.Windows.Themes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Garretor.User.UI.UserControls.UserInfomation
{
    /// <summary>
    /// 用户信息：新增（0）与修改（1）
    /// </summary>
    public partial class UcUserInfomation : ThemeUserControl
    {
        // 0:新增用户 1:修改用户
        private int mode;
        // 修改的用户
        private UserEntity userEntity;

        public UcUserInfomation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 界面加载：弹出窗体的 Tag 为 Tuple(模式, 用户)
        /// </summary>
        private void UcUserInfomation_Load(object sender, EventArgs e)
        {
            // The parent form must set Tag to a Tuple<int, object> before this control loads, or
            // this cast throws; in mode 1, Item2 must be a UserEntity.
            var tag = (Tuple<int, object>)ParentForm.Tag;
            mode = tag.Item1;
            // These are set before SetView assigns DataSource, so the KeyValuePair items show
            // their localized name and SelectedValue works with the short role number.
            cbbRole.DisplayMember = "Value";
            cbbRole.ValueMember = "Key";
            GlobalInternationalizationManager.Language.OnLanguageChanged += Language_OnLanguageChanged;
            // Unsubscribing when the dialog closes stops the process-wide Language event from
            // calling SetView on this control afterwards.
            ParentForm.FormClosed += (s, args) => GlobalInternationalizationManager.Language.OnLanguageChanged -= Language_OnLanguageChanged;
            // SetView runs before the edit branch because assigning SelectedValue below can only
            // pick an item once the role list is bound.
            SetView();
            if (mode == 1)
            {
                userEntity = (UserEntity)tag.Item2;
                txtUsername.Text = userEntity.Username;
                // The username stays fixed when editing; btnOK_Click skips the format and
                // existence checks in mode 1 and compares card owners against this name.
                txtUsername.ReadOnly = true;
                txtDicname.Text = userEntity.Dicname;
                txtUserCard.Text = userEntity.UserCard;
                txtMachineGroup.Text = userEntity.MachineGroup;
                txtRemark.Text = userEntity.Remark;
                // The first password field is parsed as short so it matches the short keys of the
                // bound role list.
                cbbRole.SelectedValue = short.Parse(GlobalUserManager.PasswordFields(userEntity)[0]);
            }
        }

        /// <summary>
        /// 语言
        /// </summary>
        private void SetView()
        {
            // Goes through the Invoke extension, so the work is marshalled to the UI thread when
            // needed and skipped once the control is disposed.
            this.Invoke(() =>
            {
                lblUsername.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserInfomation), nameof(lblUsername));
                lblDicname.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserInfomation), nameof(lblDicname));
                lblUserCard.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserInfomation), nameof(lblUserCard));
                lblRole.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserInfomation), nameof(lblRole));
                lblMachineGroup.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserInfomation), nameof(lblMachineGroup));
                lblRemark.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserInfomation), nameof(lblRemark));
                btnOK.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserInfomation), nameof(btnOK));
                btnCancel.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserInfomation), nameof(btnCancel));
                // 低于当前用户的权限
                var selected = cbbRole.SelectedValue;
                // Only roles numerically below the current user's role are offered, e.g. with a
                // current role of 3 only enum values 1 and 2 pass, each shown by its UserRoleType
                // translation.
                cbbRole.DataSource = EnumExtension.ToNumList<RoleType, short>()
                    .Where(u => u.Value < (short)GlobalUserManager.Instance.CurrentUserInfo.Role)
                    .Select(u => new KeyValuePair<short, string>(u.Value, GlobalInternationalizationManager.Language.Get("UserRoleType", u.Value.ToString())))
                    .ToList();
                if (selected != null)
                    cbbRole.SelectedValue = selected;
            });
        }

        private void Language_OnLanguageChanged(object sender, string e)
        {
            // The string argument is not used; the view is rebuilt from whatever language is
            // current.
            SetView();
        }

        /// <summary>
        /// 确定：检查后新增或修改用户
        /// </summary>
        private async void btnOK_Click(object sender, EventArgs e)
        {
            var userManager = (IUserManagerInternal)GlobalUserManager.Instance;
            UserInfo currentUser = GlobalUserManager.Instance.CurrentUserInfo;
            string username = txtUsername.Text;
            string card = txtUserCard.Text;
            // A missing or non-short selection becomes 0, which the role check then rejects with
            // MessageWarning4.
            short role = cbbRole.SelectedValue is short value ? value : (short)0;
            // Machine groups are entered one per line and stored joined by '|' in upper case:
            // "g1\ng2" becomes "G1|G2".
            string devicegroup = txtMachineGroup.Text.Replace("\n", "|").ToUpper();
            // Only the first failing check sets warning: username format and uniqueness apply to
            // new users only, a card already held by a different username is refused in both
            // modes, and the role must lie between 1 and one below the current user's role, the
            // same range SetView offers.
            string warning = null;
            //账户为3到30位字母或数字
            if (mode == 0 && !(Regex.IsMatch(username, "^[A-Za-z0-9]+$") && username.Length >= 3 && username.Length <= 30))
                warning = "MessageWarning1";
            else if (mode == 0 && await userManager.UserNameExist(username) != null)
                warning = "MessageWarning2";
            else if ((await userManager.UserCardExist(card))?.Username is string cardOwner && cardOwner != username)
                warning = "MessageWarning3";
            else if (role <= 0 || role >= (short)currentUser.Role)
                warning = "MessageWarning4";
            if (warning != null)
            {
                // The warning key selects both the message text and the title from the language
                // file.
                new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserInfomation), warning, "Message"),
                    GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserInfomation), warning, "Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ModifyType modifyType;
            if (mode == 0)
            {
                // The creation time is stored as PasswordChange and, formatted as yyyyMMddHHmmss,
                // passed to DesEncrypt; the edit branch formats the stored PasswordChange the same
                // way.
                DateTime createTime = DateTime.Now;
                // The initial password text is role#number#0, e.g. role 2 and a drawn 12345678
                // give "2#12345678#0", so the role is its first field.
                var defaultOrg = role + "#" + UcUserManager.NextSecureNumber(10000000, 99999999) + "#" + 0;
                userEntity = new UserEntity
                {
                    Username = username,
                    Password = defaultOrg.DesEncrypt(createTime.ToGregorianDateTimeString("yyyyMMddHHmmss")),
                    PasswordChange = createTime,
                    LastLogin = DateTime.MinValue,
                    LastLogout = DateTime.MinValue,
                    UserLogViewer = 0
                };
                modifyType = ModifyType.New;
            }
            else
            {
                //权限写入密码，其余字段不变
                var fields = GlobalUserManager.PasswordFields(userEntity);
                // Only the role field is replaced and the other fields are kept, e.g.
                // "2#12345678#0" with role 1 becomes "1#12345678#0" before encryption.
                fields[0] = role.ToString();
                userEntity.Password = string.Join("#", fields).DesEncrypt(userEntity.PasswordChange.ToGregorianDateTimeString("yyyyMMddHHmmss"));
                modifyType = ModifyType.Modify;
            }
            // These fields are copied in both modes after the password is set, so a new entity is
            // complete before InsertUser.
            userEntity.Dicname = txtDicname.Text;
            userEntity.UserCard = card;
            userEntity.MachineGroup = devicegroup;
            userEntity.Remark = txtRemark.Text;
            if (mode == 0)
                await userManager.InsertUser(userEntity);
            else
                await userManager.UpdateUser(userEntity);
            // The log records the signed-in user as the actor and the edited username as the
            // target, with a text made from the localized ModifyType template filled with the
            // username and the role enum value.
            await userManager.InsertModifyLog(new UserModifyLog()
            {
                UserName = currentUser.Username,
                DicName = currentUser.Dicname,
                TargetUser = username,
                UserModify = (ushort)modifyType,
                ModifyItems = string.Format(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UserModifyLog), modifyType.ToString()), username, (RoleType)role)
            });
            // Setting DialogResult on the modal parent form closes it and hands OK back to the
            // code that opened it.
            ParentForm.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog with Cancel without saving anything.
            ParentForm.DialogResult = DialogResult.Cancel;
        }
    }
}
