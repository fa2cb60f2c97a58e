/*
 * The form's constructor and the members its other pieces share: the worker objects each tab
 * hands its values to, the lists the campaign loaders fill, the shared objSetting that every
 * loader passes to InsertOrUpdateSetting, and the grid helpers of the Campaign Process tab.
 * At start the form reloads the saved accounts file, the group campaigns and the stored messages.
 */
using BaseLib;
using FaceDominator.Domain;
using Groups;
using Pages;
using Photos;
using Scrapers;
using Search;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace FaceDominator
{
    public partial class FrmDominator : Form
    {
        private GroupManager objGroupManager = new GroupManager();
        private PhotoManager objPhotoManager = new PhotoManager();
        private PageManager objPageManager = new PageManager();
        private CustomAudiencesScraper objCustomAudiencesScraper = new CustomAudiencesScraper();
        private SearchScraper objSearchScraper = new SearchScraper();
        private Utils objUtils = new Utils();
        private Setting objSetting = new Setting();
        private GroupCampaignManagerRepository objGroupCampaignManagerRepository = new GroupCampaignManagerRepository();

        private List<string> lstLoadedAccountsCmpFanPageLiker = new List<string>();
        private List<string> lstLoadedFanPageURLsCmpFanPageLiker = new List<string>();
        private List<string> lstLoadedFanPageMessagesCmpFanPageLiker = new List<string>();
        private List<string> lstLoadedEmails = new List<string>();
        private string CustomAudiencesScraperFilePath = string.Empty;

        public FrmDominator()
        {
            InitializeComponent();
            this.Load += new EventHandler(this.FrmDominator_Load);
        }

        /// <summary>
        /// Runs once the window exists, since DefaultLoadAccounts reaches the controls through Invoke:
        /// reloads the saved accounts file on its own thread, then the group campaigns and messages.
        /// </summary>
        private void FrmDominator_Load(object sender, EventArgs e)
        {
            try
            {
                // LoadAccounts fills the account pickers through Invoke, which needs their window
                // handles even while their tabs have not been shown yet.
                foreach (Control picker in new Control[] { cmbScraper__fanscraper_Accounts, cmbScraper__CustomAudiencesScraper_Accounts, cmbGroups_GroupCampaignManager_Accounts, cmbScraper__GroupMemberScraper_Accounts })
                {
                    GC.KeepAlive(picker.Handle);
                }
                DataTable dtSetting = Database.Select("SELECT FilePath FROM tb_Setting WHERE Module = @p0 AND FileType = @p1",
                    "Accounts_ManageAccounts", "Accounts_ManageAccounts_LoadAccounts");
                if (dtSetting.Rows.Count > 0 && File.Exists(dtSetting.Rows[0]["FilePath"].ToString()))
                {
                    Thread thread = new Thread(DefaultLoadAccounts) { IsBackground = true };
                    thread.Start(dtSetting.Rows[0]["FilePath"].ToString());
                }
                LoadCampaignData("Group Posting");
                grvMessages_MessageReply_MessageDetails.DataSource = Database.Select("SELECT UserName, MassageSenderName, MessagingReadParticipants FROM tb_Message");
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs LoadAccounts off the UI thread, since it fills the account pickers through Invoke;
        /// LoadAccounts shows its file dialog on the UI thread, as the other loaders do.
        /// </summary>
        private void btnAccounts_ManageAccounts_LoadAccounts_Click(object sender, EventArgs e)
        {
            Thread thread = new Thread(LoadAccounts) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Stores the file path of the setting's Module and FileType, replacing the one stored before.</summary>
        private void InsertOrUpdateSetting(Setting setting)
        {
            try
            {
                Database.Execute("INSERT OR REPLACE INTO tb_Setting (Module, FileType, FilePath) VALUES (@p0, @p1, @p2)",
                    setting.Module, setting.FileType, setting.FilePath);
                JalnotecLogHelper.log.Debug("Setting Saved : " + setting.FileType + " : " + setting.FilePath);
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Shows the stored campaigns of the module in the scheduler and request-manager grids, the
        /// campaign name first, and lists their names in the edit-campaign picker.
        /// </summary>
        private void LoadCampaignData(string module)
        {
            try
            {
                DataTable dtCampaigns = new DataTable();
                foreach (string column in new[] { "GroupCampaignName", "Account", "PicFilePath", "VideoFilePath", "MessageFilePath", "ScheduleTime", "cmpStartTime",
                    "Accomplish", "NoOfMessage", "MessageMode", "MessageType", "TextMessage", "Group URLs File Path" })
                {
                    dtCampaigns.Columns.Add(column);
                }
                CmbGroups_GroupCampaignManager_EditCampaign.Items.Clear();
                foreach (GroupCampaign row in objGroupCampaignManagerRepository.GetAllAccount(new GroupCampaign { Module = module }))
                {
                    dtCampaigns.Rows.Add(row.GroupCampaignName, row.Account, row.PicFilePath, row.VideoFilePath, row.MessageFilePath, row.ScheduleTime, row.cmpStartTime,
                        row.Accomplish, row.NoOfMessage, row.MessageMode, row.MessageType, row.TextMessage, row.GroupUrlsFilePath);
                    CmbGroups_GroupCampaignManager_EditCampaign.Items.Add(row.GroupCampaignName);
                }
                grvGroup_ViewSchedulerTask_CampaignScheduler.DataSource = dtCampaigns;
                dgvGroupRequestManager.DataSource = dtCampaigns.Copy();
                JalnotecLogHelper.log.Info("Campaigns Loaded : " + dtCampaigns.Rows.Count);
                JalnotecLogHelper.log.Debug("Campaigns Loaded : " + dtCampaigns.Rows.Count);
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }

        private void AddComboBoxInGridView(ref DataGridView grid, string headerText, int index, Color foreColor, Color selectionColor, List<string> items)
        {
            DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn();
            column.HeaderText = headerText;
            column.Items.AddRange(items.ToArray());
            column.DefaultCellStyle.ForeColor = foreColor;
            column.DefaultCellStyle.SelectionForeColor = selectionColor;
            grid.Columns.Insert(index, column);
        }

        private void AddButtonInGridView(ref DataGridView grid, string text, int index, Color foreColor, Color selectionColor)
        {
            DataGridViewButtonColumn column = new DataGridViewButtonColumn();
            column.HeaderText = text;
            column.Text = text;
            column.UseColumnTextForButtonValue = true;
            column.DefaultCellStyle.ForeColor = foreColor;
            column.DefaultCellStyle.SelectionForeColor = selectionColor;
            grid.Columns.Insert(index, column);
        }
    }
}
