namespace Garretor.User.UI.Forms.Login
{
    partial class FrmPasswordReset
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

        private void InitializeComponent()
        {
            this.tlpPasswordReset = new System.Windows.Forms.TableLayoutPanel();
            this.txtPassword2 = new Garretor.User.UI.UserControls.Components.EXTextBox();
            this.txtPassword1 = new Garretor.User.UI.UserControls.Components.EXTextBox();
            this.txtPassword0 = new Garretor.User.UI.UserControls.Components.EXTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tlpPasswordReset.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPasswordReset
            // 
            this.tlpPasswordReset.ColumnCount = 2;
            this.tlpPasswordReset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPasswordReset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPasswordReset.Controls.Add(this.txtPassword2, 0, 6);
            this.tlpPasswordReset.Controls.Add(this.txtPassword1, 0, 4);
            this.tlpPasswordReset.Controls.Add(this.txtPassword0, 0, 2);
            this.tlpPasswordReset.Controls.Add(this.label4, 0, 7);
            this.tlpPasswordReset.Controls.Add(this.label3, 0, 1);
            this.tlpPasswordReset.Controls.Add(this.btnClear, 1, 8);
            this.tlpPasswordReset.Controls.Add(this.btnSet, 0, 8);
            this.tlpPasswordReset.Controls.Add(this.label2, 0, 5);
            this.tlpPasswordReset.Controls.Add(this.label1, 0, 3);
            this.tlpPasswordReset.Location = new System.Drawing.Point(10, 0);
            this.tlpPasswordReset.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tlpPasswordReset.Name = "tlpPasswordReset";
            this.tlpPasswordReset.RowCount = 10;
            this.tlpPasswordReset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPasswordReset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpPasswordReset.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPasswordReset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpPasswordReset.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPasswordReset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpPasswordReset.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPasswordReset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlpPasswordReset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPasswordReset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPasswordReset.Size = new System.Drawing.Size(264, 360);
            this.tlpPasswordReset.TabIndex = 1;
            // 
            // txtPassword2
            // 
            this.txtPassword2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPassword2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPassword2.BackColor = System.Drawing.SystemColors.Window;
            this.txtPassword2.BorderColor = System.Drawing.SystemColors.ControlText;
            this.txtPassword2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpPasswordReset.SetColumnSpan(this.txtPassword2, 2);
            this.txtPassword2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPassword2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword2.KeyboardIconVisible = true;
            this.txtPassword2.Location = new System.Drawing.Point(3, 203);
            this.txtPassword2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtPassword2.Name = "txtPassword2";
            this.txtPassword2.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtPassword2.PasswordShowIconVisible = true;
            this.txtPassword2.SelectionStart = 0;
            this.txtPassword2.ShortcutsEnabled = false;
            this.txtPassword2.Size = new System.Drawing.Size(258, 27);
            this.txtPassword2.TabIndex = 13;
            // 
            // txtPassword1
            // 
            this.txtPassword1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPassword1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPassword1.BackColor = System.Drawing.SystemColors.Window;
            this.txtPassword1.BorderColor = System.Drawing.SystemColors.ControlText;
            this.txtPassword1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpPasswordReset.SetColumnSpan(this.txtPassword1, 2);
            this.txtPassword1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPassword1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword1.KeyboardIconVisible = true;
            this.txtPassword1.Location = new System.Drawing.Point(3, 137);
            this.txtPassword1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtPassword1.Name = "txtPassword1";
            this.txtPassword1.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtPassword1.PasswordShowIconVisible = true;
            this.txtPassword1.SelectionStart = 0;
            this.txtPassword1.ShortcutsEnabled = false;
            this.txtPassword1.Size = new System.Drawing.Size(258, 27);
            this.txtPassword1.TabIndex = 12;
            // 
            // txtPassword0
            // 
            this.txtPassword0.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPassword0.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPassword0.BackColor = System.Drawing.SystemColors.Window;
            this.txtPassword0.BorderColor = System.Drawing.SystemColors.ControlText;
            this.txtPassword0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpPasswordReset.SetColumnSpan(this.txtPassword0, 2);
            this.txtPassword0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPassword0.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword0.KeyboardIconVisible = true;
            this.txtPassword0.Location = new System.Drawing.Point(3, 71);
            this.txtPassword0.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtPassword0.Name = "txtPassword0";
            this.txtPassword0.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtPassword0.PasswordShowIconVisible = true;
            this.txtPassword0.SelectionStart = 0;
            this.txtPassword0.ShortcutsEnabled = false;
            this.txtPassword0.Size = new System.Drawing.Size(258, 27);
            this.txtPassword0.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.tlpPasswordReset.SetColumnSpan(this.label4, 2);
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(3, 235);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(258, 34);
            this.label4.TabIndex = 10;
            this.label4.Text = "注意：密码需大于6位，小于或等于15位，由字母与数字组合";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.tlpPasswordReset.SetColumnSpan(this.label3, 2);
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(3, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(258, 29);
            this.label3.TabIndex = 8;
            this.label3.Text = "原密码(Old Password)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnClear
            // 
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClear.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClear.Location = new System.Drawing.Point(147, 274);
            this.btnClear.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(102, 39);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "清空输入";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSet
            // 
            this.btnSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSet.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSet.Location = new System.Drawing.Point(15, 274);
            this.btnSet.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(102, 39);
            this.btnSet.TabIndex = 3;
            this.btnSet.Text = "提交设置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.tlpPasswordReset.SetColumnSpan(this.label2, 2);
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(3, 169);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(258, 29);
            this.label2.TabIndex = 2;
            this.label2.Text = "再次输入(Input Again)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.tlpPasswordReset.SetColumnSpan(this.label1, 2);
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(258, 29);
            this.label1.TabIndex = 1;
            this.label1.Text = "新密码(New Password)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // FrmPasswordReset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 361);
            this.Controls.Add(this.tlpPasswordReset);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPasswordReset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "密码重置";
            this.Load += new System.EventHandler(this.FrmPasswordReset_Load);
            this.tlpPasswordReset.ResumeLayout(false);
            this.tlpPasswordReset.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpPasswordReset;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private Garretor.User.UI.UserControls.Components.EXTextBox txtPassword0;
        private Garretor.User.UI.UserControls.Components.EXTextBox txtPassword1;
        private Garretor.User.UI.UserControls.Components.EXTextBox txtPassword2;
    }
}
