/*
 * Hosts the user-management screen: it loads user records through GlobalUserManager, decodes each
 * stored Password to recover a role number, and binds the rows the current user may manage to
 * DgvMain. userEntities holds the raw records in load order and userPairs maps each Username to
 * its position there, so the selection handlers can turn a bound UserInfo back into its
 * UserEntity; each reload rebuilds both. The add, edit, delete, reset and import paths end by
 * calling btnSearch_Click, which reloads or refilters the grid and keeps the unfiltered list in
 * DgvMain.Tag. UcUserManager_Load must run first: it checks permissions, subscribes the closing,
 * login, logout and language handlers that the closing handler later removes, and fills cbbRole
 * before SetView relabels it. The static UserManagerVisible flag lets only one such form stay open
 * at a time.
 */
using Garretor.Dispenser.Extensions;
using Garretor.Dispenser.WinForm.Extensions;
using Garretor.Entities;
using Garretor.Internationalization;
using Garretor.User.Entities.User;
using Garretor.User.Entities;
using Garretor.User.Enums;
using Garretor.User.Extensions;
using Garretor.User.UI.Forms;
using Garretor.User.UI.UserControls.UserInfomation;
using Garretor.User.UI.UserControls.UserLog;
using Garretor.Windows;
using Garretor.Windows.Themes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Garretor.Windows.Forms;

namespace Garretor.User.UI.UserControls.UserManager
{
    /// <summary>
    /// 用户管理
    /// </summary>
    public partial class UcUserManager : ThemeUserControl
    {
        // 権限数据源
        internal List<UserEntity> userEntities;
        // 権限数据字典
        internal Dictionary<string, int> userPairs = new Dictionary<string, int>();
        // 权限名称字典
        internal Dictionary<string, string> rolePairs = new Dictionary<string, string>();

        // 権限管理窗体可见状态
        internal static bool UserManagerVisible = false;

        /// <summary>
        /// 用户管理
        /// </summary>
        public UcUserManager()
        {
            // InitializeComponent only builds the grid and buttons and wires their handlers; the
            // data, the role list and the event subscriptions are set up later in
            // UcUserManager_Load.
            InitializeComponent();
        }

