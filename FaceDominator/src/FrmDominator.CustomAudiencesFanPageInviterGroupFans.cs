/*
 * Windows Forms handlers on the main form turn user actions into state on shared worker objects
 * and then start background runs. Load buttons open a text-file picker, read the file through
 * JalnotecFileHelper, drop duplicate lines and store the list on the matching scraper or manager
 * object. They show the path and count in labels and record the chosen file by filling the shared
 * objSetting and passing it to InsertOrUpdateSetting. Start buttons require at least one loaded
 * account, copy combo-box, delay and thread-count values into instance or static fields, reset the
 * stop flag and thread list, and start one new Thread on the worker's entry method. Stop buttons
 * raise the stop flag and abort every thread the worker has listed, and each handler catches its
 * own errors and logs their stack trace.
 */
#region Using Directives

using BaseLib;
using FaceDominator.Domain;
using log4net;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using Photos;
using Scrapers;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Security.Permissions;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Galvetia;
using WallPoster;

#endregion

namespace FaceDominator
{
    public partial class FrmDominator : Form
    {
        #region Groups / Custom Audiences Scraper

        /// <summary>
        /// Replaces the user-search keyword list with the deduplicated lines of a chosen text file
        /// and records that file under the Search_UserSearch module; unlike the other loaders it
        /// updates no labels.
        /// </summary>
        private void btnSearchUserSearch_LoadSearchKeywords_Click(object sender, EventArgs e)
        {

            try
            {
                using (OpenFileDialog opd = new OpenFileDialog())
                {
                    opd.Filter = "Text Files (*.txt)|*.txt";
                    opd.InitialDirectory = Application.StartupPath;
                    // Cancelling the dialog leaves the current list and the saved setting
                    // untouched.
                    if (opd.ShowDialog() == DialogResult.OK)
                    {
                        DateTime dtBefore = DateTime.Now;
                        objSearchScraper.SearchUserSearchSearchKeyword.Clear();
                        objSearchScraper.SearchUserSearchSearchKeyword = JalnotecFileHelper.ReadFile(opd.FileName);
                        // Distinct keeps the first occurrence of each line in file order, so lines
                        // "a", "b", "a" become "a", "b"; the logged count is taken after this
                        // step.
                        objSearchScraper.SearchUserSearchSearchKeyword = objSearchScraper.SearchUserSearchSearchKeyword.Distinct().ToList();

                        DateTime dtAfter = DateTime.Now;
                        // The elapsed time covers only reading and deduplicating, because dtBefore
                        // is taken after the dialog closes; it is logged as a plain number of
                        // seconds.
                        string str_TotalSeconds = (dtAfter - dtBefore).TotalSeconds.ToString();
                        // objSetting is one instance reused by every loader, so Module, FileType
                        // and FilePath must all be set right before InsertOrUpdateSetting, or the
                        // call would carry values left over from the previous loader.
                        objSetting.Module = "Search_UserSearch";
                        objSetting.FileType = "Search_UserSearch_LoadSearchKeyword";
                        objSetting.FilePath = opd.FileName;
                        this.InsertOrUpdateSetting(this.objSetting);
                        JalnotecLogHelper.log.Debug("Search Keyword : " + objSearchScraper.SearchUserSearchSearchKeyword.Count + " In " + str_TotalSeconds + " Seconds");
                        JalnotecLogHelper.log.Info("Search Keyword : " + objSearchScraper.SearchUserSearchSearchKeyword.Count + " In " + str_TotalSeconds + " Seconds");
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the stack trace is logged, not the exception message, and no dialog is
                // shown to the user.
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }

        #region Groups/Custom Audiences Scraper (loadgroupurls)

        /// <summary>
        /// Loads the audience keyword list for the custom audiences scraper into
        /// KeyWordLstCustomAudiencesscraper, shows it in the keyword labels and records the file
        /// under the LoadAudienceKeyWords file type.
        /// </summary>
        private void btnScrapers_CustomAudienceScraper_LoadGroupUrls_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog opd = new OpenFileDialog())
                {
                    opd.Filter = "Text Files (*.txt)|*.txt";
                    opd.InitialDirectory = Application.StartupPath;

                    if (opd.ShowDialog() == DialogResult.OK)
                    {
                        DateTime dtBefore = System.DateTime.Now;

                        // The path label is set before reading, so it shows the chosen file even
                        // if reading then throws.
                        this.lblScrapers_CustomAudienceScraper_LoadKeyWordsPath.Text = opd.FileName;
                        // The lines are deduplicated here and again on assignment; the second pass
                        // removes nothing, but ToList hands the scraper a new list rather than
                        // lstReadFile itself.
                        List<string> lstReadFile = JalnotecFileHelper.ReadFile(opd.FileName).Distinct().ToList();
                        objCustomAudiencesScraper.KeyWordLstCustomAudiencesscraper = lstReadFile.Distinct().ToList();

                        DateTime dtAfter = System.DateTime.Now;
                        this.lblScrapers_CustomAudienceScraper_LoadKeyWordsCount.Text = this.objCustomAudiencesScraper.KeyWordLstCustomAudiencesscraper.Count.ToString();
                        string str_TotalSeconds = (dtAfter - dtBefore).TotalSeconds.ToString();
                        objSetting.Module = "Scrapers_CustomAudienceScraper";
                        objSetting.FileType = "Scrapers_CustomAudienceScraper_LoadAudienceKeyWords";
                        objSetting.FilePath = opd.FileName;
                        this.InsertOrUpdateSetting(this.objSetting);
                        JalnotecLogHelper.log.Info("Search Audiences Keywords Loaded : " + objCustomAudiencesScraper.KeyWordLstCustomAudiencesscraper.Count + " In " + str_TotalSeconds + " Seconds");
                        JalnotecLogHelper.log.Debug("Search Audiences Keywords Loaded : " + objCustomAudiencesScraper.KeyWordLstCustomAudiencesscraper.Count + " In " + str_TotalSeconds + " Seconds");

                    }
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }

        #endregion Groups/Custom Audiences Scraper (loadgroupurls)

        #region Groups/Custom Audiences Scraper (start)

        /// <summary>
        /// Checks inputs for the custom audiences scraper in a fixed order (accounts, keyword or
        /// URL list, export path, account choice, start-process choice, thread count) and then runs
        /// StartCustomAudiencesscraper on a new thread. Every failed check logs a prompt and
        /// returns before any thread exists, except the account choice, whose failure is only
        /// logged.
        /// </summary>
        private void btnScrapers_CustomAudienceScraper_Start_Click(object sender, EventArgs e)
        {
            try
            {
                #region LoadAccounts

                // With no accounts, the else branch switches the UI to the Manage Accounts tab
                // instead of starting.
                if (FBGlobals.listAccounts.Count > 0)
                {

                    #region Null Error

                    try
                    {


                        // The handler returns only when both lists are null, so loading either the
                        // keywords or the URLs is enough to go on.
                        if (objCustomAudiencesScraper.KeyWordLstCustomAudiencesscraper == null && objCustomAudiencesScraper.UrlsLstCustomAudiencesscraper == null)
                        {
                            JalnotecLogHelper.log.Info("Please Load Search Audiences Keywords  !");
                            JalnotecLogHelper.log.Debug("Please Load Search Audiences Keywords  !");
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                    }

                    #endregion

                    #region Export_Checked

                    // The export path is static and is set only by the Export check box handler,
                    // so the box must be ticked before Start will run, and after Start Process
                    // Using has been chosen.
                    if (string.IsNullOrEmpty(CustomAudiencesScraper.ExportFilePathCustomAudiencesScraper))
                    {
                        try
                        {
                            MessageBox.Show(" Please check Export check-box .");
                            JalnotecLogHelper.log.Debug(" Please check Export check-box .");
                            JalnotecLogHelper.log.Info(" Please check Export check-box .");
                            // This return leaves the whole method; the surrounding catch only
                            // covers a failure of MessageBox itself.
                            return;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.StackTrace);
                        }
                    }

                    #endregion
                    #region Account Selection

                    try
                    {
                        // With nothing selected, SelectedItem is null and ToString throws; the
                        // exception is logged and the run continues with whatever value the static
                        // field already held.
                        CustomAudiencesScraper.CustomAudiencesScraperUsingAccount = this.cmbScraper__CustomAudiencesScraper_Accounts.SelectedItem.ToString();
                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                    }

                    #endregion

                    // The stop flag is cleared and ended threads are dropped from the list before
                    // launch, so state left by an earlier Stop does not carry into the new run and
                    // Stop still reaches the threads of a run that is still going.
                    objCustomAudiencesScraper.isStopCustomAudiencesScraper = false;
                    objCustomAudiencesScraper.lstThreadsCustomAudiencesscraper.RemoveAll(thread => !thread.IsAlive);

                    #region Start Process using
                    string startProcessUsing = string.Empty;
                    try
                    {
                        // An empty Start Process Using selection throws here and returns, so
                        // unlike the account choice it blocks the run.
                        CustomAudiencesScraper.StartProcessUsingCustomAudiencesScraper = this.cmbScrapers_CustomScraperScraper_StartProcessUsing.SelectedItem.ToString();
                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                        JalnotecLogHelper.log.Debug("Please select Start Process Using drop down list.");
                        JalnotecLogHelper.log.Info("Please select Start Process Using drop down list.");
                        return;
                    }
                    #endregion

                    #region Thread Logic
                    // The pattern accepts digit-only text, and an empty string is excluded by the
                    // non-empty check; "12" is used, while "", "-3" or "abc" keep the default of
                    // 25.
                    Regex regexToNum = new Regex("^[0-9]*$");
                    int intProcessors = this.objUtils.GetProcessor();
                    int intNoOfThread = 25;
                    // The cap scales with the processor count from objUtils.GetProcessor. With 4
                    // processors it is 100, so 80 is kept, while 150 exceeds it and falls back to
                    // 25, not to 100.
                    int _MAX_THREAD_LIMIT_NO = 25 * intProcessors;
                    if (!string.IsNullOrEmpty(this.txtScrapers_CustomAudiencesScraper_Threads.Text) && regexToNum.IsMatch(this.txtScrapers_CustomAudiencesScraper_Threads.Text))
                    {
                        // Digit strings beyond the Int32 range, such as "99999999999", pass the
                        // pattern but make Convert.ToInt32 throw OverflowException; the outer
                        // catch logs it and no thread starts.
                        intNoOfThread = Convert.ToInt32(this.txtScrapers_CustomAudiencesScraper_Threads.Text);
                    }
                    if (intNoOfThread > _MAX_THREAD_LIMIT_NO)
                    {
                        intNoOfThread = 25;
                    }
                    objCustomAudiencesScraper.NoOfThreadsCustomAudiencesscraper = intNoOfThread;

                    #endregion
                    // The launcher thread is not stored, so Stop can reach only the threads listed
                    // in lstThreadsCustomAudiencesscraper.
                    Thread temp = new Thread(objCustomAudiencesScraper.StartCustomAudiencesscraper);
                    temp.Start();
                }

                #endregion
                else
                {
                    JalnotecLogHelper.log.Info("Please Load Accounts !");
                    JalnotecLogHelper.log.Debug("Please Load Accounts !");
                    this.tabMain.SelectedTab = this.tabMain.TabPages["tabPageAccounts"];

                    this.tabAccounts.SelectedTab = this.tabAccounts.TabPages["tabPageManageAccounts"];
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }

        }

        #endregion Groups/Custom Audiences Scraper (start)

        #region Group/custom audiences scraper (export checked changed)

        /// <summary>
        /// When Export is ticked, builds export paths inside the folder returned by
        /// Utils.UploadFolderData for the desktop path: a fixed CustomAudiencesScraper.txt and a
        /// CSV named after the Start Process Using choice.
        /// </summary>
        private void chkScrapers_CustomAudiencesScraper_Export_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Unticking does nothing here, so paths set earlier stay in place and Start still
                // accepts them.
                if (this.chkScrapers_CustomAudiencesScraper_Export.Checked == true)
                {
                    string strLogFileExportPath = Utils.UploadFolderData(JalnotecFileHelper.DesktopPath);

                    CustomAudiencesScraper.ExportFilePathCustomAudiencesScraperNotepad = strLogFileExportPath + "\\" + "CustomAudiencesScraper.txt";

                    // Spaces are stripped from the selected item, so "Search Keywords" gives
                    // "SearchKeywords.csv". With no selection, ToString throws after the text path
                    // is set, the catch logs it, and ExportFilePathCustomAudiencesScraper keeps
                    // its old value.
                    CustomAudiencesScraperFilePath = strLogFileExportPath + "\\" + cmbScrapers_CustomScraperScraper_StartProcessUsing.SelectedItem.ToString().Replace(" ", "") + ".csv";

                    CustomAudiencesScraper.ExportFilePathCustomAudiencesScraper = CustomAudiencesScraperFilePath;

                    JalnotecLogHelper.log.Info("Export Data File Path :" + strLogFileExportPath);
                    JalnotecLogHelper.log.Debug("Export Data File Path :" + strLogFileExportPath);
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }

        #endregion Group/custom audiences scraper (export checked changed)

        #endregion

        #region Wall / Post Pic

        /// <summary>
        /// Copies the check box state into the static WallPostManager.isPrivacyOnlyMe flag, which
        /// holds the choice in shared state rather than passing it to any call made here.
        /// </summary>
        private void chkWall_PostPicOnWall_ShareVideoOnlyMe_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.chkWall_PostPicOnWall_ShareVideoOnlyMe.Checked == true)
                {
                    WallPostManager.isPrivacyOnlyMe = true;
                }
                else
                {
                    WallPostManager.isPrivacyOnlyMe = false;
                }
            }
            catch (Exception ex)
            {

                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }

        #endregion

        #region Pages

        #region Pages / Fan Page Inviter

        private void groupBox5_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads fan page URLs into objPageManager.lstFanPageUrlCollectionFanPageInviter, shows the
        /// path and count, and records the file under the Pages_FanPageInviter module.
        /// </summary>
        private void btnPages_FanPageInviter_LoadUrls_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog opd = new OpenFileDialog())
                {
                    opd.Filter = "Text Files (*.txt)|*.txt";
                    opd.InitialDirectory = Application.StartupPath;

                    if (opd.ShowDialog() == DialogResult.OK)
                    {
                        DateTime dtBefore = System.DateTime.Now;

                        this.blPage_FanPageInviter_LoadFanPageUrlsPath.Text = opd.FileName;
                        List<string> lstReadFile = JalnotecFileHelper.ReadFile(opd.FileName).Distinct().ToList();
                        objPageManager.lstFanPageUrlCollectionFanPageInviter = lstReadFile.Distinct().ToList();

                        DateTime dtAfter = System.DateTime.Now;
                        this.blPage_FanPageInviter_LoadFanPageUrlsCount.Text = this.objPageManager.lstFanPageUrlCollectionFanPageInviter.Count.ToString();
                        string str_TotalSeconds = (dtAfter - dtBefore).TotalSeconds.ToString();
                        objSetting.Module = "Pages_FanPageInviter";
                        objSetting.FileType = "Pages_FanPageInviter_LoadFanPageUrls";
                        objSetting.FilePath = opd.FileName;
                        this.InsertOrUpdateSetting(this.objSetting);
                        JalnotecLogHelper.log.Info("Fan Page Urls Loaded : " + objPageManager.lstFanPageUrlCollectionFanPageInviter.Count + " In " + str_TotalSeconds + " Seconds");
                        JalnotecLogHelper.log.Debug("Fan Page Urls Loaded : " + objPageManager.lstFanPageUrlCollectionFanPageInviter.Count + " In " + str_TotalSeconds + " Seconds");

                    }
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }

        }

