/*
 * Exercises the password reset form opened from the main window: its checks on a new password, the
 * old-password check, the typing filter and length marking, the refusals when it may not open, and
 * the language switch. Set writes the three private password boxes on the UI thread, clicks Set
 * and returns the text of the message box that follows. That text is compared with the form's own
 * message from the language file, so the tests don't depend on the wording.
 */
using System.Drawing;
using System.Windows.Forms;
using Garretor.User.UI.Forms.Login;
using Garretor.User.UI.UserControls.Components;
using Xunit;

namespace Garretor.User.UI.Tests
{
    public class PasswordResetTests
    {
        /// <summary>
        /// Reads a message under this form's section of the language file, in the language now
        /// active.
        /// </summary>
        private static string Message(string key) => Ui.Text("garretor.dispenser.user", "FrmPasswordReset", key, "Message");

        private static FrmPasswordReset Open()
        {
            Ui.Click(Ui.Main, "btnPasswordReset");
            return Ui.WaitForm<FrmPasswordReset>();
        }

        private static string Set(FrmPasswordReset form, string oldPassword, string newPassword, string again)
        {
            Ui.Run(() =>
            {
                ((EXTextBox)Ui.Field(form, "txtPassword0")).Text = oldPassword;
                ((EXTextBox)Ui.Field(form, "txtPassword1")).Text = newPassword;
                ((EXTextBox)Ui.Field(form, "txtPassword2")).Text = again;
            });
            Ui.Click(form, "btnSet");
            // Every Set call in these tests is followed by a message box; Answer closes it with OK
            // and returns its text.
            return Ui.Answer();
        }

        [Fact]
        public void ResetsThePasswordOfTheSignedInOperator()
        {
            Ui.Reset("garretor", "garretor123");
            var form = Open();
            // abcdefgh has no digit, abc123 is six characters, abcd123456789012 is sixteen and the
            // fourth repeat differs, each refused with its own warning.
            Assert.Equal(Message("MessageWarning1"), Set(form, "garretor123", "abcdefgh", "abcdefgh"));
            Assert.Equal(Message("MessageWarning2"), Set(form, "garretor123", "abc123", "abc123"));
            Assert.Equal(Message("MessageWarning3"), Set(form, "garretor123", "abcd123456789012", "abcd123456789012"));
            Assert.Equal(Message("MessageWarning4"), Set(form, "garretor123", "abcd1234", "abcd12345"));
            // A wrong old password is refused, yet the new password stays in its box for another
            // try.
            Assert.Equal(Message("ResultMessageWarning2"), Set(form, "wrong123", "abcd1234", "abcd1234"));
            Assert.Equal("abcd1234", Ui.Run(() => ((EXTextBox)Ui.Field(form, "txtPassword1")).Text));
            Assert.Equal(Message("ResultMessageWarning1"), Set(form, "garretor123", "abcd1234", "abcd1234"));
            // Success hides the form, and only the new password signs in afterwards.
            Ui.WaitUntil(() => !form.Visible);

            Ui.Logout();
            Assert.False(Ui.Login("garretor", "garretor123"));
            Assert.True(Ui.Login("garretor", "abcd1234"));
        }

        [Fact]
        public void TypingTakesLettersAndDigitsOnlyAndMarksShortEntries()
        {
            Ui.Reset("garretor", "garretor123");
            var form = Open();
            var box = (EXTextBox)Ui.Field(form, "txtPassword1");
            var inner = (TextBox)Ui.Field(box, "textBox");
            // The minus and comma keys are dropped, so only letters and digits reach the box; six
            // characters leave the border red as too short.
            Ui.Type(inner, Keys.A, Keys.OemMinus, Keys.D1, Keys.Oemcomma, Keys.B, Keys.D2, Keys.C, Keys.D3);
            Ui.WaitUntil(() => box.Text == "a1b2c3");
            Assert.Equal(Color.Red, Ui.Run(() => box.BorderColor));
            // Ten more keys would make sixteen characters but the box holds fifteen, so input is
            // capped; at that length the border turns back to normal.
            Ui.Type(inner, Keys.D, Keys.D4, Keys.E, Keys.D5, Keys.F, Keys.D6, Keys.G, Keys.D7, Keys.H, Keys.D8);
            Ui.WaitUntil(() => box.Text == "a1b2c3d4e5f6g7h");
            Assert.Equal(SystemColors.ControlText, Ui.Run(() => box.BorderColor));

            Ui.Click(form, "btnClear");
            Ui.WaitUntil(() => box.Text == string.Empty);
        }

        [Fact]
        public void RefusesWithNobodySignedInOrWhenAccountsAreManagedElsewhere()
        {
            Ui.Reset();
            Ui.Click(Ui.Main, "btnPasswordReset");
            // With nobody signed in the form refuses with a warning, and only the main window
            // remains.
            Assert.Equal(Message("LoadingMessageWarning1"), Ui.Answer());
            Ui.WaitUntil(() => Ui.Windows().Length == 1);

            Ui.Reset("garretor", "garretor123");
            // A non-empty UserManagedBy setting gives the same refusal even with a user signed in.
            Ui.Setting("UserManagedBy", "Head office");
            Ui.Click(Ui.Main, "btnPasswordReset");
            Assert.Equal(Message("LoadingMessageWarning1"), Ui.Answer());
            Ui.WaitUntil(() => Ui.Windows().Length == 1);
        }

        [Fact]
        public void SwitchingTheLanguageRereadsTheTexts()
        {
            Ui.Reset("garretor", "garretor123");
            var form = Open();
            try
            {
                // The open form must rename itself; the finally restores zh-CN so later tests see
                // the texts they expect.
                Ui.Language("en-US");
                Assert.Equal("Password reset", Ui.Run(() => form.Text));
                Assert.Equal("Set", Ui.Run(() => ((Button)Ui.Field(form, "btnSet")).Text));
            }
            finally
            {
                Ui.Language("zh-CN");
            }
            Assert.Equal("密码重置", Ui.Run(() => form.Text));
            Ui.Run(() => form.Close());
            // Closing the form must remove it from the language listeners, so a closed form gets
            // no more switch events.
            Assert.DoesNotContain(form, Ui.LanguageListeners());
        }
    }
}
