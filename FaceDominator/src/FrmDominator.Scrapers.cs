/*
 * The Group Member and Fan Page scraper tabs, in the pattern of the Custom Audiences tab: the load
 * buttons read a text file into the scraper's list, Export sets the export files, and Start copies
 * the tab's choices onto the scraper and runs it on a new thread.
 */
using BaseLib;
using Pages;
using Scrapers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace FaceDominator
{
    public partial class FrmDominator : Form
    {
        private FriendInfoScraper objFriendInfoScraper = new FriendInfoScraper();
        private FanPageScraper objFanPageScraper = new FanPageScraper();

        /// <summary>The deduplicated lines of a chosen text file, shown in the labels and recorded under the module; null when cancelled.</summary>
        private List<string> LoadScraperFile(Label lblPath, Label lblCount, string module, string fileType)
        {
            using (OpenFileDialog opd = new OpenFileDialog())
            {
                opd.Filter = "Text Files (*.txt)|*.txt";
                opd.InitialDirectory = Application.StartupPath;
                if (opd.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                List<string> lstReadFile = JalnotecFileHelper.ReadFile(opd.FileName).Distinct().ToList();
                lblPath.Text = opd.FileName;
                lblCount.Text = lstReadFile.Count.ToString();
                objSetting.Module = module;
                objSetting.FileType = fileType;
                objSetting.FilePath = opd.FileName;
                this.InsertOrUpdateSetting(this.objSetting);
                JalnotecLogHelper.log.Info(fileType + " Loaded : " + lstReadFile.Count);
                JalnotecLogHelper.log.Debug(fileType + " Loaded : " + lstReadFile.Count);
                return lstReadFile;
            }
        }

        private void btnScrapers_GroupMemberScraper_LoadGroupUrls_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> lstReadFile = LoadScraperFile(lblScrapers_GroupMemberScraper_LoadGroupUrlsPath, lblScrapers_GroupMemberScraper_LoadGroupUrlsCount,
                    "Scrapers_GroupMemberScraper", "Scrapers_GroupMemberScraper_LoadGroupUrls");
                if (lstReadFile != null)
                {
                    objFriendInfoScraper.LstGroupURLsFriendInfoScraper = lstReadFile;
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }

        private void btnScrapers_GroupMemberScraper_LoadKeywords_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> lstReadFile = LoadScraperFile(lblScrapers_GroupMemberScraper_LoadKeywordsPath, lblScrapers_GroupMemberScraper_LoadKeywordsCount,
                    "Scrapers_GroupMemberScraper", "Scrapers_GroupMemberScraper_LoadKeywords");
                if (lstReadFile != null)
                {
                    objFriendInfoScraper.LstOfGroupKeywords = lstReadFile;
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }

        /// <summary>When ticked, asks for the export folder and sets the members CSV, the group URLs CSV and its text copy there.</summary>
        private void chkScrapers_GroupMemberScraper_Export_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.chkScrapers_GroupMemberScraper_Export.Checked)
                {
                    string strLogFileExportPath = Utils.UploadFolderData(JalnotecFileHelper.DesktopPath);
                    FriendInfoScraper.ExportFilePathGroupMemberScraper = strLogFileExportPath + "\\" + "GroupmemberScraperbyUrls.csv";
                    FriendInfoScraper.ExportFilePathGroupMemberScraperByKeyWords = strLogFileExportPath + "\\" + "GroupurlScraperbyKeywords.csv";
                    FriendInfoScraper.ExportFilePathGroupMemberScraperTxt = strLogFileExportPath + "\\" + "GroupurlScraperbyKeywords.txt";
                    JalnotecLogHelper.log.Info("Export Data File Path :" + strLogFileExportPath);
                    JalnotecLogHelper.log.Debug("Export Data File Path :" + strLogFileExportPath);
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Sets the chosen mode, account, group checks, member range and threads on the scraper and
        /// runs StartGroupMemberScraper on a new thread.
        /// </summary>
        private void btnScrapers_GroupMemberScraper_Start_Click(object sender, EventArgs e)
        {
            try
            {
                if (FBGlobals.listAccounts.Count == 0)
                {
                    JalnotecLogHelper.log.Info("Please Load Accounts !");
                    JalnotecLogHelper.log.Debug("Please Load Accounts !");
                    this.tabMain.SelectedTab = this.tabMain.TabPages["tabPageAccounts"];
                    this.tabAccounts.SelectedTab = this.tabAccounts.TabPages["tabPageManageAccounts"];
                    return;
                }
                if (this.cmbScrapers_GroupMemberScraper_StartProcessUsing.SelectedItem == null)
                {
                    JalnotecLogHelper.log.Info("Please select Start Process Using drop down list.");
                    JalnotecLogHelper.log.Debug("Please select Start Process Using drop down list.");
                    return;
                }
                FriendInfoScraper.StartProcessUsingGroupMemberScraper = this.cmbScrapers_GroupMemberScraper_StartProcessUsing.SelectedItem.ToString();
                if (string.IsNullOrEmpty(FriendInfoScraper.ExportFilePathGroupMemberScraper) && string.IsNullOrEmpty(FriendInfoScraper.ExportFilePathGroupMemberScraperByKeyWords))
                {
                    MessageBox.Show(" Please check Export check-box .");
                    JalnotecLogHelper.log.Info(" Please check Export check-box .");
                    JalnotecLogHelper.log.Debug(" Please check Export check-box .");
                    return;
                }
                try
                {
                    FriendInfoScraper.GroupMemberScraperUsingAccount = this.cmbScraper__GroupMemberScraper_Accounts.SelectedItem.ToString();
                }
                catch (Exception ex)
                {
                    JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                }
                FriendInfoScraper.CheckScrapeOpenGroupUrlsScraper = this.chkScrapers_GroupMemberScraper_OpenGroup.Checked;
                FriendInfoScraper.CheckScrapeCloseGroupUrlsScraper = this.chkScrapers_GroupMemberScraper_ClosedGroup.Checked;
                objFriendInfoScraper.GroupUrlScraperCheckMembersMin = Convert.ToInt32(this.txtScrapers_GroupMemberScraper_MembersMin.Text);
                objFriendInfoScraper.GroupUrlScraperCheckMembersMax = Convert.ToInt32(this.txtScrapers_GroupMemberScraper_MembersMax.Text);
                int intNoOfThread = 25;
                if (Regex.IsMatch(this.txtScrapers_GroupMemberScraper_Threads.Text, "^[0-9]+$"))
                {
                    intNoOfThread = Convert.ToInt32(this.txtScrapers_GroupMemberScraper_Threads.Text);
                }
                objFriendInfoScraper.NoOfThreadsGroupMemberScraper = intNoOfThread;
                objFriendInfoScraper.isStopFriendInfoScraper = false;
                objFriendInfoScraper.lstThreadsGroupMemberScraper.RemoveAll(thread => !thread.IsAlive);
                new Thread(objFriendInfoScraper.StartGroupMemberScraper).Start();
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }

        private void btnScrapers_GroupMemberScraper_Stop_Click(object sender, EventArgs e)
        {
            try
            {
                objFriendInfoScraper.isStopFriendInfoScraper = true;
                foreach (Thread item in objFriendInfoScraper.lstThreadsGroupMemberScraper.Distinct().ToList())
                {
                    try
                    {
                        item.Abort();
                        objFriendInfoScraper.lstThreadsGroupMemberScraper.Remove(item);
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
            JalnotecLogHelper.log.Info("Process Stopped !");
            JalnotecLogHelper.log.Debug("Process Stopped !");
        }

        private void btnScrapers_FanPageScraper_LoadKeywords_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> lstReadFile = LoadScraperFile(lblScrapers_FanPageScraper_LoadKeywordsPath, lblScrapers_FanPageScraper_LoadKeywordsCount,
                    "Scrapers_FanPageScraper", "Scrapers_FanPageScraper_LoadKeywords");
                if (lstReadFile != null)
                {
                    objFanPageScraper.LstEventURLsFanPageScraper = lstReadFile;
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }

        /// <summary>Runs StartFanPageScraper on a new thread once accounts, keywords and the export files are set.</summary>
        private void btnScrapers_FanPageScraper_Start_Click(object sender, EventArgs e)
        {
            try
            {
                if (FBGlobals.listAccounts.Count == 0)
                {
                    JalnotecLogHelper.log.Info("Please Load Accounts !");
                    JalnotecLogHelper.log.Debug("Please Load Accounts !");
                    this.tabMain.SelectedTab = this.tabMain.TabPages["tabPageAccounts"];
                    this.tabAccounts.SelectedTab = this.tabAccounts.TabPages["tabPageManageAccounts"];
                    return;
                }
                if (objFanPageScraper.LstEventURLsFanPageScraper == null || objFanPageScraper.LstEventURLsFanPageScraper.Count == 0)
                {
                    JalnotecLogHelper.log.Info("Please Load Keywords !");
                    JalnotecLogHelper.log.Debug("Please Load Keywords !");
                    return;
                }
                if (string.IsNullOrEmpty(PageManager.ScrapersExprotFilePath))
                {
                    MessageBox.Show(" Please check Export check-box .");
                    JalnotecLogHelper.log.Info(" Please check Export check-box .");
                    JalnotecLogHelper.log.Debug(" Please check Export check-box .");
                    return;
                }
                objFanPageScraper.isStopFanPageScraper = false;
                objFanPageScraper.lstThreadsFanPageScraper.Clear();
                new Thread(objFanPageScraper.StartFanPageScraper).Start();
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }
    }
}