        /// <summary>
        /// Copies the delays, the invite count and the thread count into PageManager and starts
        /// StartFanPageInviter on a new thread, provided accounts are loaded.
        /// </summary>
        private void btnPages_FanPageInviter_Start_Click(object sender, EventArgs e)
        {
            try
            {
                // The delays are parsed in their own try, before the account check. Empty or
                // non-numeric delay text is logged, and the run still starts with whatever the
                // static delay fields held before.
                Pages.PageManager.minDelayFanPageInviter = Convert.ToInt32(this.txtPage_FanPageInviter_DelayMin.Text);
                Pages.PageManager.maxDelayFanPageInviter = Convert.ToInt32(this.txtPage_FanPageInviter_DelayMax.Text);
            }
            catch (Exception ex) { JalnotecLogHelper.log.Error("Error : " + ex.StackTrace); }

            try
            {
                if (FBGlobals.listAccounts.Count > 0)
                {
                    try
                    {
                        // This parse comes first in the try, so a non-numeric invite count throws
                        // before the stop flag is reset or the thread is started; the inner catch
                        // logs it and nothing runs.
                        Pages.PageManager.FanPageInviterNoOfFriendSendInviter = Convert.ToInt32(this.txtPages_FanPageInviter_NoOfFriendsToInvite.Text);
                        objPageManager.isStopFanPageInviter = false;
                        objPageManager.lstThreadsFanPageInviter.RemoveAll(thread => !thread.IsAlive);

                        #region Thread Logic
                        Regex regexToNum = new Regex("^[0-9]*$");
                        int intProcessors = this.objUtils.GetProcessor();
                        int intNoOfThread = 25;
                        // This is the same clamp as in the audiences scraper: with 2 processors
                        // the cap is 50, so 40 is kept and 60 becomes 25.
                        int _MAX_THREAD_LIMIT_NO = 25 * intProcessors;
                        if (!string.IsNullOrEmpty(this.txtPages_FanPageInviter_Threads.Text) && regexToNum.IsMatch(this.txtPages_FanPageInviter_Threads.Text))
                        {
                            intNoOfThread = Convert.ToInt32(this.txtPages_FanPageInviter_Threads.Text);
                        }
                        if (intNoOfThread > _MAX_THREAD_LIMIT_NO)
                        {
                            intNoOfThread = 25;
                        }
                        objPageManager.NoOfThreadsFanPageInviter = intNoOfThread;

                        #endregion
                        Thread temp = new Thread(this.objPageManager.StartFanPageInviter);
                        temp.Start();
                    }

                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                    }

                }
                else
                {
                    JalnotecLogHelper.log.Info("Please Load Accounts !");
                    JalnotecLogHelper.log.Debug("Please Load Accounts !");
                    this.tabMain.SelectedTab = this.tabMain.TabPages["tabPageAccounts"];

                    this.tabAccounts.SelectedTab = this.tabAccounts.TabPages["tabPageManageAccounts"];
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Stops the fan page inviter by raising isStopFanPageInviter first, so code that checks
        /// the flag can end, and then aborting each listed thread.
        /// </summary>
        private void btnPages_FanPageInviter_Stop_Click(object sender, EventArgs e)
        {
            try
            {
                objPageManager.isStopFanPageInviter = true;
                // The loop runs over a Distinct copy, so Remove can change
                // lstThreadsFanPageInviter without breaking the foreach, and a thread listed twice
                // is aborted only once.
                List<Thread> threads = objPageManager.lstThreadsFanPageInviter.Distinct().ToList();
                foreach (Thread item in threads)
                {
                    try
                    {
                        // Each abort has its own try, so a failure does not stop the remaining
                        // threads from being aborted; a thread whose abort throws is not removed
                        // from the list.
                        item.Abort();
                        objPageManager.lstThreadsFanPageInviter.Remove(item);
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
            // This line sits after the outer try, so the message is logged even when the flag step
            // or the loop threw.
            JalnotecLogHelper.log.Info("Process Stopped !");
            JalnotecLogHelper.log.Debug("Process Stopped !");

        }

        #endregion Pages / Fan Page Inviter

        #endregion
        #region Done

        private void tabControl6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl6.SelectedTab == tabControl6.TabPages["tabPageCampaignProcess"])
            {
                BindAccountInCmpGrid(GetAllCampaignAccount());
            }
        }


        /// <summary>
        /// Runs when the user deletes a message row. It reads three cells from the row being
        /// deleted, asks for confirmation, and on Yes deletes the matching stored message through
        /// MessageRepository.DeleteSelectedRowData before the grid removes the row.
        /// </summary>
        private void grvMessages_MessageReply_MessageDetails_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                MessageRepository repoMessage = new MessageRepository();
                Domain.Message DeleteSelectedRowMessage = new Domain.Message();

                // The cell names must match the grid columns exactly, including
                // "MassageSenderName" as spelled; a null cell value makes ToString throw.
                string userName = e.Row.Cells["UserName"].Value.ToString();
                string messageSenderName = e.Row.Cells["MassageSenderName"].Value.ToString();
                string messageReadParticipants = e.Row.Cells["MessagingReadParticipants"].Value.ToString();

                DeleteSelectedRowMessage.UserName = userName;
                DeleteSelectedRowMessage.MsgSenderName = messageSenderName;
                DeleteSelectedRowMessage.MessagingReadParticipants = messageReadParticipants;

                // The values are read before the prompt, so the Message passed to the repository
                // reflects the row being deleted.
                DialogResult dialogResult = MessageBox.Show("Do you want to delete row  from Data Table and Grid.", "", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    repoMessage.DeleteSelectedRowData(DeleteSelectedRowMessage);
                }
                else
                {
                    // Setting Cancel on No keeps the row in the grid, so the grid and the stored
                    // data still match.
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // A failed read or delete keeps the row, so the grid still matches the stored data.
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                e.Cancel = true;
            }

        }
        #endregion
        #region Groups Fans Scraper

        /// <summary>
        /// Loads group URLs for the group fans scraper into
        /// objGroupManager.LstGroup_GroupFansScraperUrls, shows the path and count, and records the
        /// file under the Groups_GroupFansScraper module.
        /// </summary>
        private void btnGroups_GroupFansScraper_LoadGroup_Urls_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog opd = new OpenFileDialog())
                {
                    opd.Filter = "Text Files (*.txt)|*.txt";
                    opd.InitialDirectory = Application.StartupPath;

                    if (opd.ShowDialog() == DialogResult.OK)
                    {
                        DateTime dtBefore = System.DateTime.Now;

                        this.lblGroups_GroupFansScraper_LoadGroupUrls_Path.Text = opd.FileName;
                        List<string> lstReadFile = JalnotecFileHelper.ReadFile(opd.FileName).Distinct().ToList();
                        objGroupManager.LstGroup_GroupFansScraperUrls = lstReadFile.Distinct().ToList();

                        DateTime dtAfter = System.DateTime.Now;
                        this.lblGroups_GroupFansScraper_LoadGroupUrls_Count.Text = this.objGroupManager.LstGroup_GroupFansScraperUrls.Count.ToString();
                        string str_TotalSeconds = (dtAfter - dtBefore).TotalSeconds.ToString();
                        objSetting.Module = "Groups_GroupFansScraper";
                        objSetting.FileType = "Groups_GroupFansScraper_LoadGroupURLs";
                        objSetting.FilePath = opd.FileName;
                        this.InsertOrUpdateSetting(this.objSetting);
                        JalnotecLogHelper.log.Info("Group URLs Loaded : " + objGroupManager.LstGroup_GroupFansScraperUrls.Count + " In " + str_TotalSeconds + " Seconds");
                        JalnotecLogHelper.log.Debug("Group URLs Loaded : " + objGroupManager.LstGroup_GroupFansScraperUrls.Count + " In " + str_TotalSeconds + " Seconds");

                    }
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Resets the group fans scraper's stop flag and thread list, copies the process choice and
        /// delays into GroupManager's static fields, and starts StartGroupFansScraper on a new
        /// thread.
        /// </summary>
        private void btnGroups_GroupFansScraper_Start_Click(object sender, EventArgs e)
        {
            try
            {

                if (FBGlobals.listAccounts.Count > 0)
                {
                    objGroupManager.isStopGroupFansScraper = false;
                    objGroupManager.lstThreadsGroupFansScraper.Clear();
                    #region Thread Logic

                    Regex regexToNum = new Regex("^[0-9]*$");
                    int intProcessors = this.objUtils.GetProcessor();
                    int intNoOfThread = 25;
                    int _MAX_THREAD_LIMIT_NO = 25 * intProcessors;
                    // The thread text is checked and clamped the same way as in the other start
                    // handlers, against a cap of 25 times the processor count.
                    if (!string.IsNullOrEmpty(this.txtGroups_GroupFansScraper_Threads.Text) && regexToNum.IsMatch(this.txtGroups_GroupFansScraper_Threads.Text))
                    {
                        intNoOfThread = Convert.ToInt32(this.txtGroups_GroupFansScraper_Threads.Text);
                    }

                    try
                    {
                        // An empty selection throws, is logged and returns, but by then the stop
                        // flag has already been cleared and the thread list emptied.
                        Groups.GroupManager.strGroup_GroupFansScraperProcessUsing = this.CmbGroups_GroupFansScraper_StartProcessUsing.SelectedItem.ToString();
                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                        JalnotecLogHelper.log.Debug("Please select  Process Using drop down list.");
                        JalnotecLogHelper.log.Info("Please select  Process Using drop down list.");
                        return;
                    }

                    if (intNoOfThread > _MAX_THREAD_LIMIT_NO)
                    {
                        intNoOfThread = 25;
                    }
                    objGroupManager.NoOfThreadsGroupFansScraper = intNoOfThread;
                    try
                    {
                        // A failed delay parse is logged and skipped, which leaves the static
                        // delays as they were, and the thread still starts.
                        Groups.GroupManager.minDelayGroupFansScraper = Convert.ToInt32(this.txtGroup_GroupFansScraper_DelayMin.Text);
                        Groups.GroupManager.maxDelayGroupFansScraper = Convert.ToInt32(this.txtGroup_GroupFansScraper_DelayMax.Text);
                    }
                    catch (Exception ex) { JalnotecLogHelper.log.Error("Error : " + ex.StackTrace); }
                    Thread temp = new Thread(objGroupManager.StartGroupFansScraper);
                    temp.Start();
                    #endregion
                }
                else
                {

                    JalnotecLogHelper.log.Info("Please Load Accounts !");
                    JalnotecLogHelper.log.Debug("Please Load Accounts !");
                    this.tabMain.SelectedTab = this.tabMain.TabPages["tabPageAccounts"];

                    this.tabAccounts.SelectedTab = this.tabAccounts.TabPages["tabPageManageAccounts"];
                }



            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }

        #endregion

        #region Scrapper Custom Audiences
        #region Scraper / Custom Audiences Scraper (FileLoad)

        /// <summary>
        /// Loads the audience URL list, the second input of the custom audiences scraper; Start
        /// needs only this list or the keyword list to be non-null.
        /// </summary>
        private void btnScrapers_CustomAudienceScraper_LoadQueryUrls_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog opd = new OpenFileDialog())
                {
                    opd.Filter = "Text Files (*.txt)|*.txt";
                    opd.InitialDirectory = Application.StartupPath;

                    if (opd.ShowDialog() == DialogResult.OK)
                    {
                        DateTime dtBefore = System.DateTime.Now;

                        this.lblScrapers_CustomAudienceScraper_LoadUrlsWordsPath.Text = opd.FileName;
                        List<string> lstReadFile = JalnotecFileHelper.ReadFile(opd.FileName).Distinct().ToList();
                        // URLs are kept apart from the keywords, so loading one list leaves the
                        // other untouched.
                        objCustomAudiencesScraper.UrlsLstCustomAudiencesscraper = lstReadFile.Distinct().ToList();

                        DateTime dtAfter = System.DateTime.Now;
                        this.lblScrapers_CustomAudienceScraper_LoadUrlsWordsCount.Text = this.objCustomAudiencesScraper.UrlsLstCustomAudiencesscraper.Count.ToString();
                        string str_TotalSeconds = (dtAfter - dtBefore).TotalSeconds.ToString();
                        objSetting.Module = "Scrapers_CustomAudienceScraper";
                        // A file type different from the keyword loader's records the keyword file
                        // and the URL file as separate settings under the same module.
                        objSetting.FileType = "Scrapers_CustomAudienceScraper_LoadAudienceUrls";
                        objSetting.FilePath = opd.FileName;
                        this.InsertOrUpdateSetting(this.objSetting);
                        JalnotecLogHelper.log.Info("Search Audiences Urls Loaded : " + objCustomAudiencesScraper.UrlsLstCustomAudiencesscraper.Count + " In " + str_TotalSeconds + " Seconds");
                        JalnotecLogHelper.log.Debug("Search Audiences Urls Loaded : " + objCustomAudiencesScraper.UrlsLstCustomAudiencesscraper.Count + " In " + str_TotalSeconds + " Seconds");

                    }
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }

        #endregion Scraper / Custom Audiences Scraper (FileLoad)

        #region Scraper / Custom Audiences Scraper (Stop)

        /// <summary>
        /// Stops the custom audiences scraper with the same pattern as the fan page inviter: raise
        /// isStopCustomAudiencesScraper, then abort each listed thread.
        /// </summary>
        private void btnScrapers_CustomAudienceScraper_Stop_Click(object sender, EventArgs e)
        {
            try
            {
                objCustomAudiencesScraper.isStopCustomAudiencesScraper = true;
                // Iterating a deduplicated copy lets Remove shrink
                // lstThreadsCustomAudiencesscraper during the loop without invalidating the
                // enumeration.
                List<Thread> threads = objCustomAudiencesScraper.lstThreadsCustomAudiencesscraper.Distinct().ToList();
                foreach (Thread item in threads)
                {
                    try
                    {
                        item.Abort();
                        objCustomAudiencesScraper.lstThreadsCustomAudiencesscraper.Remove(item);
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

        #endregion Scraper / Custom Audiences Scraper (Stop)
        #endregion
        #region Photos / Download Photo

        #region Photos / Download Photo

        #region Download Photos
        /// <summary>
        /// Loads photo URLs for the photo downloader into
        /// objPhotoManager.LstDownloadPhotoURLsDownloadPhoto, shows the path and count, and records
        /// the file under the Photos_DownloadPhoto module.
        /// </summary>
        private void btnPhotos_DownloadPhoto_FanpageUrlURLs_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog opd = new OpenFileDialog())
                {
                    opd.Filter = "Text Files (*.txt)|*.txt";
                    opd.InitialDirectory = Application.StartupPath;

                    if (opd.ShowDialog() == DialogResult.OK)
                    {
                        DateTime dtBefore = System.DateTime.Now;

                        this.lblPhotos_DownloadPhoto_DownloadPhotoURLsPath.Text = opd.FileName;
                        List<string> lstReadFile = JalnotecFileHelper.ReadFile(opd.FileName).Distinct().ToList();
                        objPhotoManager.LstDownloadPhotoURLsDownloadPhoto = lstReadFile.Distinct().ToList();

                        DateTime dtAfter = System.DateTime.Now;
                        this.lblPhotos_DownloadPhoto_DownloadPhotoURLsCount.Text = this.objPhotoManager.LstDownloadPhotoURLsDownloadPhoto.Count.ToString();
                        string str_TotalSeconds = (dtAfter - dtBefore).TotalSeconds.ToString();
                        objSetting.Module = "Photos_DownloadPhoto";
                        // This FileType string is the key under which this loader's file is
                        // recorded, apart from other loaders in the same module.
                        objSetting.FileType = "Photos_DownloadPhotoLoadPhotoTagURLs";
                        objSetting.FilePath = opd.FileName;
                        this.InsertOrUpdateSetting(this.objSetting);
                        JalnotecLogHelper.log.Info("Fanpage URLs Loaded : " + objPhotoManager.LstDownloadPhotoURLsDownloadPhoto.Count + " In " + str_TotalSeconds + " Seconds");
                        JalnotecLogHelper.log.Debug("Fanpage Tag URLs Loaded : " + objPhotoManager.LstDownloadPhotoURLsDownloadPhoto.Count + " In " + str_TotalSeconds + " Seconds");
                    }
                }
            }
            catch (Exception ex) { JalnotecLogHelper.log.Error("Error : " + ex.StackTrace); }
        }
        #endregion

        #endregion
        #endregion
    }
}
