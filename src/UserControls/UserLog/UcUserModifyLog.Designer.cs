namespace Garretor.User.UI.UserControls.UserLog
{
    partial class UcUserModifyLog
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
            this.DgvLog = new System.Windows.Forms.DataGridView();
            this.ColTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTargetUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColModify = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DgvLog)).BeginInit();
            this.SuspendLayout();
            // 
            // DgvLog
            // 
            this.DgvLog.AllowUserToAddRows = false;
            this.DgvLog.AllowUserToDeleteRows = false;
            this.DgvLog.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DgvLog.ColumnHeadersHeight = 32;
            this.DgvLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColTime,
            this.ColUserName,
            this.ColDicName,
            this.ColTargetUser,
            this.ColModify,
            this.ColItems});
            this.DgvLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvLog.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DgvLog.Name = "DgvLog";
            this.DgvLog.ReadOnly = true;
            this.DgvLog.RowHeadersVisible = false;
            this.DgvLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvLog.TabIndex = 0;
            // 
            // ColTime
            // 
            this.ColTime.HeaderText = "时间";
            this.ColTime.Name = "ColTime";
            this.ColTime.ReadOnly = true;
            this.ColTime.Width = 140;
            // 
            // ColUserName
            // 
            this.ColUserName.HeaderText = "操作用户";
            this.ColUserName.Name = "ColUserName";
            this.ColUserName.ReadOnly = true;
            this.ColUserName.Width = 100;
            // 
            // ColDicName
            // 
            this.ColDicName.HeaderText = "操作用户备注名";
            this.ColDicName.Name = "ColDicName";
            this.ColDicName.ReadOnly = true;
            this.ColDicName.Width = 110;
            // 
            // ColTargetUser
            // 
            this.ColTargetUser.HeaderText = "目标用户";
            this.ColTargetUser.Name = "ColTargetUser";
            this.ColTargetUser.ReadOnly = true;
            this.ColTargetUser.Width = 100;
            // 
            // ColModify
            // 
            this.ColModify.HeaderText = "类型";
            this.ColModify.Name = "ColModify";
            this.ColModify.ReadOnly = true;
            this.ColModify.Width = 60;
            // 
            // ColItems
            // 
            this.ColItems.HeaderText = "内容";
            this.ColItems.Name = "ColItems";
            this.ColItems.ReadOnly = true;
            this.ColItems.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // UcUserModifyLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DgvLog);
            this.Name = "UcUserModifyLog";
            this.Size = new System.Drawing.Size(784, 561);
            this.Load += new System.EventHandler(this.UcUserModifyLog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgvLog)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView DgvLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTargetUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColModify;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColItems;
    }
}
