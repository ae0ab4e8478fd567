/*
 * Tests the view that adds and edits users, opened from the user manager, checking its input
 * warnings, what it stores and what it logs. OpenView clicks a manager button, waits for the popup
 * and for its role list to fill; Fill sets the private fields on the UI thread and clicks OK,
 * after which Answer reads the warning or success message. Stored users are read back, and their
 * password text is decrypted with the password-change time, formatted as yyyyMMddHHmmss, as the
 * key, then split on '#'.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Garretor.Dispenser.Extensions;
using Garretor.User.Enums;
using Garretor.User.Extensions;
using Garretor.User.UI.Forms;
using Garretor.User.UI.UserControls.UserInfomation;
using Garretor.User.UI.UserControls.UserManager;
using Xunit;

namespace Garretor.User.UI.Tests
{
    public class UserInfomationTests
    {
        private static IUserManagerInternal Users => GlobalUserManager.Instance;

        /// <summary>
        /// Warnings come from the view's own section, while success messages come from the
        /// manager's section.
        /// </summary>
        private static string Message(string key) => Ui.Text("garretor.dispenser.user", nameof(UcUserInfomation), key, "Message");

        private static UcUserInfomation OpenView(UcUserManager manager, string button)
        {
            Ui.Click(manager, button);
            var form = Ui.WaitForm<FrmPopupNoSizable<UcUserInfomation>>();
            var view = Ui.Run(() => (UcUserInfomation)form.Controls[0]);
            // Waits for the role list as well, since Fill selects a role by value and needs the
            // items there.
            Ui.WaitUntil(() => ((ComboBox)Ui.Field(view, "cbbRole")).Items.Count > 0);
            return view;
        }

        private static void Fill(UcUserInfomation view, string username, string card, RoleType role)
        {
            Ui.Run(() =>
            {
                ((TextBox)Ui.Field(view, "txtUsername")).Text = username;
                ((TextBox)Ui.Field(view, "txtDicname")).Text = "Dic" + username;
                ((TextBox)Ui.Field(view, "txtUserCard")).Text = card;
                ((ComboBox)Ui.Field(view, "cbbRole")).SelectedValue = (short)role;
                ((TextBox)Ui.Field(view, "txtMachineGroup")).Text = "a1";
            });
            Ui.Click(view, "btnOK");
        }

        [Fact]
        public void AddsAUserWithARandomPassword()
        {
            Ui.Reset("garretor", "garretor123");
            Ui.AddUser("normal1", RoleType.NormalUser, "card1");
            var manager = UserManagerTests.Open();
            var view = OpenView(manager, "btnAdd");
            // The list offered to this operator holds the role keys 1, 2, 3 and 5.
            Assert.Equal(new short[] { 1, 2, 3, 5 }, Ui.Run(() => ((ComboBox)Ui.Field(view, "cbbRole")).Items.Cast<System.Collections.Generic.KeyValuePair<short, string>>().Select(i => i.Key).ToArray()));

            // A two-character name and a name with a space get the same warning; an existing name
            // and a card bound to another user each get their own.
            Fill(view, "ab", "", RoleType.Manager);
            Assert.Equal(Message("MessageWarning1"), Ui.Answer());
            Fill(view, "bad name", "", RoleType.Manager);
            Assert.Equal(Message("MessageWarning1"), Ui.Answer());
            Fill(view, "normal1", "", RoleType.Manager);
            Assert.Equal(Message("MessageWarning2"), Ui.Answer());
            Fill(view, "manager2", "card1", RoleType.Manager);
            Assert.Equal(Message("MessageWarning3"), Ui.Answer());
            Fill(view, "manager2", "card2", RoleType.Manager);
            Assert.Equal(UserManagerTests.Message("MessageWarning9"), Ui.Answer());
            UserManagerTests.AssertRows(manager, "garretor", "normal1", "manager2");

            var user = Ui.User("manager2");
            // The stored text holds the role, the password and a third field; the role field is 3
            // for Manager and the password is eight random digits.
            var fields = user.Password.DesDecrypt(user.PasswordChange.ToGregorianDateTimeString("yyyyMMddHHmmss")).Split('#');
            Assert.Equal("3", fields[0]);
            Assert.Matches("^[0-9]{8}$", fields[1]);
            // The machine group is stored uppercased: a1 becomes A1.
            Assert.Equal(new[] { "Dicmanager2", "card2", "A1" }, new[] { user.Dicname, user.UserCard, user.MachineGroup });
            // Adding writes one New entry for the new user to the modify log.
            Assert.Equal(ModifyType.New, (ModifyType)Users.GetModifyLogList().Result.Single(l => l.TargetUser == "manager2").UserModify);
        }

        [Fact]
        public void EditsTheSelectedUserKeepingItsPassword()
        {
            Ui.Reset("garretor", "garretor123");
            Ui.AddUser("normal1", RoleType.NormalUser, "card1");
            Ui.AddUser("normal2", RoleType.NormalUser, "card2");
            var manager = UserManagerTests.Open();
            UserManagerTests.Select(manager, "normal1");
            var view = OpenView(manager, "btnInfo");
            Assert.Equal("card1", Ui.Run(() => ((TextBox)Ui.Field(view, "txtUserCard")).Text));
            // On edit the name is read-only, so Fill's name change has no effect.
            Assert.True(Ui.Run(() => ((TextBox)Ui.Field(view, "txtUsername")).ReadOnly));

            // A card bound to another user is refused on edit too.
            Fill(view, "normal1", "card2", RoleType.Admin);
            Assert.Equal(Message("MessageWarning3"), Ui.Answer());
            Fill(view, "normal1", "card9", RoleType.Admin);
            Assert.Equal(UserManagerTests.Message("MessageWarning8"), Ui.Answer());

            var user = Ui.User("normal1");
            Assert.Equal("card9", user.UserCard);
            // The old password still works after the edit, and the new role shows on sign-in.
            Assert.True(Ui.Login("normal1", "pass1234"));
            Assert.Equal(RoleType.Admin, GlobalUserManager.Instance.CurrentUserInfo.Role);
            // AddUser inserts directly and logs nothing, so the single log entry is the edit.
            Assert.Equal(ModifyType.Modify, (ModifyType)Users.GetModifyLogList().Result.Single().UserModify);
        }
    }
}
