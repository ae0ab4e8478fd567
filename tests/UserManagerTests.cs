/*
 * Tests the user manager window: listing and filtering, one window at a time, refusals, delete,
 * password reset, export and import, publishing on close, and the language switch. Open clicks the
 * main window's button and waits until the grid is bound and the role filter is filled. AssertRows
 * polls the grid's bound UserInfo items until their names match as a set, Select marks rows by
 * name, and Confirm chains select, click, a Yes answer and the result message. Users are seeded
 * with Ui.AddUser, which gives each of them the password pass1234, and results are checked through
 * the internal interface and its modify log.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Garretor.Dispenser.Extensions;
using Garretor.User.Entities;
using Garretor.User.Extensions;
using Garretor.User.Enums;
using Garretor.User.UI.Forms;
using Garretor.User.UI.UserControls.UserManager;
using Xunit;

namespace Garretor.User.UI.Tests
{
    public class UserManagerTests
    {
        private static IUserManagerInternal Users => GlobalUserManager.Instance;

        /// <summary>
        /// Internal so that UserInfomationTests can compare against this control's success
        /// messages.
        /// </summary>
        internal static string Message(string key) => Ui.Text("garretor.dispenser.user", nameof(UcUserManager), key, "Message");

        internal static UcUserManager Open()
        {
            Ui.Click(Ui.Main, "btnUserManager");
            var form = Ui.WaitForm<FrmPopupBase<UcUserManager>>();
            var control = Ui.Run(() => (UcUserManager)form.Controls[0]);
            // Tests that search or select need both the bound grid and the filled role filter, so
            // Open returns only when both are ready.
            Ui.WaitUntil(() => Grid(control).DataSource != null && ((ComboBox)Ui.Field(control, "cbbRole")).Items.Count > 0);
            return control;
        }

        internal static DataGridView Grid(UcUserManager control) => (DataGridView)Ui.Field(control, "DgvMain");

        internal static void AssertRows(UcUserManager control, params string[] usernames)
        {
            // Sorted names make row order irrelevant; polling covers a grid that is refreshed
            // after a message box closes.
            Ui.WaitUntil(() => Grid(control).Rows.Cast<DataGridViewRow>().Select(r => ((UserInfo)r.DataBoundItem).Username).OrderBy(u => u)
                .SequenceEqual(usernames.OrderBy(u => u)));
        }

        internal static void Select(UcUserManager control, params string[] usernames)
        {
            Ui.Run(() =>
            {
                // Selection is cleared first, then each row is set, so only the named users stay
                // selected.
                Grid(control).ClearSelection();
                foreach (DataGridViewRow row in Grid(control).Rows)
                {
                    row.Selected = usernames.Contains(((UserInfo)row.DataBoundItem).Username);
                }
            });
        }

        /// <summary>
        /// Selects the users, clicks the button, confirms, and returns the text of the message that follows.
        /// </summary>
        internal static string Confirm(UcUserManager control, string button, params string[] usernames)
        {
            Select(control, usernames);
            Ui.Click(control, button);
            Ui.Answer(DialogResult.Yes);
            return Ui.Answer();
        }

        private static void Search(UcUserManager control, short role, string text)
        {
            Ui.Run(() =>
            {
                ((ComboBox)Ui.Field(control, "cbbRole")).SelectedValue = role;
                ((TextBox)Ui.Field(control, "txtInfo")).Text = text;
            });
            Ui.Click(control, "btnSearch");
        }

        [Fact]
        public void ListsTheUsersBelowTheOperatorAndFiltersThem()
        {
            Ui.Reset("garretor", "garretor123");
            Ui.AddUser("normal1", RoleType.NormalUser);
            Ui.AddUser("secret1", RoleType.ConfidentialUser);
            Ui.AddUser("manager1", RoleType.Manager);
            Ui.AddUser("admin1", RoleType.Admin);
            Ui.AddUser("super2", RoleType.SuperAdmin);
            var control = Open();
            // A SuperAdmin sees the users below that role and themselves, but not the other
            // SuperAdmin.
            AssertRows(control, "garretor", "normal1", "secret1", "manager1", "admin1");
            Assert.True(Ui.Run(() => ((Button)Ui.Field(control, "btnMRGLog")).Visible));
            // Items here are label-to-value pairs, the reverse of the add view's list, and the
            // all-roles entry comes first.
            Assert.Equal(new short[] { short.MaxValue, 1, 2, 3, 5 },
                Ui.Run(() => ((ComboBox)Ui.Field(control, "cbbRole")).Items.Cast<System.Collections.Generic.KeyValuePair<string, short>>().Select(i => i.Value).ToArray()));

            Search(control, (short)RoleType.Manager, string.Empty);
            AssertRows(control, "manager1");
            // The text filter ignores case and also matches the Dic name: NORMAL finds normal1,
            // and dic with the ConfidentialUser role finds only secret1.
            Search(control, short.MaxValue, "NORMAL");
            AssertRows(control, "normal1");
            Search(control, (short)RoleType.ConfidentialUser, "dic");
            AssertRows(control, "secret1");
            Ui.Run(() => ((ComboBox)Ui.Field(control, "cbbRole")).SelectedValue = short.MaxValue);
            var txtInfo = (TextBox)Ui.Field(control, "txtInfo");
            Ui.Run(() => txtInfo.Text = "admin");
            // Enter in the text box searches without a click on Search.
            Ui.Type(txtInfo, Keys.Enter);
            AssertRows(control, "admin1");
        }

        [Fact]
        public void OneWindowAtATimeClosedWhenTheOperatorLeaves()
        {
            Ui.Reset("garretor", "garretor123");
            Ui.AddUser("manager1", RoleType.Manager);
            Open();
            // Each further click while the window is open gets a warning and opens nothing new.
            for (int i = 0; i < 2; i++)
            {
                Ui.Click(Ui.Main, "btnUserManager");
                Assert.Equal(Message("MessageWarning4"), Ui.Answer());
            }
            Ui.WaitUntil(() => Ui.Windows().OfType<FrmPopupBase<UcUserManager>>().Count() == 1);
            Ui.Run(() => Ui.Windows().OfType<FrmPopupBase<UcUserManager>>().Single().Close());

            Open();
            // Signing out closes the open window with its own message.
            Ui.Logout();
            Assert.Equal(Message("MessageWarning6"), Ui.Answer());
            Ui.WaitUntil(() => Ui.Windows().Length == 1);

            Assert.True(Ui.Login("garretor", "garretor123"));
            Open();
            // Signing in as another user while the window is open closes it with another message.
            Assert.True(Ui.Login("manager1", "pass1234"));
            Assert.Equal(Message("MessageWarning5"), Ui.Answer());
            Ui.WaitUntil(() => Ui.Windows().Length == 1);
        }

        [Fact]
        public void RefusesWhenNotPermittedNobodySignedInOrTheRoleIsTooLow()
        {
            Ui.Reset("garretor", "garretor123");
            Ui.AddUser("secret1", RoleType.ConfidentialUser);
            Ui.Setting("UserManagedBy", "Head office");
            Ui.Click(Ui.Main, "btnUserManager");
            // The refusal message names the value of the UserManagedBy setting.
            Assert.Equal(string.Format(Message("MessageWarning1"), "Head office"), Ui.Answer());

            Ui.Setting("UserManagedBy", "");
            Ui.Logout();
            Ui.Click(Ui.Main, "btnUserManager");
            // Nobody signed in gives a different refusal, and a ConfidentialUser is refused as too
            // low a role.
            Assert.Equal(Message("MessageWarning2"), Ui.Answer());

            Assert.True(Ui.Login("secret1", "pass1234"));
            Ui.Click(Ui.Main, "btnUserManager");
            Assert.Equal(Message("MessageWarning3"), Ui.Answer());
            Ui.WaitUntil(() => Ui.Windows().Length == 1);

            Assert.True(Ui.Login("garretor", "garretor123"));
            // Once the top account signs in again, the window opens normally.
            Open();
        }

        [Fact]
        public void DeletesTheConfirmedUsersButNotTheBuiltInAccount()
        {
            Ui.Reset("garretor", "garretor123");
            Ui.AddUser("normal1", RoleType.NormalUser);
            Ui.AddUser("normal2", RoleType.NormalUser);
            Ui.AddUser("normal3", RoleType.NormalUser);
            var control = Open();
            // A delete that includes the built-in account is refused outright, without asking for
            // confirmation.
            Select(control, "garretor", "normal1");
            Ui.Click(control, "btnDel");
            Assert.Equal(Message("MessageWarning10"), Ui.Answer());

            Select(control, "normal1", "normal2");
            Ui.Click(control, "btnDel");
            // The confirmation names the selected users; answering No deletes nothing.
            Assert.Contains("normal2", Ui.Answer(DialogResult.No));
            AssertRows(control, "garretor", "normal1", "normal2", "normal3");
            // The selection is still normal1 and normal2, so clicking again asks again.
            Ui.Click(control, "btnDel");
            Ui.Answer(DialogResult.Yes);
            Assert.Equal(Message("MessageWarning12"), Ui.Answer());
            AssertRows(control, "garretor", "normal3");
            Assert.Null(Ui.User("normal1"));
            // Each deleted user gets a Del log entry that names the operator.
            Assert.Equal(new[] { "normal1", "normal2" }, Users.GetModifyLogList().Result
                .Where(l => l.UserModify == (ushort)ModifyType.Del && l.UserName == "garretor").Select(l => l.TargetUser).OrderBy(u => u));
        }

        [Fact]
        public void ResetsPasswordsAndUnbindsCards()
        {
            Ui.Reset("garretor", "garretor123");
            Ui.AddUser("normal1", RoleType.NormalUser, "card1");
            Ui.AddUser("manager1", RoleType.Manager, "card2");
            var before = Ui.User("normal1");
            var control = Open();
            // Reset blanks the cards and replaces the passwords, so pass1234 no longer works.
            Assert.Equal(Message("MessageWarning14"), Confirm(control, "btnReset", "normal1", "manager1"));

            var after = Ui.User("normal1");
            Assert.Equal(string.Empty, after.UserCard);
            Assert.Equal(string.Empty, Ui.User("manager1").UserCard);
            Assert.NotEqual(before.Password, after.Password);
            Assert.False(Ui.Login("normal1", "pass1234"));
            var fields = after.Password.DesDecrypt(after.PasswordChange.ToGregorianDateTimeString("yyyyMMddHHmmss")).Split('#');
            // The new text holds role 1, eight random digits and 0 in its third field.
            Assert.Equal(new[] { "1", "0" }, new[] { fields[0], fields[2] });
            Assert.Matches("^[0-9]{8}$", fields[1]);
            // One Reset log entry per selected user.
            Assert.Equal(2, Users.GetModifyLogList().Result.Count(l => l.UserModify == (ushort)ModifyType.Reset));
        }

        [Fact]
        public void ExportedUsersComeBackOnImport()
        {
            Ui.Reset("garretor", "garretor123");
            Ui.AddUser("normal1", RoleType.NormalUser, "card1");
            Ui.AddUser("normal2", RoleType.NormalUser);
            Ui.AddUser("admin1", RoleType.Admin);
            Ui.AddUser("admin2", RoleType.Admin);
            // A unique temp file keeps runs apart.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dat");
            var control = Open();
            Ui.Click(control, "btnExport");
            Ui.ChooseFile(file);
            Assert.Equal(Message("MessageWarning15"), Ui.Answer());

            Confirm(control, "btnDel", "normal1", "admin2");
            AssertRows(control, "garretor", "normal2", "admin1");
            // Taken before the import, to show that the import leaves the last login of existing
            // users untouched.
            var garretor = Ui.User("garretor");
            // An Admin brings back only the users below Admin.
            Ui.Logout();
            // Signing out closes the manager window with a message that must be answered.
            Ui.Answer();
            Assert.True(Ui.Login("admin1", "pass1234"));
            control = Open();
            // A filter is active before the import, yet the rows checked afterwards are the whole
            // list.
            Search(control, short.MaxValue, "normal2");
            // The import runs with the cross-thread check on, so a control touched from another
            // thread throws instead of passing silently.
            Ui.CrossThreadChecked(() =>
            {
                Ui.Click(control, "btnImport");
                Ui.ChooseFile(file);
                Assert.Equal(Message("MessageWarning17"), Ui.Answer());
            });
            AssertRows(control, "garretor", "normal1", "normal2");
            Assert.Null(Ui.User("admin2"));
            Assert.Equal("card1", Ui.User("normal1").UserCard);
            Assert.Equal(garretor.LastLogin, Ui.User("garretor").LastLogin);
            // Only normal1 is logged as New, so users already present are not added again.
            Assert.Equal(new[] { "normal1" }, Users.GetModifyLogList().Result.Where(l => l.UserModify == (ushort)ModifyType.New).Select(l => l.TargetUser));

            // While another program holds the data file, the import is not reported as done.
            Confirm(control, "btnDel", "normal1");
            // FileShare.None keeps the import from opening the data file while this stream is
            // open; the result must not be success, and nothing is restored.
            using (new FileStream(Path.Combine(Ui.BaseDir, "Data", "UserData.json"), FileMode.Open, FileAccess.Read, FileShare.None))
            {
                Ui.Click(control, "btnImport");
                Ui.ChooseFile(file);
                Assert.NotEqual(Message("MessageWarning17"), Ui.Answer());
            }
            Assert.Null(Ui.User("normal1"));

            // A file that isn't an export must fail too and leave the three users as they are.
            File.WriteAllText(file, "this is not an export of the user management");
            Ui.Click(control, "btnImport");
            Ui.ChooseFile(file);
            Assert.NotEqual(Message("MessageWarning17"), Ui.Answer());
            Assert.Equal(3, Users.GetUserList().Result.Count);
            File.Delete(file);
        }

        [Fact]
        public void ClosingTheWindowPublishesTheUserData()
        {
            Ui.Reset("garretor", "garretor123");
            // With no server receiving, publishing reports false.
            Assert.False(Users.UserDataPublish().Result);

            var received = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".json");
            // The stub server sits four folders above the output directory and writes what it
            // receives on port 5081 to the given file.
            var stubs = Path.GetFullPath(Path.Combine(Ui.BaseDir, "..", "..", "..", "..", "stubs"));
            using (var server = Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(stubs, "UserDataServer", "server.py")}\" 5081 \"{received}\"") { UseShellExecute = false }))
            {
                try
                {
                    // Polls until a TCP connection succeeds, so the server is listening before the
                    // window closes.
                    Ui.WaitUntil(() => { try { new TcpClient("127.0.0.1", 5081).Close(); return true; } catch (SocketException) { return false; } });
                    Ui.AddUser("normal1", RoleType.NormalUser);
                    Open();
                    Ui.Run(() => Ui.Windows().OfType<FrmPopupBase<UcUserManager>>().Single().Close());
                    // Closing the window publishes; the file appears once the server has the data.
                    Ui.WaitUntil(() => File.Exists(received));
                    Assert.Contains("normal1", File.ReadAllText(received));
                }
                finally
                {
                    // The server is killed and the file removed even when an assertion fails.
                    server.Kill();
                    File.Delete(received);
                }
            }
        }
        [Fact]
        public void SwitchingTheLanguageRereadsTheTextsAndRoleNames()
        {
            Ui.Reset("garretor", "garretor123");
            Ui.AddUser("normal1", RoleType.NormalUser);
            var control = Open();
            Ui.Language("en-US");
            try
            {
                Assert.Equal("Search", Ui.Run(() => ((Button)Ui.Field(control, "btnSearch")).Text));
                // The filter labels are read again from the language file, each a number and a
                // colon before the English name.
                Assert.Equal(new[] { "0:All roles", "1:Normal user" }, Ui.Run(() => ((ComboBox)Ui.Field(control, "cbbRole")).Items
                    .Cast<System.Collections.Generic.KeyValuePair<string, short>>().Take(2).Select(i => i.Key).ToArray()));
                Ui.Click(control, "btnSearch");
                // After a search the rows' role texts are English too.
                Ui.WaitUntil(() => Grid(control).Rows.Cast<DataGridViewRow>().Any(r => ((UserInfo)r.DataBoundItem).RoleTxt == "Normal user"));
            }
            finally
            {
                Ui.Language("zh-CN");
            }
            Ui.Run(() => control.ParentForm.Close());
            // The closed control must be dropped from the language listeners.
            Assert.DoesNotContain(control, Ui.LanguageListeners());
        }

        [Fact]
        public void BothLanguageFilesHoldTheSameTexts()
        {
            // Collects the JSON path of every leaf value, sorted, so the files match when they
            // hold the same keys, whatever their texts.
            string Paths(string language) => string.Join("\n", Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(Path.Combine(Ui.BaseDir, "Language", language + ".json")))
                .Descendants().OfType<Newtonsoft.Json.Linq.JValue>().Select(v => v.Path).OrderBy(p => p));
            Assert.Equal(Paths("zh-CN"), Paths("en-US"));
        }
    }
}
