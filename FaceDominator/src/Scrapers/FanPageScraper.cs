/*
 * Starts one background worker thread for each loaded account that has a matching FacebookUser,
 * and caps how many run at once with a counter guarded by a lock object. StartFanPageScraper walks
 * the account groups returned by Utils.Split and waits on the lock whenever the running count
 * reaches the size of the current group. Each worker decrements the count and pulses in its
 * finally block so the launcher can continue. A worker logs the account in through AccountManager
 * when it is not logged in, and only then calls StartActionFanPageScraper. Results go to listeners
 * through RaiseEvent and the Events object created in the constructor, and every exception is
 * logged and never rethrown.
 */
using BaseLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using Accounts;
using FaceDominator;
using Pages;

namespace Scrapers
{
    public class FanPageScraper
    {
        /// <summary>
        /// Set in the constructor, so RaiseEvent can rely on it not being null.
        /// </summary>
        public Events fanPageScraperEvent = null;

        /// <summary>
        /// Shared by the launcher and all workers, and used for both the counter and
        /// Monitor.Wait/Pulse.
        /// </summary>
        private readonly object lockrThreadControllerFanPageScraper = new object();

        /// <summary>
        /// Workers read this only once, when they start, so setting it stops only workers that have
        /// not yet passed that check.
        /// </summary>
        public bool isStopFanPageScraper = false;

        /// <summary>
        /// Number of workers still running; every change to it is made while holding the lock.
        /// </summary>
        private int countThreadControllerFanPageScraper = 0;

        public List<Thread> lstThreadsFanPageScraper = new List<Thread>();
        /// <summary>
        /// A value of 0 or less falls back to 25 threads.
        /// </summary>
        public int NoOfThreadsFanPageScraper { get; set; }
        public List<string> LstEventURLsFanPageScraper { get; set; }
        public FanPageScraper()
        {
            fanPageScraperEvent = new Events();
        }
        #region SearchforEvents

