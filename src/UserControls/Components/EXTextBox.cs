/*
 * Wraps a borderless TextBox in a user control that paints its own one-pixel border in
 * BorderColor. Text and several input properties pass straight through to the inner box, and its
 * KeyPress and KeyUp are re-raised as this control's events. Two optional picture buttons on the
 * right open an on-screen keyboard whose text replaces the box's text, and switch the masking of
 * typed text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garretor.User.UI.Forms.Components;

namespace Garretor.User.UI.UserControls.Components
{
    /// <summary>
    /// 扩展文本框：边框颜色、虚拟键盘图标与密码显示图标
    /// </summary>
    public class EXTextBox : UserControl
    {
        private readonly TextBox textBox = new TextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };
        // 图标为空白占位图
        private readonly PictureBox picKeyboard = new PictureBox { Dock = DockStyle.Right, Width = 22, Image = new Bitmap(16, 16), SizeMode = PictureBoxSizeMode.CenterImage, BackColor = SystemColors.ControlLight, Cursor = Cursors.Hand, Visible = false };
        private readonly PictureBox picPasswordShow = new PictureBox { Dock = DockStyle.Right, Width = 22, Image = new Bitmap(16, 16), SizeMode = PictureBoxSizeMode.CenterImage, BackColor = SystemColors.ControlDark, Cursor = Cursors.Hand, Visible = false };
        private Color borderColor = SystemColors.ControlText;
        private BorderStyle borderStyle = BorderStyle.FixedSingle;

        public EXTextBox()
        {
            // Docking runs from the last-added control, so picKeyboard sits at the far right,
            // picPasswordShow to its left, and the text box fills the rest.
            Controls.Add(textBox);
            Controls.Add(picPasswordShow);
            Controls.Add(picKeyboard);
            textBox.KeyPress += (s, e) => OnKeyPress(e);
            textBox.KeyUp += (s, e) => OnKeyUp(e);
            picKeyboard.Click += PicKeyboard_Click;
            // A click while the text is masked shows it, and the next click masks it again.
            picPasswordShow.Click += (s, e) => SetPasswordShown(textBox.UseSystemPasswordChar);
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get => textBox.Text;
            set => textBox.Text = value;
        }

        public Color BorderColor
        {
            get => borderColor;
            set { borderColor = value; Invalidate(); }
        }

        /// <summary>
        /// This hides UserControl.BorderStyle, so the native border is left alone and this value
        /// only decides whether OnPaint draws the rectangle.
        /// </summary>
        public new BorderStyle BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; Invalidate(); }
        }

        public AutoCompleteMode AutoCompleteMode
        {
            get => textBox.AutoCompleteMode;
            set => textBox.AutoCompleteMode = value;
        }

        public AutoCompleteSource AutoCompleteSource
        {
            get => textBox.AutoCompleteSource;
            set => textBox.AutoCompleteSource = value;
        }

        public int SelectionStart
        {
            get => textBox.SelectionStart;
            set => textBox.SelectionStart = value;
        }

        public bool ShortcutsEnabled
        {
            get => textBox.ShortcutsEnabled;
            set => textBox.ShortcutsEnabled = value;
        }

        /// <summary>
        /// 显示虚拟键盘图标
        /// </summary>
        public bool KeyboardIconVisible
        {
            get => picKeyboard.Visible;
            set => picKeyboard.Visible = value;
        }

        /// <summary>
        /// 显示密码显示图标，并隐藏输入的文本
        /// </summary>
        public bool PasswordShowIconVisible
        {
            get => picPasswordShow.Visible;
            set
            {
                picPasswordShow.Visible = value;
                // Showing the icon masks the text and hiding it unmasks the text, so each
                // assignment resets the mask.
                SetPasswordShown(!value);
            }
        }

        private void SetPasswordShown(bool shown)
        {
            textBox.UseSystemPasswordChar = !shown;
            picPasswordShow.BackColor = shown ? SystemColors.Highlight : SystemColors.ControlDark;
        }

        private void PicKeyboard_Click(object sender, EventArgs e)
        {
            var keyboard = new FrmVitrualKeyboard
            {
                InputTextReturn = text => Text = text
            };
            // The keyboard is shown modeless and owned by the containing form; when the control is
            // on no form, FindForm gives null and the keyboard has no owner.
            keyboard.Show(FindForm());
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderStyle != BorderStyle.None)
            {
                using (var pen = new Pen(borderColor))
                {
                    // Width - 1 and Height - 1 keep the right and bottom edges inside the control,
                    // because a one-pixel pen draws one pixel past the given size.
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }
}
