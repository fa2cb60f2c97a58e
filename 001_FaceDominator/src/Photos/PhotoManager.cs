/*
 * Tag Photo: StartPhotoTagging starts one worker thread for each loaded account, at most
 * NoOfThreadsPhotoTagging at once (a counter under a lock, with Monitor.Wait/Pulse). A worker logs
 * its account in through AccountManager when it is not logged in, reads the account's friends and
 * tags up to NoOfTaggingFriendsPhotoTagging of them in each loaded photo URL, waiting a random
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

        private readonly object lockrThreadControllerPhotoTagging = new object();
        private int countThreadControllerPhotoTagging = 0;

        public void StartPhotoTagging()
        {
            try
            {
                int numberOfThreads = 25;
                if (NoOfThreadsPhotoTagging > 0)
                {
                    numberOfThreads = NoOfThreadsPhotoTagging;
                }
                foreach (List<string> listinner in Utils.Split(FBGlobals.listAccounts, numberOfThreads))
                {
                    foreach (string account in listinner)
                    {
                        try
                        {
                            lock (lockrThreadControllerPhotoTagging)
                            {
                                if (countThreadControllerPhotoTagging >= listinner.Count)
                                {
                                    Monitor.Wait(lockrThreadControllerPhotoTagging);
                                }
                                string username = account.Remove(account.IndexOf(':'));
                                FacebookUser fbUser = null;
                                FBGlobals.loadedAccountsDictionary.TryGetValue(username, out fbUser);
                                if (fbUser != null)
                                {
                                    Thread workerThread = new Thread(StartMultiThreadsPhotoTagging)
                                    {
                                        Name = "workerThread_PhotoTagging_" + username,
                                        IsBackground = true
                                    };
                                    workerThread.Start(new object[] { fbUser });
                                    countThreadControllerPhotoTagging++;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }

        public void StartMultiThreadsPhotoTagging(object parameters)
        {
            try
            {
                if (!isStopPhotoTagging)
                {
                    lock (lockrThreadControllerPhotoTagging)
                    {
                        lstThreadsPhotoTagging.Add(Thread.CurrentThread);
                    }
                    FacebookUser fbUser = (FacebookUser)((Array)parameters).GetValue(0);
                    if (!fbUser.isloggedin)
                    {
                        fbUser.jalnotecHttpHelper = new JalnotecHttpHelper();
                        new AccountManager().LoginUsingJalnotecHttp(ref fbUser);
                    }
                    if (fbUser.isloggedin)
                    {
                        StartActionPhotoTagging(ref fbUser);
                    }
                    else
                    {
                        JalnotecLogHelper.log.Info("Couldn't Login With Username : " + fbUser.username);
                        JalnotecLogHelper.log.Debug("Couldn't Login With Username : " + fbUser.username);
                    }
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
            finally
            {
                lock (lockrThreadControllerPhotoTagging)
                {
                    countThreadControllerPhotoTagging--;
                    Monitor.Pulse(lockrThreadControllerPhotoTagging);
                }
            }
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
                            int delay = new Random().Next(minDelayPhotoTagging, maxDelayPhotoTagging + 1);
                            JalnotecLogHelper.log.Debug("Delay For : " + delay + " Seconds");
                            Thread.Sleep(delay * 1000);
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
