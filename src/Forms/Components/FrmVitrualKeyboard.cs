/*
 * Shows an on-screen keyboard whose buttons feed synthesized key presses into the form's own text
 * box and pass that text to the caller through InputTextReturn. A button press focuses the text
 * box, takes the key from the button's name, and sends a Win32 key-down. Releasing the button
 * sends the matching key-up. Sticky Shift and Caps Lock are kept in IsShiftPressDown and
 * IsCapsPressDown. KeyboardCharChange repaints the key labels from those two flags. Enter, on the
 * button or in the text box, reports the text on press and closes the form on release.
 */
using Garretor.Windows;
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Linq;
using Garretor.Internationalization;

namespace Garretor.User.UI.Forms.Components
{
    public partial class FrmVitrualKeyboard : ThemeForm
    {
        /// <summary>
        /// Injects a key event into the system input queue; the key goes to whatever control has
        /// focus.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "keybd_event", SetLastError = true)]
        static extern void keybd_event(Keys bVk, byte bScan, uint dwFlags, uint dwExtraInfo);
        /// <summary>
        /// Returns the key state word: the low bit is the toggle state (used for Caps Lock) and the
        /// high bit means held down.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetKeyState", ExactSpelling = true, CharSet = CharSet.Auto)]
        static extern short GetKeyState(int keyCode);

        /// <summary>
        /// 文本返回委托
        /// </summary>
        public Action<string> InputTextReturn { get; set; }

        /// <summary>
        /// Shift按键是否按下
        /// </summary>
        internal bool IsShiftPressDown { get; set; } = false;

        /// <summary>
        /// CapsLock按键是否按下
        /// </summary>
        internal bool IsCapsPressDown { get; set; } = false;

        #region Send API Function 
        private static void SendKey(Keys Key, bool IsKeyDown)
        {
            // Flag 0 sends a key press and flag 2 (KEYEVENTF_KEYUP) sends the release; the scan
            // code and extra info are left at 0.
            if (IsKeyDown)
                keybd_event(Key, 0, 0, 0);
            else
                keybd_event(Key, 0, 2, 0);
        }

        private static int GetKey(Keys Key)
        {
            // Only the low toggle bit decides the result: 3 when it is set, 2 when it is clear.
            short keyState = GetKeyState((int)Key);
            if ((keyState & 1) == 1)
                return 3;
            if ((keyState & 1) != 1)
                return 2;
            if ((keyState & 0x8000) == 0x8000)
                return 1;
            return 0;
        }
        #endregion

        public FrmVitrualKeyboard()
        {
            InitializeComponent();
            // Replaces the designer's fixed title with the localized one, so this must run after
            // InitializeComponent.
            Text = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(FrmVitrualKeyboard), "Title");
        }

        /// <summary>
        /// 改变键盘文本
        /// </summary>
        public void KeyboardCharChange()
        {
            // Under Shift the letters show the opposite case of Caps Lock, as Shift with Caps
            // Lock types lower case.
            if (IsShiftPressDown)
            {
                //shift键是否按下
                btn_Oem3.Text = "~";
                btn_D1.Text = "!";
                btn_D2.Text = "@";
                btn_D3.Text = "#";
                btn_D4.Text = "$";
                btn_D5.Text = "%";
                btn_D6.Text = "^";
                // A single & in Button text is read as a mnemonic prefix, so it is doubled to show
                // one ampersand.
                btn_D7.Text = "&&";
                btn_D8.Text = "*";
                btn_D9.Text = "(";
                btn_D0.Text = ")";
                btn_OemMinus.Text = "_";
                btn_Oemplus.Text = "+";
                btn_Oem4.Text = "{";
                btn_Oem6.Text = "}";
                btn_Oem1.Text = ":";
                btn_Oem7.Text = "\"";
                btn_Oem5.Text = "|";
                btn_Oemcomma.Text = "<";
                btn_OemPeriod.Text = ">";
                btn_Oem2.Text = "?";
                // Letter buttons are found by name, "btn_" plus the letter, searching child
                // controls recursively. First throws if one is missing. Each letter keeps its
                // letter and only has its case changed.
                for (char i = 'A'; i <= 'Z'; i++)
                {
                    (base.Controls.Find("btn_" + i, true).First() as Button).Text = IsCapsPressDown ? (base.Controls.Find("btn_" + i, true).First() as Button).Text.ToLower() : (base.Controls.Find("btn_" + i, true).First() as Button).Text.ToUpper();
                }
            }
            else
            {
                btn_Oem3.Text = "`";
                btn_D1.Text = "1";
                btn_D2.Text = "2";
                btn_D3.Text = "3";
                btn_D4.Text = "4";
                btn_D5.Text = "5";
                btn_D6.Text = "6";
                btn_D7.Text = "7";
                btn_D8.Text = "8";
                btn_D9.Text = "9";
                btn_D0.Text = "0";
                btn_OemMinus.Text = "-";
                btn_Oemplus.Text = "=";
                btn_Oem4.Text = "[";
                btn_Oem6.Text = "]";
                btn_Oem1.Text = ";";
                btn_Oem7.Text = "'";
                btn_Oem5.Text = "\\";
                btn_Oemcomma.Text = ",";
                btn_OemPeriod.Text = ".";
                btn_Oem2.Text = "/";
                if (IsCapsPressDown)
                {
                    //CapsLock键是否按下
                    for (char i = 'A'; i <= 'Z'; i++)
                    {
                        (base.Controls.Find("btn_" + i, true).First() as Button).Text = (base.Controls.Find("btn_" + i, true).First() as Button).Text.ToUpper();
                    }
                }
                else
                {
                    // With neither Shift nor Caps Lock active, every letter label goes to lower
                    // case.
                    for (char i = 'A'; i <= 'Z'; i++)
                    {
                        (base.Controls.Find("btn_" + i, true).First() as Button).Text = (base.Controls.Find("btn_" + i, true).First() as Button).Text.ToLower();
                    }
                }
            }
        }

