namespace FaceDominator
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmDominator
    {
        private System.ComponentModel.IContainer components = null;

        private TabControl tabMain;
        private TabControl tabAccounts;
        private Button btnAccounts_ManageAccounts_LoadAccounts;
        private Label lblAccounts_ManageAccounts_LoadsAccountsPath;
        private Label lblaccounts_ManageAccounts_LoadsAccountsCount;
        private DataGridView grvAccounts_ManageAccounts_ManageAccountsDetails;
        private DataGridView grvAccounts_AccountCreator_AccountDetails;
        private CheckBox checkBox1;
        private Label lblaccounts_accountCreator_emailCount;
        private TabControl tabGroups;
        private Button btnGroups_GroupInviter_LoadGroupURLs;
        private Label lblGroups_GroupInviter_GroupURLsPath;
        private Label lblGroups_GroupInviter_GroupURLsCount;
        private TextBox Group_GroupInviter_NoOfFriends;
        private TextBox txtGroupManager_GroupInviter_DelayMin;
        private TextBox txtGroupManager_GroupInviter_DelayMax;
        private TextBox txtGroups_GroupInviter_Threads;
        private CheckBox chkGroups_GroupInviter_Export;
        private Button btnGroups_GroupInviter_Start;
        private RadioButton rdbGroup_GroupCampaignManager_Onlymessage;
        private RadioButton rdbGroup_GroupCampaignManager_OnlyPicWithMessage;
        private RadioButton rdbGroup_GroupCampaignManager_Video;
        private FlowLayoutPanel pnlGroups_GroupCampaignManager_MessageType;
        private RadioButton rdbGroup_GroupCampaignManager_SelectOneMessage;
        private RadioButton rdbGroup_GroupCampaignManager_RandomMessage;
        private FlowLayoutPanel pnlGroups_GroupCampaignManager_MessageMode;
        private ComboBox cmbGroups_GroupCampaignManager_Accounts;
        private ComboBox CmbGroups_GroupCampaignManager_EditCampaign;
        private TextBox TxtGroups_GroupCampaignManager_NewCampaign;
        private Label lblGroups_GroupCampaignManager_PicURLsPath;
        private Label lblGroups_GroupCampaignManager_VideoURLsPath;
        private Label lblGroups_GroupCampaignManager_MessagePath;
        private TextBox TxtGroups_GroupCampaignManager_SingleMessage;
        private ComboBox CmbGroup_GroupCampaignManager_StartProcessUsing;
        private Button btnGroups_GroupCampaignManager_Stop;
        private ComboBox CmbGroup_ViewScheduleTask_StartProcessUsing;
        private CheckBox ChkbGroup_ViewSchedulerTask_UniquePostPerGroup;
        private CheckBox ChkbGroup_ViewSchedulerTask_ContinueProcess;
        private CheckBox ChkbGroup_ViewSchedulerTask_RemoveUrl;
        private CheckBox Check_Group_ViewSchodulerTask_UseTargetedUrls;
        private CheckBox chkSGroup_GroupManager_CreateSpinMessage;
        private CheckBox ChkbGroup_GrpRequestManager_MultiplePicPerGroup;
        private TextBox txtGroup_GroupManager_DelayMin;
        private TextBox txtGroup_GroupManager_DelayMax;
        private TextBox txtGroupManager_GroupCompaign_NoOfGroupsInBatch;
        private TextBox txtGroupManager_GroupCompaign_IntervalMinute;
        private TextBox txtGroups_ViewSchedulerTask_Threads;
        private Button btnGroups_ViewScheduleTask_Start;
        private Button btnGroups_ViewScheduleTask_Stop;
        private DataGridView grvGroup_ViewSchedulerTask_CampaignScheduler;
        private RadioButton rdbGroupRequestGroupUrlFile;
        private RadioButton rdbGroupRequestSavedCampaigns;
        private FlowLayoutPanel pnlGroups_GroupRequestManager_Source;
        private SplitContainer splitContainer25;
        private Button btnGroups_GroupRequestManager_LoadGuoup_Urls;
        private Label lblGroups_GroupRequestManager_GroupURLsPath;
        private Label lblGroups_GroupRequestManager_GroupURLsCount;
        private ComboBox CmbGroups_GroupRequestManager_StartProcessUsing;
        private CheckBox ChkbGroup_GrpRequestManager_UniquePostPerGroup;
        private CheckBox chkGroup_GroupRequestManager_GroupUrl;
        private TextBox txtGroupManager_GroupRequestManager_DelayMin;
        private TextBox txtGroupManager_GroupRequestManager_DelayMax;
        private TextBox txtGroups_GroupRequestManager_Threads;
        private TextBox txtGroupManager_GroupRequestManager_NoOfGroupsInBatch;
        private TextBox txtGroupManager_GroupRequestManager_InterbalInminuts;
        private Button btnGroups_GroupRequestManager_Start;
        private DataGridView dgvGroupRequestManager;
        private Button btnGroups_GroupFansScraper_LoadGroup_Urls;
        private Label lblGroups_GroupFansScraper_LoadGroupUrls_Path;
        private Label lblGroups_GroupFansScraper_LoadGroupUrls_Count;
        private ComboBox CmbGroups_GroupFansScraper_StartProcessUsing;
        private TextBox txtGroups_GroupFansScraper_Threads;
        private TextBox txtGroup_GroupFansScraper_DelayMin;
        private TextBox txtGroup_GroupFansScraper_DelayMax;
        private Button btnGroups_GroupFansScraper_Start;
        private TabControl tabPhotos;
        private Button btnPhotos_TagPhoto_LoadPhotoTagURLs;
        private Label lblPhotos_TagPhoto_PhotoTagURLsPath;
        private Label lblPhotos_TagPhoto_PhotoTagURLsCount;
        private TextBox txtPhotos_TagPhoto_TagNoOfFriends;
        private TextBox txtPhotos_TagPhoto_Threads;
        private TextBox txtPhoto_TagPhoto_DelayMin;
        private TextBox txtPhoto_TagPhoto_DelayMax;
        private Button btnPhotos_TagPhoto_Start;
        private Button btnPhotos_DownloadPhoto_FanpageUrlURLs;
        private Label lblPhotos_DownloadPhoto_DownloadPhotoURLsPath;
        private Label lblPhotos_DownloadPhoto_DownloadPhotoURLsCount;
        private TabControl tabPages;
        private GroupBox groupBox5;
        private Button btnPages_FanPageInviter_LoadUrls;
        private Label blPage_FanPageInviter_LoadFanPageUrlsPath;
        private Label blPage_FanPageInviter_LoadFanPageUrlsCount;
        private TextBox txtPages_FanPageInviter_NoOfFriendsToInvite;
        private TextBox txtPages_FanPageInviter_Threads;
        private TextBox txtPage_FanPageInviter_DelayMin;
        private TextBox txtPage_FanPageInviter_DelayMax;
        private Button btnPages_FanPageInviter_Start;
        private Button btnPages_FanPageInviter_Stop;
        private TabControl tabScrapers;
        private Button btnScrapers_CustomAudienceScraper_LoadGroupUrls;
        private Label lblScrapers_CustomAudienceScraper_LoadKeyWordsPath;
        private Label lblScrapers_CustomAudienceScraper_LoadKeyWordsCount;
        private Button btnScrapers_CustomAudienceScraper_LoadQueryUrls;
        private Label lblScrapers_CustomAudienceScraper_LoadUrlsWordsPath;
        private Label lblScrapers_CustomAudienceScraper_LoadUrlsWordsCount;
        private ComboBox cmbScraper__CustomAudiencesScraper_Accounts;
        private ComboBox cmbScrapers_CustomScraperScraper_StartProcessUsing;
        private CheckBox chkScrapers_CustomAudiencesScraper_Export;
        private TextBox txtScrapers_CustomAudiencesScraper_Threads;
        private Button btnScrapers_CustomAudienceScraper_Start;
        private Button btnScrapers_CustomAudienceScraper_Stop;
        private Button btnScrapers_GroupMemberScraper_LoadGroupUrls;
        private Label lblScrapers_GroupMemberScraper_LoadGroupUrlsPath;
        private Label lblScrapers_GroupMemberScraper_LoadGroupUrlsCount;
        private Button btnScrapers_GroupMemberScraper_LoadKeywords;
        private Label lblScrapers_GroupMemberScraper_LoadKeywordsPath;
        private Label lblScrapers_GroupMemberScraper_LoadKeywordsCount;
        private ComboBox cmbScraper__GroupMemberScraper_Accounts;
        private ComboBox cmbScrapers_GroupMemberScraper_StartProcessUsing;
        private CheckBox chkScrapers_GroupMemberScraper_OpenGroup;
        private CheckBox chkScrapers_GroupMemberScraper_ClosedGroup;
        private TextBox txtScrapers_GroupMemberScraper_MembersMin;
        private TextBox txtScrapers_GroupMemberScraper_MembersMax;
        private CheckBox chkScrapers_GroupMemberScraper_Export;
        private TextBox txtScrapers_GroupMemberScraper_Threads;
        private Button btnScrapers_GroupMemberScraper_Start;
        private Button btnScrapers_GroupMemberScraper_Stop;
        private Button btnScrapers_FanPageScraper_LoadKeywords;
        private Label lblScrapers_FanPageScraper_LoadKeywordsPath;
        private Label lblScrapers_FanPageScraper_LoadKeywordsCount;
        private ComboBox cmbScraper__fanscraper_Accounts;
        private CheckBox chkScrapers_FansScraper_ExportFanpageUrl;
        private Button btnScrapers_FanPageScraper_Start;
        private TabControl tabSearch;
        private Button btnSearchUserSearch_LoadSearchKeywords;
        private TabControl tabControl6;
        private Button btnCampaigns_cmpFanPageLiker_LoadAccounts;
        private Label lblCampaigns_cmpFanPageLiker_LoadAccountsPath;
        private Label lblCampaigns_cmpFanPageLiker_LoadAccountsCount;
        private Button btnCampaigns_cmpFanPageLiker_LoadFanPageURLs;
        private Label lblCampaigns_cmpFanPageLiker_LoadFanPageURLsPath;
        private Label lblCampaigns_cmpFanPageLiker_LoadFanPageURLsCount;
        private Button btnCampaigns_cmpFanPageLiker_LoadFanPageMessage;
        private Label lblCampaigns_cmpFanPageLiker_LoadFanPageMessagesPath;
        private Label lblCampaigns_cmpFanPageLiker_LoadFanPageMessagesCount;
        private Label lblCampaigns_cmpFanPageLiker_LoadFanPageCommentsPath;
        private Label lblCampaigns_cmpFanPageLiker_LoadFanPageCommentsCount;
        private TextBox txtCampaigns_cmpFanPageLiker_CampaignName;
        private ComboBox cmbCampaigns_cmpFanPageLiker_CampaignProcess;
        private Button btnCampaigns_cmpFanPageLiker_Save;
        private DataGridView grvCampaigns_CampaignProcess_CampaignProcessDetails;
        private TabControl tabMessages;
        private DataGridView grvMessages_MessageReply_MessageDetails;
        private CheckBox chkWall_PostPicOnWall_ShareVideoOnlyMe;
        private CheckBox chkWall_PostPicOnWall_UseAllPics;
        private Button btnFriends_MassFriendsAdder_AddFriends;
        private TextBox txtEvents_EventCreator_Threads;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static T Make<T>(string name, string text) where T : Control, new()
        {
            T control = new T();
            control.Name = name;
            control.Text = text;
            if (control is Label || control is CheckBox || control is RadioButton || control is Button)
            {
                control.AutoSize = true;
            }
            return control;
        }

        /// <summary>
        /// A grid whose Delete key raises UserDeletingRow for each selected row first, as .NET's grid
        /// does; Mono's deletes the rows without raising it. A row whose deletion is cancelled stays.
        /// </summary>
        private class RowDeletingGridView : DataGridView
        {
            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Delete && System.Type.GetType("Mono.Runtime") != null)
                {
                    System.Collections.Generic.List<DataGridViewRow> kept = new System.Collections.Generic.List<DataGridViewRow>();
                    foreach (DataGridViewRow row in new System.Collections.ArrayList(SelectedRows))
                    {
                        DataGridViewRowCancelEventArgs deleting = new DataGridViewRowCancelEventArgs(row);
                        if (!row.IsNewRow)
                        {
                            OnUserDeletingRow(deleting);
                            if (deleting.Cancel)
                            {
                                kept.Add(row);
                            }
                        }
                    }
                    kept.ForEach(row => row.Selected = false);
                }
                return base.ProcessDataGridViewKey(e);
            }
        }

        private static Label Caption(string text)
        {
            return new Label { Text = text, AutoSize = true };
        }

        /// <summary>Lays the controls out in a row that wraps, a grid starting on a line of its own.</summary>
        private static FlowLayoutPanel Flow(params Control[] controls)
        {
            FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            flow.Controls.AddRange(controls);
            for (int i = 1; i < controls.Length; i++)
            {
                if (controls[i] is DataGridView)
                {
                    flow.SetFlowBreak(controls[i - 1], true);
                }
            }
            return flow;
        }

        private static TabPage AddPage(TabControl parent, string name, string text, params Control[] controls)
        {
            TabPage page = new TabPage(text) { Name = name };
            if (controls.Length > 0)
            {
                page.Controls.Add(Flow(controls));
            }
            parent.TabPages.Add(page);
            return page;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.tabMain = Make<TabControl>("tabMain", string.Empty);
            this.tabMain.Dock = DockStyle.Fill;
            this.tabAccounts = Make<TabControl>("tabAccounts", string.Empty);
            this.tabAccounts.Dock = DockStyle.Fill;
            AddPage(this.tabMain, "tabPageAccounts", "Accounts").Controls.Add(this.tabAccounts);
            this.btnAccounts_ManageAccounts_LoadAccounts = Make<Button>("btnAccounts_ManageAccounts_LoadAccounts", "Load Accounts");
            this.btnAccounts_ManageAccounts_LoadAccounts.Click += new System.EventHandler(this.btnAccounts_ManageAccounts_LoadAccounts_Click);
            this.lblAccounts_ManageAccounts_LoadsAccountsPath = Make<Label>("lblAccounts_ManageAccounts_LoadsAccountsPath", "");
            this.lblaccounts_ManageAccounts_LoadsAccountsCount = Make<Label>("lblaccounts_ManageAccounts_LoadsAccountsCount", "0");
            this.grvAccounts_ManageAccounts_ManageAccountsDetails = Make<DataGridView>("grvAccounts_ManageAccounts_ManageAccountsDetails", string.Empty);
            this.grvAccounts_ManageAccounts_ManageAccountsDetails.Width = 900;
            this.grvAccounts_ManageAccounts_ManageAccountsDetails.Height = 300;
            this.grvAccounts_ManageAccounts_ManageAccountsDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AddPage(this.tabAccounts, "tabPageManageAccounts", "Manage Accounts", this.btnAccounts_ManageAccounts_LoadAccounts, Caption("File :"), this.lblAccounts_ManageAccounts_LoadsAccountsPath, Caption("Accounts :"), this.lblaccounts_ManageAccounts_LoadsAccountsCount, this.grvAccounts_ManageAccounts_ManageAccountsDetails);
            this.grvAccounts_AccountCreator_AccountDetails = Make<DataGridView>("grvAccounts_AccountCreator_AccountDetails", string.Empty);
            this.grvAccounts_AccountCreator_AccountDetails.Width = 900;
            this.grvAccounts_AccountCreator_AccountDetails.Height = 300;
            this.grvAccounts_AccountCreator_AccountDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grvAccounts_AccountCreator_AccountDetails.CellPainting += new DataGridViewCellPaintingEventHandler(this.grvAccounts_AccountCreator_AccountDetails_CellPainting);
            this.grvAccounts_AccountCreator_AccountDetails.BackgroundColorChanged += new System.EventHandler(this.grvAccounts_AccountCreator_AccountDetails_BackgroundColorChanged);
            this.checkBox1 = Make<CheckBox>("checkBox1", "Export");
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.lblaccounts_accountCreator_emailCount = Make<Label>("lblaccounts_accountCreator_emailCount", "0");
            AddPage(this.tabAccounts, "tabPageAccountCreator", "Account Creator", this.checkBox1, Caption("Emails :"), this.lblaccounts_accountCreator_emailCount, this.grvAccounts_AccountCreator_AccountDetails);
            this.tabGroups = Make<TabControl>("tabGroups", string.Empty);
            this.tabGroups.Dock = DockStyle.Fill;
            AddPage(this.tabMain, "tabPageGroups", "Groups").Controls.Add(this.tabGroups);
            this.btnGroups_GroupInviter_LoadGroupURLs = Make<Button>("btnGroups_GroupInviter_LoadGroupURLs", "Load Group URLs");
            this.btnGroups_GroupInviter_LoadGroupURLs.Click += new System.EventHandler(this.btnGroups_GroupInviter_LoadGroupURLs_Click);
            this.lblGroups_GroupInviter_GroupURLsPath = Make<Label>("lblGroups_GroupInviter_GroupURLsPath", "");
            this.lblGroups_GroupInviter_GroupURLsCount = Make<Label>("lblGroups_GroupInviter_GroupURLsCount", "0");
            this.Group_GroupInviter_NoOfFriends = Make<TextBox>("Group_GroupInviter_NoOfFriends", "5");
            this.txtGroupManager_GroupInviter_DelayMin = Make<TextBox>("txtGroupManager_GroupInviter_DelayMin", "10");
            this.txtGroupManager_GroupInviter_DelayMax = Make<TextBox>("txtGroupManager_GroupInviter_DelayMax", "20");
            this.txtGroups_GroupInviter_Threads = Make<TextBox>("txtGroups_GroupInviter_Threads", "25");
            this.chkGroups_GroupInviter_Export = Make<CheckBox>("chkGroups_GroupInviter_Export", "Export");
            this.chkGroups_GroupInviter_Export.CheckedChanged += new System.EventHandler(this.chkGroups_GroupInviter_Export_CheckedChanged);
            this.btnGroups_GroupInviter_Start = Make<Button>("btnGroups_GroupInviter_Start", "Start");
            this.btnGroups_GroupInviter_Start.Click += new System.EventHandler(this.btnGroups_GroupInviter_Start_Click);
            AddPage(this.tabGroups, "tabPageGroupInviter", "Group Inviter", this.btnGroups_GroupInviter_LoadGroupURLs, this.lblGroups_GroupInviter_GroupURLsPath, this.lblGroups_GroupInviter_GroupURLsCount, Caption("Friends to invite :"), this.Group_GroupInviter_NoOfFriends, Caption("Delay min :"), this.txtGroupManager_GroupInviter_DelayMin, Caption("max :"), this.txtGroupManager_GroupInviter_DelayMax, Caption("Threads :"), this.txtGroups_GroupInviter_Threads, this.chkGroups_GroupInviter_Export, this.btnGroups_GroupInviter_Start);
            this.rdbGroup_GroupCampaignManager_Onlymessage = Make<RadioButton>("rdbGroup_GroupCampaignManager_Onlymessage", "Only Message");
            this.rdbGroup_GroupCampaignManager_OnlyPicWithMessage = Make<RadioButton>("rdbGroup_GroupCampaignManager_OnlyPicWithMessage", "Only Picture with message");
            this.rdbGroup_GroupCampaignManager_Video = Make<RadioButton>("rdbGroup_GroupCampaignManager_Video", "Video");
            this.pnlGroups_GroupCampaignManager_MessageType = Make<FlowLayoutPanel>("pnlGroups_GroupCampaignManager_MessageType", string.Empty);
            this.pnlGroups_GroupCampaignManager_MessageType.AutoSize = true;
            this.pnlGroups_GroupCampaignManager_MessageType.Controls.Add(this.rdbGroup_GroupCampaignManager_Onlymessage);
            this.pnlGroups_GroupCampaignManager_MessageType.Controls.Add(this.rdbGroup_GroupCampaignManager_OnlyPicWithMessage);
            this.pnlGroups_GroupCampaignManager_MessageType.Controls.Add(this.rdbGroup_GroupCampaignManager_Video);
            this.rdbGroup_GroupCampaignManager_SelectOneMessage = Make<RadioButton>("rdbGroup_GroupCampaignManager_SelectOneMessage", "One Message");
            this.rdbGroup_GroupCampaignManager_RandomMessage = Make<RadioButton>("rdbGroup_GroupCampaignManager_RandomMessage", "Random Message");
            this.pnlGroups_GroupCampaignManager_MessageMode = Make<FlowLayoutPanel>("pnlGroups_GroupCampaignManager_MessageMode", string.Empty);
            this.pnlGroups_GroupCampaignManager_MessageMode.AutoSize = true;
            this.pnlGroups_GroupCampaignManager_MessageMode.Controls.Add(this.rdbGroup_GroupCampaignManager_SelectOneMessage);
            this.pnlGroups_GroupCampaignManager_MessageMode.Controls.Add(this.rdbGroup_GroupCampaignManager_RandomMessage);
            this.cmbGroups_GroupCampaignManager_Accounts = Make<ComboBox>("cmbGroups_GroupCampaignManager_Accounts", string.Empty);
            this.cmbGroups_GroupCampaignManager_Accounts.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGroups_GroupCampaignManager_Accounts.Width = 260;
            this.CmbGroups_GroupCampaignManager_EditCampaign = Make<ComboBox>("CmbGroups_GroupCampaignManager_EditCampaign", string.Empty);
            this.CmbGroups_GroupCampaignManager_EditCampaign.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbGroups_GroupCampaignManager_EditCampaign.Width = 260;
            this.CmbGroups_GroupCampaignManager_EditCampaign.SelectedIndexChanged += new System.EventHandler(this.CmbGroups_GroupCampaignManager_EditCampaign_SelectedIndexChanged);
            this.TxtGroups_GroupCampaignManager_NewCampaign = Make<TextBox>("TxtGroups_GroupCampaignManager_NewCampaign", "");
            this.lblGroups_GroupCampaignManager_PicURLsPath = Make<Label>("lblGroups_GroupCampaignManager_PicURLsPath", "");
            this.lblGroups_GroupCampaignManager_VideoURLsPath = Make<Label>("lblGroups_GroupCampaignManager_VideoURLsPath", "");
            this.lblGroups_GroupCampaignManager_MessagePath = Make<Label>("lblGroups_GroupCampaignManager_MessagePath", "");
            this.TxtGroups_GroupCampaignManager_SingleMessage = Make<TextBox>("TxtGroups_GroupCampaignManager_SingleMessage", "");
            this.CmbGroup_GroupCampaignManager_StartProcessUsing = Make<ComboBox>("CmbGroup_GroupCampaignManager_StartProcessUsing", string.Empty);
            this.CmbGroup_GroupCampaignManager_StartProcessUsing.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbGroup_GroupCampaignManager_StartProcessUsing.Width = 260;
            this.CmbGroup_GroupCampaignManager_StartProcessUsing.SelectedIndexChanged += new System.EventHandler(this.CmbGroup_GroupCampaignManager_StartProcessUsing_SelectedIndexChanged);
            this.btnGroups_GroupCampaignManager_Stop = Make<Button>("btnGroups_GroupCampaignManager_Stop", "Stop");
            this.btnGroups_GroupCampaignManager_Stop.Click += new System.EventHandler(this.btnGroups_GroupCampaignManager_Stop_Click);
            AddPage(this.tabGroups, "tabPageGroupCampaignManager", "Group Campaign Manager", Caption("Account :"), this.cmbGroups_GroupCampaignManager_Accounts, Caption("Edit Campaign :"), this.CmbGroups_GroupCampaignManager_EditCampaign, Caption("Campaign :"), this.TxtGroups_GroupCampaignManager_NewCampaign, Caption("Pictures :"), this.lblGroups_GroupCampaignManager_PicURLsPath, Caption("Videos :"), this.lblGroups_GroupCampaignManager_VideoURLsPath, Caption("Messages :"), this.lblGroups_GroupCampaignManager_MessagePath, this.pnlGroups_GroupCampaignManager_MessageType, this.pnlGroups_GroupCampaignManager_MessageMode, Caption("Message :"), this.TxtGroups_GroupCampaignManager_SingleMessage, Caption("Process :"), this.CmbGroup_GroupCampaignManager_StartProcessUsing, this.btnGroups_GroupCampaignManager_Stop);
            this.CmbGroup_ViewScheduleTask_StartProcessUsing = Make<ComboBox>("CmbGroup_ViewScheduleTask_StartProcessUsing", string.Empty);
            this.CmbGroup_ViewScheduleTask_StartProcessUsing.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbGroup_ViewScheduleTask_StartProcessUsing.Width = 260;
            this.CmbGroup_ViewScheduleTask_StartProcessUsing.Items.AddRange(new object[] { "Start Campaign", "Delete All Camapigns", "Refresh", "Remove Selected Task" });
            this.ChkbGroup_ViewSchedulerTask_UniquePostPerGroup = Make<CheckBox>("ChkbGroup_ViewSchedulerTask_UniquePostPerGroup", "Unique Post Per Group");
            this.ChkbGroup_ViewSchedulerTask_ContinueProcess = Make<CheckBox>("ChkbGroup_ViewSchedulerTask_ContinueProcess", "Continue Process");
            this.ChkbGroup_ViewSchedulerTask_RemoveUrl = Make<CheckBox>("ChkbGroup_ViewSchedulerTask_RemoveUrl", "Remove URL");
            this.Check_Group_ViewSchodulerTask_UseTargetedUrls = Make<CheckBox>("Check_Group_ViewSchodulerTask_UseTargetedUrls", "Use Targeted URLs");
            this.chkSGroup_GroupManager_CreateSpinMessage = Make<CheckBox>("chkSGroup_GroupManager_CreateSpinMessage", "Spin Messages");
            this.ChkbGroup_GrpRequestManager_MultiplePicPerGroup = Make<CheckBox>("ChkbGroup_GrpRequestManager_MultiplePicPerGroup", "Multiple Pictures Per Group");
            this.txtGroup_GroupManager_DelayMin = Make<TextBox>("txtGroup_GroupManager_DelayMin", "10");
            this.txtGroup_GroupManager_DelayMax = Make<TextBox>("txtGroup_GroupManager_DelayMax", "20");
            this.txtGroupManager_GroupCompaign_NoOfGroupsInBatch = Make<TextBox>("txtGroupManager_GroupCompaign_NoOfGroupsInBatch", "10");
            this.txtGroupManager_GroupCompaign_IntervalMinute = Make<TextBox>("txtGroupManager_GroupCompaign_IntervalMinute", "0");
            this.txtGroups_ViewSchedulerTask_Threads = Make<TextBox>("txtGroups_ViewSchedulerTask_Threads", "25");
            this.btnGroups_ViewScheduleTask_Start = Make<Button>("btnGroups_ViewScheduleTask_Start", "Start");
            this.btnGroups_ViewScheduleTask_Start.Click += new System.EventHandler(this.btnGroups_ViewScheduleTask_Start_Click);
            this.btnGroups_ViewScheduleTask_Stop = Make<Button>("btnGroups_ViewScheduleTask_Stop", "Stop");
            this.btnGroups_ViewScheduleTask_Stop.Click += new System.EventHandler(this.btnGroups_ViewScheduleTask_Stop_Click);
            this.grvGroup_ViewSchedulerTask_CampaignScheduler = Make<DataGridView>("grvGroup_ViewSchedulerTask_CampaignScheduler", string.Empty);
            this.grvGroup_ViewSchedulerTask_CampaignScheduler.Width = 900;
            this.grvGroup_ViewSchedulerTask_CampaignScheduler.Height = 300;
            this.grvGroup_ViewSchedulerTask_CampaignScheduler.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AddPage(this.tabGroups, "tabPageViewScheduleTask", "View Schedule Task", this.CmbGroup_ViewScheduleTask_StartProcessUsing, this.ChkbGroup_ViewSchedulerTask_UniquePostPerGroup, this.ChkbGroup_ViewSchedulerTask_ContinueProcess, this.ChkbGroup_ViewSchedulerTask_RemoveUrl, this.Check_Group_ViewSchodulerTask_UseTargetedUrls, this.chkSGroup_GroupManager_CreateSpinMessage, this.ChkbGroup_GrpRequestManager_MultiplePicPerGroup, Caption("Delay min :"), this.txtGroup_GroupManager_DelayMin, Caption("max :"), this.txtGroup_GroupManager_DelayMax, Caption("Groups in batch :"), this.txtGroupManager_GroupCompaign_NoOfGroupsInBatch, Caption("Interval (minutes) :"), this.txtGroupManager_GroupCompaign_IntervalMinute, Caption("Threads :"), this.txtGroups_ViewSchedulerTask_Threads, this.btnGroups_ViewScheduleTask_Start, this.btnGroups_ViewScheduleTask_Stop, this.grvGroup_ViewSchedulerTask_CampaignScheduler);
            this.rdbGroupRequestGroupUrlFile = Make<RadioButton>("rdbGroupRequestGroupUrlFile", "Loaded Group URLs");
            this.rdbGroupRequestSavedCampaigns = Make<RadioButton>("rdbGroupRequestSavedCampaigns", "Saved Campaign");
            this.pnlGroups_GroupRequestManager_Source = Make<FlowLayoutPanel>("pnlGroups_GroupRequestManager_Source", string.Empty);
            this.pnlGroups_GroupRequestManager_Source.AutoSize = true;
            this.pnlGroups_GroupRequestManager_Source.Controls.Add(this.rdbGroupRequestGroupUrlFile);
            this.pnlGroups_GroupRequestManager_Source.Controls.Add(this.rdbGroupRequestSavedCampaigns);
            this.rdbGroupRequestGroupUrlFile.Checked = true;
            AddPage(this.tabGroups, "tabPageGroupRequestManager", "Group Request Manager");
            this.splitContainer25 = Make<SplitContainer>("splitContainer25", string.Empty);
            this.splitContainer25.Dock = DockStyle.Fill;
            this.splitContainer25.Orientation = Orientation.Horizontal;
            this.splitContainer25.Panel1.Paint += new PaintEventHandler(this.splitContainer25_Panel1_Paint);
            this.btnGroups_GroupRequestManager_LoadGuoup_Urls = Make<Button>("btnGroups_GroupRequestManager_LoadGuoup_Urls", "Load Group URLs");
            this.btnGroups_GroupRequestManager_LoadGuoup_Urls.Click += new System.EventHandler(this.btnGroups_GroupRequestManager_LoadGuoup_Urls_Click);
            this.lblGroups_GroupRequestManager_GroupURLsPath = Make<Label>("lblGroups_GroupRequestManager_GroupURLsPath", "");
            this.lblGroups_GroupRequestManager_GroupURLsCount = Make<Label>("lblGroups_GroupRequestManager_GroupURLsCount", "0");
            this.CmbGroups_GroupRequestManager_StartProcessUsing = Make<ComboBox>("CmbGroups_GroupRequestManager_StartProcessUsing", string.Empty);
            this.CmbGroups_GroupRequestManager_StartProcessUsing.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbGroups_GroupRequestManager_StartProcessUsing.Width = 260;
            this.CmbGroups_GroupRequestManager_StartProcessUsing.Items.AddRange(new object[] { "RequestSend Using GroupUrl File" });
            this.ChkbGroup_GrpRequestManager_UniquePostPerGroup = Make<CheckBox>("ChkbGroup_GrpRequestManager_UniquePostPerGroup", "Unique Per Group");
            this.chkGroup_GroupRequestManager_GroupUrl = Make<CheckBox>("chkGroup_GroupRequestManager_GroupUrl", "Export");
            this.chkGroup_GroupRequestManager_GroupUrl.CheckedChanged += new System.EventHandler(this.chkGroup_GroupRequestManager_GroupUrl_CheckedChanged);
            this.txtGroupManager_GroupRequestManager_DelayMin = Make<TextBox>("txtGroupManager_GroupRequestManager_DelayMin", "10");
            this.txtGroupManager_GroupRequestManager_DelayMax = Make<TextBox>("txtGroupManager_GroupRequestManager_DelayMax", "20");
            this.txtGroups_GroupRequestManager_Threads = Make<TextBox>("txtGroups_GroupRequestManager_Threads", "25");
            this.txtGroupManager_GroupRequestManager_NoOfGroupsInBatch = Make<TextBox>("txtGroupManager_GroupRequestManager_NoOfGroupsInBatch", "10");
            this.txtGroupManager_GroupRequestManager_InterbalInminuts = Make<TextBox>("txtGroupManager_GroupRequestManager_InterbalInminuts", "0");
            this.btnGroups_GroupRequestManager_Start = Make<Button>("btnGroups_GroupRequestManager_Start", "Start");
            this.btnGroups_GroupRequestManager_Start.Click += new System.EventHandler(this.btnGroups_GroupRequestManager_Start_Click);
            this.splitContainer25.Panel1.Controls.Add(Flow(this.btnGroups_GroupRequestManager_LoadGuoup_Urls, this.lblGroups_GroupRequestManager_GroupURLsPath, this.lblGroups_GroupRequestManager_GroupURLsCount, this.pnlGroups_GroupRequestManager_Source, Caption("Process :"), this.CmbGroups_GroupRequestManager_StartProcessUsing, this.ChkbGroup_GrpRequestManager_UniquePostPerGroup, this.chkGroup_GroupRequestManager_GroupUrl, Caption("Delay min :"), this.txtGroupManager_GroupRequestManager_DelayMin, Caption("max :"), this.txtGroupManager_GroupRequestManager_DelayMax, Caption("Threads :"), this.txtGroups_GroupRequestManager_Threads, Caption("Groups in batch :"), this.txtGroupManager_GroupRequestManager_NoOfGroupsInBatch, Caption("Interval (minutes) :"), this.txtGroupManager_GroupRequestManager_InterbalInminuts, this.btnGroups_GroupRequestManager_Start));
            this.dgvGroupRequestManager = Make<DataGridView>("dgvGroupRequestManager", string.Empty);
            this.dgvGroupRequestManager.Width = 900;
            this.dgvGroupRequestManager.Height = 300;
            this.dgvGroupRequestManager.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.splitContainer25.Panel2.Controls.Add(this.dgvGroupRequestManager);
            this.dgvGroupRequestManager.Dock = DockStyle.Fill;
            this.tabGroups.TabPages["tabPageGroupRequestManager"].Controls.Add(this.splitContainer25);
            this.btnGroups_GroupFansScraper_LoadGroup_Urls = Make<Button>("btnGroups_GroupFansScraper_LoadGroup_Urls", "Load Group URLs");
            this.btnGroups_GroupFansScraper_LoadGroup_Urls.Click += new System.EventHandler(this.btnGroups_GroupFansScraper_LoadGroup_Urls_Click);
            this.lblGroups_GroupFansScraper_LoadGroupUrls_Path = Make<Label>("lblGroups_GroupFansScraper_LoadGroupUrls_Path", "");
            this.lblGroups_GroupFansScraper_LoadGroupUrls_Count = Make<Label>("lblGroups_GroupFansScraper_LoadGroupUrls_Count", "0");
            this.CmbGroups_GroupFansScraper_StartProcessUsing = Make<ComboBox>("CmbGroups_GroupFansScraper_StartProcessUsing", string.Empty);
            this.CmbGroups_GroupFansScraper_StartProcessUsing.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbGroups_GroupFansScraper_StartProcessUsing.Width = 260;
            this.CmbGroups_GroupFansScraper_StartProcessUsing.Items.AddRange(new object[] { "Scrape Members Using Group Urls" });
            this.txtGroups_GroupFansScraper_Threads = Make<TextBox>("txtGroups_GroupFansScraper_Threads", "25");
            this.txtGroup_GroupFansScraper_DelayMin = Make<TextBox>("txtGroup_GroupFansScraper_DelayMin", "10");
            this.txtGroup_GroupFansScraper_DelayMax = Make<TextBox>("txtGroup_GroupFansScraper_DelayMax", "20");
            this.btnGroups_GroupFansScraper_Start = Make<Button>("btnGroups_GroupFansScraper_Start", "Start");
            this.btnGroups_GroupFansScraper_Start.Click += new System.EventHandler(this.btnGroups_GroupFansScraper_Start_Click);
            AddPage(this.tabGroups, "tabPageGroupFansScraper", "Group Fans Scraper", this.btnGroups_GroupFansScraper_LoadGroup_Urls, this.lblGroups_GroupFansScraper_LoadGroupUrls_Path, this.lblGroups_GroupFansScraper_LoadGroupUrls_Count, Caption("Process :"), this.CmbGroups_GroupFansScraper_StartProcessUsing, Caption("Threads :"), this.txtGroups_GroupFansScraper_Threads, Caption("Delay min :"), this.txtGroup_GroupFansScraper_DelayMin, Caption("max :"), this.txtGroup_GroupFansScraper_DelayMax, this.btnGroups_GroupFansScraper_Start);
            this.tabPhotos = Make<TabControl>("tabPhotos", string.Empty);
            this.tabPhotos.Dock = DockStyle.Fill;
            AddPage(this.tabMain, "tabPagePhotos", "Photos").Controls.Add(this.tabPhotos);
            this.btnPhotos_TagPhoto_LoadPhotoTagURLs = Make<Button>("btnPhotos_TagPhoto_LoadPhotoTagURLs", "Load Photo URLs");
            this.btnPhotos_TagPhoto_LoadPhotoTagURLs.Click += new System.EventHandler(this.btnPhotos_TagPhoto_LoadPhotoTagURLs_Click);
            this.lblPhotos_TagPhoto_PhotoTagURLsPath = Make<Label>("lblPhotos_TagPhoto_PhotoTagURLsPath", "");
            this.lblPhotos_TagPhoto_PhotoTagURLsCount = Make<Label>("lblPhotos_TagPhoto_PhotoTagURLsCount", "0");
            this.txtPhotos_TagPhoto_TagNoOfFriends = Make<TextBox>("txtPhotos_TagPhoto_TagNoOfFriends", "5");
            this.txtPhotos_TagPhoto_Threads = Make<TextBox>("txtPhotos_TagPhoto_Threads", "25");
            this.txtPhoto_TagPhoto_DelayMin = Make<TextBox>("txtPhoto_TagPhoto_DelayMin", "10");
            this.txtPhoto_TagPhoto_DelayMax = Make<TextBox>("txtPhoto_TagPhoto_DelayMax", "20");
            this.btnPhotos_TagPhoto_Start = Make<Button>("btnPhotos_TagPhoto_Start", "Start");
            this.btnPhotos_TagPhoto_Start.Click += new System.EventHandler(this.btnPhotos_TagPhoto_Start_Click);
            AddPage(this.tabPhotos, "tabPageTagPhoto", "Tag Photo", this.btnPhotos_TagPhoto_LoadPhotoTagURLs, this.lblPhotos_TagPhoto_PhotoTagURLsPath, this.lblPhotos_TagPhoto_PhotoTagURLsCount, Caption("Friends to tag :"), this.txtPhotos_TagPhoto_TagNoOfFriends, Caption("Threads :"), this.txtPhotos_TagPhoto_Threads, Caption("Delay min :"), this.txtPhoto_TagPhoto_DelayMin, Caption("max :"), this.txtPhoto_TagPhoto_DelayMax, this.btnPhotos_TagPhoto_Start);
            this.btnPhotos_DownloadPhoto_FanpageUrlURLs = Make<Button>("btnPhotos_DownloadPhoto_FanpageUrlURLs", "Load Photo URLs");
            this.btnPhotos_DownloadPhoto_FanpageUrlURLs.Click += new System.EventHandler(this.btnPhotos_DownloadPhoto_FanpageUrlURLs_Click);
            this.lblPhotos_DownloadPhoto_DownloadPhotoURLsPath = Make<Label>("lblPhotos_DownloadPhoto_DownloadPhotoURLsPath", "");
            this.lblPhotos_DownloadPhoto_DownloadPhotoURLsCount = Make<Label>("lblPhotos_DownloadPhoto_DownloadPhotoURLsCount", "0");
            AddPage(this.tabPhotos, "tabPageDownloadPhoto", "Download Photo", this.btnPhotos_DownloadPhoto_FanpageUrlURLs, this.lblPhotos_DownloadPhoto_DownloadPhotoURLsPath, this.lblPhotos_DownloadPhoto_DownloadPhotoURLsCount);
            this.tabPages = Make<TabControl>("tabPages", string.Empty);
            this.tabPages.Dock = DockStyle.Fill;
            AddPage(this.tabMain, "tabPagePages", "Pages").Controls.Add(this.tabPages);
            this.groupBox5 = Make<GroupBox>("groupBox5", string.Empty);
            this.groupBox5.AutoSize = true;
            this.groupBox5.Text = "Fan Page Inviter";
            this.groupBox5.Dock = DockStyle.Fill;
            this.groupBox5.Enter += new System.EventHandler(this.groupBox5_Enter);
            this.btnPages_FanPageInviter_LoadUrls = Make<Button>("btnPages_FanPageInviter_LoadUrls", "Load Fan Page URLs");
            this.btnPages_FanPageInviter_LoadUrls.Click += new System.EventHandler(this.btnPages_FanPageInviter_LoadUrls_Click);
            this.blPage_FanPageInviter_LoadFanPageUrlsPath = Make<Label>("blPage_FanPageInviter_LoadFanPageUrlsPath", "");
            this.blPage_FanPageInviter_LoadFanPageUrlsCount = Make<Label>("blPage_FanPageInviter_LoadFanPageUrlsCount", "0");
            this.txtPages_FanPageInviter_NoOfFriendsToInvite = Make<TextBox>("txtPages_FanPageInviter_NoOfFriendsToInvite", "5");
            this.txtPages_FanPageInviter_Threads = Make<TextBox>("txtPages_FanPageInviter_Threads", "25");
            this.txtPage_FanPageInviter_DelayMin = Make<TextBox>("txtPage_FanPageInviter_DelayMin", "10");
            this.txtPage_FanPageInviter_DelayMax = Make<TextBox>("txtPage_FanPageInviter_DelayMax", "20");
            this.btnPages_FanPageInviter_Start = Make<Button>("btnPages_FanPageInviter_Start", "Start");
            this.btnPages_FanPageInviter_Start.Click += new System.EventHandler(this.btnPages_FanPageInviter_Start_Click);
            this.btnPages_FanPageInviter_Stop = Make<Button>("btnPages_FanPageInviter_Stop", "Stop");
            this.btnPages_FanPageInviter_Stop.Click += new System.EventHandler(this.btnPages_FanPageInviter_Stop_Click);
            this.groupBox5.Controls.Add(Flow(this.btnPages_FanPageInviter_LoadUrls, this.blPage_FanPageInviter_LoadFanPageUrlsPath, this.blPage_FanPageInviter_LoadFanPageUrlsCount, Caption("Friends to invite :"), this.txtPages_FanPageInviter_NoOfFriendsToInvite, Caption("Threads :"), this.txtPages_FanPageInviter_Threads, Caption("Delay min :"), this.txtPage_FanPageInviter_DelayMin, Caption("max :"), this.txtPage_FanPageInviter_DelayMax, this.btnPages_FanPageInviter_Start, this.btnPages_FanPageInviter_Stop));
            AddPage(this.tabPages, "tabPageFanPageInviter", "Fan Page Inviter").Controls.Add(this.groupBox5);
            this.tabScrapers = Make<TabControl>("tabScrapers", string.Empty);
            this.tabScrapers.Dock = DockStyle.Fill;
            AddPage(this.tabMain, "tabPageScrapers", "Scrapers").Controls.Add(this.tabScrapers);
            this.btnScrapers_CustomAudienceScraper_LoadGroupUrls = Make<Button>("btnScrapers_CustomAudienceScraper_LoadGroupUrls", "Load Keywords");
            this.btnScrapers_CustomAudienceScraper_LoadGroupUrls.Click += new System.EventHandler(this.btnScrapers_CustomAudienceScraper_LoadGroupUrls_Click);
            this.lblScrapers_CustomAudienceScraper_LoadKeyWordsPath = Make<Label>("lblScrapers_CustomAudienceScraper_LoadKeyWordsPath", "");
            this.lblScrapers_CustomAudienceScraper_LoadKeyWordsCount = Make<Label>("lblScrapers_CustomAudienceScraper_LoadKeyWordsCount", "0");
            this.btnScrapers_CustomAudienceScraper_LoadQueryUrls = Make<Button>("btnScrapers_CustomAudienceScraper_LoadQueryUrls", "Load URLs");
            this.btnScrapers_CustomAudienceScraper_LoadQueryUrls.Click += new System.EventHandler(this.btnScrapers_CustomAudienceScraper_LoadQueryUrls_Click);
            this.lblScrapers_CustomAudienceScraper_LoadUrlsWordsPath = Make<Label>("lblScrapers_CustomAudienceScraper_LoadUrlsWordsPath", "");
            this.lblScrapers_CustomAudienceScraper_LoadUrlsWordsCount = Make<Label>("lblScrapers_CustomAudienceScraper_LoadUrlsWordsCount", "0");
            this.cmbScraper__CustomAudiencesScraper_Accounts = Make<ComboBox>("cmbScraper__CustomAudiencesScraper_Accounts", string.Empty);
            this.cmbScraper__CustomAudiencesScraper_Accounts.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbScraper__CustomAudiencesScraper_Accounts.Width = 260;
            this.cmbScrapers_CustomScraperScraper_StartProcessUsing = Make<ComboBox>("cmbScrapers_CustomScraperScraper_StartProcessUsing", string.Empty);
            this.cmbScrapers_CustomScraperScraper_StartProcessUsing.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbScrapers_CustomScraperScraper_StartProcessUsing.Width = 260;
            this.cmbScrapers_CustomScraperScraper_StartProcessUsing.Items.AddRange(new object[] { "Custom Scraper  by KeyWords", "Custom Scraper by Urls", "Custom Groups Scraper by Urls", "Custom Groups Scraper by Keywords" });
            this.chkScrapers_CustomAudiencesScraper_Export = Make<CheckBox>("chkScrapers_CustomAudiencesScraper_Export", "Export");
            this.chkScrapers_CustomAudiencesScraper_Export.CheckedChanged += new System.EventHandler(this.chkScrapers_CustomAudiencesScraper_Export_CheckedChanged);
            this.txtScrapers_CustomAudiencesScraper_Threads = Make<TextBox>("txtScrapers_CustomAudiencesScraper_Threads", "25");
            this.btnScrapers_CustomAudienceScraper_Start = Make<Button>("btnScrapers_CustomAudienceScraper_Start", "Start");
            this.btnScrapers_CustomAudienceScraper_Start.Click += new System.EventHandler(this.btnScrapers_CustomAudienceScraper_Start_Click);
            this.btnScrapers_CustomAudienceScraper_Stop = Make<Button>("btnScrapers_CustomAudienceScraper_Stop", "Stop");
            this.btnScrapers_CustomAudienceScraper_Stop.Click += new System.EventHandler(this.btnScrapers_CustomAudienceScraper_Stop_Click);
            AddPage(this.tabScrapers, "tabPageCustomAudiencesScraper", "Custom Audiences", this.btnScrapers_CustomAudienceScraper_LoadGroupUrls, this.lblScrapers_CustomAudienceScraper_LoadKeyWordsPath, this.lblScrapers_CustomAudienceScraper_LoadKeyWordsCount, this.btnScrapers_CustomAudienceScraper_LoadQueryUrls, this.lblScrapers_CustomAudienceScraper_LoadUrlsWordsPath, this.lblScrapers_CustomAudienceScraper_LoadUrlsWordsCount, Caption("Account :"), this.cmbScraper__CustomAudiencesScraper_Accounts, Caption("Process :"), this.cmbScrapers_CustomScraperScraper_StartProcessUsing, this.chkScrapers_CustomAudiencesScraper_Export, Caption("Threads :"), this.txtScrapers_CustomAudiencesScraper_Threads, this.btnScrapers_CustomAudienceScraper_Start, this.btnScrapers_CustomAudienceScraper_Stop);
            this.btnScrapers_GroupMemberScraper_LoadGroupUrls = Make<Button>("btnScrapers_GroupMemberScraper_LoadGroupUrls", "Load URLs");
            this.btnScrapers_GroupMemberScraper_LoadGroupUrls.Click += new System.EventHandler(this.btnScrapers_GroupMemberScraper_LoadGroupUrls_Click);
            this.lblScrapers_GroupMemberScraper_LoadGroupUrlsPath = Make<Label>("lblScrapers_GroupMemberScraper_LoadGroupUrlsPath", "");
            this.lblScrapers_GroupMemberScraper_LoadGroupUrlsCount = Make<Label>("lblScrapers_GroupMemberScraper_LoadGroupUrlsCount", "0");
            this.btnScrapers_GroupMemberScraper_LoadKeywords = Make<Button>("btnScrapers_GroupMemberScraper_LoadKeywords", "Load Keywords");
            this.btnScrapers_GroupMemberScraper_LoadKeywords.Click += new System.EventHandler(this.btnScrapers_GroupMemberScraper_LoadKeywords_Click);
            this.lblScrapers_GroupMemberScraper_LoadKeywordsPath = Make<Label>("lblScrapers_GroupMemberScraper_LoadKeywordsPath", "");
            this.lblScrapers_GroupMemberScraper_LoadKeywordsCount = Make<Label>("lblScrapers_GroupMemberScraper_LoadKeywordsCount", "0");
            this.cmbScraper__GroupMemberScraper_Accounts = Make<ComboBox>("cmbScraper__GroupMemberScraper_Accounts", string.Empty);
            this.cmbScraper__GroupMemberScraper_Accounts.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbScraper__GroupMemberScraper_Accounts.Width = 260;
            this.cmbScrapers_GroupMemberScraper_StartProcessUsing = Make<ComboBox>("cmbScrapers_GroupMemberScraper_StartProcessUsing", string.Empty);
            this.cmbScrapers_GroupMemberScraper_StartProcessUsing.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbScrapers_GroupMemberScraper_StartProcessUsing.Width = 260;
            this.cmbScrapers_GroupMemberScraper_StartProcessUsing.Items.AddRange(new object[] { "Group member Scraper by Urls", "Group url Scraper  by Keywords" });
            this.chkScrapers_GroupMemberScraper_OpenGroup = Make<CheckBox>("chkScrapers_GroupMemberScraper_OpenGroup", "Open Groups");
            this.chkScrapers_GroupMemberScraper_ClosedGroup = Make<CheckBox>("chkScrapers_GroupMemberScraper_ClosedGroup", "Closed Groups");
            this.txtScrapers_GroupMemberScraper_MembersMin = Make<TextBox>("txtScrapers_GroupMemberScraper_MembersMin", "0");
            this.txtScrapers_GroupMemberScraper_MembersMax = Make<TextBox>("txtScrapers_GroupMemberScraper_MembersMax", "100000");
            this.chkScrapers_GroupMemberScraper_Export = Make<CheckBox>("chkScrapers_GroupMemberScraper_Export", "Export");
            this.chkScrapers_GroupMemberScraper_Export.CheckedChanged += new System.EventHandler(this.chkScrapers_GroupMemberScraper_Export_CheckedChanged);
            this.txtScrapers_GroupMemberScraper_Threads = Make<TextBox>("txtScrapers_GroupMemberScraper_Threads", "25");
            this.btnScrapers_GroupMemberScraper_Start = Make<Button>("btnScrapers_GroupMemberScraper_Start", "Start");
            this.btnScrapers_GroupMemberScraper_Start.Click += new System.EventHandler(this.btnScrapers_GroupMemberScraper_Start_Click);
            this.btnScrapers_GroupMemberScraper_Stop = Make<Button>("btnScrapers_GroupMemberScraper_Stop", "Stop");
            this.btnScrapers_GroupMemberScraper_Stop.Click += new System.EventHandler(this.btnScrapers_GroupMemberScraper_Stop_Click);
            AddPage(this.tabScrapers, "tabPageGroupMemberScraper", "Group Member", this.btnScrapers_GroupMemberScraper_LoadGroupUrls, this.lblScrapers_GroupMemberScraper_LoadGroupUrlsPath, this.lblScrapers_GroupMemberScraper_LoadGroupUrlsCount, this.btnScrapers_GroupMemberScraper_LoadKeywords, this.lblScrapers_GroupMemberScraper_LoadKeywordsPath, this.lblScrapers_GroupMemberScraper_LoadKeywordsCount, Caption("Account :"), this.cmbScraper__GroupMemberScraper_Accounts, Caption("Process :"), this.cmbScrapers_GroupMemberScraper_StartProcessUsing, this.chkScrapers_GroupMemberScraper_OpenGroup, this.chkScrapers_GroupMemberScraper_ClosedGroup, Caption("Members min :"), this.txtScrapers_GroupMemberScraper_MembersMin, Caption("max :"), this.txtScrapers_GroupMemberScraper_MembersMax, this.chkScrapers_GroupMemberScraper_Export, Caption("Threads :"), this.txtScrapers_GroupMemberScraper_Threads, this.btnScrapers_GroupMemberScraper_Start, this.btnScrapers_GroupMemberScraper_Stop);
            this.btnScrapers_FanPageScraper_LoadKeywords = Make<Button>("btnScrapers_FanPageScraper_LoadKeywords", "Load Keywords");
            this.btnScrapers_FanPageScraper_LoadKeywords.Click += new System.EventHandler(this.btnScrapers_FanPageScraper_LoadKeywords_Click);
            this.lblScrapers_FanPageScraper_LoadKeywordsPath = Make<Label>("lblScrapers_FanPageScraper_LoadKeywordsPath", "");
            this.lblScrapers_FanPageScraper_LoadKeywordsCount = Make<Label>("lblScrapers_FanPageScraper_LoadKeywordsCount", "0");
            this.cmbScraper__fanscraper_Accounts = Make<ComboBox>("cmbScraper__fanscraper_Accounts", string.Empty);
            this.cmbScraper__fanscraper_Accounts.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbScraper__fanscraper_Accounts.Width = 260;
            this.chkScrapers_FansScraper_ExportFanpageUrl = Make<CheckBox>("chkScrapers_FansScraper_ExportFanpageUrl", "Export");
            this.chkScrapers_FansScraper_ExportFanpageUrl.CheckedChanged += new System.EventHandler(this.chkScrapers_FansScraper_ExportFanpageUrl_CheckedChanged);
            this.btnScrapers_FanPageScraper_Start = Make<Button>("btnScrapers_FanPageScraper_Start", "Start");
            this.btnScrapers_FanPageScraper_Start.Click += new System.EventHandler(this.btnScrapers_FanPageScraper_Start_Click);
            AddPage(this.tabScrapers, "tabPageFanPageScraper", "Fan Page", this.btnScrapers_FanPageScraper_LoadKeywords, this.lblScrapers_FanPageScraper_LoadKeywordsPath, this.lblScrapers_FanPageScraper_LoadKeywordsCount, Caption("Account :"), this.cmbScraper__fanscraper_Accounts, this.chkScrapers_FansScraper_ExportFanpageUrl, this.btnScrapers_FanPageScraper_Start);
            this.tabSearch = Make<TabControl>("tabSearch", string.Empty);
            this.tabSearch.Dock = DockStyle.Fill;
            AddPage(this.tabMain, "tabPageSearch", "Search").Controls.Add(this.tabSearch);
            this.btnSearchUserSearch_LoadSearchKeywords = Make<Button>("btnSearchUserSearch_LoadSearchKeywords", "Load Search Keywords");
            this.btnSearchUserSearch_LoadSearchKeywords.Click += new System.EventHandler(this.btnSearchUserSearch_LoadSearchKeywords_Click);
            AddPage(this.tabSearch, "tabPageUserSearch", "User Search", this.btnSearchUserSearch_LoadSearchKeywords);
            this.tabControl6 = Make<TabControl>("tabControl6", string.Empty);
            this.tabControl6.Dock = DockStyle.Fill;
            this.tabControl6.SelectedIndexChanged += new System.EventHandler(this.tabControl6_SelectedIndexChanged);
            AddPage(this.tabMain, "tabPageCampaigns", "Campaigns").Controls.Add(this.tabControl6);
            this.btnCampaigns_cmpFanPageLiker_LoadAccounts = Make<Button>("btnCampaigns_cmpFanPageLiker_LoadAccounts", "Load Accounts");
            this.btnCampaigns_cmpFanPageLiker_LoadAccounts.Click += new System.EventHandler(this.btnCampaigns_cmpFanPageLiker_LoadAccounts_Click);
            this.lblCampaigns_cmpFanPageLiker_LoadAccountsPath = Make<Label>("lblCampaigns_cmpFanPageLiker_LoadAccountsPath", "");
            this.lblCampaigns_cmpFanPageLiker_LoadAccountsCount = Make<Label>("lblCampaigns_cmpFanPageLiker_LoadAccountsCount", "0");
            this.btnCampaigns_cmpFanPageLiker_LoadFanPageURLs = Make<Button>("btnCampaigns_cmpFanPageLiker_LoadFanPageURLs", "Load Fan Page URLs");
            this.btnCampaigns_cmpFanPageLiker_LoadFanPageURLs.Click += new System.EventHandler(this.btnCampaigns_cmpFanPageLiker_LoadFanPageURLs_Click);
            this.lblCampaigns_cmpFanPageLiker_LoadFanPageURLsPath = Make<Label>("lblCampaigns_cmpFanPageLiker_LoadFanPageURLsPath", "");
            this.lblCampaigns_cmpFanPageLiker_LoadFanPageURLsCount = Make<Label>("lblCampaigns_cmpFanPageLiker_LoadFanPageURLsCount", "0");
            this.btnCampaigns_cmpFanPageLiker_LoadFanPageMessage = Make<Button>("btnCampaigns_cmpFanPageLiker_LoadFanPageMessage", "Load Messages");
            this.btnCampaigns_cmpFanPageLiker_LoadFanPageMessage.Click += new System.EventHandler(this.btnCampaigns_cmpFanPageLiker_LoadFanPageMessage_Click);
            this.lblCampaigns_cmpFanPageLiker_LoadFanPageMessagesPath = Make<Label>("lblCampaigns_cmpFanPageLiker_LoadFanPageMessagesPath", "");
            this.lblCampaigns_cmpFanPageLiker_LoadFanPageMessagesCount = Make<Label>("lblCampaigns_cmpFanPageLiker_LoadFanPageMessagesCount", "0");
            this.lblCampaigns_cmpFanPageLiker_LoadFanPageCommentsPath = Make<Label>("lblCampaigns_cmpFanPageLiker_LoadFanPageCommentsPath", "");
            this.lblCampaigns_cmpFanPageLiker_LoadFanPageCommentsCount = Make<Label>("lblCampaigns_cmpFanPageLiker_LoadFanPageCommentsCount", "0");
            this.txtCampaigns_cmpFanPageLiker_CampaignName = Make<TextBox>("txtCampaigns_cmpFanPageLiker_CampaignName", "");
            this.cmbCampaigns_cmpFanPageLiker_CampaignProcess = Make<ComboBox>("cmbCampaigns_cmpFanPageLiker_CampaignProcess", string.Empty);
            this.cmbCampaigns_cmpFanPageLiker_CampaignProcess.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCampaigns_cmpFanPageLiker_CampaignProcess.Width = 260;
            this.cmbCampaigns_cmpFanPageLiker_CampaignProcess.Items.AddRange(new object[] { "Like Page", "Share Page", "Like Post", "Comment On Post" });
            this.btnCampaigns_cmpFanPageLiker_Save = Make<Button>("btnCampaigns_cmpFanPageLiker_Save", "Save");
            this.btnCampaigns_cmpFanPageLiker_Save.Click += new System.EventHandler(this.btnCampaigns_cmpFanPageLiker_Save_Click);
            AddPage(this.tabControl6, "tabPageFanPageLiker", "Fan Page Liker", this.btnCampaigns_cmpFanPageLiker_LoadAccounts, this.lblCampaigns_cmpFanPageLiker_LoadAccountsPath, this.lblCampaigns_cmpFanPageLiker_LoadAccountsCount, this.btnCampaigns_cmpFanPageLiker_LoadFanPageURLs, this.lblCampaigns_cmpFanPageLiker_LoadFanPageURLsPath, this.lblCampaigns_cmpFanPageLiker_LoadFanPageURLsCount, this.btnCampaigns_cmpFanPageLiker_LoadFanPageMessage, this.lblCampaigns_cmpFanPageLiker_LoadFanPageMessagesPath, this.lblCampaigns_cmpFanPageLiker_LoadFanPageMessagesCount, Caption("Comments :"), this.lblCampaigns_cmpFanPageLiker_LoadFanPageCommentsPath, this.lblCampaigns_cmpFanPageLiker_LoadFanPageCommentsCount, Caption("Campaign Name :"), this.txtCampaigns_cmpFanPageLiker_CampaignName, Caption("Process :"), this.cmbCampaigns_cmpFanPageLiker_CampaignProcess, this.btnCampaigns_cmpFanPageLiker_Save);
            this.grvCampaigns_CampaignProcess_CampaignProcessDetails = Make<DataGridView>("grvCampaigns_CampaignProcess_CampaignProcessDetails", string.Empty);
            this.grvCampaigns_CampaignProcess_CampaignProcessDetails.Width = 900;
            this.grvCampaigns_CampaignProcess_CampaignProcessDetails.Height = 300;
            this.grvCampaigns_CampaignProcess_CampaignProcessDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grvCampaigns_CampaignProcess_CampaignProcessDetails.Paint += new PaintEventHandler(this.grvCampaigns_CampaignProcess_CampaignProcessDetails_Paint);
            AddPage(this.tabControl6, "tabPageCampaignProcess", "Campaign Process", this.grvCampaigns_CampaignProcess_CampaignProcessDetails);
            this.tabMessages = Make<TabControl>("tabMessages", string.Empty);
            this.tabMessages.Dock = DockStyle.Fill;
            AddPage(this.tabMain, "tabPageMessages", "Messages").Controls.Add(this.tabMessages);
            this.grvMessages_MessageReply_MessageDetails = Make<RowDeletingGridView>("grvMessages_MessageReply_MessageDetails", string.Empty);
            this.grvMessages_MessageReply_MessageDetails.Width = 900;
            this.grvMessages_MessageReply_MessageDetails.Height = 300;
            this.grvMessages_MessageReply_MessageDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grvMessages_MessageReply_MessageDetails.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.grvMessages_MessageReply_MessageDetails_UserDeletingRow);
            AddPage(this.tabMessages, "tabPageMessageReply", "Message Reply", this.grvMessages_MessageReply_MessageDetails);
            this.chkWall_PostPicOnWall_ShareVideoOnlyMe = Make<CheckBox>("chkWall_PostPicOnWall_ShareVideoOnlyMe", "Share Video Only Me");
            this.chkWall_PostPicOnWall_ShareVideoOnlyMe.CheckedChanged += new System.EventHandler(this.chkWall_PostPicOnWall_ShareVideoOnlyMe_CheckedChanged);
            this.chkWall_PostPicOnWall_UseAllPics = Make<CheckBox>("chkWall_PostPicOnWall_UseAllPics", "Use All Pictures");
            this.chkWall_PostPicOnWall_UseAllPics.CheckedChanged += new System.EventHandler(this.chkWall_PostPicOnWall_UseAllPics_CheckedChanged);
            AddPage(this.tabMain, "tabPageWall", "Wall", this.chkWall_PostPicOnWall_ShareVideoOnlyMe, this.chkWall_PostPicOnWall_UseAllPics);
            this.btnFriends_MassFriendsAdder_AddFriends = Make<Button>("btnFriends_MassFriendsAdder_AddFriends", "Add Friends");
            this.btnFriends_MassFriendsAdder_AddFriends.Click += new System.EventHandler(this.btnFriends_MassFriendsAdder_AddFriends_Click);
            AddPage(this.tabMain, "tabPageFriends", "Friends", this.btnFriends_MassFriendsAdder_AddFriends);
            this.txtEvents_EventCreator_Threads = Make<TextBox>("txtEvents_EventCreator_Threads", "25");
            AddPage(this.tabMain, "tabPageEvents", "Events", Caption("Event Creator Threads :"), this.txtEvents_EventCreator_Threads);
            this.Controls.Add(this.tabMain);
            this.ClientSize = new Size(1000, 650);
            this.Name = "FrmDominator";
            this.Text = "FaceDominator";
            this.ResumeLayout(false);
        }
    }
}
