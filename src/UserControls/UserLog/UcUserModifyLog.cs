/*
 * Shows the user modification log in a read-only grid. Load hooks the global language event and
 * unhooks it when the parent form closes. SetView both relocalizes the column headers and reloads
 * every log entry, so a language change also refreshes the data.
 */
using Garretor.Internationalization;
using Garretor.Windows;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Garretor.User.UI.UserControls.UserLog
{
    /// <summary>
    /// 管理日志
    /// </summary>
    public partial class UcUserModifyLog : ThemeUserControl
    {
        public UcUserModifyLog()
        {
            InitializeComponent();
        }

        private void UcUserModifyLog_Load(object sender, EventArgs e)
        {
            GlobalInternationalizationManager.Language.OnLanguageChanged += Language_OnLanguageChanged;
            ParentForm.FormClosed += (s, args) => GlobalInternationalizationManager.Language.OnLanguageChanged -= Language_OnLanguageChanged;
            SetView();
        }

        /// <summary>
        /// 语言与日志列表（新的在前）
        /// </summary>
        private async void SetView()
        {
            // The list is fetched asynchronously first; only the grid updates run on the UI
            // thread.
            var logs = await ((IUserManagerInternal)GlobalUserManager.Instance).GetModifyLogList();
            this.Invoke(() =>
            {
                foreach (DataGridViewColumn column in DgvLog.Columns)
                {
                    // Header keys are the column names such as ColTime, not the designer header
                    // texts.
                    column.HeaderText = GlobalInternationalizationManager.Language.Get("garretor.dispenser.user", nameof(UcUserModifyLog), column.Name);
                }
                // Cleared before refilling, so repeated calls, e.g. after a language change, do
                // not duplicate rows.
                DgvLog.Rows.Clear();
                // Newest first; entries with the same CreationTime are ordered by Id, higher
                // first, and a null time leaves its cell empty.
                foreach (var log in logs.OrderByDescending(l => l.CreationTime).ThenByDescending(l => l.Id))
                {
                    DgvLog.Rows.Add(log.CreationTime?.ToString("yyyy-MM-dd HH:mm:ss"), log.UserName, log.DicName, log.TargetUser,
                        GlobalInternationalizationManager.Language.Get("ModifyType", log.UserModify.ToString()), log.ModifyItems);
                }
            });
        }

        private void Language_OnLanguageChanged(object sender, string e)
        {
            SetView();
        }
    }
}