        /// <summary>
        /// 按键按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VitrualKeyboard_MouseDown(object sender, MouseEventArgs e)
        {
            // Focus moves to the text box first so the injected key lands there and not on the
            // button.
            txtOuput.Focus();
            // The Keys value is the part of the button name after the last underscore. For
            // example, "btn_Oemcomma" gives Keys.Oemcomma, and "btn_CapsLock" parses to the same
            // value as Keys.Capital. A name that is not a Keys member makes Enum.Parse throw.
            int index = (sender as Button).Name.LastIndexOf('_');
            string str = (sender as Button).Name.Substring(index + 1, (sender as Button).Name.Length - index - 1);
            Keys Key = (Keys)Enum.Parse(typeof(Keys), str);
            // Sticky Shift is applied by holding the left Shift key only around this key's press.
            // It is released before the button is let go.
            if (IsShiftPressDown)
            {
                SendKey(Keys.LShiftKey, true);
            }
            SendKey(Key, true);
            if (IsShiftPressDown)
            {
                SendKey(Keys.LShiftKey, false);
            }
            switch (Key)
            {
                case Keys.Capital:
                    // The toggle bit is read after the Caps key has been sent, and it sets both
                    // the flag and the button colour.
                    if (GetKey(Key) == 3)
                    {
                        //CapsLock改变大小写,Capslock按下
                        IsCapsPressDown = false;
                        (sender as Button).BackColor = Theme.CurrentTheme.ButtonBackColor;
                    }
                    else
                    {
                        //CapsLock恢复大小写,Capslock没按下
                        IsCapsPressDown = true;
                        (sender as Button).BackColor = System.Drawing.SystemColors.Highlight;
                    }
                    KeyboardCharChange();
                    break;
                case Keys.LShiftKey:
                case Keys.RShiftKey:
                    // Both Shift buttons share one state, read from the left button's colour, so
                    // either button toggles Shift for both.
                    if (btn_LShiftKey.BackColor == System.Drawing.SystemColors.Highlight)
                    {
                        IsShiftPressDown = false;
                        btn_LShiftKey.BackColor = Theme.CurrentTheme.ButtonBackColor;
                        btn_RShiftKey.BackColor = Theme.CurrentTheme.ButtonBackColor;
                    }
                    else
                    {
                        IsShiftPressDown = true;
                        btn_LShiftKey.BackColor = System.Drawing.SystemColors.Highlight;
                        btn_RShiftKey.BackColor = System.Drawing.SystemColors.Highlight;
                    }
                    KeyboardCharChange();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 按键抬起事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VitrualKeyboard_MouseUp(object sender, MouseEventArgs e)
        {
            txtOuput.Focus();
            int index = (sender as Button).Name.LastIndexOf('_');
            string str = (sender as Button).Name.Substring(index + 1, (sender as Button).Name.Length - index - 1);
            Keys Key = (Keys)Enum.Parse(typeof(Keys), str);
            // Every key is released on mouse up, including the ones that only toggle state.
            SendKey(Key, false);
            switch (Key)
            {
                case Keys.Enter:
                case Keys.Capital:
                case Keys.LShiftKey:
                case Keys.RShiftKey:
                    break;
                default:
                    // Typing keys report the current text after each release. Toggle keys do not
                    // report text.
                    InputTextReturn?.Invoke(txtOuput.Text);
                    break;
            }
        }


        private void btn_Enter_MouseDown(object sender, MouseEventArgs e)
        {
            // Reports the text on press, so the caller has it before the release closes the form.
            InputTextReturn?.Invoke(txtOuput.Text);
        }

        private void btn_Enter_MouseUp(object sender, MouseEventArgs e)
        {
            Close();
        }

        private void txtOuput_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter on a physical keyboard behaves like the Enter button: report on key
            // down, close on key up.
            if (e.KeyCode == Keys.Enter)
            {
                InputTextReturn?.Invoke(txtOuput.Text);
            }
        }

        private void txtOuput_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Close();
        }

    }
}
