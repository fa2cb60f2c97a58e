/*
 * Fan Page Inviter: StartFanPageInviter runs a worker for each loaded account through
 * AccountWorkers, at most NoOfThreadsFanPageInviter at once. A worker reads its logged-in account's
 * friends and invites up to FanPageInviterNoOfFriendSendInviter of them to like each loaded fan
 * page URL, waiting a random minDelayFanPageInviter..maxDelayFanPageInviter seconds after each
 * invite.
 * isStopFanPageInviter ends it; the form's Stop also aborts the threads in lstThreadsFanPageInviter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Accounts;
using BaseLib;

namespace Pages
{
    public class PageManager
    {
        public List<string> lstFanPageUrlCollectionFanPageInviter = new List<string>();
        public bool isStopFanPageInviter = false;
        public List<Thread> lstThreadsFanPageInviter = new List<Thread>();
        public int NoOfThreadsFanPageInviter = 25;
        public static int FanPageInviterNoOfFriendSendInviter = 5;
        public static int minDelayFanPageInviter = 10;
        public static int maxDelayFanPageInviter = 20;
        public static string ScrapersExprotFilePath = string.Empty;
        public static string ScrapersFansScraperExprotFilePath = string.Empty;

        public void StartFanPageInviter()
        {
            AccountWorkers.Start(NoOfThreadsFanPageInviter, string.Empty, lstThreadsFanPageInviter, () => isStopFanPageInviter, fbUser => StartActionFanPageInviter(ref fbUser));
        }

        public void StartActionFanPageInviter(ref FacebookUser fbUser)
        {
            try
            {
                JalnotecHttpHelper httpHelper = fbUser.jalnotecHttpHelper;
                List<string> lstFriendIds = new AccountManager().GetFriendIds(ref fbUser);
                foreach (string pageUrl in lstFanPageUrlCollectionFanPageInviter)
                {
                    try
                    {
                        string pageSource = httpHelper.getHtmlfromUrl(new Uri(pageUrl));
                        string pageId = JalnotecHttpHelper.ParseJson(pageSource, "pageID");
                        string fb_dtsg = JalnotecHttpHelper.Get_fb_dtsg(pageSource);
                        if (string.IsNullOrEmpty(pageId))
                        {
                            JalnotecLogHelper.log.Info("Fan Page Not Found : " + pageUrl + " With Username : " + fbUser.username);
                            JalnotecLogHelper.log.Debug("Fan Page Not Found : " + pageUrl + " With Username : " + fbUser.username);
                            continue;
                        }
                        foreach (string friendId in lstFriendIds.Take(FanPageInviterNoOfFriendSendInviter))
                        {
                            if (isStopFanPageInviter)
                            {
                                return;
                            }
                            string postData = "fb_dtsg=" + Uri.EscapeDataString(fb_dtsg) + "&page_id=" + pageId + "&invitee=" + friendId;
                            string response = httpHelper.postFormData(new Uri(FBGlobals.Instance.fbPageInviteUrl), postData, pageUrl);
                            if (JalnotecHttpHelper.ParseJson(response, "invited") == friendId)
                            {
                                JalnotecLogHelper.log.Info("Invited Friend : " + friendId + " To Fan Page : " + pageUrl + " With Username : " + fbUser.username);
                                JalnotecLogHelper.log.Debug("Invited Friend : " + friendId + " To Fan Page : " + pageUrl + " With Username : " + fbUser.username);
                            }
                            else
                            {
                                JalnotecLogHelper.log.Info("Couldn't Invite Friend : " + friendId + " To Fan Page : " + pageUrl + " : " + JalnotecHttpHelper.ParseJson(response, "error"));
                                JalnotecLogHelper.log.Debug("Couldn't Invite Friend : " + friendId + " To Fan Page : " + pageUrl + " : " + JalnotecHttpHelper.ParseJson(response, "error"));
                            }
                            AccountWorkers.Delay(minDelayFanPageInviter, maxDelayFanPageInviter);
                        }
                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                    }
                }
                JalnotecLogHelper.log.Info("Process Completed With Username : " + fbUser.username);
                JalnotecLogHelper.log.Debug("Process Completed With Username : " + fbUser.username);
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }
    }
}
