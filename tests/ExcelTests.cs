/*
 * Tests the user manager's Excel template export and user import. The first test saves the
 * template and checks the header titles and the single role list validation in column index 3. The
 * second imports seven rows, expects two to be added and the other five to be named in one
 * combined warning, then checks that a file that is not a workbook is refused.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Garretor.Dispenser.Extensions;
using Garretor.User.Enums;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Garretor.User.UI.Tests
{
    public class ExcelTests
    {
        private static string Text(string key, string item) => Ui.Text("garretor.dispenser.user", "UcUserManager", key, item);

        /// <summary>
        /// Localized names of role values 1, 2, 3 and 5, the texts used by both the template's role
        /// list and the import rows.
        /// </summary>
        private static readonly string[] Roles = new[] { "1", "2", "3", "5" }.Select(r => Ui.Text("UserRoleType", r)).ToArray();

        [Fact]
        public void TheTemplateHasTheColumnTitlesAndARoleList()
        {
            Ui.Reset("garretor", "garretor123");
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            var manager = UserManagerTests.Open();
            Ui.Click(manager, "btnExcelTemplate");
            Ui.ChooseFile(file);
            Assert.Equal(Text("MessageWarning22", "Message"), Ui.Answer());

            ISheet sheet;
            using (var stream = File.OpenRead(file))
            {
                sheet = new XSSFWorkbook(stream).GetSheetAt(0);
            }
            File.Delete(file);
            // Row 0 must hold the six localized titles Col0 to Col5, in order.
            Assert.Equal(Enumerable.Range(0, 6).Select(i => Text("ExcelTemplate", "Col" + i)), sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
            var validation = sheet.GetDataValidations().Single();
            // The list constraint is the role names joined by commas inside double quotes.
            Assert.Equal("\"" + string.Join(",", Roles) + "\"", validation.ValidationConstraint.Formula1);
            Assert.Equal(3, validation.Regions.CellRangeAddresses.Single().FirstColumn);
        }

        [Fact]
        public void ImportAddsTheGoodRowsAndNamesTheOthers()
        {
            Ui.Reset("garretor", "garretor123");
            var table = new DataTable();
            for (int i = 0; i < 6; i++)
            {
                table.Columns.Add("Col" + i);
            }
            // Only the first and last rows are valid; bob01 also checks that "g1\ng2" is stored as
            // "G1|G2".
            table.Rows.Add("bob01", "Bob", "c1", Roles[0], "g1\ng2", "first");
            table.Rows.Add("x!", "", "", Roles[0], "", "");
            table.Rows.Add("garretor", "", "", Roles[0], "", "");
            // carl01 reuses card c1, which bob01 takes earlier in the same import.
            table.Rows.Add("carl01", "", "c1", Roles[0], "", "");
            table.Rows.Add("dan01", "", "", "no such role", "", "");
            table.Rows.Add("eve01", "", "", Ui.Text("UserRoleType", "6"), "", "");
            table.Rows.Add("fay01", "Fay", "", Roles[3], "", "");
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            ExcelExtension.Export(file, table, 3);

            var manager = UserManagerTests.Open();
            // A machine whose calendar is not the Gregorian one.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("th-TH");
            try
            {
                Ui.Run(() => ((System.Windows.Forms.TextBox)Ui.Field(manager, "txtInfo")).Text = "garretor");
                Ui.CrossThreadChecked(() =>
                {
                    Ui.Click(manager, "btnImport");
                    Ui.ChooseFile(file);
                    // Rejected rows are reported by their position among the data rows, counting
                    // bob01 as 1, so x! to eve01 are 2 to 6; the message is Content1 filled with
                    // that list, followed by Content2 to Content7.
                    var expected = string.Format(Text("MessageWarning19", "Content1"), "2,3,4,5,6")
                        + string.Concat(Enumerable.Range(2, 6).Select(i => Text("MessageWarning19", "Content" + i)));
                    Assert.Equal(expected, Ui.Answer());
                });
            }
            finally
            {
                // Reset so that the culture does not carry over into later tests.
                CultureInfo.DefaultThreadCurrentCulture = null;
            }
            UserManagerTests.AssertRows(manager, "garretor", "bob01", "fay01");
            var bob = Ui.User("bob01");
            Assert.Equal(new[] { "Bob", "c1", "G1|G2", "first" }, new[] { bob.Dicname, bob.UserCard, bob.MachineGroup, bob.Remark });
            Assert.Null(Ui.User("dan01"));
            // The log must hold two New entries, matching the two added users bob01 and fay01.
            Assert.Equal(2, ((IUserManagerInternal)GlobalUserManager.Instance).GetModifyLogList().Result.Count(l => l.UserModify == (ushort)ModifyType.New));

            // The same path now holds plain text, which the import must answer with
            // MessageWarning21.
            File.WriteAllText(file, "not a workbook");
            Ui.Click(manager, "btnImport");
            Ui.ChooseFile(file);
            Assert.Equal(Text("MessageWarning21", "Message"), Ui.Answer());
            File.Delete(file);
        }
    }
}
