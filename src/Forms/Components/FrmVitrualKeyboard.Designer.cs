namespace Garretor.User.UI.Forms.Components
{
    partial class FrmVitrualKeyboard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tlpKeyboard = new System.Windows.Forms.TableLayoutPanel();
            this.txtOuput = new System.Windows.Forms.TextBox();
            this.btn_RShiftKey = new System.Windows.Forms.Button();
            this.btn_Oem2 = new System.Windows.Forms.Button();
            this.btn_OemPeriod = new System.Windows.Forms.Button();
            this.btn_Oemcomma = new System.Windows.Forms.Button();
            this.btn_M = new System.Windows.Forms.Button();
            this.btn_N = new System.Windows.Forms.Button();
            this.btn_B = new System.Windows.Forms.Button();
            this.btn_V = new System.Windows.Forms.Button();
            this.btn_C = new System.Windows.Forms.Button();
            this.btn_X = new System.Windows.Forms.Button();
            this.btn_Z = new System.Windows.Forms.Button();
            this.btn_LShiftKey = new System.Windows.Forms.Button();
            this.btn_Oem5 = new System.Windows.Forms.Button();
            this.btn_Oem7 = new System.Windows.Forms.Button();
            this.btn_Oem1 = new System.Windows.Forms.Button();
            this.btn_L = new System.Windows.Forms.Button();
            this.btn_K = new System.Windows.Forms.Button();
            this.btn_J = new System.Windows.Forms.Button();
            this.btn_H = new System.Windows.Forms.Button();
            this.btn_G = new System.Windows.Forms.Button();
            this.btn_F = new System.Windows.Forms.Button();
            this.btn_D = new System.Windows.Forms.Button();
            this.btn_S = new System.Windows.Forms.Button();
            this.btn_A = new System.Windows.Forms.Button();
            this.btn_CapsLock = new System.Windows.Forms.Button();
            this.btn_Enter = new System.Windows.Forms.Button();
            this.btn_Oem6 = new System.Windows.Forms.Button();
            this.btn_Oem4 = new System.Windows.Forms.Button();
            this.btn_P = new System.Windows.Forms.Button();
            this.btn_O = new System.Windows.Forms.Button();
            this.btn_I = new System.Windows.Forms.Button();
            this.btn_U = new System.Windows.Forms.Button();
            this.btn_Y = new System.Windows.Forms.Button();
            this.btn_T = new System.Windows.Forms.Button();
            this.btn_R = new System.Windows.Forms.Button();
            this.btn_E = new System.Windows.Forms.Button();
            this.btn_W = new System.Windows.Forms.Button();
            this.btn_Q = new System.Windows.Forms.Button();
            this.btn_Tab = new System.Windows.Forms.Button();
            this.btn_Back = new System.Windows.Forms.Button();
            this.btn_Oemplus = new System.Windows.Forms.Button();
            this.btn_OemMinus = new System.Windows.Forms.Button();
            this.btn_D0 = new System.Windows.Forms.Button();
            this.btn_D9 = new System.Windows.Forms.Button();
            this.btn_D8 = new System.Windows.Forms.Button();
            this.btn_D7 = new System.Windows.Forms.Button();
            this.btn_D6 = new System.Windows.Forms.Button();
            this.btn_D5 = new System.Windows.Forms.Button();
            this.btn_D4 = new System.Windows.Forms.Button();
            this.btn_D3 = new System.Windows.Forms.Button();
            this.btn_D2 = new System.Windows.Forms.Button();
            this.btn_D1 = new System.Windows.Forms.Button();
            this.btn_Oem3 = new System.Windows.Forms.Button();
            this.tlpKeyboard.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpKeyboard
            // 
            this.tlpKeyboard.ColumnCount = 15;
            this.tlpKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.tlpKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.tlpKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.tlpKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.tlpKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.tlpKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.tlpKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.tlpKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.tlpKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.tlpKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.tlpKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.tlpKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.tlpKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.tlpKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.tlpKeyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.tlpKeyboard.Controls.Add(this.txtOuput, 0, 0);
            this.tlpKeyboard.Controls.Add(this.btn_RShiftKey, 12, 4);
            this.tlpKeyboard.Controls.Add(this.btn_Oem2, 11, 4);
            this.tlpKeyboard.Controls.Add(this.btn_OemPeriod, 10, 4);
            this.tlpKeyboard.Controls.Add(this.btn_Oemcomma, 9, 4);
            this.tlpKeyboard.Controls.Add(this.btn_M, 8, 4);
            this.tlpKeyboard.Controls.Add(this.btn_N, 7, 4);
            this.tlpKeyboard.Controls.Add(this.btn_B, 6, 4);
            this.tlpKeyboard.Controls.Add(this.btn_V, 5, 4);
            this.tlpKeyboard.Controls.Add(this.btn_C, 4, 4);
            this.tlpKeyboard.Controls.Add(this.btn_X, 3, 4);
            this.tlpKeyboard.Controls.Add(this.btn_Z, 2, 4);
            this.tlpKeyboard.Controls.Add(this.btn_LShiftKey, 0, 4);
            this.tlpKeyboard.Controls.Add(this.btn_Oem5, 13, 3);
            this.tlpKeyboard.Controls.Add(this.btn_Oem7, 12, 3);
            this.tlpKeyboard.Controls.Add(this.btn_Oem1, 11, 3);
            this.tlpKeyboard.Controls.Add(this.btn_L, 10, 3);
            this.tlpKeyboard.Controls.Add(this.btn_K, 9, 3);
            this.tlpKeyboard.Controls.Add(this.btn_J, 8, 3);
            this.tlpKeyboard.Controls.Add(this.btn_H, 7, 3);
            this.tlpKeyboard.Controls.Add(this.btn_G, 6, 3);
            this.tlpKeyboard.Controls.Add(this.btn_F, 5, 3);
            this.tlpKeyboard.Controls.Add(this.btn_D, 4, 3);
            this.tlpKeyboard.Controls.Add(this.btn_S, 3, 3);
            this.tlpKeyboard.Controls.Add(this.btn_A, 2, 3);
            this.tlpKeyboard.Controls.Add(this.btn_CapsLock, 0, 3);
            this.tlpKeyboard.Controls.Add(this.btn_Enter, 14, 2);
            this.tlpKeyboard.Controls.Add(this.btn_Oem6, 13, 2);
            this.tlpKeyboard.Controls.Add(this.btn_Oem4, 12, 2);
            this.tlpKeyboard.Controls.Add(this.btn_P, 11, 2);
            this.tlpKeyboard.Controls.Add(this.btn_O, 10, 2);
            this.tlpKeyboard.Controls.Add(this.btn_I, 9, 2);
            this.tlpKeyboard.Controls.Add(this.btn_U, 8, 2);
            this.tlpKeyboard.Controls.Add(this.btn_Y, 7, 2);
            this.tlpKeyboard.Controls.Add(this.btn_T, 6, 2);
            this.tlpKeyboard.Controls.Add(this.btn_R, 5, 2);
            this.tlpKeyboard.Controls.Add(this.btn_E, 4, 2);
            this.tlpKeyboard.Controls.Add(this.btn_W, 3, 2);
            this.tlpKeyboard.Controls.Add(this.btn_Q, 2, 2);
            this.tlpKeyboard.Controls.Add(this.btn_Tab, 0, 2);
            this.tlpKeyboard.Controls.Add(this.btn_Back, 13, 1);
            this.tlpKeyboard.Controls.Add(this.btn_Oemplus, 12, 1);
            this.tlpKeyboard.Controls.Add(this.btn_OemMinus, 11, 1);
            this.tlpKeyboard.Controls.Add(this.btn_D0, 10, 1);
            this.tlpKeyboard.Controls.Add(this.btn_D9, 9, 1);
            this.tlpKeyboard.Controls.Add(this.btn_D8, 8, 1);
            this.tlpKeyboard.Controls.Add(this.btn_D7, 7, 1);
            this.tlpKeyboard.Controls.Add(this.btn_D6, 6, 1);
            this.tlpKeyboard.Controls.Add(this.btn_D5, 5, 1);
            this.tlpKeyboard.Controls.Add(this.btn_D4, 4, 1);
            this.tlpKeyboard.Controls.Add(this.btn_D3, 3, 1);
            this.tlpKeyboard.Controls.Add(this.btn_D2, 2, 1);
            this.tlpKeyboard.Controls.Add(this.btn_D1, 1, 1);
            this.tlpKeyboard.Controls.Add(this.btn_Oem3, 0, 1);
            this.tlpKeyboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpKeyboard.Location = new System.Drawing.Point(0, 0);
            this.tlpKeyboard.Margin = new System.Windows.Forms.Padding(0);
            this.tlpKeyboard.Name = "tlpKeyboard";
            this.tlpKeyboard.RowCount = 5;
            this.tlpKeyboard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpKeyboard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpKeyboard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpKeyboard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpKeyboard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpKeyboard.Size = new System.Drawing.Size(784, 241);
            this.tlpKeyboard.TabIndex = 0;
            // 
            // txtOuput
            // 
            this.tlpKeyboard.SetColumnSpan(this.txtOuput, 15);
            this.txtOuput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOuput.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOuput.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOuput.Location = new System.Drawing.Point(10, 4);
            this.txtOuput.Margin = new System.Windows.Forms.Padding(10, 4, 10, 4);
            this.txtOuput.Name = "txtOuput";
            this.txtOuput.Size = new System.Drawing.Size(764, 23);
            this.txtOuput.TabIndex = 1;
            this.txtOuput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOuput_KeyDown);
            this.txtOuput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtOuput_KeyUp);
            // 
            // btn_RShiftKey
            // 
            this.tlpKeyboard.SetColumnSpan(this.btn_RShiftKey, 2);
            this.btn_RShiftKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_RShiftKey.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_RShiftKey.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_RShiftKey.Location = new System.Drawing.Point(627, 189);
            this.btn_RShiftKey.Name = "btn_RShiftKey";
            this.btn_RShiftKey.Size = new System.Drawing.Size(98, 49);
            this.btn_RShiftKey.TabIndex = 52;
            this.btn_RShiftKey.Text = "Shift";
            this.btn_RShiftKey.UseVisualStyleBackColor = true;
            this.btn_RShiftKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_RShiftKey.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_Oem2
            // 
            this.btn_Oem2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Oem2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Oem2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Oem2.Location = new System.Drawing.Point(575, 189);
            this.btn_Oem2.Name = "btn_Oem2";
            this.btn_Oem2.Size = new System.Drawing.Size(46, 49);
            this.btn_Oem2.TabIndex = 51;
            this.btn_Oem2.Text = "/";
            this.btn_Oem2.UseVisualStyleBackColor = true;
            this.btn_Oem2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_Oem2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_OemPeriod
            // 
            this.btn_OemPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_OemPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_OemPeriod.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_OemPeriod.Location = new System.Drawing.Point(523, 189);
            this.btn_OemPeriod.Name = "btn_OemPeriod";
            this.btn_OemPeriod.Size = new System.Drawing.Size(46, 49);
            this.btn_OemPeriod.TabIndex = 50;
            this.btn_OemPeriod.Text = ".";
            this.btn_OemPeriod.UseVisualStyleBackColor = true;
            this.btn_OemPeriod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_OemPeriod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_Oemcomma
            // 
            this.btn_Oemcomma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Oemcomma.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Oemcomma.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Oemcomma.Location = new System.Drawing.Point(471, 189);
            this.btn_Oemcomma.Name = "btn_Oemcomma";
            this.btn_Oemcomma.Size = new System.Drawing.Size(46, 49);
            this.btn_Oemcomma.TabIndex = 49;
            this.btn_Oemcomma.Text = ",";
            this.btn_Oemcomma.UseVisualStyleBackColor = true;
            this.btn_Oemcomma.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_Oemcomma.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_M
            // 
            this.btn_M.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_M.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_M.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_M.Location = new System.Drawing.Point(419, 189);
            this.btn_M.Name = "btn_M";
            this.btn_M.Size = new System.Drawing.Size(46, 49);
            this.btn_M.TabIndex = 48;
            this.btn_M.Text = "m";
            this.btn_M.UseVisualStyleBackColor = true;
            this.btn_M.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_M.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_N
            // 
            this.btn_N.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_N.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_N.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_N.Location = new System.Drawing.Point(367, 189);
            this.btn_N.Name = "btn_N";
            this.btn_N.Size = new System.Drawing.Size(46, 49);
            this.btn_N.TabIndex = 47;
            this.btn_N.Text = "n";
            this.btn_N.UseVisualStyleBackColor = true;
            this.btn_N.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_N.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_B
            // 
            this.btn_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_B.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_B.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_B.Location = new System.Drawing.Point(315, 189);
            this.btn_B.Name = "btn_B";
            this.btn_B.Size = new System.Drawing.Size(46, 49);
            this.btn_B.TabIndex = 46;
            this.btn_B.Text = "b";
            this.btn_B.UseVisualStyleBackColor = true;
            this.btn_B.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_B.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_V
            // 
            this.btn_V.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_V.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_V.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_V.Location = new System.Drawing.Point(263, 189);
            this.btn_V.Name = "btn_V";
            this.btn_V.Size = new System.Drawing.Size(46, 49);
            this.btn_V.TabIndex = 45;
            this.btn_V.Text = "v";
            this.btn_V.UseVisualStyleBackColor = true;
            this.btn_V.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_V.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_C
            // 
            this.btn_C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_C.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_C.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_C.Location = new System.Drawing.Point(211, 189);
            this.btn_C.Name = "btn_C";
            this.btn_C.Size = new System.Drawing.Size(46, 49);
            this.btn_C.TabIndex = 44;
            this.btn_C.Text = "c";
            this.btn_C.UseVisualStyleBackColor = true;
            this.btn_C.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_C.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_X
            // 
            this.btn_X.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_X.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_X.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_X.Location = new System.Drawing.Point(159, 189);
            this.btn_X.Name = "btn_X";
            this.btn_X.Size = new System.Drawing.Size(46, 49);
            this.btn_X.TabIndex = 43;
            this.btn_X.Text = "x";
            this.btn_X.UseVisualStyleBackColor = true;
            this.btn_X.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_X.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_Z
            // 
            this.btn_Z.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Z.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Z.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Z.Location = new System.Drawing.Point(107, 189);
            this.btn_Z.Name = "btn_Z";
            this.btn_Z.Size = new System.Drawing.Size(46, 49);
            this.btn_Z.TabIndex = 42;
            this.btn_Z.Text = "z";
            this.btn_Z.UseVisualStyleBackColor = true;
            this.btn_Z.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_Z.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_LShiftKey
            // 
            this.tlpKeyboard.SetColumnSpan(this.btn_LShiftKey, 2);
            this.btn_LShiftKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_LShiftKey.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_LShiftKey.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_LShiftKey.Location = new System.Drawing.Point(3, 189);
            this.btn_LShiftKey.Name = "btn_LShiftKey";
            this.btn_LShiftKey.Size = new System.Drawing.Size(98, 49);
            this.btn_LShiftKey.TabIndex = 41;
            this.btn_LShiftKey.Text = "Shift";
            this.btn_LShiftKey.UseVisualStyleBackColor = true;
            this.btn_LShiftKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_LShiftKey.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_Oem5
            // 
            this.btn_Oem5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Oem5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Oem5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Oem5.Location = new System.Drawing.Point(679, 137);
            this.btn_Oem5.Name = "btn_Oem5";
            this.btn_Oem5.Size = new System.Drawing.Size(46, 46);
            this.btn_Oem5.TabIndex = 40;
            this.btn_Oem5.Text = "\\";
            this.btn_Oem5.UseVisualStyleBackColor = true;
            this.btn_Oem5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_Oem5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_Oem7
            // 
            this.btn_Oem7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Oem7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Oem7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Oem7.Location = new System.Drawing.Point(627, 137);
            this.btn_Oem7.Name = "btn_Oem7";
            this.btn_Oem7.Size = new System.Drawing.Size(46, 46);
            this.btn_Oem7.TabIndex = 39;
            this.btn_Oem7.Text = "'";
            this.btn_Oem7.UseVisualStyleBackColor = true;
            this.btn_Oem7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_Oem7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_Oem1
            // 
            this.btn_Oem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Oem1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Oem1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Oem1.Location = new System.Drawing.Point(575, 137);
            this.btn_Oem1.Name = "btn_Oem1";
            this.btn_Oem1.Size = new System.Drawing.Size(46, 46);
            this.btn_Oem1.TabIndex = 38;
            this.btn_Oem1.Text = ";";
            this.btn_Oem1.UseVisualStyleBackColor = true;
            this.btn_Oem1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_Oem1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_L
            // 
            this.btn_L.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_L.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_L.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_L.Location = new System.Drawing.Point(523, 137);
            this.btn_L.Name = "btn_L";
            this.btn_L.Size = new System.Drawing.Size(46, 46);
            this.btn_L.TabIndex = 37;
            this.btn_L.Text = "l";
            this.btn_L.UseVisualStyleBackColor = true;
            this.btn_L.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_L.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_K
            // 
            this.btn_K.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_K.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_K.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_K.Location = new System.Drawing.Point(471, 137);
            this.btn_K.Name = "btn_K";
            this.btn_K.Size = new System.Drawing.Size(46, 46);
            this.btn_K.TabIndex = 36;
            this.btn_K.Text = "k";
            this.btn_K.UseVisualStyleBackColor = true;
            this.btn_K.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_K.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_J
            // 
            this.btn_J.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_J.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_J.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_J.Location = new System.Drawing.Point(419, 137);
            this.btn_J.Name = "btn_J";
            this.btn_J.Size = new System.Drawing.Size(46, 46);
            this.btn_J.TabIndex = 35;
            this.btn_J.Text = "j";
            this.btn_J.UseVisualStyleBackColor = true;
            this.btn_J.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_J.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_H
            // 
            this.btn_H.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_H.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_H.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_H.Location = new System.Drawing.Point(367, 137);
            this.btn_H.Name = "btn_H";
            this.btn_H.Size = new System.Drawing.Size(46, 46);
            this.btn_H.TabIndex = 34;
            this.btn_H.Text = "h";
            this.btn_H.UseVisualStyleBackColor = true;
            this.btn_H.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_H.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_G
            // 
            this.btn_G.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_G.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_G.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_G.Location = new System.Drawing.Point(315, 137);
            this.btn_G.Name = "btn_G";
            this.btn_G.Size = new System.Drawing.Size(46, 46);
            this.btn_G.TabIndex = 33;
            this.btn_G.Text = "g";
            this.btn_G.UseVisualStyleBackColor = true;
            this.btn_G.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_G.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_F
            // 
            this.btn_F.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_F.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_F.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_F.Location = new System.Drawing.Point(263, 137);
            this.btn_F.Name = "btn_F";
            this.btn_F.Size = new System.Drawing.Size(46, 46);
            this.btn_F.TabIndex = 32;
            this.btn_F.Text = "f";
            this.btn_F.UseVisualStyleBackColor = true;
            this.btn_F.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_F.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_D
            // 
            this.btn_D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_D.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_D.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_D.Location = new System.Drawing.Point(211, 137);
            this.btn_D.Name = "btn_D";
            this.btn_D.Size = new System.Drawing.Size(46, 46);
            this.btn_D.TabIndex = 31;
            this.btn_D.Text = "d";
            this.btn_D.UseVisualStyleBackColor = true;
            this.btn_D.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_D.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_S
            // 
            this.btn_S.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_S.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_S.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_S.Location = new System.Drawing.Point(159, 137);
            this.btn_S.Name = "btn_S";
            this.btn_S.Size = new System.Drawing.Size(46, 46);
            this.btn_S.TabIndex = 30;
            this.btn_S.Text = "s";
            this.btn_S.UseVisualStyleBackColor = true;
            this.btn_S.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_S.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_A
            // 
            this.btn_A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_A.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_A.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_A.Location = new System.Drawing.Point(107, 137);
            this.btn_A.Name = "btn_A";
            this.btn_A.Size = new System.Drawing.Size(46, 46);
            this.btn_A.TabIndex = 29;
            this.btn_A.Text = "a";
            this.btn_A.UseVisualStyleBackColor = true;
            this.btn_A.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_A.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_CapsLock
            // 
            this.btn_CapsLock.BackColor = System.Drawing.SystemColors.Control;
            this.tlpKeyboard.SetColumnSpan(this.btn_CapsLock, 2);
            this.btn_CapsLock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_CapsLock.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_CapsLock.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_CapsLock.Location = new System.Drawing.Point(3, 137);
            this.btn_CapsLock.Name = "btn_CapsLock";
            this.btn_CapsLock.Size = new System.Drawing.Size(98, 46);
            this.btn_CapsLock.TabIndex = 28;
            this.btn_CapsLock.Text = "Caps";
            this.btn_CapsLock.UseVisualStyleBackColor = false;
            this.btn_CapsLock.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_CapsLock.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_Enter
            // 
            this.btn_Enter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Enter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Enter.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Enter.Location = new System.Drawing.Point(731, 85);
            this.btn_Enter.Name = "btn_Enter";
            this.tlpKeyboard.SetRowSpan(this.btn_Enter, 3);
            this.btn_Enter.Size = new System.Drawing.Size(50, 153);
            this.btn_Enter.TabIndex = 27;
            this.btn_Enter.Text = "Enter\r\n↲";
            this.btn_Enter.UseVisualStyleBackColor = true;
            this.btn_Enter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Enter_MouseDown);
            this.btn_Enter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_Enter_MouseUp);
            // 
            // btn_Oem6
            // 
            this.btn_Oem6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Oem6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Oem6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Oem6.Location = new System.Drawing.Point(679, 85);
            this.btn_Oem6.Name = "btn_Oem6";
            this.btn_Oem6.Size = new System.Drawing.Size(46, 46);
            this.btn_Oem6.TabIndex = 26;
            this.btn_Oem6.Text = "]";
            this.btn_Oem6.UseVisualStyleBackColor = true;
            this.btn_Oem6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_Oem6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_Oem4
            // 
            this.btn_Oem4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Oem4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Oem4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Oem4.Location = new System.Drawing.Point(627, 85);
            this.btn_Oem4.Name = "btn_Oem4";
            this.btn_Oem4.Size = new System.Drawing.Size(46, 46);
            this.btn_Oem4.TabIndex = 25;
            this.btn_Oem4.Text = "[";
            this.btn_Oem4.UseVisualStyleBackColor = true;
            this.btn_Oem4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_Oem4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_P
            // 
            this.btn_P.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_P.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_P.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_P.Location = new System.Drawing.Point(575, 85);
            this.btn_P.Name = "btn_P";
            this.btn_P.Size = new System.Drawing.Size(46, 46);
            this.btn_P.TabIndex = 24;
            this.btn_P.Text = "p";
            this.btn_P.UseVisualStyleBackColor = true;
            this.btn_P.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_P.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_O
            // 
            this.btn_O.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_O.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_O.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_O.Location = new System.Drawing.Point(523, 85);
            this.btn_O.Name = "btn_O";
            this.btn_O.Size = new System.Drawing.Size(46, 46);
            this.btn_O.TabIndex = 23;
            this.btn_O.Text = "o";
            this.btn_O.UseVisualStyleBackColor = true;
            this.btn_O.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_O.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_I
            // 
            this.btn_I.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_I.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_I.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_I.Location = new System.Drawing.Point(471, 85);
            this.btn_I.Name = "btn_I";
            this.btn_I.Size = new System.Drawing.Size(46, 46);
            this.btn_I.TabIndex = 22;
            this.btn_I.Text = "i";
            this.btn_I.UseVisualStyleBackColor = true;
            this.btn_I.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_I.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_U
            // 
            this.btn_U.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_U.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_U.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_U.Location = new System.Drawing.Point(419, 85);
            this.btn_U.Name = "btn_U";
            this.btn_U.Size = new System.Drawing.Size(46, 46);
            this.btn_U.TabIndex = 21;
            this.btn_U.Text = "u";
            this.btn_U.UseVisualStyleBackColor = true;
            this.btn_U.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_U.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_Y
            // 
            this.btn_Y.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Y.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Y.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Y.Location = new System.Drawing.Point(367, 85);
            this.btn_Y.Name = "btn_Y";
            this.btn_Y.Size = new System.Drawing.Size(46, 46);
            this.btn_Y.TabIndex = 20;
            this.btn_Y.Text = "y";
            this.btn_Y.UseVisualStyleBackColor = true;
            this.btn_Y.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_Y.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_T
            // 
            this.btn_T.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_T.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_T.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_T.Location = new System.Drawing.Point(315, 85);
            this.btn_T.Name = "btn_T";
            this.btn_T.Size = new System.Drawing.Size(46, 46);
            this.btn_T.TabIndex = 19;
            this.btn_T.Text = "t";
            this.btn_T.UseVisualStyleBackColor = true;
            this.btn_T.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_T.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_R
            // 
            this.btn_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_R.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_R.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_R.Location = new System.Drawing.Point(263, 85);
            this.btn_R.Name = "btn_R";
            this.btn_R.Size = new System.Drawing.Size(46, 46);
            this.btn_R.TabIndex = 18;
            this.btn_R.Text = "r";
            this.btn_R.UseVisualStyleBackColor = true;
            this.btn_R.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_R.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_E
            // 
            this.btn_E.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_E.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_E.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_E.Location = new System.Drawing.Point(211, 85);
            this.btn_E.Name = "btn_E";
            this.btn_E.Size = new System.Drawing.Size(46, 46);
            this.btn_E.TabIndex = 17;
            this.btn_E.Text = "e";
            this.btn_E.UseVisualStyleBackColor = true;
            this.btn_E.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_E.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_W
            // 
            this.btn_W.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_W.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_W.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_W.Location = new System.Drawing.Point(159, 85);
            this.btn_W.Name = "btn_W";
            this.btn_W.Size = new System.Drawing.Size(46, 46);
            this.btn_W.TabIndex = 16;
            this.btn_W.Text = "w";
            this.btn_W.UseVisualStyleBackColor = true;
            this.btn_W.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_W.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_Q
            // 
            this.btn_Q.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Q.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Q.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Q.Location = new System.Drawing.Point(107, 85);
            this.btn_Q.Name = "btn_Q";
            this.btn_Q.Size = new System.Drawing.Size(46, 46);
            this.btn_Q.TabIndex = 15;
            this.btn_Q.Text = "q";
            this.btn_Q.UseVisualStyleBackColor = true;
            this.btn_Q.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_Q.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_Tab
            // 
            this.tlpKeyboard.SetColumnSpan(this.btn_Tab, 2);
            this.btn_Tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Tab.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Tab.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Tab.Location = new System.Drawing.Point(3, 85);
            this.btn_Tab.Name = "btn_Tab";
            this.btn_Tab.Size = new System.Drawing.Size(98, 46);
            this.btn_Tab.TabIndex = 14;
            this.btn_Tab.Text = "Tab";
            this.btn_Tab.UseVisualStyleBackColor = true;
            this.btn_Tab.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_Tab.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_Back
            // 
            this.tlpKeyboard.SetColumnSpan(this.btn_Back, 2);
            this.btn_Back.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Back.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Back.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Back.Location = new System.Drawing.Point(679, 33);
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.Size = new System.Drawing.Size(102, 46);
            this.btn_Back.TabIndex = 13;
            this.btn_Back.Text = "BackSpace\r\n←";
            this.btn_Back.UseVisualStyleBackColor = true;
            this.btn_Back.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_Back.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_Oemplus
            // 
            this.btn_Oemplus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Oemplus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Oemplus.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Oemplus.Location = new System.Drawing.Point(627, 33);
            this.btn_Oemplus.Name = "btn_Oemplus";
            this.btn_Oemplus.Size = new System.Drawing.Size(46, 46);
            this.btn_Oemplus.TabIndex = 12;
            this.btn_Oemplus.Text = "=";
            this.btn_Oemplus.UseVisualStyleBackColor = true;
            this.btn_Oemplus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_Oemplus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_OemMinus
            // 
            this.btn_OemMinus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_OemMinus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_OemMinus.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_OemMinus.Location = new System.Drawing.Point(575, 33);
            this.btn_OemMinus.Name = "btn_OemMinus";
            this.btn_OemMinus.Size = new System.Drawing.Size(46, 46);
            this.btn_OemMinus.TabIndex = 11;
            this.btn_OemMinus.Text = "-";
            this.btn_OemMinus.UseVisualStyleBackColor = true;
            this.btn_OemMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_OemMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_D0
            // 
            this.btn_D0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_D0.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_D0.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_D0.Location = new System.Drawing.Point(523, 33);
            this.btn_D0.Name = "btn_D0";
            this.btn_D0.Size = new System.Drawing.Size(46, 46);
            this.btn_D0.TabIndex = 10;
            this.btn_D0.Text = "0";
            this.btn_D0.UseVisualStyleBackColor = true;
            this.btn_D0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_D0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_D9
            // 
            this.btn_D9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_D9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_D9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_D9.Location = new System.Drawing.Point(471, 33);
            this.btn_D9.Name = "btn_D9";
            this.btn_D9.Size = new System.Drawing.Size(46, 46);
            this.btn_D9.TabIndex = 9;
            this.btn_D9.Text = "9";
            this.btn_D9.UseVisualStyleBackColor = true;
            this.btn_D9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_D9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_D8
            // 
            this.btn_D8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_D8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_D8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_D8.Location = new System.Drawing.Point(419, 33);
            this.btn_D8.Name = "btn_D8";
            this.btn_D8.Size = new System.Drawing.Size(46, 46);
            this.btn_D8.TabIndex = 8;
            this.btn_D8.Text = "8";
            this.btn_D8.UseVisualStyleBackColor = true;
            this.btn_D8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_D8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_D7
            // 
            this.btn_D7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_D7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_D7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_D7.Location = new System.Drawing.Point(367, 33);
            this.btn_D7.Name = "btn_D7";
            this.btn_D7.Size = new System.Drawing.Size(46, 46);
            this.btn_D7.TabIndex = 8;
            this.btn_D7.Text = "7";
            this.btn_D7.UseVisualStyleBackColor = true;
            this.btn_D7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_D7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_D6
            // 
            this.btn_D6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_D6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_D6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_D6.Location = new System.Drawing.Point(315, 33);
            this.btn_D6.Name = "btn_D6";
            this.btn_D6.Size = new System.Drawing.Size(46, 46);
            this.btn_D6.TabIndex = 7;
            this.btn_D6.Text = "6";
            this.btn_D6.UseVisualStyleBackColor = true;
            this.btn_D6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_D6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_D5
            // 
            this.btn_D5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_D5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_D5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_D5.Location = new System.Drawing.Point(263, 33);
            this.btn_D5.Name = "btn_D5";
            this.btn_D5.Size = new System.Drawing.Size(46, 46);
            this.btn_D5.TabIndex = 6;
            this.btn_D5.Text = "5";
            this.btn_D5.UseVisualStyleBackColor = true;
            this.btn_D5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_D5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_D4
            // 
            this.btn_D4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_D4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_D4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_D4.Location = new System.Drawing.Point(211, 33);
            this.btn_D4.Name = "btn_D4";
            this.btn_D4.Size = new System.Drawing.Size(46, 46);
            this.btn_D4.TabIndex = 5;
            this.btn_D4.Text = "4";
            this.btn_D4.UseVisualStyleBackColor = true;
            this.btn_D4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_D4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_D3
            // 
            this.btn_D3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_D3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_D3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_D3.Location = new System.Drawing.Point(159, 33);
            this.btn_D3.Name = "btn_D3";
            this.btn_D3.Size = new System.Drawing.Size(46, 46);
            this.btn_D3.TabIndex = 4;
            this.btn_D3.Text = "3";
            this.btn_D3.UseVisualStyleBackColor = true;
            this.btn_D3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_D3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_D2
            // 
            this.btn_D2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_D2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_D2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_D2.Location = new System.Drawing.Point(107, 33);
            this.btn_D2.Name = "btn_D2";
            this.btn_D2.Size = new System.Drawing.Size(46, 46);
            this.btn_D2.TabIndex = 3;
            this.btn_D2.Text = "2";
            this.btn_D2.UseVisualStyleBackColor = true;
            this.btn_D2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_D2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_D1
            // 
            this.btn_D1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_D1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_D1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_D1.Location = new System.Drawing.Point(55, 33);
            this.btn_D1.Name = "btn_D1";
            this.btn_D1.Size = new System.Drawing.Size(46, 46);
            this.btn_D1.TabIndex = 2;
            this.btn_D1.Text = "1";
            this.btn_D1.UseVisualStyleBackColor = true;
            this.btn_D1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_D1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // btn_Oem3
            // 
            this.btn_Oem3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Oem3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Oem3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Oem3.Location = new System.Drawing.Point(3, 33);
            this.btn_Oem3.Name = "btn_Oem3";
            this.btn_Oem3.Size = new System.Drawing.Size(46, 46);
            this.btn_Oem3.TabIndex = 1;
            this.btn_Oem3.Text = "、";
            this.btn_Oem3.UseVisualStyleBackColor = true;
            this.btn_Oem3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseDown);
            this.btn_Oem3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VitrualKeyboard_MouseUp);
            // 
            // FrmVitrualKeyboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 241);
            this.Controls.Add(this.tlpKeyboard);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmVitrualKeyboard";
            this.Text = "虚拟键盘";
            this.tlpKeyboard.ResumeLayout(false);
            this.tlpKeyboard.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpKeyboard;
        private System.Windows.Forms.Button btn_D7;
        private System.Windows.Forms.Button btn_D6;
        private System.Windows.Forms.Button btn_D5;
        private System.Windows.Forms.Button btn_D4;
        private System.Windows.Forms.Button btn_D3;
        private System.Windows.Forms.Button btn_D2;
        private System.Windows.Forms.Button btn_D1;
        private System.Windows.Forms.Button btn_Oem3;
        private System.Windows.Forms.Button btn_Back;
        private System.Windows.Forms.Button btn_Oemplus;
        private System.Windows.Forms.Button btn_OemMinus;
        private System.Windows.Forms.Button btn_D0;
        private System.Windows.Forms.Button btn_D9;
        private System.Windows.Forms.Button btn_D8;
        private System.Windows.Forms.Button btn_Tab;
        private System.Windows.Forms.Button btn_W;
        private System.Windows.Forms.Button btn_Q;
        private System.Windows.Forms.Button btn_U;
        private System.Windows.Forms.Button btn_Y;
        private System.Windows.Forms.Button btn_T;
        private System.Windows.Forms.Button btn_R;
        private System.Windows.Forms.Button btn_E;
        private System.Windows.Forms.Button btn_Oem6;
        private System.Windows.Forms.Button btn_Oem4;
        private System.Windows.Forms.Button btn_P;
        private System.Windows.Forms.Button btn_O;
        private System.Windows.Forms.Button btn_I;
        private System.Windows.Forms.Button btn_Enter;
        private System.Windows.Forms.Button btn_CapsLock;
        private System.Windows.Forms.Button btn_J;
        private System.Windows.Forms.Button btn_H;
        private System.Windows.Forms.Button btn_G;
        private System.Windows.Forms.Button btn_F;
        private System.Windows.Forms.Button btn_D;
        private System.Windows.Forms.Button btn_S;
        private System.Windows.Forms.Button btn_A;
        private System.Windows.Forms.Button btn_Oem7;
        private System.Windows.Forms.Button btn_Oem1;
        private System.Windows.Forms.Button btn_L;
        private System.Windows.Forms.Button btn_K;
        private System.Windows.Forms.Button btn_Oem5;
        private System.Windows.Forms.Button btn_LShiftKey;
        private System.Windows.Forms.Button btn_X;
        private System.Windows.Forms.Button btn_Z;
        private System.Windows.Forms.Button btn_V;
        private System.Windows.Forms.Button btn_C;
        private System.Windows.Forms.Button btn_RShiftKey;
        private System.Windows.Forms.Button btn_Oem2;
        private System.Windows.Forms.Button btn_OemPeriod;
        private System.Windows.Forms.Button btn_Oemcomma;
        private System.Windows.Forms.Button btn_M;
        private System.Windows.Forms.Button btn_N;
        private System.Windows.Forms.Button btn_B;
        private System.Windows.Forms.TextBox txtOuput;
    }
}