        public void StartFanPageScraper()
        {
            try
            {
                // Example: NoOfThreadsFanPageScraper 0 gives 25 and 10 gives 10, and the result is
                // passed to Utils.Split.
                int numberOfThreads = 25;
                if (NoOfThreadsFanPageScraper > 0)
                {
                    numberOfThreads = NoOfThreadsFanPageScraper;
                }
                if (FBGlobals.listAccounts.Count >= 1)
                {
                    List<List<string>> splittedlistAccounts = Utils.Split(FBGlobals.listAccounts, numberOfThreads);
                    foreach (List<string> listinner in splittedlistAccounts)
                    {
                        foreach (string account in listinner)
                        {
                            try
                            {
                                lock (lockrThreadControllerFanPageScraper)
                                {
                                    // The cap is the size of the current group, but the counter
                                    // carries over between groups: if all 5 workers from the first
                                    // group are still running when a group of 5 begins, the
                                    // launcher waits for a pulse. Monitor.Wait releases the lock
                                    // so a finishing worker can take it.
                                    if (countThreadControllerFanPageScraper >= listinner.Count)
                                    {
                                        Monitor.Wait(lockrThreadControllerFanPageScraper);
                                    }
                                    // Username is the text before the first colon. An entry
                                    // without a colon makes Remove throw, and the catch below then
                                    // skips that account.
                                    string username = account.Remove(account.IndexOf(':'));

                                    FacebookUser fbUser = null;
                                    // Accounts missing from the dictionary start no thread and
                                    // leave the counter unchanged.
                                    FBGlobals.loadedAccountsDictionary.TryGetValue(username, out fbUser);

                                    if (fbUser != null)
                                    {
                                        Thread workerThread = new Thread(StartMultiThreadsFanPageScraper)
                                        {
                                            Name = "workerThread_Profiler_" + username,
                                            IsBackground = true
                                        };
                                        workerThread.Start(new object[] { fbUser });
                                        // The increment happens under the lock, and the worker's
                                        // decrement also needs that lock, so the count cannot drop
                                        // before it has been raised.
                                        countThreadControllerFanPageScraper++;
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
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }
        public void StartMultiThreadsFanPageScraper(object parameters)
        {
            try
            {
                // When stopped, the worker skips all work, but its finally block still runs, so
                // the counter stays balanced.
                if (!isStopFanPageScraper)
                {
                    try
                    {
                        lock (lstThreadsFanPageScraper)
                        {
                            lstThreadsFanPageScraper.Add(Thread.CurrentThread);
                            lstThreadsFanPageScraper.Distinct();
                        }
                        Thread.CurrentThread.IsBackground = true;
                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                    }
                    try
                    {
                        Array paramsArray = (Array)parameters;

                        // Element 0 must be a FacebookUser, otherwise the cast throws and is
                        // logged below.
                        FacebookUser fbUser = (FacebookUser)paramsArray.GetValue(0);
                        if (!fbUser.isloggedin)
                        {
                            // Each login gets a fresh helper attached to the user, and
                            // FindCategoryUsingKeywords later reads it back.
                            fbUser.jalnotecHttpHelper = new JalnotecHttpHelper();
                            AccountManager objAccountManager = new AccountManager();
                            objAccountManager.LoginUsingJalnotecHttp(ref fbUser);
                        }
                        // Checked again after the login attempt. If it is still false, the failure
                        // is logged at Info and Debug and no action runs.
                        if (fbUser.isloggedin)
                        {
                            StartActionFanPageScraper(ref fbUser);
                        }
                        else
                        {
                            JalnotecLogHelper.log.Info("Couldn't Login With Username : " + fbUser.username);
                            JalnotecLogHelper.log.Debug("Couldn't Login With Username : " + fbUser.username);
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
            finally
            {
                try
                {
                    // Runs on every path, including stop and errors, so each started worker
                    // decrements exactly once and wakes the waiting launcher.
                    lock (lockrThreadControllerFanPageScraper)
                    {
                        countThreadControllerFanPageScraper--;
                        Monitor.Pulse(lockrThreadControllerFanPageScraper);
                    }
                }
                catch (Exception ex)
                {
                    JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                }
            }
        }
        public void StartActionFanPageScraper(ref FacebookUser fbUser)
        {
            try
            {
                FindCategoryUsingKeywords(ref fbUser);
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }
        #endregion
        /// <summary>
        /// Wraps the DataSet and the extra strings in an EventsArgs and hands it to the Events
        /// object. A failure is logged with its stack trace only.
        /// </summary>
        private void RaiseEvent(DataSet ds, params string[] parameters)
        {
            try
            {
                EventsArgs ap = new EventsArgs(ds, parameters);
                fanPageScraperEvent.RaiseParamsEvent(ap);
            }
            catch (Exception ex)
            {

                JalnotecLogHelper.log.Error(ex.StackTrace);
            }

        }
        
        #region For Searchinng using any Keyword

        /// <summary>
        /// Searches the site's fan pages for each keyword in LstEventURLsFanPageScraper and exports
        /// each page found with its category to PageManager.ScrapersExprotFilePath, and each page
        /// URL once to PageManager.ScrapersFansScraperExprotFilePath; then hands the rows to the
        /// listeners as a DataSet.
        /// </summary>
        public void FindCategoryUsingKeywords(ref FacebookUser fbUser)
        {
            try
            {
                // Reuses the helper the worker attached before login.
                JalnotecHttpHelper httpHelper = fbUser.jalnotecHttpHelper;
                JalnotecLogHelper.log.Info("Logged With " + fbUser.username);
                JalnotecLogHelper.log.Debug("Logged With " + fbUser.username);
                JalnotecLogHelper.log.Info("Please Wait---------!");
                string category = string.Empty;
                string fanPageName = string.Empty;
                List<string> lstLikesURL = new List<string>();
                string pageSource = httpHelper.getHtmlfromUrl(new Uri("http://www.facebook.com/home.php"));

                DataSet ds = new DataSet();
                DataTable dt = ds.Tables.Add("FanPages");
                dt.Columns.Add("Keyword");
                dt.Columns.Add("FanPageName");
                dt.Columns.Add("Category");
                dt.Columns.Add("FanPageUrl");
                foreach (string keyword in LstEventURLsFanPageScraper)
                {
                    try
                    {
                        string searchSource = httpHelper.getHtmlfromUrl(new Uri(FBGlobals.Instance.fbfacebookSearchPhpQUrl + Uri.EscapeDataString(keyword) + "&type=pages"));
                        foreach (string result in Regex.Split(searchSource, "<div class=\"pageResult\">").Skip(1))
                        {
                            string fanPageUrl = FBGlobals.Instance.fbhomeurl + Utils.getBetween(result, "<a href=\"/", "\"");
                            fanPageName = WebUtility.HtmlDecode(Utils.getBetween(result, "\">", "</a>")).Replace(",", string.Empty);
                            category = WebUtility.HtmlDecode(Utils.getBetween(result, "<div class=\"pageCategory\">", "</div>")).Replace(",", string.Empty);
                            JalnotecFileHelper.ExportDataCSVFile("Keyword,FanPageName,Category,FanPageUrl", keyword + "," + fanPageName + "," + category + "," + fanPageUrl, PageManager.ScrapersExprotFilePath);
                            if (!lstLikesURL.Contains(fanPageUrl))
                            {
                                lstLikesURL.Add(fanPageUrl);
                                JalnotecFileHelper.ExportDataCSVFile("FanPageUrl", fanPageUrl, PageManager.ScrapersFansScraperExprotFilePath);
                            }
                            dt.Rows.Add(keyword, fanPageName, category, fanPageUrl);
                            JalnotecLogHelper.log.Info("Fan Page : " + fanPageName + " Category : " + category + " Keyword : " + keyword);
                            JalnotecLogHelper.log.Debug("Fan Page : " + fanPageName + " Category : " + category + " Keyword : " + keyword);
                        }
                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                    }
                }
                RaiseEvent(ds, fbUser.username);
                JalnotecLogHelper.log.Info("Process Completed With : " + fbUser.username);
                JalnotecLogHelper.log.Debug("Process Completed With : " + fbUser.username);
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }
        #endregion
    }
}
