namespace Garretor.User.UI.UserControls.UserInfomation
{
    partial class UcUserInfomation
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.tlpUserInfomation = new System.Windows.Forms.TableLayoutPanel();
            this.lblUsername = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblDicname = new System.Windows.Forms.Label();
            this.txtDicname = new System.Windows.Forms.TextBox();
            this.lblUserCard = new System.Windows.Forms.Label();
            this.txtUserCard = new System.Windows.Forms.TextBox();
            this.lblRole = new System.Windows.Forms.Label();
            this.cbbRole = new System.Windows.Forms.ComboBox();
            this.lblMachineGroup = new System.Windows.Forms.Label();
            this.txtMachineGroup = new System.Windows.Forms.TextBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tlpUserInfomation.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpUserInfomation
            // 
            this.tlpUserInfomation.ColumnCount = 2;
            this.tlpUserInfomation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUserInfomation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUserInfomation.Controls.Add(this.lblUsername, 0, 0);
            this.tlpUserInfomation.Controls.Add(this.txtUsername, 0, 1);
            this.tlpUserInfomation.Controls.Add(this.lblDicname, 0, 2);
            this.tlpUserInfomation.Controls.Add(this.txtDicname, 0, 3);
            this.tlpUserInfomation.Controls.Add(this.lblUserCard, 0, 4);
            this.tlpUserInfomation.Controls.Add(this.txtUserCard, 0, 5);
            this.tlpUserInfomation.Controls.Add(this.lblRole, 0, 6);
            this.tlpUserInfomation.Controls.Add(this.cbbRole, 0, 7);
            this.tlpUserInfomation.Controls.Add(this.lblMachineGroup, 0, 8);
            this.tlpUserInfomation.Controls.Add(this.txtMachineGroup, 0, 9);
            this.tlpUserInfomation.Controls.Add(this.lblRemark, 0, 10);
            this.tlpUserInfomation.Controls.Add(this.txtRemark, 0, 11);
            this.tlpUserInfomation.Controls.Add(this.btnOK, 0, 12);
            this.tlpUserInfomation.Controls.Add(this.btnCancel, 1, 12);
            this.tlpUserInfomation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpUserInfomation.Name = "tlpUserInfomation";
            this.tlpUserInfomation.Padding = new System.Windows.Forms.Padding(10);
            this.tlpUserInfomation.RowCount = 13;
            this.tlpUserInfomation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUserInfomation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUserInfomation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUserInfomation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUserInfomation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUserInfomation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUserInfomation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUserInfomation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUserInfomation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUserInfomation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUserInfomation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUserInfomation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUserInfomation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpUserInfomation.TabIndex = 0;
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.tlpUserInfomation.SetColumnSpan(this.lblUsername, 2);
            this.lblUsername.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUsername.Margin = new System.Windows.Forms.Padding(3, 8, 3, 2);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Text = "用户名";
            // 
            // txtUsername
            // 
            this.tlpUserInfomation.SetColumnSpan(this.txtUsername, 2);
            this.txtUsername.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUsername.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.TabIndex = 1;
            // 
            // lblDicname
            // 
            this.lblDicname.AutoSize = true;
            this.tlpUserInfomation.SetColumnSpan(this.lblDicname, 2);
            this.lblDicname.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDicname.Margin = new System.Windows.Forms.Padding(3, 8, 3, 2);
            this.lblDicname.Name = "lblDicname";
            this.lblDicname.Text = "备注名";
            // 
            // txtDicname
            // 
            this.tlpUserInfomation.SetColumnSpan(this.txtDicname, 2);
            this.txtDicname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDicname.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDicname.Name = "txtDicname";
            this.txtDicname.TabIndex = 2;
            // 
            // lblUserCard
            // 
            this.lblUserCard.AutoSize = true;
            this.tlpUserInfomation.SetColumnSpan(this.lblUserCard, 2);
            this.lblUserCard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUserCard.Margin = new System.Windows.Forms.Padding(3, 8, 3, 2);
            this.lblUserCard.Name = "lblUserCard";
            this.lblUserCard.Text = "卡号";
            // 
            // txtUserCard
            // 
            this.tlpUserInfomation.SetColumnSpan(this.txtUserCard, 2);
            this.txtUserCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUserCard.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUserCard.Name = "txtUserCard";
            this.txtUserCard.TabIndex = 3;
            // 
            // lblRole
            // 
            this.lblRole.AutoSize = true;
            this.tlpUserInfomation.SetColumnSpan(this.lblRole, 2);
            this.lblRole.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRole.Margin = new System.Windows.Forms.Padding(3, 8, 3, 2);
            this.lblRole.Name = "lblRole";
            this.lblRole.Text = "权限";
            // 
            // cbbRole
            // 
            this.tlpUserInfomation.SetColumnSpan(this.cbbRole, 2);
            this.cbbRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbbRole.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbRole.Name = "cbbRole";
            this.cbbRole.TabIndex = 4;
            // 
            // lblMachineGroup
            // 
            this.lblMachineGroup.AutoSize = true;
            this.tlpUserInfomation.SetColumnSpan(this.lblMachineGroup, 2);
            this.lblMachineGroup.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMachineGroup.Margin = new System.Windows.Forms.Padding(3, 8, 3, 2);
            this.lblMachineGroup.Name = "lblMachineGroup";
            this.lblMachineGroup.Text = "设备组";
            // 
            // txtMachineGroup
            // 
            this.tlpUserInfomation.SetColumnSpan(this.txtMachineGroup, 2);
            this.txtMachineGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMachineGroup.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMachineGroup.Name = "txtMachineGroup";
            this.txtMachineGroup.TabIndex = 5;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.tlpUserInfomation.SetColumnSpan(this.lblRemark, 2);
            this.lblRemark.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRemark.Margin = new System.Windows.Forms.Padding(3, 8, 3, 2);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.tlpUserInfomation.SetColumnSpan(this.txtRemark, 2);
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOK.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 36);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 36);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // UcUserInfomation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpUserInfomation);
            this.Name = "UcUserInfomation";
            this.Size = new System.Drawing.Size(364, 476);
            this.Load += new System.EventHandler(this.UcUserInfomation_Load);
            this.tlpUserInfomation.ResumeLayout(false);
            this.tlpUserInfomation.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpUserInfomation;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label lblDicname;
        private System.Windows.Forms.TextBox txtDicname;
        private System.Windows.Forms.Label lblUserCard;
        private System.Windows.Forms.TextBox txtUserCard;
        private System.Windows.Forms.Label lblRole;
        private System.Windows.Forms.ComboBox cbbRole;
        private System.Windows.Forms.Label lblMachineGroup;
        private System.Windows.Forms.TextBox txtMachineGroup;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
