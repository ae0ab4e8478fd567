/*
 * Drives the on-screen keyboard of the password reset form the way a mouse does, and checks what
 * it types, how Shift and CapsLock relabel the keys, and the show-password icon. Clicks reach
 * private handlers and fields by reflection through Ui.Call and Ui.Field. A key press moves the
 * pointer over the button, runs its MouseDown handler, waits, then runs MouseUp, and the typed
 * text is polled in the keyboard's output box.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Garretor.User.UI.Forms.Components;
using Garretor.User.UI.Forms.Login;
using Garretor.User.UI.UserControls.Components;
using Xunit;

namespace Garretor.User.UI.Tests
{
    public class KeyboardTests
    {
        // A click on a picture box, as the mouse gives it.
        private static void ClickIcon(EXTextBox box, string icon) =>
            Ui.Post(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Field(box, icon), new object[] { EventArgs.Empty }));

        // A click on a key: the pointer moves over the key, then the button's own handlers run.
        private static void Press(FrmVitrualKeyboard keyboard, string key)
        {
            var button = Ui.Run(() => (Button)keyboard.Controls.Find(key, true)[0]);
            var args = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            // Enter has its own handler pair; every other key shares one, told apart by the button
            // passed as sender.
            var handler = key == "btn_Enter" ? "btn_Enter_Mouse" : "VitrualKeyboard_Mouse";
            Ui.Run(() =>
            {
                Cursor.Position = button.PointToScreen(new Point(5, 5));
                // The handler name is the pair prefix plus Down here and Up below.
                Ui.Call(keyboard, handler + "Down", button, args);
            });
            // A person's click lasts a moment, in which the key that was sent arrives.
            Thread.Sleep(150);
            Ui.Run(() => Ui.Call(keyboard, handler + "Up", button, args));
        }

        private static void Type(FrmVitrualKeyboard keyboard, string key, string expected)
        {
            Press(keyboard, key);
            // Polls because the typed character arrives after the press returns.
            Ui.WaitUntil(() => ((TextBox)Ui.Field(keyboard, "txtOuput")).Text == expected);
        }

        private static string Label(FrmVitrualKeyboard keyboard, string key) => Ui.Run(() => keyboard.Controls.Find(key, true)[0].Text);

        [Fact]
        public void TheKeyboardTypesIntoThePasswordBox()
        {
            Ui.Reset("garretor", "garretor123");
            Ui.Click(Ui.Main, "btnPasswordReset");
            var form = Ui.WaitForm<FrmPasswordReset>();
            var box = (EXTextBox)Ui.Field(form, "txtPassword1");
            ClickIcon(box, "picKeyboard");
            var keyboard = Ui.WaitForm<FrmVitrualKeyboard>();

            Type(keyboard, "btn_A", "a");
            Type(keyboard, "btn_D1", "a1");
            Press(keyboard, "btn_LShiftKey");
            // While left Shift is on, letters show uppercase and the digit and quote keys show
            // their shifted signs.
            Assert.Equal(new[] { "A", "!", "\"" }, new[] { Label(keyboard, "btn_A"), Label(keyboard, "btn_D1"), Label(keyboard, "btn_Oem7") });
            Type(keyboard, "btn_B", "a1B");
            // After the right Shift press, B shows lowercase again.
            Press(keyboard, "btn_RShiftKey");
            Assert.Equal("b", Label(keyboard, "btn_B"));
            Press(keyboard, "btn_CapsLock");
            // CapsLock uppercases letters but leaves digits unshifted, and its key is highlighted
            // while it is on.
            Assert.Equal(new[] { "C", "1" }, new[] { Label(keyboard, "btn_C"), Label(keyboard, "btn_D1") });
            Assert.Equal(SystemColors.Highlight, Ui.Run(() => keyboard.Controls.Find("btn_CapsLock", true)[0].BackColor));
            Type(keyboard, "btn_C", "a1BC");
            Press(keyboard, "btn_CapsLock");
            Assert.Equal("d", Label(keyboard, "btn_D"));
            Type(keyboard, "btn_D", "a1BCd");
            Type(keyboard, "btn_Back", "a1BC");
            // The text typed so far is already in the password box, not only in the keyboard's
            // output.
            Assert.Equal("a1BC", Ui.Run(() => box.Text));
            Press(keyboard, "btn_Tab");
            // Tab adds nothing to the output: typing E after it continues the same text.
            Type(keyboard, "btn_E", "a1BCe");
            Press(keyboard, "btn_Enter");
            // Enter closes the keyboard, after which the password box holds the whole text.
            Ui.WaitUntil(() => keyboard.IsDisposed);
            Assert.Equal("a1BCe", Ui.Run(() => box.Text));
        }

        [Fact]
        public void TheEyeIconShowsAndHidesThePassword()
        {
            Ui.Reset("garretor", "garretor123");
            Ui.Click(Ui.Main, "btnPasswordReset");
            var form = Ui.WaitForm<FrmPasswordReset>();
            var box = (EXTextBox)Ui.Field(form, "txtPassword0");
            var inner = (TextBox)Ui.Field(box, "textBox");
            // The old-password box starts masked; each click on the eye icon flips the mask of the
            // inner TextBox.
            Assert.True(Ui.Run(() => inner.UseSystemPasswordChar));
            ClickIcon(box, "picPasswordShow");
            Ui.WaitUntil(() => !inner.UseSystemPasswordChar);
            ClickIcon(box, "picPasswordShow");
            Ui.WaitUntil(() => inner.UseSystemPasswordChar);
        }
    }
}
