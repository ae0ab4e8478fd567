/*
 * Drives the user manager window to delete normal1 and then reset normal2, each with confirmation,
 * and opens the management log popup. It then checks that the log grid shows exactly those two
 * actions, newest first, with the matching modify-type text.
 */
using System.Linq;
using System.Windows.Forms;
using Garretor.User.Enums;
using Garretor.User.UI.Forms;
using Garretor.User.UI.UserControls.UserLog;
using Xunit;

namespace Garretor.User.UI.Tests
{
    public class UserModifyLogTests
    {
        [Fact]
        public void ListsTheManagementLogNewestFirst()
        {
            Ui.Reset("garretor", "garretor123");
            Ui.AddUser("normal1", RoleType.NormalUser);
            Ui.AddUser("normal2", RoleType.NormalUser);
            var manager = UserManagerTests.Open();
            UserManagerTests.Confirm(manager, "btnDel", "normal1");
            // Checks the deletion took effect before the reset is logged.
            UserManagerTests.AssertRows(manager, "garretor", "normal2");
            UserManagerTests.Confirm(manager, "btnReset", "normal2");

            Ui.Click(manager, "btnMRGLog");
            var form = Ui.WaitForm<FrmPopupBase<UcUserModifyLog>>();
            var grid = Ui.Run(() => (DataGridView)Ui.Field(form.Controls[0], "DgvLog"));
            Ui.WaitUntil(() => grid.Rows.Count == 2);
            // Skips the first column and joins each row's remaining cells with '|' so rows compare
            // as strings.
            var rows = Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value))).ToArray());
            // Code "3" pairs with the later reset, so it must come first.
            Assert.StartsWith("garretor|garretor|normal2|" + Ui.Text("ModifyType", "3") + "|", rows[0]);
            Assert.StartsWith("garretor|garretor|normal1|" + Ui.Text("ModifyType", "2") + "|", rows[1]);
            Assert.Contains("normal1", rows[1].Split('|').Last());
        }
    }
}
