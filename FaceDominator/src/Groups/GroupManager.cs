/*
 * The Groups tab's workers. Each Start runs a worker for each loaded account through
 * AccountWorkers, on the set number of threads. A worker works through the group URLs with its
 * logged-in account, waiting a random min..max number of seconds between actions and ending
 * once its stop flag is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Accounts;
using BaseLib;
using FaceDominator.Domain;

namespace Groups
{
    public class GroupManager
    {
        #region Group Inviter
        public List<string> LstGroupUrlsGroupInviter = new List<string>();
        public bool isStopGroupInviter = false;
        public List<Thread> lstThreadsGroupInviter = new List<Thread>();
        public int NoOfThreadsGroupInviter = 25;
        public int AddNoOfFriendsGroupInviter = 5;
        public static int minDelayGroupInviter = 10;
        public static int maxDelayGroupInviter = 20;
        public static string GroupReportExprotFilePath = string.Empty;

        public void StartGroupInviter()
        {
            AccountWorkers.Start(NoOfThreadsGroupInviter, string.Empty, lstThreadsGroupInviter, () => isStopGroupInviter, StartActionGroupInviter);
        }

        /// <summary>Invites the account's friends to each group until AddNoOfFriendsGroupInviter are invited, and reports each invite.</summary>
        private void StartActionGroupInviter(FacebookUser fbUser)
        {
            JalnotecHttpHelper httpHelper = fbUser.jalnotecHttpHelper;
            List<string> lstFriendIds = new AccountManager().GetFriendIds(ref fbUser);
            foreach (string groupUrl in LstGroupUrlsGroupInviter.ToList())
            {
                try
                {
                    string fb_dtsg = JalnotecHttpHelper.Get_fb_dtsg(httpHelper.getHtmlfromUrl(new Uri(groupUrl)));
                    int countInvited = 0;
                    foreach (string friendId in lstFriendIds)
                    {
                        if (isStopGroupInviter)
                        {
                            return;
                        }
                        if (countInvited >= AddNoOfFriendsGroupInviter)
                        {
                            break;
                        }
                        string response = httpHelper.postFormData(new Uri(FBGlobals.Instance.fbhomeurl + "ajax/groups/members/add_post.php"),
                            "fb_dtsg=" + fb_dtsg + "&group_id=" + GetGroupId(groupUrl) + "&members=" + friendId, groupUrl);
                        string status = Utils.getBetween(response, "<div id=\"status\">", "</div>");
                        JalnotecLogHelper.log.Info(status + " : " + friendId + " In Group : " + groupUrl + " With : " + fbUser.username);
                        JalnotecLogHelper.log.Debug(status + " : " + friendId + " In Group : " + groupUrl + " With : " + fbUser.username);
                        if (status == "Invited")
                        {
                            countInvited++;
                            JalnotecFileHelper.ExportDataCSVFile("UserName,GroupUrl,FriendId", fbUser.username + "," + groupUrl + "," + friendId, GroupReportExprotFilePath);
                            AccountWorkers.Delay(minDelayGroupInviter, maxDelayGroupInviter);
                        }
                    }
                }
                catch (Exception ex)
                {
                    JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                }
            }
        }
        #endregion

        #region Group Request Manager
        public List<string> LstGroupUrlsGroupRequestManager = new List<string>();
        public bool isStopGroupGroupRequstManager = false;
        public List<Thread> lstThreadsGroupGroupRequstManager = new List<Thread>();
        public int NoOfThreadsGroupRequestManager = 25;
        public bool GroupRequestSendUsingGroupUrlFile = false;
        public static int minDelayGroupRequestManager = 10;
        public static int maxDelayGroupRequestManager = 20;
        public static int CheckGroupRequestManagerNoOfGroupsInBatch = 0;
        public static int CheckGroupRequestManager_InterbalInMinuts = 0;
        public static string GroupRequestCampaignName = string.Empty;
        public static string ExportLocationGroupRequest = string.Empty;

        public void StartGroupRequesManager()
        {
            if (GroupRequestSendUsingGroupUrlFile)
            {
                AccountWorkers.Start(NoOfThreadsGroupRequestManager, string.Empty, lstThreadsGroupGroupRequstManager, () => isStopGroupGroupRequstManager, StartActionGroupRequestManager);
            }
        }

        /// <summary>Sends a join request to each group, in batches with the interval between them, and reports each one.</summary>
        private void StartActionGroupRequestManager(FacebookUser fbUser)
        {
            JalnotecHttpHelper httpHelper = fbUser.jalnotecHttpHelper;
            int countGroups = 0;
            foreach (string groupUrl in LstGroupUrlsGroupRequestManager.ToList())
            {
                if (isStopGroupGroupRequstManager)
                {
                    return;
                }
                try
                {
                    string pageSource = httpHelper.getHtmlfromUrl(new Uri(groupUrl));
                    string response = httpHelper.postFormData(new Uri(FBGlobals.Instance.fbhomeurl + "ajax/groups/membership/r2j.php"),
                        "fb_dtsg=" + JalnotecHttpHelper.Get_fb_dtsg(pageSource) + "&group_id=" + GetGroupId(groupUrl), groupUrl);
                    string status = Utils.getBetween(response, "<div id=\"status\">", "</div>");
                    JalnotecLogHelper.log.Info(status + " : " + groupUrl + " With : " + fbUser.username);
                    JalnotecLogHelper.log.Debug(status + " : " + groupUrl + " With : " + fbUser.username);
                    JalnotecFileHelper.ExportDataCSVFile("UserName,GroupUrl,Status,Campaign", fbUser.username + "," + groupUrl + "," + status + "," + GroupRequestCampaignName, ExportLocationGroupRequest);
                    countGroups++;
                    if (CheckGroupRequestManagerNoOfGroupsInBatch > 0 && countGroups % CheckGroupRequestManagerNoOfGroupsInBatch == 0)
                    {
                        JalnotecLogHelper.log.Info("Waiting " + CheckGroupRequestManager_InterbalInMinuts + " Minutes For Next Batch With : " + fbUser.username);
                        JalnotecLogHelper.log.Debug("Waiting " + CheckGroupRequestManager_InterbalInMinuts + " Minutes For Next Batch With : " + fbUser.username);
                        Thread.Sleep(CheckGroupRequestManager_InterbalInMinuts * 60 * 1000);
                    }
                    AccountWorkers.Delay(minDelayGroupRequestManager, maxDelayGroupRequestManager);
                }
                catch (Exception ex)
                {
                    JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                }
            }
        }
        #endregion

        #region Group Fans Scraper
        public List<string> LstGroup_GroupFansScraperUrls = new List<string>();
        public bool isStopGroupFansScraper = false;
        public List<Thread> lstThreadsGroupFansScraper = new List<Thread>();
        public int NoOfThreadsGroupFansScraper = 25;
        public static string strGroup_GroupFansScraperProcessUsing = string.Empty;
        public static int minDelayGroupFansScraper = 10;
        public static int maxDelayGroupFansScraper = 20;
        /// <summary>Where the scraped members go: GroupFansScraper.csv beside the program.</summary>
        public static string ExportFilePathGroupFansScraper = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GroupFansScraper.csv");
        private Queue<string> queueGroupFansScraperUrls = new Queue<string>();

        /// <summary>The accounts share the loaded URLs: each worker takes the next one until none is left.</summary>
        public void StartGroupFansScraper()
        {
            if (strGroup_GroupFansScraperProcessUsing == "Scrape Members Using Group Urls")
            {
                queueGroupFansScraperUrls = new Queue<string>(LstGroup_GroupFansScraperUrls);
                AccountWorkers.Start(NoOfThreadsGroupFansScraper, string.Empty, lstThreadsGroupFansScraper, () => isStopGroupFansScraper, StartActionGroupFansScraper);
            }
        }

        private void StartActionGroupFansScraper(FacebookUser fbUser)
        {
            JalnotecHttpHelper httpHelper = fbUser.jalnotecHttpHelper;
            while (!isStopGroupFansScraper)
            {
                string groupUrl;
                lock (queueGroupFansScraperUrls)
                {
                    if (queueGroupFansScraperUrls.Count < 1)
                    {
                        return;
                    }
                    groupUrl = queueGroupFansScraperUrls.Dequeue();
                }
                try
                {
                    string pageSource = httpHelper.getHtmlfromUrl(new Uri(FBGlobals.Instance.fbhomeurl + "groups/" + GetGroupId(groupUrl) + "/members/"));
                    MatchCollection members = Regex.Matches(pageSource, "<a href=\"/profile.php\\?id=(\\d+)\">([^<]*)</a>");
                    foreach (Match member in members)
                    {
                        JalnotecFileHelper.ExportDataCSVFile("GroupUrl,ProfileUrl,Name", groupUrl + "," + FBGlobals.Instance.fbProfileUrl + member.Groups[1].Value + "," + member.Groups[2].Value, ExportFilePathGroupFansScraper);
                    }
                    JalnotecLogHelper.log.Info("Scraped Members : " + members.Count + " From Group : " + groupUrl + " With : " + fbUser.username);
                    JalnotecLogHelper.log.Debug("Scraped Members : " + members.Count + " From Group : " + groupUrl + " With : " + fbUser.username);
                    AccountWorkers.Delay(minDelayGroupFansScraper, maxDelayGroupFansScraper);
                }
                catch (Exception ex)
                {
                    JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                }
            }
        }
        #endregion

        #region Group Campaign Scheduler
        public List<string> LstPicUrlsGroupCampaignManager = new List<string>();
        public List<string> LstVideoUrlsGroupCampaignManager = new List<string>();
        public List<string> LstMessageUrlsGroupCampaignManager = new List<string>();
        public bool isStopGroupCamapinScheduler = false;
        public List<Thread> lstThreadsGroupCamapinScheduler = new List<Thread>();
        public int NoOfThreadsGroupCamapinScheduler = 25;
        public bool chkCountinueProcessGroupCamapinScheduler = false;
        public bool ChkbGroupGrpRequestManagerMultiplePicPerGroup = false;
        public static bool CheckTargetedGroupUrlsUse = false;
        public static bool ChkViewSchedulerTaskUniquePostPerGroup = false;
        public static bool ChkbGroupViewSchedulerTaskRemoveUrl = false;
        public static int minDelayGroupManager = 10;
        public static int maxDelayGroupManager = 20;
        public static int CheckGroupCompaignNoOfGroupsInBatch = 0;
        public static int CheckGroupCompaign_InterbalInMinuts = 0;

        /// <summary>Runs the campaign in FbGroupCampaignManagerGlobals with its own account only.</summary>
        public void StartGroupSchedulerTask()
        {
            AccountWorkers.Start(NoOfThreadsGroupCamapinScheduler, FbGroupCampaignManagerGlobals.Account.Split(':')[0], lstThreadsGroupCamapinScheduler,
                () => isStopGroupCamapinScheduler, StartActionGroupCampaignScheduler);
        }

        /// <summary>
        /// Posts the campaign's content to each of the account's groups (or to the campaign's
        /// targeted URLs), as its MessageType and MessageMode say, and stores the number of groups
        /// posted to as the campaign's Accomplish. Continue starts after the groups already posted
        /// to; unique post gives each group a message not posted before in this run; multiple
        /// pictures posts every picture of the folder, instead of one, to each group.
        /// </summary>
        private void StartActionGroupCampaignScheduler(FacebookUser fbUser)
        {
            JalnotecHttpHelper httpHelper = fbUser.jalnotecHttpHelper;
            GroupCampaignManagerRepository objGroupCampaignManagerRepository = new GroupCampaignManagerRepository();
            GroupCampaign objGroupCampaign = new GroupCampaign { GroupCampaignName = FbGroupCampaignManagerGlobals.GroupCampiagnName, Module = "Group Posting" };
            List<string> lstGroupUrls = new List<string>();
            string targetedUrlsFile = string.Empty;
            if (CheckTargetedGroupUrlsUse)
            {
                targetedUrlsFile = objGroupCampaignManagerRepository.GetAllAccount(objGroupCampaign)
                    .First(c => c.GroupCampaignName == objGroupCampaign.GroupCampaignName).GroupUrlsFilePath;
                lstGroupUrls = JalnotecFileHelper.ReadFile(targetedUrlsFile);
            }
            else
            {
                string pageSource = httpHelper.getHtmlfromUrl(new Uri(FBGlobals.Instance.fbhomeurl + "bookmarks/groups/"));
                foreach (Match group in Regex.Matches(pageSource, "href=\"/groups/(\\d+)/\""))
                {
                    lstGroupUrls.Add(FBGlobals.Instance.fbhomeurl + "groups/" + group.Groups[1].Value + "/");
                }
            }
            int accomplish = 0;
            if (chkCountinueProcessGroupCamapinScheduler)
            {
                int.TryParse(FbGroupCampaignManagerGlobals.Accomplish, out accomplish);
            }
            List<string> lstMessages = LstMessageUrlsGroupCampaignManager.ToList();
            JalnotecLogHelper.log.Info("Campaign " + objGroupCampaign.GroupCampaignName + " Posting To " + (lstGroupUrls.Count - accomplish) + " Groups With : " + fbUser.username);
            JalnotecLogHelper.log.Debug("Campaign " + objGroupCampaign.GroupCampaignName + " Posting To " + (lstGroupUrls.Count - accomplish) + " Groups With : " + fbUser.username);
            foreach (string groupUrl in lstGroupUrls.Skip(accomplish))
            {
                if (isStopGroupCamapinScheduler)
                {
                    return;
                }
                try
                {
                    string message = FbGroupCampaignManagerGlobals.TextMessage;
                    if (FbGroupCampaignManagerGlobals.MessageMode == "Random Message")
                    {
                        if (lstMessages.Count < 1)
                        {
                            JalnotecLogHelper.log.Info("No Message Left To Post !");
                            JalnotecLogHelper.log.Debug("No Message Left To Post !");
                            return;
                        }
                        message = lstMessages[AccountWorkers.RandomNext(0, lstMessages.Count)];
                        if (ChkViewSchedulerTaskUniquePostPerGroup)
                        {
                            lstMessages.Remove(message);
                        }
                    }
                    string pageSource = httpHelper.getHtmlfromUrl(new Uri(groupUrl));
                    string postData = "fb_dtsg=" + JalnotecHttpHelper.Get_fb_dtsg(pageSource) + "&group_id=" + GetGroupId(groupUrl) + "&message=" + Uri.EscapeDataString(message);
                    if (FbGroupCampaignManagerGlobals.MessageType == "Only Picture with message")
                    {
                        foreach (string picture in ChkbGroupGrpRequestManagerMultiplePicPerGroup ? LstPicUrlsGroupCampaignManager : new List<string> { LstPicUrlsGroupCampaignManager[AccountWorkers.RandomNext(0, LstPicUrlsGroupCampaignManager.Count)] })
                        {
                            postData += "&picture=" + Uri.EscapeDataString(Path.GetFileName(picture));
                        }
                    }
                    else if (FbGroupCampaignManagerGlobals.MessageType != "Only Message")
                    {
                        postData += "&video=" + Uri.EscapeDataString(LstVideoUrlsGroupCampaignManager[AccountWorkers.RandomNext(0, LstVideoUrlsGroupCampaignManager.Count)]);
                    }
                    string response = httpHelper.postFormData(new Uri(FBGlobals.Instance.fbhomeurl + "ajax/groups/post.php"), postData, groupUrl);
                    string status = Utils.getBetween(response, "<div id=\"status\">", "</div>");
                    JalnotecLogHelper.log.Info(status + " : " + groupUrl + " With : " + fbUser.username);
                    JalnotecLogHelper.log.Debug(status + " : " + groupUrl + " With : " + fbUser.username);
                    if (status != "Posted")
                    {
                        continue;
                    }
                    accomplish++;
                    objGroupCampaign.Accomplish = accomplish.ToString();
                    FbGroupCampaignManagerGlobals.Accomplish = objGroupCampaign.Accomplish;
                    objGroupCampaignManagerRepository.UpdateAccomplish(objGroupCampaign);
                    if (ChkbGroupViewSchedulerTaskRemoveUrl && CheckTargetedGroupUrlsUse)
                    {
                        File.WriteAllLines(targetedUrlsFile, JalnotecFileHelper.ReadFile(targetedUrlsFile).Where(url => url != groupUrl));
                    }
                    if (CheckGroupCompaignNoOfGroupsInBatch > 0 && accomplish % CheckGroupCompaignNoOfGroupsInBatch == 0)
                    {
                        JalnotecLogHelper.log.Info("Waiting " + CheckGroupCompaign_InterbalInMinuts + " Minutes For Next Batch With : " + fbUser.username);
                        JalnotecLogHelper.log.Debug("Waiting " + CheckGroupCompaign_InterbalInMinuts + " Minutes For Next Batch With : " + fbUser.username);
                        Thread.Sleep(CheckGroupCompaign_InterbalInMinuts * 60 * 1000);
                    }
                    AccountWorkers.Delay(minDelayGroupManager, maxDelayGroupManager);
                }
                catch (Exception ex)
                {
                    JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                }
            }
        }
        #endregion

        #region Helpers

        /// <summary>The group's id, the path part after "groups/" in its URL.</summary>
        private static string GetGroupId(string groupUrl)
        {
            return Regex.Match(groupUrl, "groups/([^/?#]+)").Groups[1].Value;
        }

        #endregion
    }
}