        /// <summary>
        /// 界面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void UcUserManager_Load(object sender, EventArgs e)
        {
            // 账户管理功能权限
            (bool allowToUse, string managementName) = GlobalUserManager.Instance.ManagementFuncPermission();
            // When the management function is not permitted, the form is closed before FormClosing
            // is subscribed, so this exit skips the flag reset and UserDataPublish work in
            // ParentForm_FormClosingAsync; managementName fills the placeholder of the warning
            // text.
            if (!allowToUse)
            {
                ParentForm.Close();
                new ThemeMessageBox().Show(string.Format(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning1", "Message"), managementName),
                    GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning1", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Subscribed before the remaining checks, so the Close calls below already run
            // ParentForm_FormClosingAsync, which clears UserManagerVisible, unhooks the handlers
            // and publishes user data.
            ParentForm.FormClosing += ParentForm_FormClosingAsync;
            if (GlobalUserManager.Instance.CurrentUserInfo == null)
            {
                ParentForm.Close();
                new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning2", "Message"),
                    GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning1", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // RoleType values are compared by their numeric order: anything below Manager is
            // refused here, so only Manager and higher roles reach the grid.
            if (GlobalUserManager.Instance.CurrentUserInfo.Role < RoleType.Manager)
            {
                ParentForm.Close();
                new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning3", "Message"),
                    GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning1", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The management log button is hidden in the designer and is shown only from
            // SuperAdmin upward; btnMRGLog_Click repeats the same check when clicked.
            if (GlobalUserManager.Instance.CurrentUserInfo.Role >= RoleType.SuperAdmin)
            {
                btnMRGLog.Visible = true;
            }
            // The same collection goes into both DataSource and Tag; Tag keeps the unfiltered list
            // so a later text search from btnSearch can filter it without reloading.
            DgvMain.SuspendLayout();
            BindingCollection<UserInfo> userinfos = await LoadDataListAsync();
            DgvMain.DataSource = userinfos;
            DgvMain.Tag = userinfos;
            DgvMain.ResumeLayout();

            // The role filter binds to KeyValuePair items: Key is the label shown in the list and
            // Value is the role number that btnSearch_Click compares against UserInfo.Role.
            cbbRole.DisplayMember = "Key";
            cbbRole.ValueMember = "Value";
            var enumlist = EnumExtension.ToNumList<RoleType, short>();
            // The entries with values 0 and 4 are removed from the filter choices before the list
            // is bound.
            enumlist.RemoveAll(u => u.Value == 0 || u.Value == 4);
            // Every role at or above the current user's is removed too, so the filter offers only
            // roles below the caller's own, matching the rows LoadDataListAsync lets through.
            enumlist.RemoveAll(u => u.Value >= (short)GlobalUserManager.Instance.CurrentUserInfo.Role);
            // short.MaxValue is a sentinel for no role filter: btnSearch_Click filters by role
            // only when the selected value is below it; SetView later replaces this label with
            // localized text.
            enumlist.Insert(0, new KeyValuePair<string, short>("0:全部权限", short.MaxValue));
            cbbRole.DataSource = enumlist;

            // Login and logout events from the shared manager can close this form; both
            // subscriptions are removed again in ParentForm_FormClosingAsync.
            GlobalUserManager.Instance.OnUserLoginChanged += Instance_OnUserLoginChanged;
            GlobalUserManager.Instance.OnUserLogoutChanged += Instance_OnUserLogoutChanged;

            // Centers the parent form over the first open form. Example: a main form at X=100 with
            // width 1200 and this form with width 1000 gives x = 100 + (1200 - 1000) / 2 = 200; y
            // follows the same rule with heights.
            ParentForm.StartPosition = FormStartPosition.Manual;
            Form mainForm = Application.OpenForms[0];
            int x = mainForm.Location.X + (mainForm.Width - ParentForm.Width) / 2;
            int y = mainForm.Location.Y + (mainForm.Height - ParentForm.Height) / 2;
            ParentForm.Location = new Point(x, y);

            // SetView must run after cbbRole.DataSource is set, because it casts that source to a
            // list of KeyValuePair items and rebuilds it.
            GlobalInternationalizationManager.Language.OnLanguageChanged += Language_OnLanguageChanged;
            SetView();
        }

        /// <summary>
        /// 语言
        /// </summary>
        private void SetView()
        {
            // Invoke marshals the whole update onto the control's UI thread, so SetView can be
            // called from the language-change event as well as from Load.
            this.Invoke(() =>
            {
                btnSearch.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), nameof(btnSearch));
                this.Colusername.HeaderText = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), nameof(Colusername));
                this.Coldicname.HeaderText = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), nameof(Coldicname));
                this.Colusercard.HeaderText = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), nameof(Colusercard));
                this.Colcreatetime.HeaderText = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), nameof(Colcreatetime));
                this.Collastlogin.HeaderText = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), nameof(Collastlogin));
                this.ColLastLogout.HeaderText = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), nameof(ColLastLogout));
                this.Colrole.HeaderText = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), nameof(Colrole));
                btnExcelTemplate.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), nameof(btnExcelTemplate));
                btnImport.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), nameof(btnImport));
                btnExport.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), nameof(btnExport));
                btnMRGLog.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), nameof(btnMRGLog));
                btnInfo.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), nameof(btnInfo));
                btnAdd.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), nameof(btnAdd));
                btnDel.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), nameof(btnDel));
                btnReset.Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), nameof(btnReset));
                // The combo list is rebuilt rather than edited: each entry keeps its role number
                // and gets a label of the form number:name. Example: value 2 becomes "2:" followed
                // by the UserRoleType text for key "2"; the short.MaxValue sentinel gets the
                // prefix "0:" instead of its own number.
                var tempsource = (IList<KeyValuePair<string, short>>)cbbRole.DataSource;
                IList<KeyValuePair<string, short>> datasource = new List<KeyValuePair<string, short>>();
                foreach (var u in tempsource)
                {
                    string tempkey = string.Empty;
                    if (u.Value == short.MaxValue)
                    {
                        tempkey = "0:" + GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), nameof(cbbRole), short.MaxValue.ToString());
                    }
                    else
                    {
                        tempkey = string.Format("{0}:{1}", u.Value, GlobalInternationalizationManager.Language.Get("UserRoleType", u.Value.ToString()));
                    }
                    // A blank computed label falls back to the entry's previous key, so an item is
                    // not left without text.
                    if (string.IsNullOrWhiteSpace(tempkey))
                    {
                        datasource.Add(new KeyValuePair<string, short>(u.Key, u.Value));
                    }
                    else
                    {
                        datasource.Add(new KeyValuePair<string, short>(tempkey, u.Value));
                    }
                }
                // The old list is cleared only after cbbRole is bound to the new one, so the
                // control is not left showing an emptied source.
                cbbRole.DataSource = datasource;
                tempsource.Clear();
                // rolePairs maps role-number keys to their localized names; Importexcel searches
                // it by value to turn the role text in a spreadsheet back into a number, so it has
                // to be reloaded whenever the language changes.
                rolePairs = GlobalInternationalizationManager.Language.Get<Dictionary<string, string>>("UserRoleType");
            });
        }

        /// <summary>
        /// 语言事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Language_OnLanguageChanged(object sender, string e)
        {
            // Relabels the buttons, grid headers and role choices each time the language switches.
            SetView();
        }

        /// <summary>
        /// The first parent-visibility change seen while the static flag is false sets it and
        /// returns; any change seen while it is already true closes this control's form and shows a
        /// warning, which keeps a second user-management form from staying open.
        /// </summary>
        protected override void OnParentVisibleChanged(EventArgs e)
        {
            base.OnParentVisibleChanged(e);

            if (!UserManagerVisible)
            {
                UserManagerVisible = true;
                return;
            }
            ParentForm.Close();
            // 关闭被拒绝的窗体会清除状态，而先打开的窗体仍然可见
            UserManagerVisible = true;
            new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning4", "Message"),
                GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning4", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 用户登入事件，权限不足时关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Instance_OnUserLoginChanged(object sender, UserInfo e)
        {
            // BeginInvoke queues the check on the UI thread; by the time it runs the form may
            // already be gone or disposed, hence the two early returns.
            this.BeginInvoke(() =>
            {
                if (ParentForm == null)
                    return;
                if (ParentForm.IsDisposed)
                    return;

                // A login whose role is above Manager keeps the form open; one with Manager or any
                // lower role closes it and shows the warning.
                if (e.Role > RoleType.Manager) return;

                ParentForm.Close();
                new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning5", "Message"),
                    GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning5", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            });

        }

        /// <summary>
        /// 用户登出事件，并关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Instance_OnUserLogoutChanged(object sender, UserInfo e)
        {
            // Every logout closes the form, after the same null and disposed checks as the login
            // handler.
            this.BeginInvoke(() =>
            {
                if (ParentForm == null)
                    return;
                if (ParentForm.IsDisposed)
                    return;

                ParentForm.Close();
                new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning6", "Message"),
                    GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning6", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            });

        }


        //关闭前事件-将数据上传服务器
        private async void ParentForm_FormClosingAsync(object sender, FormClosingEventArgs e)
        {

            // Clearing the flag lets the next user-management form open; the three unsubscriptions
            // stop the shared managers from calling into this control after its form has closed.
            UserManagerVisible = false;
            GlobalUserManager.Instance.OnUserLoginChanged -= Instance_OnUserLoginChanged;
            GlobalUserManager.Instance.OnUserLogoutChanged -= Instance_OnUserLogoutChanged;
            GlobalInternationalizationManager.Language.OnLanguageChanged -= Language_OnLanguageChanged;

            // UserDataPublish runs on a pool thread; because this handler is async void, the form
            // finishes closing without waiting for the publish to complete.
            await Task.Run(() =>
            {
                return ((IUserManagerInternal)GlobalUserManager.Instance).UserDataPublish();
            });
        }

        /// <summary>
        /// 读取user表的数据
        /// </summary>
        /// <returns></returns>
        public async Task<BindingCollection<UserInfo>> LoadDataListAsync()
        {
            // Any failure during the load, including a second record with the same Username making
            // userPairs.Add throw, ends in the catch and yields an empty collection.
            try
            {
                //获取导入的数据
                DgvMain.AutoGenerateColumns = false;

                // userEntities keeps every record returned by GetUserList, while userInfos
                // receives only the displayable ones; userPairs links the two by Username.
                var userInfos = new BindingCollection<UserInfo>();
                userEntities = await ((IUserManagerInternal)GlobalUserManager.Instance).GetUserList();
                userPairs.Clear();
                var index = 0;
                userEntities.ForEach(user =>
                {
                    // Each stored Password is decrypted with a key made from that record's own
                    // PasswordChange time in yyyyMMddHHmmss form, the same scheme BtnReset_Click
                    // and Importexcel use when writing it. The plaintext starts with the role
                    // number before the first '#'. Example: "2#12345678#0" gives idx 1 and role 2.
                    var iKey = user.PasswordChange.ToGregorianDateTimeString("yyyyMMddHHmmss");
                    var deOrg = user.Password.DesDecrypt(iKey);
                    var idx = deOrg.IndexOf("#", 0);
                    short role = 0;
                    // idx has to be above 0: a text with no '#' (idx -1) or one starting with '#'
                    // (idx 0) leaves role at 0, and the record is handed to DeleteUser.
                    if (idx > 0)
                    {
                        role = short.Parse(deOrg.Substring(0, idx));
                    }
                    else
                    {
                        //异常数据清除
                        ((IUserManagerInternal)GlobalUserManager.Instance).DeleteUser(user);
                    }
                    // A row is listed when its role lies strictly between 0 and the current user's
                    // role; the else branch additionally lists the record whose UserCard equals
                    // the reserved card value, whatever its role, including 0.
                    if (role > 0 && role < (short)GlobalUserManager.Instance.CurrentUserInfo.Role)
                    {
                        // Index is the 1-based position in userEntities, so hidden records still
                        // use up numbers; the grid's row headers are numbered separately by
                        // DgvMain_RowStateChanged.
                        userInfos.Add(new UserInfo
                        {
                            Index = index + 1,
                            Username = user.Username,
                            Dicname = user.Dicname,
                            UserCard = user.UserCard,
                            Role = (RoleType)role,
                            RoleTxt = GlobalInternationalizationManager.Language.Get("UserRoleType", role.ToString()),
                            UserLogViewer = user.UserLogViewer,
                            UserCreateTime = user.CreationTime.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                            LastLogin = user.LastLogin.ToString("yyyy-MM-dd HH:mm:ss"),
                            LastLogout = user.LastLogout.ToString("yyyy-MM-dd HH:mm:ss"),
                            Remark = user.Remark
                        });
                    }
                    else if (user.UserCard == "garretor")
                    {
                        //始终显示kintai账户
                        userInfos.Add(new UserInfo
                        {
                            Index = index + 1,
                            Username = user.Username,
                            Dicname = user.Dicname,
                            UserCard = user.UserCard,
                            Role = (RoleType)role,
                            RoleTxt = GlobalInternationalizationManager.Language.Get("UserRoleType", role.ToString()),
                            UserLogViewer = user.UserLogViewer,
                            UserCreateTime = user.CreationTime.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                            LastLogin = user.LastLogin.ToString("yyyy-MM-dd HH:mm:ss"),
                            LastLogout = user.LastLogout.ToString("yyyy-MM-dd HH:mm:ss"),
                            Remark = user.Remark
                        });
                    }
                    // index advances for every entity, shown or not, so userPairs values are real
                    // positions in userEntities and the handlers can index it directly. Example:
                    // if the second record is hidden, the third is stored as 2 and gets Index 3.
                    userPairs.Add(user.Username, index++);

                });
                return userInfos;
            }
            catch (Exception ex)
            {
                // The error only goes to the debug output; callers receive an empty collection and
                // the grid shows no rows.
                Debug.WriteLine(ex.Message);
                return new BindingCollection<UserInfo>();
            }

        }

        /// <summary>
        /// 詳細資料修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // This placeholder is replaced by the selected entity or the method throws before
                // using it; it only gives the variable an initial value.
                UserEntity userEntity = new UserEntity()
                {
                    Username = string.Empty,
                    Dicname = string.Empty,
                    UserCard = string.Empty,
                    Remark = string.Empty,
                    MachineGroup =string.Empty
                };
                if (DgvMain.SelectedRows.Count > 0)
                {
                    // Only the first selected row is edited; userPairs turns its Username into the
                    // position in userEntities, so the popup receives the stored UserEntity rather
                    // than the grid's UserInfo.
                    var userInfo = DgvMain.SelectedRows[0].DataBoundItem as UserInfo;
                    userEntity = userEntities[userPairs[userInfo.Username]];
                }
                else
                {
                    // With no selection the localized message is thrown and shown by the catch
                    // below, so the popup does not open.
                    throw new Exception(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning7", "Message"));
                }

                // The Tuple in Tag selects the popup's mode: 1 with the selected entity here, 0
                // with a plain object in btnAdd_Click; both paths use the same UcUserInfomation
                // control in a 380 by 515 popup.
                FrmPopupNoSizable<UcUserInfomation> frmPopup =
                    new FrmPopupNoSizable<UcUserInfomation>(
                    GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "UserInformationTitle", "1"), 380, 515)
                    {
                        StartPosition = FormStartPosition.CenterParent,
                        Tag = Tuple.Create<int, object>(1, userEntity)
                    };
                // ShowDialog blocks until the popup closes; only DialogResult.OK refreshes the
                // grid and shows the saved message.
                DialogResult result = frmPopup.ShowDialog(ParentForm);
                if (result == DialogResult.OK)
                {
                    // Passing btnInfo as sender makes btnSearch_Click reload from the store even
                    // when search text is typed, instead of filtering the stale list cached in
                    // Tag.
                    btnSearch_Click(btnInfo, new EventArgs());
                    new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning8", "Message"),
                        GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning8", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                this.ShowMsg(ex.Message, GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning7", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 添加新用戶
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Mode 0 with a throwaway object asks the popup for a new user; the entity itself is
            // built and saved inside UcUserInfomation, not here.
            FrmPopupNoSizable<UcUserInfomation> frmPopup =
                new FrmPopupNoSizable<UcUserInfomation>(
                GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "UserInformationTitle", "0"), 380, 515)
                {
                    StartPosition = FormStartPosition.CenterParent,
                    Tag = Tuple.Create<int, object>(0, new Object())
                };
            DialogResult result = frmPopup.ShowDialog(ParentForm);
            if (result == DialogResult.OK)
            {
                // btnAdd as sender forces a reload, so the new user appears even while a search
                // text is typed.
                btnSearch_Click(btnAdd, new EventArgs());
                new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning9", "Message"),
                    GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning9", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 删除选中数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // users and roles are filled in step, so roles[i] is the role shown for users[i];
                // the log entries below rely on that pairing.
                List<UserEntity> users = new List<UserEntity>();
                List<RoleType> roles = new List<RoleType>();
                if (DgvMain.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < DgvMain.SelectedRows.Count; i++)
                    {
                        var userInfo = DgvMain.SelectedRows[i].DataBoundItem as UserInfo;
                        users.Add(userEntities[userPairs[userInfo.Username]]);
                        roles.Add(userInfo.Role);
                    }
                }
                else
                {
                    throw new Exception(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning7", "Message"));
                }

                // If any selected record carries the reserved UserCard value, the whole deletion
                // is refused, not just that row.
                if (users.Exists(u => u.UserCard == "garretor"))
                {
                    new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning10", "Message"),
                        GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning10", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Each selected user is listed as 【Username-Dicname】 on its own line, and the
                // result fills the placeholder of the confirmation text.
                var stringBuilder = new StringBuilder();
                users.ForEach(user =>
                {
                    stringBuilder.Append("【" + user.Username + "-" + user.Dicname + "】\n");
                });
                DialogResult result = new ThemeMessageBox().Show(string.Format(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning11", "Message"), stringBuilder),
                    GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning11", "Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    for (int i = 0; i < users.Count; i++)
                    {
                        // Entities without a positive Id are skipped without a message; each one
                        // deleted is followed by a modify-log entry naming the acting user, the
                        // target and its role.
                        if (users[i].Id > 0)
                        {
                            await ((IUserManagerInternal)GlobalUserManager.Instance).DeleteUser(users[i]);
                            await ((IUserManagerInternal)GlobalUserManager.Instance).InsertModifyLog(new UserModifyLog()
                            {
                                UserName = GlobalUserManager.Instance.CurrentUserInfo.Username,
                                DicName = GlobalUserManager.Instance.CurrentUserInfo.Dicname,
                                TargetUser = users[i].Username,
                                UserModify = (ushort)ModifyType.Del,
                                ModifyItems = string.Format(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "UserModifyLog", "Delete"), users[i].Username, roles[i])
                            });
                        }
                    }

                    // btnDel as sender forces a reload so deleted rows disappear even under an
                    // active text filter.
                    btnSearch_Click(btnDel, new EventArgs());
                    new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning12", "Message"),
                        GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning12", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                this.ShowMsg(ex.Message, GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning7", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 重置密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BtnReset_Click(object sender, EventArgs e)
        {
            try
            {
                List<UserEntity> users = new List<UserEntity>();
                List<RoleType> roles = new List<RoleType>();
                if (DgvMain.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < DgvMain.SelectedRows.Count; i++)
                    {
                        // Same selection rule as deletion: every selected row is reset, and each
                        // is looked up through userPairs to reach the stored entity.
                        var userInfo = DgvMain.SelectedRows[i].DataBoundItem as UserInfo;
                        users.Add(userEntities[userPairs[userInfo.Username]]);
                        roles.Add(userInfo.Role);
                    }
                }
                else
                {
                    throw new Exception(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning7", "Message"));
                }
                var stringBuilder = new StringBuilder();
                users.ForEach(user =>
                {
                    stringBuilder.Append("【" + user.Username + "-" + user.Dicname + "】\n");
                });
                DialogResult result = new ThemeMessageBox().Show(string.Format(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning13", "Message"), stringBuilder),
                    GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning13", "Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    for (int i = 0; i < users.Count; i++)
                    {
                        if (users[i].Id > 0)
                        {
                            // PasswordChange is set before the key is derived because
                            // LoadDataListAsync rebuilds the key from this same field; the new
                            // plaintext keeps the user's role and has the form role#eight
                            // digits#0, for example "2#48213907#0".
                            users[i].PasswordChange = DateTime.Now;
                            var iKey = users[i].PasswordChange.ToGregorianDateTimeString("yyyyMMddHHmmss");
                            var defaultOrg = (short)roles[i] + "#" + NextSecureNumber(10000000, 99999999) + "#" + 0;
                            users[i].Password = defaultOrg.DesEncrypt(iKey);
                            //解绑
                            users[i].UserCard = string.Empty;
                            // UpdateUser receives the entity with the new Password, the new
                            // PasswordChange and the emptied UserCard, and a Reset entry is logged
                            // for the target.
                            await ((IUserManagerInternal)GlobalUserManager.Instance).UpdateUser(users[i]);
                            await ((IUserManagerInternal)GlobalUserManager.Instance).InsertModifyLog(new UserModifyLog()
                            {
                                UserName = GlobalUserManager.Instance.CurrentUserInfo.Username,
                                DicName = GlobalUserManager.Instance.CurrentUserInfo.Dicname,
                                TargetUser = users[i].Username,
                                UserModify = (ushort)ModifyType.Reset,
                                ModifyItems = string.Format(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", "UserModifyLog", "Reset"), users[i].Username, roles[i])
                            });
                        }
                    }
                    // Reloads the grid so the cleared card numbers and new change times show.
                    btnSearch_Click(btnReset, new EventArgs());
                    new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning14", "Message"),
                        GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning14", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                this.ShowMsg(ex.Message, GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning7", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 导出数据列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnExport_Click(object sender, EventArgs e)
        {
            var fileDialog = new SaveFileDialog();
            fileDialog.Title = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "ExportDialogTitle");
            // Only .dat output is offered; Importdat reads the same layout back.
            fileDialog.Filter = "dat File|*.dat";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                //导出数据
                await Task.Run(() =>
                {
                    try
                    {
                        // The content is the JSON of userEntities encrypted with DesEncrypt under
                        // a random 8-character key: each key character has a code from 60 to 131,
                        // and iKey is the 16 hex digits of those codes. Example: characters with
                        // codes 65 and 100 add "41" and "64" to iKey.
                        var iKey = string.Empty;
                        var tempkey = string.Empty;
                        // userEntities holds every record from the last load, including ones
                        // hidden from the grid, so all of them are exported.
                        string data = userEntities.ToJson();
                        var rd = new Random();
                        for (int i = 0; i < 8; i++)
                        {
                            var addchar = (char)(rd.Next(60, 132));
                            tempkey += addchar;
                            iKey += ((byte)addchar).ToString("x2");
                        }
                        var standard = data.DesEncrypt(iKey);
                        // The 8 key characters are inserted just before the last two characters of
                        // the ciphertext, where Importdat finds them with Substring(Length - 10,
                        // 8). Example: a 40-character ciphertext becomes 48 characters with the
                        // key at positions 38 to 45.
                        byte[] bytes = Encoding.UTF8.GetBytes(standard.Insert(standard.Length - 2, tempkey));
                        using (var fileStream = new FileStream(fileDialog.FileName, FileMode.Create, FileAccess.ReadWrite))
                        {
                            fileStream.Write(bytes, 0, bytes.Length);
                            fileStream.Flush();
                        }
                        // Success and failure both return a message string, so the continuation
                        // always has a Result to show.
                        return GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning15", "Message");
                    }
                    catch (Exception ex)
                    {
                        return string.Format(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning16", "Message"), ex.Message);
                    }
                })
                .ContinueWith((result) =>
                {
                    this.ShowMsg(result.Result, GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning15", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                });
            }
        }

        /// <summary>
        /// 導入數據列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "ImportDialogTitle");
            openFileDialog.Filter = "dat File|*.dat|Excel File|*.xls;*.xlsx";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Files ending in "dat" go to the encrypted import; every other choice, including
                // the Excel filter, goes to Importexcel.
                if (openFileDialog.FileName.EndsWith("dat"))
                {
                    Importdat(openFileDialog.FileName);
                }
                else
                {
                    Importexcel(openFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// 导入并解析数据
        /// </summary>
        /// <param name="filePath"></param>
        private async void Importdat(string filePath)
        {
            // The whole file is read into memory first; decoding then runs on a pool thread and
            // the continuation returns to the UI thread through FromCurrentSynchronizationContext.
            var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
            var bufflength = fileStream.Length;
            var readdatas = new byte[bufflength];
            fileStream.Read(readdatas, 0, readdatas.Length);
            fileStream.Close();
            await Task.Run(async () =>
            {
                try
                {
                    var fileText = Encoding.UTF8.GetString(readdatas);
                    var iKey = string.Empty;
                    // Reverses btnExport_Click: the 8 characters ending two before the end are the
                    // key, removing them restores the ciphertext, and their character codes become
                    // the 16 hex digits of iKey.
                    var tempkey = fileText.Substring(fileText.Length - 10, 8);
                    var deVal = fileText.Remove(fileText.Length - 10, 8);
                    for (int i = 0; i < 8; i++)
                    {
                        iKey += ((byte)tempkey[i]).ToString("x2");
                    }
                    var json = deVal.DesDecrypt(iKey);
                    //前とマッチ
                    var entitys = JsonConvert.DeserializeObject<List<UserEntity>>(json);
                    // Imported records are only considered when a list has been loaded; if
                    // userEntities is null nothing is inserted, yet the success message is still
                    // returned.
                    if (userEntities != null)
                    {
                        // Appending the loaded users and keeping only usernames that occur once
                        // drops every imported user whose name is already loaded, and any name
                        // repeated inside the file. Example: file {a,b,b} and loaded {a,c} give
                        // groups a(2), b(2), c(1), so only c remains, and it is inserted only if
                        // UserNameExist returns null for it.
                        entitys.AddRange(userEntities);
                        //过滤重复元素
                        var finalList = entitys.GroupBy(u => u.Username)
                            .Where(u => u.Count() <= 1)
                            .Select(u => u.First()).ToList();
                        foreach (var user in finalList)
                        {
                            // A record is inserted only when UserNameExist returns null and the
                            // first password field parses to a role between 0 and the current
                            // user's role; the imported Password and other fields are passed on
                            // unchanged.
                            var result = await ((IUserManagerInternal)GlobalUserManager.Instance).UserNameExist(user.Username);
                            //权限需低于当前用户
                            var fields = GlobalUserManager.PasswordFields(user);
                            if (result == null && fields != null && short.TryParse(fields[0], out short role) && role > 0 && role < (short)GlobalUserManager.Instance.CurrentUserInfo.Role)
                            {
                                await ((IUserManagerInternal)GlobalUserManager.Instance).InsertUser(user);
                                await ((IUserManagerInternal)GlobalUserManager.Instance).InsertModifyLog(new UserModifyLog()
                                {
                                    UserName = GlobalUserManager.Instance.CurrentUserInfo.Username,
                                    DicName = GlobalUserManager.Instance.CurrentUserInfo.Dicname,
                                    TargetUser = user.Username,
                                    UserModify = (ushort)ModifyType.New,
                                    ModifyItems = string.Format(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UserModifyLog), "ImportNew"), user.Username)
                                });
                            }
                        }
                    }

                    // This success message is returned even when no record was inserted.
                    return (true, GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning17", "Message"));
                }
                catch (Exception ex)
                {
                    // Exceptions whose Source is Newtonsoft.Json, such as a failed
                    // DeserializeObject, get a localized format message; anything else shows its
                    // own text.
                    if (ex.Source == "Newtonsoft.Json")
                    {
                        return (false, GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning18", "Message"));
                    }
                    else
                    {
                        return (false, ex.Message);
                    }
                }

            })
            .ContinueWith((result) =>
            {
                // The search box is cleared first so btnSearch_Click takes its reload branch and
                // every imported user becomes visible.
                txtInfo.Text = string.Empty;
                btnSearch_Click(btnSearch, new EventArgs());
                this.ShowMsg(result.Result.Item2, GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning17", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// 导入excel
        /// </summary>
        /// <param name="filePath"></param>
        private async void Importexcel(string filePath)
        {
            await Task.Run(() =>
            {
                // ExcelExtension.Import runs on a pool thread; a null DataTable from it leads to
                // the error message at the end.
                return ExcelExtension.Import(filePath, 0);
            })
            .ContinueWith(async (datas) =>
            {
                // The continuation is an async lambda scheduled on the UI thread, so its awaits
                // resume there and it may touch txtInfo and the grid.
                DataTable datatable = datas.Result;
                if (datatable != null)
                {
                    List<string> failedRow = new List<string>();
                    // Rows are handled one by one: a validation miss, an existing name or card, an
                    // out-of-range role or any exception adds the 1-based row number to failedRow
                    // and the loop moves on. Example: failures on the second and fifth data rows
                    // give "2,5" in the warning.
                    for (int i = 0; i < datatable.Rows.Count; i++)
                    {
                        try
                        {
                            DataRow row = datatable.Rows[i];
                            // Columns are read by position: username, Dicname, card, role name,
                            // device group, remark, which is six columns, as many as
                            // btnExcelTemplate_Click writes.
                            string username = row[0].ToString();
                            //检测账户数据是否有误
                            bool validate = Regex.IsMatch(username, "^[A-Za-z0-9]+$");
                            //账户长度判断
                            validate = validate && username.Length >= 3 && username.Length <= 30;

                            // Usernames must be 3 to 30 ASCII letters or digits; "ab" fails on
                            // length and "user_1" on the underscore.
                            if (validate)
                            {
                                string dicname = row[1].ToString();
                                string card = row[2].ToString();
                                short role = 0;
                                string roleStr = row[3].ToString();
                                // The role column holds a localized role name, so rolePairs is
                                // searched by value and its key parsed; an unknown name leaves
                                // role 0, which the range check below rejects.
                                if (rolePairs.ContainsValue(roleStr))
                                    role = short.Parse(rolePairs.Where(r => r.Value == roleStr).First().Key);
                                // Line breaks inside the cell become '|' separators and the text
                                // is upper-cased, so "a1\nb2" becomes "A1|B2".
                                string devicegroup = row[4].ToString()
                                    .Replace("\n", "|")
                                    .ToUpper();
                                string remark = row[5].ToString();
                                // createTime is both the PasswordChange stored below and the
                                // source of the encryption key, which keeps the pair consistent
                                // for LoadDataListAsync to decode.
                                DateTime createTime = DateTime.Now;
                                var iKey = createTime.ToGregorianDateTimeString("yyyyMMddHHmmss");
                                // Same plaintext layout as BtnReset_Click: the role, a fresh
                                // random eight-digit middle part and a trailing 0, joined by '#'.
                                var defaultOrg = role + "#" + NextSecureNumber(10000000, 99999999) + "#" + 0;
                                var defaultPassword = defaultOrg.DesEncrypt(iKey);
                                // Both the name and the card are checked against the store; either
                                // one already in use fails the row.
                                var existUser = await ((IUserManagerInternal)GlobalUserManager.Instance).UserNameExist(username);
                                var existCard = await ((IUserManagerInternal)GlobalUserManager.Instance).UserCardExist(card);
                                //检测账户名称是否存在，检测卡号是否存在
                                if (existUser == null && existCard == null)
                                {
                                    if (role > 0 && role < (short)GlobalUserManager.Instance.CurrentUserInfo.Role)
                                    {
                                        await ((IUserManagerInternal)GlobalUserManager.Instance).InsertUser(new UserEntity
                                        {
                                            Username = username,
                                            Dicname = dicname,
                                            Password = defaultPassword,
                                            MachineGroup = devicegroup,
                                            UserCard = card,
                                            Remark = remark,
                                            PasswordChange = createTime,
                                            LastLogin = DateTime.MinValue,
                                            LastLogout = DateTime.MinValue,
                                            UserLogViewer = 0
                                        });
                                        await ((IUserManagerInternal)GlobalUserManager.Instance).InsertModifyLog(new UserModifyLog()
                                        {
                                            UserName = GlobalUserManager.Instance.CurrentUserInfo.Username,
                                            DicName = GlobalUserManager.Instance.CurrentUserInfo.Dicname,
                                            TargetUser = username,
                                            UserModify = (ushort)ModifyType.New,
                                            ModifyItems = string.Format(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UserModifyLog), "ImportModify"), username)
                                        });
                                    }
                                    else
                                    {
                                        failedRow.Add((i + 1).ToString());
                                    }
                                }
                                else
                                {
                                    failedRow.Add((i + 1).ToString());
                                }
                            }
                            else
                            {
                                failedRow.Add((i + 1).ToString());
                            }
                        }
                        catch
                        {
                            failedRow.Add((i + 1).ToString());
                        }
                    }
                    // Clearing the search box before refreshing makes btnSearch_Click reload, so
                    // the new rows appear.
                    txtInfo.Text = string.Empty;
                    btnSearch_Click(btnSearch, new EventArgs());
                    if (failedRow.Count > 0)
                    {
                        // The failed row numbers are joined with commas into the first localized
                        // part, and the remaining parts are appended to form one message.
                        new ThemeMessageBox().Show(string.Format(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning19", "Content1"), string.Join(",", failedRow)) + GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning19", "Content2") +
                        GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning19", "Content3") + GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning19", "Content4") + GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning19", "Content5") +
                        GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning19", "Content6") + GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning19", "Content7"),
                            GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning19", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning20", "Message"),
                            GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning20", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
                else
                {
                    // Shown when ExcelExtension.Import returns null, in which case no row is
                    // processed.
                    new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning21", "Message"),
                        GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning21", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// 按照条件筛选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnSearch_Click(object sender, EventArgs e)
        {
            //获取选择的值
            var selectValue = Convert.ToInt16(cbbRole.SelectedValue);
            //获取数据源
            if (string.Empty == txtInfo.Text)
            {
                //总的数据源
                var userInfos = await LoadDataListAsync();
                // With an empty search box the grid is reloaded from the store; the role filter
                // then keeps rows whose Role equals the chosen value, unless the short.MaxValue
                // sentinel is selected, in which case all rows stay.
                BindingCollection<UserInfo> filterUserInfos = new BindingCollection<UserInfo>();
                if (selectValue < short.MaxValue)
                {
                    var templist = userInfos.Where(userinfo => userinfo.Role == (RoleType)selectValue);
                    filterUserInfos.InsertRange(0, templist);
                }
                else
                {
                    filterUserInfos.InsertRange(0, userInfos);
                }
                this.BeginInvoke(() =>
                {
                    DgvMain.SuspendLayout();
                    DgvMain.DataSource = filterUserInfos;
                    // Tag keeps the unfiltered list so a later text search sent from btnSearch can
                    // filter it without another load.
                    DgvMain.Tag = userInfos;
                    DgvMain.ResumeLayout();
                });
            }
            else
            {
                BindingCollection<UserInfo> userInfos;
                // The sender chooses the source: btnSearch, also used by the Enter key, filters
                // the list cached in Tag, while any other button reloads first so its own changes
                // are included.
                if ((sender as Button).Name == nameof(btnSearch))
                {
                    userInfos = DgvMain.Tag as BindingCollection<UserInfo>;
                }
                else
                {
                    userInfos = await LoadDataListAsync();
                    this.BeginInvoke(() => DgvMain.Tag = userInfos);
                }

                // A missing or empty list leaves the grid as it was.
                if (userInfos != null)
                {
                    if (userInfos.Count > 0)
                    {
                        // Matching is a case-insensitive substring test on Username or Dicname, so
                        // "AD" matches "admin"; Distinct then removes repeated references before
                        // binding.
                        var matchedUserInfos = userInfos.Where(userinfo =>
                        userinfo.Username.ToLower().Contains(txtInfo.Text.ToLower()) ||
                        userinfo.Dicname.ToLower().Contains(txtInfo.Text.ToLower()));
                        BindingCollection<UserInfo> filterUserInfos = new BindingCollection<UserInfo>();
                        if (selectValue < short.MaxValue)
                        {
                            var templist = matchedUserInfos.Where(userinfo => userinfo.Role == (RoleType)selectValue);
                            filterUserInfos.InsertRange(0, templist.Distinct().ToArray());
                        }
                        else
                        {
                            filterUserInfos.InsertRange(0, matchedUserInfos.Distinct().ToArray());
                        }
                        this.BeginInvoke(() =>
                        {
                            DgvMain.SuspendLayout();
                            DgvMain.DataSource = filterUserInfos;
                            DgvMain.ResumeLayout();
                        });
                    }
                }
            }
        }

        /// <summary>
        /// 搜索框-回车查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box runs the same search as the button, using the cached list.
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnSearch_Click(btnSearch, new EventArgs());
            }
        }

        /// <summary>
        /// 导出excel账户管理模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcelTemplate_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "ExportDialogTitle");
            // The template is always written as .xlsx, which Importexcel accepts through its Excel
            // filter.
            saveFileDialog.Filter = "Excel File|*.xlsx";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                DataTable datatable = new DataTable();
                datatable.Columns.Add(new DataColumn(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "ExcelTemplate", "Col0")));
                datatable.Columns.Add(new DataColumn(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "ExcelTemplate", "Col1")));
                datatable.Columns.Add(new DataColumn(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "ExcelTemplate", "Col2")));
                datatable.Columns.Add(new DataColumn(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "ExcelTemplate", "Col3")));
                datatable.Columns.Add(new DataColumn(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "ExcelTemplate", "Col4")));
                datatable.Columns.Add(new DataColumn(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "ExcelTemplate", "Col5")));
                // The six headers come from localized resources, and ExcelExtension.Export also
                // receives the localized names of four roles, the same text Importexcel later
                // looks up in rolePairs.
                ExcelExtension.Export(saveFileDialog.FileName, datatable, 3, GlobalInternationalizationManager.Language.Get("UserRoleType", ((short)RoleType.NormalUser).ToString()),
                    GlobalInternationalizationManager.Language.Get("UserRoleType", ((short)RoleType.ConfidentialUser).ToString()),
                    GlobalInternationalizationManager.Language.Get("UserRoleType", ((short)RoleType.Manager).ToString()),
                    GlobalInternationalizationManager.Language.Get("UserRoleType", ((short)RoleType.Admin).ToString()));
                new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning22", "Message"),
                    GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning22", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 跳转至管理日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMRGLog_Click(object sender, EventArgs e)
        {
            // Repeats the SuperAdmin check from Load, since hiding the button is the only other
            // guard.
            if (GlobalUserManager.Instance.CurrentUserInfo.Role < RoleType.SuperAdmin)
            {
                new ThemeMessageBox().Show(GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning23", "Message"),
                    GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "MessageWarning23", "Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FrmPopupBase<UcUserModifyLog> frmPopup =
                new FrmPopupBase<UcUserModifyLog>(
                    GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserManager), "UserModifyLogTitle"),
                    800, 600);
            // Show, not ShowDialog, so the log window stays open next to this form without
            // blocking it.
            frmPopup.Show();
        }

        /// <summary>
        /// 序号排序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvMain_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // The row header shows the 1-based grid position, updated on each row state change; it
            // is independent of UserInfo.Index.
            e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
        }

        /// <summary>
        /// 生成安全随机数
        /// </summary>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        /// <returns></returns>
        internal static int NextSecureNumber(int minValue, int maxValue)
        {
            // Four random bytes form an unsigned value reduced modulo maxValue - minValue, so
            // results run from minValue to maxValue - 1. Example: for 10000000 and 99999999 the
            // range is 89999999; a raw value of 100000000 leaves 10000001, giving 20000001.
            using (var rng = RandomNumberGenerator.Create())
            {
                var buffer = new byte[4];
                rng.GetBytes(buffer);
                // maxValue has to exceed minValue: equal bounds make range 0 and the modulo throws
                // a DivideByZeroException.
                var range = (uint)(maxValue - minValue);
                return minValue + (int)(BitConverter.ToUInt32(buffer, 0) % range);
            }
        }
    }
}
