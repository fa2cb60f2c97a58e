using Accounts;
using log4net;
using BaseLib;
using Groups;
using Photos;
using Search;
using Pages;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Text.RegularExpressions;
using System.Collections;
using System.IO;
using FaceDominator.Domain;
using System.Data.SqlClient;
using Galvetia;


namespace FaceDominator
{
    public partial class FrmDominator : Form
    {
        #region Group Inviter
        private void btnGroups_GroupInviter_LoadGroupURLs_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog objOpenFileDialog = new OpenFileDialog())
                {
                    objOpenFileDialog.Filter = "Text Files (*.txt)|*.txt";
                    objOpenFileDialog.InitialDirectory = Application.StartupPath;
                    if (objOpenFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        DateTime start1 = DateTime.Now;
                        lblGroups_GroupInviter_GroupURLsPath.Text = objOpenFileDialog.FileName;
                        List<string> lstModified = JalnotecFileHelper.ReadFile(objOpenFileDialog.FileName).Distinct().ToList();

                        objGroupManager.LstGroupUrlsGroupInviter = lstModified.Distinct().ToList();

                        DateTime end1 = DateTime.Now;
                        
                        string strTimeTaken = (end1 - start1).TotalSeconds.ToString();
                        foreach (var item in lstModified)
                        {
                            if (item.Contains("group") && item.Contains("http"))
                            {
                            }
                            else
                            {
                                JalnotecLogHelper.log.Info("Invalid Group Url : " + item);
                                JalnotecLogHelper.log.Debug("Invalid Group Url : " + item);
                                objGroupManager.LstGroupUrlsGroupInviter.Remove(item);
                            }
                        }
                        lblGroups_GroupInviter_GroupURLsCount.Text = objGroupManager.LstGroupUrlsGroupInviter.Count.ToString();
                        objSetting.Module = "Groups_GroupInviter";
                        objSetting.FileType = "Groups_GroupInviter_LoadGroupURLs";
                        objSetting.FilePath = objOpenFileDialog.FileName;

                        InsertOrUpdateSetting(objSetting);

                        JalnotecLogHelper.log.Info("Group URLs Loaded : " + objGroupManager.LstGroupUrlsGroupInviter.Count + " In " + strTimeTaken + " Seconds");
                        JalnotecLogHelper.log.Debug("Group URLs Loaded : " + objGroupManager.LstGroupUrlsGroupInviter.Count + " In " + strTimeTaken + " Seconds");
                    }
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }

        }
        private void btnGroups_GroupInviter_Start_Click(object sender, EventArgs e)
        {

            try
            {
                if (FBGlobals.listAccounts.Count > 0)
                {
                    objGroupManager.isStopGroupInviter = false;
                    objGroupManager.lstThreadsGroupInviter.Clear();
                    Regex regex = new Regex("^[0-9]*$");

                    #region Check Threads

                    int processorCount = objUtils.GetProcessor();
                    int defaultThreadCount = 25;
                    int maxThreadCount = 25 * processorCount;

                    if (!string.IsNullOrEmpty(txtGroups_GroupInviter_Threads.Text)
                        && regex.IsMatch(txtGroups_GroupInviter_Threads.Text))
                    {
                        defaultThreadCount = Convert.ToInt32(txtGroups_GroupInviter_Threads.Text);
                    }

                    #endregion

                    #region Export Path check

                    if (string.IsNullOrEmpty(Groups.GroupManager.GroupReportExprotFilePath))
                    {
                        try
                        {
                            MessageBox.Show(" Please check Export check-box .");
                            JalnotecLogHelper.log.Debug(" Please check Export check-box .");
                            JalnotecLogHelper.log.Info(" Please check Export check-box .");
                            return;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.StackTrace);
                        }
                    }
                    #endregion

                    #region No of friends to Invite
                    try
                    {
                        objGroupManager.AddNoOfFriendsGroupInviter = Convert.ToInt32(Group_GroupInviter_NoOfFriends.Text);

                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                        MessageBox.Show("Please Enter Number Of Friends To Invite !");
                        return;
                    }

                    #endregion

                    if (defaultThreadCount > maxThreadCount)
                        defaultThreadCount = 25;
                    objGroupManager.NoOfThreadsGroupInviter = defaultThreadCount;

                    if (objGroupManager.LstGroupUrlsGroupInviter.Count < 1)
                    {
                        MessageBox.Show("Please Load Group URLs !");
                        return;
                    }
                   
                    #region Start
                    try
                    {
                        Groups.GroupManager.minDelayGroupInviter = Convert.ToInt32(txtGroupManager_GroupInviter_DelayMin.Text);
                        Groups.GroupManager.maxDelayGroupInviter = Convert.ToInt32(txtGroupManager_GroupInviter_DelayMax.Text);
                        
                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                        MessageBox.Show("Please Enter Delay In Numbers !");
                        return;
                    }

                    Thread objThreadGroupInviter = new Thread(objGroupManager.StartGroupInviter);
                    objThreadGroupInviter.Start();
                    #endregion
                }
                else
                {
                    JalnotecLogHelper.log.Info("Please Load Accounts !");
                    JalnotecLogHelper.log.Debug("Please Load Accounts !");

                    tabMain.SelectedTab = tabMain.TabPages["tabPageAccounts"];
                    tabAccounts.SelectedTab = tabAccounts.TabPages["tabPageManageAccounts"];
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }       
        #endregion
        
        #region Tag Photo
        private void btnPhotos_TagPhoto_LoadPhotoTagURLs_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog objOpenFileDialog = new OpenFileDialog())
                {
                    objOpenFileDialog.Filter = "Text Files (*.txt)|*.txt";
                    objOpenFileDialog.InitialDirectory = Application.StartupPath;
                    if (objOpenFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        DateTime start1 = DateTime.Now;
                        lblPhotos_TagPhoto_PhotoTagURLsPath.Text = objOpenFileDialog.FileName;
                        List<string> lstModified = JalnotecFileHelper.ReadFile(objOpenFileDialog.FileName).Distinct().ToList();

                        objPhotoManager.LstPhotoTaggingURLsPhotoTagging = lstModified.Distinct().ToList();

                        DateTime end1 = DateTime.Now;
                        lblPhotos_TagPhoto_PhotoTagURLsCount.Text = objPhotoManager.LstPhotoTaggingURLsPhotoTagging.Count.ToString();

                        string strTimeTaken = (end1 - start1).TotalSeconds.ToString();

                        objSetting.Module = "Photos_TagPhoto";
                        objSetting.FileType = "Photos_TagPhoto_LoadPhotoTagURLs";
                        objSetting.FilePath = objOpenFileDialog.FileName;
                        InsertOrUpdateSetting(objSetting);

                        JalnotecLogHelper.log.Info("Photo Tag URLs Loaded : " + objPhotoManager.LstPhotoTaggingURLsPhotoTagging.Count + " In " + strTimeTaken + " Seconds");
                        JalnotecLogHelper.log.Debug("Photo Tag URLs Loaded : " + objPhotoManager.LstPhotoTaggingURLsPhotoTagging.Count + " In " + strTimeTaken + " Seconds");
                    }
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }
        private void btnPhotos_TagPhoto_Start_Click(object sender, EventArgs e)
        {
            try
            {
                if (FBGlobals.listAccounts.Count > 0)
                {
                    objPhotoManager.isStopPhotoTagging = false;
                    objPhotoManager.lstThreadsPhotoTagging.Clear();
                    Regex regex = new Regex("^[0-9]*$");

                    #region Check Threads

                    int processorCount = objUtils.GetProcessor();
                    int defaultThreadCount = 25;
                    int maxThreadCount = 25 * processorCount;

                    if (!string.IsNullOrEmpty(txtPhotos_TagPhoto_Threads.Text)
                        && regex.IsMatch(txtPhotos_TagPhoto_Threads.Text))
                    {
                        defaultThreadCount = Convert.ToInt32(txtPhotos_TagPhoto_Threads.Text);
                    }

                    if (defaultThreadCount > maxThreadCount)
                        defaultThreadCount = 25;
                    objPhotoManager.NoOfThreadsPhotoTagging = defaultThreadCount;
                    #endregion

                    #region Number of Friends
                    int NoOffriendsPhotoTagging = 5;
                    if (!string.IsNullOrEmpty(txtPhotos_TagPhoto_TagNoOfFriends.Text)
                        && regex.IsMatch(txtPhotos_TagPhoto_TagNoOfFriends.Text))
                    {
                        NoOffriendsPhotoTagging = Convert.ToInt32(txtPhotos_TagPhoto_TagNoOfFriends.Text);
                    }
                    objPhotoManager.NoOfTaggingFriendsPhotoTagging = NoOffriendsPhotoTagging;
                    #endregion

                    if (objPhotoManager.LstPhotoTaggingURLsPhotoTagging.Count < 1)
                    {
                        MessageBox.Show("Please Load Photo Tag URLs !");
                        return;
                    }

                    #region Start
                    try
                    {
                        Photos.PhotoManager.minDelayPhotoTagging = Convert.ToInt32(txtPhoto_TagPhoto_DelayMin.Text);
                        Photos.PhotoManager.maxDelayPhotoTagging = Convert.ToInt32(txtPhoto_TagPhoto_DelayMax.Text);
                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                    }

                    Thread objThreadPhotoTagging = new Thread(objPhotoManager.StartPhotoTagging);
                    objThreadPhotoTagging.Start();
                    #endregion
                }
                else
                {
                    JalnotecLogHelper.log.Info("Please Load Accounts !");
                    JalnotecLogHelper.log.Debug("Please Load Accounts !");

                    tabMain.SelectedTab = tabMain.TabPages["tabPageAccounts"];
                    tabAccounts.SelectedTab = tabAccounts.TabPages["tabPageManageAccounts"];
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }
        #endregion
        private void grvCampaigns_CampaignProcess_CampaignProcessDetails_Paint(object sender, PaintEventArgs e)
        {

        }
      
       
        private void grvAccounts_AccountCreator_AccountDetails_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            
        }

        private void grvAccounts_AccountCreator_AccountDetails_BackgroundColorChanged(object sender, EventArgs e)
        {

        }

        private void btnCampaigns_cmpFanPageLiker_LoadAccounts_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog objOpenFileDialog = new OpenFileDialog())
                {
                    objOpenFileDialog.Filter = "Text Files (*.txt)|*.txt";
                    objOpenFileDialog.InitialDirectory = Application.StartupPath;
                    if (objOpenFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        DateTime start = DateTime.Now;
                        lblCampaigns_cmpFanPageLiker_LoadAccountsPath.Text = objOpenFileDialog.FileName;
                        List<string> lstModified = JalnotecFileHelper.ReadFile(objOpenFileDialog.FileName);
                        lstModified = lstModified.Distinct().ToList();
                        lstLoadedAccountsCmpFanPageLiker = lstModified;
                        DateTime end = DateTime.Now;
                        string strTimeTaken = (end - start).TotalSeconds.ToString();
                        lblCampaigns_cmpFanPageLiker_LoadAccountsCount.Text = lstModified.Count.ToString();
                        JalnotecLogHelper.log.Debug("Accounts Loaded : " + lstModified.Count + " In " + strTimeTaken + " Seconds");
                        JalnotecLogHelper.log.Info("Accounts Loaded : " + lstModified.Count + " In " + strTimeTaken + " Seconds");
                    }
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }
        private void btnCampaigns_cmpFanPageLiker_LoadFanPageURLs_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog objOpenFileDialog = new OpenFileDialog())
                {
                    objOpenFileDialog.Filter = "Text Files (*.txt)|*.txt";
                    objOpenFileDialog.InitialDirectory = Application.StartupPath;
                    if (objOpenFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        DateTime start = DateTime.Now;
                        lblCampaigns_cmpFanPageLiker_LoadFanPageURLsPath.Text = objOpenFileDialog.FileName;
                        List<string> lstModified = JalnotecFileHelper.ReadFile(objOpenFileDialog.FileName);
                        lstModified = lstModified.Distinct().ToList();
                        lstLoadedFanPageURLsCmpFanPageLiker = lstModified;
                        DateTime end = DateTime.Now;
                        string strTimeTaken = (end - start).TotalSeconds.ToString();
                        lblCampaigns_cmpFanPageLiker_LoadFanPageURLsCount.Text = lstModified.Count.ToString();
                        JalnotecLogHelper.log.Debug("Campaign Fan Page URLs Loaded : " + lstModified.Count + " In " + strTimeTaken + " Seconds");
                        JalnotecLogHelper.log.Info("Campaign Fan Page URLs Loaded : " + lstModified.Count + " In " + strTimeTaken + " Seconds");
                    }
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }
        private void btnCampaigns_cmpFanPageLiker_LoadFanPageMessage_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog objOpenFileDialog = new OpenFileDialog())
                {
                    objOpenFileDialog.Filter = "Text Files (*.txt)|*.txt";
                    objOpenFileDialog.InitialDirectory = Application.StartupPath;
                    if (objOpenFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        DateTime start = DateTime.Now;
                        lblCampaigns_cmpFanPageLiker_LoadFanPageMessagesPath.Text = objOpenFileDialog.FileName;
                        List<string> lstModified = JalnotecFileHelper.ReadFile(objOpenFileDialog.FileName);
                        lstModified = lstModified.Distinct().ToList();
                        lstLoadedFanPageMessagesCmpFanPageLiker = lstModified;
                        DateTime end = DateTime.Now;
                        string strTimeTaken = (end - start).TotalSeconds.ToString();
                        lblCampaigns_cmpFanPageLiker_LoadFanPageMessagesCount.Text = lstModified.Count.ToString();
                        JalnotecLogHelper.log.Debug("Campaign Fan Page Messages Loaded : " + lstModified.Count + " In " + strTimeTaken + " Seconds");
                        JalnotecLogHelper.log.Info("Campaign Fan Page Messages Loaded : " + lstModified.Count + " In " + strTimeTaken + " Seconds");
                    }
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }
        private void btnCampaigns_cmpFanPageLiker_Save_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstLoadedAccountsCmpFanPageLiker.Count < 1 && string.IsNullOrEmpty(lblCampaigns_cmpFanPageLiker_LoadAccountsPath.Text))
                {
                    JalnotecLogHelper.log.Info("Please Load Campaign Accounts !");
                    JalnotecLogHelper.log.Debug("Please Load Campaign Accounts !");
                    MessageBox.Show("Please Load Campaign Accounts !");
                    return;
                }
                if (lstLoadedFanPageURLsCmpFanPageLiker.Count < 1 && string.IsNullOrEmpty(lblCampaigns_cmpFanPageLiker_LoadFanPageURLsPath.Text))
                {
                    JalnotecLogHelper.log.Info("Please Load Campaign Fan Page URLs !");
                    JalnotecLogHelper.log.Debug("Please Load Campaign Fan Page URLs !");
                    MessageBox.Show("Please Load Campaign Fan Page URLs !");
                    return;
                }
                if (lblCampaigns_cmpFanPageLiker_LoadFanPageCommentsCount.Text == "0"
                    && string.IsNullOrEmpty(lblCampaigns_cmpFanPageLiker_LoadFanPageCommentsCount.Text)
                    && string.IsNullOrEmpty(lblCampaigns_cmpFanPageLiker_LoadAccountsPath.Text))
                {
                    JalnotecLogHelper.log.Info("Please Load Campaign Fan Page Comments !");
                    JalnotecLogHelper.log.Debug("Please Load Campaign Fan Page Comments !");
                    MessageBox.Show("Please Load Campaign Fan Page Comments !");
                    return;
                }
                if (lstLoadedFanPageMessagesCmpFanPageLiker.Count < 1 && string.IsNullOrEmpty(lblCampaigns_cmpFanPageLiker_LoadFanPageMessagesPath.Text))
                {
                    JalnotecLogHelper.log.Info("Please Load Campaign Fan Page Messages !");
                    JalnotecLogHelper.log.Debug("Please Load Campaign Fan Page Messages !");
                    MessageBox.Show("Please Load Campaign Fan Page Messages !");
                    return;
                }
                if (string.IsNullOrEmpty(txtCampaigns_cmpFanPageLiker_CampaignName.Text))
                {
                    JalnotecLogHelper.log.Info("Please Enter Unique Campaign Name !");
                    JalnotecLogHelper.log.Debug("Please Enter Unique Campaign Name !");
                    MessageBox.Show("Please Enter Unique Campaign Name !");
                    return;
                }
                if (cmbCampaigns_cmpFanPageLiker_CampaignProcess.SelectedItem == null
                    || string.IsNullOrEmpty(cmbCampaigns_cmpFanPageLiker_CampaignProcess.SelectedItem.ToString()))
                {
                    JalnotecLogHelper.log.Info("Please Select Campaign Process !");
                    JalnotecLogHelper.log.Debug("Please Select Campaign Process !");
                    MessageBox.Show("Please Select Campaign Process !");
                    return;
                }

                CmpFanPageLiker objDomain = new CmpFanPageLiker();
                CmpFanPageLikerRepository objRepo = new CmpFanPageLikerRepository();

                objDomain.AccountsFile = lblCampaigns_cmpFanPageLiker_LoadAccountsPath.Text;
                objDomain.FanPageURLsFile = lblCampaigns_cmpFanPageLiker_LoadFanPageURLsPath.Text;
                objDomain.FanPageMessageFile = lblCampaigns_cmpFanPageLiker_LoadFanPageMessagesPath.Text;
                objDomain.FanPageCommentFile = lblCampaigns_cmpFanPageLiker_LoadFanPageCommentsPath.Text;
                objDomain.CampaignName = txtCampaigns_cmpFanPageLiker_CampaignName.Text;
                objDomain.CampaignProcess = cmbCampaigns_cmpFanPageLiker_CampaignProcess.SelectedItem.ToString();

                bool isCampaignSaved = objRepo.InsertCompaign(objDomain);
                if (isCampaignSaved)
                {
                    JalnotecLogHelper.log.Info("Campaign Saved !");
                    JalnotecLogHelper.log.Debug("Campaign Saved !");
                }
                else
                {
                    JalnotecLogHelper.log.Info("Check Campaign Name !");
                    JalnotecLogHelper.log.Debug("Check Campaign Name !");
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }
        public List<string> GetAllCampaignAccount()
        {
            List<string> lstAccounts = new List<string>();
            try
            {
                CmpFanPageLikerRepository objRepo = new CmpFanPageLikerRepository();
                ICollection<CmpFanPageLiker> list = objRepo.GetAllCampaign();
                foreach (CmpFanPageLiker item in list)
                {
                    try
                    {
                        string accountsfile = item.AccountsFile;
                        if (File.Exists(accountsfile))
                        {
                            List<string> tempAccounts = JalnotecFileHelper.ReadFile(accountsfile);
                            foreach (string account in tempAccounts)
                            {
                                try
                                {
                                    lstAccounts.Add("CampaignName " + item.CampaignName
                                        + " <:> Account " + account + " <:> CampaignProcess " + item.CampaignProcess);
                                }
                                catch (Exception ex)
                                {
                                    JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                                }
                            }
                        }
                        else
                        {
                            JalnotecLogHelper.log.Info("Accounts File Not Exists : " + accountsfile + " With Campaign Name : " + item.CampaignName);
                        }
                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                    }
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }

            return lstAccounts;
        }
       
        public List<string> GetAllSchedulerAccount()
        {
            List<string> lstAccounts = new List<string>();
            try
            {
                SchFanPageLikerRepository objRepo = new SchFanPageLikerRepository();
                ICollection<SchFanPageLiker> list = objRepo.GetAllScheduler();
                foreach (SchFanPageLiker item in list)
                {
                    try
                    {
                        string accountsfile = item.AccountsFile;
                        if (File.Exists(accountsfile))
                        {
                            List<string> tempAccounts = JalnotecFileHelper.ReadFile(accountsfile);
                            foreach (string account in tempAccounts)
                            {
                                try
                                {
                                    lstAccounts.Add("CampaignName " + item.SchedulerName
                                        + " <:> Account " + account
                                        + " <:> CampaignProcess " + item.SchedulerProcess
                                        + " <:> StartDate " + item.StartDate
                                        + " <:> EndDate " + item.EndDate
                                        + " <:> StartTime " + item.StartTime
                                        + " <:> EndTime " + item.EndTime);
                                }
                                catch (Exception ex)
                                {
                                    JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                                }
                            }
                        }
                        else
                        {
                            JalnotecLogHelper.log.Info("Accounts File Not Exists : " + accountsfile + " With Campaign Name : " + item.SchedulerName);
                            JalnotecLogHelper.log.Debug("Accounts File Not Exists : " + accountsfile + " With Campaign Name : " + item.SchedulerName);
                        }
                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                    }
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }

            return lstAccounts;
        }
        public void BindAccountInCmpGrid(List<string> accounts)
        {
            try
            {
                if(!(grvCampaigns_CampaignProcess_CampaignProcessDetails.Rows.Count < 1))
                    return;
                if (accounts.Count < 1)
                {
                    JalnotecLogHelper.log.Info("Please Save Campaign !");
                    JalnotecLogHelper.log.Debug("Please Save Campaign !");
                    return;
                }
                DataTable campaignAccountsTable = new DataTable();
                DataColumn column = new DataColumn();
                column.ColumnName = "Campaign Name";
                column.ReadOnly = true;
                campaignAccountsTable.Columns.Add(column);
                column = new DataColumn();
                column.ColumnName = "Account";
                column.ReadOnly = true;
                campaignAccountsTable.Columns.Add(column);
               
                foreach (string account in accounts)
                {
                    try
                    {
                        string campaignName = string.Empty;
                        string accountName = string.Empty;
                        string campaignProcess = string.Empty;
                        if (account.Contains("<:>"))
                        {
                            string[] lstAccount = Regex.Split(account, "<:>");
                            foreach (string item in lstAccount)
                            {
                                try
                                {
                                    if (item.Contains("CampaignName"))
                                    {
                                        campaignName = item.Replace("CampaignName", string.Empty).Trim();
                                    }
                                    if (item.Contains("Account"))
                                    {
                                        accountName = item.Replace("Account", string.Empty).Trim();
                                    }
                                    if (item.Contains("CampaignProcess"))
                                    {
                                        campaignProcess = item.Replace("CampaignProcess", string.Empty).Trim();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                                }
                            }
                            campaignAccountsTable.Rows.Add(campaignName, accountName);
                        }
                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                    }
                }
                grvCampaigns_CampaignProcess_CampaignProcessDetails.DataSource = campaignAccountsTable;
                List<string> lstCampaignProcess = new List<string>();
                lstCampaignProcess.Add("Like Page");
                lstCampaignProcess.Add("Share Page");
                lstCampaignProcess.Add("Like Post");
                lstCampaignProcess.Add("Comment On Post");
                AddComboBoxInGridView(ref grvCampaigns_CampaignProcess_CampaignProcessDetails, "Select Campaign Process", 2, Color.Red, Color.Red, lstCampaignProcess);
                AddButtonInGridView(ref grvCampaigns_CampaignProcess_CampaignProcessDetails, "ON", 3, Color.Green, Color.Green);
                AddButtonInGridView(ref grvCampaigns_CampaignProcess_CampaignProcessDetails, "OFF", 4, Color.Red, Color.Red);
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }

    }
}
