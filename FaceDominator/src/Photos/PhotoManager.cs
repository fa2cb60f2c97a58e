/*
 * Tag Photo: StartPhotoTagging runs a worker for each loaded account through AccountWorkers, at
 * most NoOfThreadsPhotoTagging at once. A worker reads its logged-in account's friends and tags up
 * to NoOfTaggingFriendsPhotoTagging of them in each loaded photo URL, waiting a random
 * minDelayPhotoTagging..maxDelayPhotoTagging seconds after each tag. isStopPhotoTagging ends it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Accounts;
using BaseLib;

namespace Photos
{
    public class PhotoManager
    {
        public List<string> LstPhotoTaggingURLsPhotoTagging = new List<string>();
        public List<string> LstDownloadPhotoURLsDownloadPhoto = new List<string>();
        public bool isStopPhotoTagging = false;
        public List<Thread> lstThreadsPhotoTagging = new List<Thread>();
        public int NoOfThreadsPhotoTagging = 25;
        public int NoOfTaggingFriendsPhotoTagging = 5;
        public static int minDelayPhotoTagging = 10;
        public static int maxDelayPhotoTagging = 20;

        public void StartPhotoTagging()
        {
            AccountWorkers.Start(NoOfThreadsPhotoTagging, string.Empty, lstThreadsPhotoTagging, () => isStopPhotoTagging, fbUser => StartActionPhotoTagging(ref fbUser));
        }

        public void StartActionPhotoTagging(ref FacebookUser fbUser)
        {
            try
            {
                JalnotecHttpHelper httpHelper = fbUser.jalnotecHttpHelper;
                List<string> lstFriendIds = new AccountManager().GetFriendIds(ref fbUser);
                foreach (string photoUrl in LstPhotoTaggingURLsPhotoTagging)
                {
                    try
                    {
                        string pageSource = httpHelper.getHtmlfromUrl(new Uri(photoUrl));
                        string photoId = JalnotecHttpHelper.ParseJson(pageSource, "photo_id");
                        string fb_dtsg = JalnotecHttpHelper.Get_fb_dtsg(pageSource);
                        if (string.IsNullOrEmpty(photoId))
                        {
                            JalnotecLogHelper.log.Info("Photo Not Found : " + photoUrl + " With Username : " + fbUser.username);
                            JalnotecLogHelper.log.Debug("Photo Not Found : " + photoUrl + " With Username : " + fbUser.username);
                            continue;
                        }
                        foreach (string friendId in lstFriendIds.Take(NoOfTaggingFriendsPhotoTagging))
                        {
                            if (isStopPhotoTagging)
                            {
                                return;
                            }
                            string postData = "fb_dtsg=" + Uri.EscapeDataString(fb_dtsg) + "&photo_id=" + photoId + "&subject=" + friendId;
                            string response = httpHelper.postFormData(new Uri(FBGlobals.Instance.fbPhotoTagUrl), postData, photoUrl);
                            if (JalnotecHttpHelper.ParseJson(response, "tagged") == friendId)
                            {
                                JalnotecLogHelper.log.Info("Tagged Friend : " + friendId + " In Photo : " + photoUrl + " With Username : " + fbUser.username);
                                JalnotecLogHelper.log.Debug("Tagged Friend : " + friendId + " In Photo : " + photoUrl + " With Username : " + fbUser.username);
                            }
                            else
                            {
                                JalnotecLogHelper.log.Info("Couldn't Tag Friend : " + friendId + " In Photo : " + photoUrl + " : " + JalnotecHttpHelper.ParseJson(response, "error"));
                                JalnotecLogHelper.log.Debug("Couldn't Tag Friend : " + friendId + " In Photo : " + photoUrl + " : " + JalnotecHttpHelper.ParseJson(response, "error"));
                            }
                            AccountWorkers.Delay(minDelayPhotoTagging, maxDelayPhotoTagging);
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
