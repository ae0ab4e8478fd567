namespace Garretor.User.UI.UserControls.UserManager
{
    partial class UcUserManager
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnInfo = new System.Windows.Forms.Button();
            this.cbbRole = new System.Windows.Forms.ComboBox();
            this.btnMRGLog = new System.Windows.Forms.Button();
            this.btnExcelTemplate = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.DgvMain = new System.Windows.Forms.DataGridView();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.Colusername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Coldicname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colusercard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colcreatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Collastlogin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLastLogout = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colrole = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.btnReset, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnDel, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnAdd, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnExport, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnInfo, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbbRole, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnMRGLog, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnExcelTemplate, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnImport, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.DgvMain, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtInfo, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 533);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnReset
            // 
            this.btnReset.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReset.Location = new System.Drawing.Point(895, 491);
            this.btnReset.Margin = new System.Windows.Forms.Padding(7);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(98, 35);
            this.btnReset.TabIndex = 20;
            this.btnReset.Text = "重置密码";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // btnDel
            // 
            this.btnDel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDel.Location = new System.Drawing.Point(783, 491);
            this.btnDel.Margin = new System.Windows.Forms.Padding(7);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(98, 35);
            this.btnDel.TabIndex = 19;
            this.btnDel.Text = "删除用户";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.Location = new System.Drawing.Point(671, 491);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(7);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(98, 35);
            this.btnAdd.TabIndex = 18;
            this.btnAdd.Text = "新增用户";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnExport
            // 
            this.btnExport.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExport.Location = new System.Drawing.Point(266, 491);
            this.btnExport.Margin = new System.Windows.Forms.Padding(7);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(98, 35);
            this.btnExport.TabIndex = 17;
            this.btnExport.Text = "导出用户";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnInfo
            // 
            this.btnInfo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnInfo.Location = new System.Drawing.Point(522, 491);
            this.btnInfo.Margin = new System.Windows.Forms.Padding(7);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(135, 35);
            this.btnInfo.TabIndex = 16;
            this.btnInfo.Text = "详细信息/修改";
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // cbbRole
            // 
            this.cbbRole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbRole.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbRole.FormattingEnabled = true;
            this.cbbRole.Location = new System.Drawing.Point(4, 8);
            this.cbbRole.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cbbRole.Name = "cbbRole";
            this.cbbRole.Size = new System.Drawing.Size(139, 22);
            this.cbbRole.TabIndex = 15;
            // 
            // btnMRGLog
            // 
            this.btnMRGLog.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMRGLog.Location = new System.Drawing.Point(378, 491);
            this.btnMRGLog.Margin = new System.Windows.Forms.Padding(7);
            this.btnMRGLog.Name = "btnMRGLog";
            this.btnMRGLog.Size = new System.Drawing.Size(98, 35);
            this.btnMRGLog.TabIndex = 14;
            this.btnMRGLog.Text = "管理日志";
            this.btnMRGLog.UseVisualStyleBackColor = true;
            this.btnMRGLog.Visible = false;
            this.btnMRGLog.Click += new System.EventHandler(this.btnMRGLog_Click);
            // 
            // btnExcelTemplate
            // 
            this.btnExcelTemplate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExcelTemplate.Location = new System.Drawing.Point(7, 491);
            this.btnExcelTemplate.Margin = new System.Windows.Forms.Padding(7);
            this.btnExcelTemplate.Name = "btnExcelTemplate";
            this.btnExcelTemplate.Size = new System.Drawing.Size(133, 35);
            this.btnExcelTemplate.TabIndex = 13;
            this.btnExcelTemplate.Text = "用户Excel模板";
            this.btnExcelTemplate.UseVisualStyleBackColor = true;
            this.btnExcelTemplate.Click += new System.EventHandler(this.btnExcelTemplate_Click);
            // 
            // btnImport
            // 
            this.btnImport.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnImport.Location = new System.Drawing.Point(154, 491);
            this.btnImport.Margin = new System.Windows.Forms.Padding(7);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(98, 35);
            this.btnImport.TabIndex = 12;
            this.btnImport.Text = "导入用户";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.Location = new System.Drawing.Point(903, 4);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(15, 4, 15, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(82, 30);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "搜索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // DgvMain
            // 
            this.DgvMain.AllowUserToAddRows = false;
            this.DgvMain.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 12F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvMain.ColumnHeadersHeight = 38;
            this.DgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Colusername,
            this.Coldicname,
            this.Colusercard,
            this.Colcreatetime,
            this.Collastlogin,
            this.ColLastLogout,
            this.Colrole});
            this.tableLayoutPanel1.SetColumnSpan(this.DgvMain, 8);
            this.DgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvMain.Location = new System.Drawing.Point(4, 42);
            this.DgvMain.Margin = new System.Windows.Forms.Padding(4);
            this.DgvMain.Name = "DgvMain";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DgvMain.RowHeadersWidth = 66;
            this.DgvMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DgvMain.RowTemplate.Height = 26;
            this.DgvMain.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvMain.Size = new System.Drawing.Size(992, 438);
            this.DgvMain.TabIndex = 7;
            this.DgvMain.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.DgvMain_RowStateChanged);
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtInfo, 6);
            this.txtInfo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInfo.Location = new System.Drawing.Point(160, 6);
            this.txtInfo.Margin = new System.Windows.Forms.Padding(13, 0, 13, 0);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(715, 26);
            this.txtInfo.TabIndex = 10;
            this.txtInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInfo_KeyPress);
            // 
            // Colusername
            // 
            this.Colusername.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Colusername.DataPropertyName = "Username";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Colusername.DefaultCellStyle = dataGridViewCellStyle3;
            this.Colusername.HeaderText = "用户名";
            this.Colusername.Name = "Colusername";
            this.Colusername.ReadOnly = true;
            this.Colusername.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Colusername.Width = 80;
            // 
            // Coldicname
            // 
            this.Coldicname.DataPropertyName = "Dicname";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Coldicname.DefaultCellStyle = dataGridViewCellStyle4;
            this.Coldicname.HeaderText = "备注名";
            this.Coldicname.Name = "Coldicname";
            this.Coldicname.ReadOnly = true;
            this.Coldicname.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Coldicname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Coldicname.Width = 80;
            // 
            // Colusercard
            // 
            this.Colusercard.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Colusercard.DataPropertyName = "UserCard";
            this.Colusercard.HeaderText = "卡号";
            this.Colusercard.Name = "Colusercard";
            this.Colusercard.ReadOnly = true;
            this.Colusercard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Colcreatetime
            // 
            this.Colcreatetime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Colcreatetime.DataPropertyName = "UserCreateTime";
            dataGridViewCellStyle5.Format = "G";
            dataGridViewCellStyle5.NullValue = null;
            this.Colcreatetime.DefaultCellStyle = dataGridViewCellStyle5;
            this.Colcreatetime.HeaderText = "用户创建时间";
            this.Colcreatetime.MinimumWidth = 120;
            this.Colcreatetime.Name = "Colcreatetime";
            this.Colcreatetime.ReadOnly = true;
            this.Colcreatetime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Colcreatetime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Collastlogin
            // 
            this.Collastlogin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Collastlogin.DataPropertyName = "LastLogin";
            dataGridViewCellStyle6.Format = "G";
            this.Collastlogin.DefaultCellStyle = dataGridViewCellStyle6;
            this.Collastlogin.HeaderText = "最后登录时间";
            this.Collastlogin.MinimumWidth = 120;
            this.Collastlogin.Name = "Collastlogin";
            this.Collastlogin.ReadOnly = true;
            this.Collastlogin.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColLastLogout
            // 
            this.ColLastLogout.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColLastLogout.DataPropertyName = "LastLogout";
            this.ColLastLogout.HeaderText = "最后登出时间";
            this.ColLastLogout.MinimumWidth = 120;
            this.ColLastLogout.Name = "ColLastLogout";
            this.ColLastLogout.ReadOnly = true;
            this.ColLastLogout.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColLastLogout.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Colrole
            // 
            this.Colrole.DataPropertyName = "RoleTxt";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Colrole.DefaultCellStyle = dataGridViewCellStyle7;
            this.Colrole.HeaderText = "权限";
            this.Colrole.Name = "Colrole";
            this.Colrole.ReadOnly = true;
            this.Colrole.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Colrole.Width = 75;
            // 
            // UcUserManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "UcUserManager";
            this.Size = new System.Drawing.Size(1000, 533);
            this.Load += new System.EventHandler(this.UcUserManager_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridView DgvMain;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtInfo;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnExcelTemplate;
        private System.Windows.Forms.Button btnMRGLog;
        private System.Windows.Forms.ComboBox cbbRole;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colusername;
        private System.Windows.Forms.DataGridViewTextBoxColumn Coldicname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colusercard;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colcreatetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Collastlogin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLastLogout;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colrole;
    }
}
