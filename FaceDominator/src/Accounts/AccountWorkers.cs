/*
 * Runs a worker tab's action for each loaded account: the accounts are split into groups of the
 * set thread count and one worker thread runs per account, at most a group's size at once
 * (counted under a lock with Monitor.Wait/Pulse). A worker logs its account in through
 * AccountManager when it is not logged in, then does the tab's action with it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using BaseLib;

namespace Accounts
{
    public static class AccountWorkers
    {
        private static readonly Random random = new Random();

        /// <summary>
        /// Starts the action for each loaded account (only accountName's, when one is given) unless
        /// isStop is set, listing each worker thread in lstThreads so that Stop can abort it.
        /// </summary>
        public static void Start(int noOfThreads, string accountName, List<Thread> lstThreads, Func<bool> isStop, Action<FacebookUser> action)
        {
            try
            {
                object lockrThreadController = new object();
                int countThreadController = 0;
                foreach (List<string> listAccount in Utils.Split(FBGlobals.listAccounts, noOfThreads > 0 ? noOfThreads : 25))
                {
                    foreach (string account in listAccount)
                    {
                        try
                        {
                            lock (lockrThreadController)
                            {
                                if (countThreadController >= listAccount.Count)
                                {
                                    Monitor.Wait(lockrThreadController);
                                }
                                string username = account.Remove(account.IndexOf(':'));
                                FacebookUser fbUser = null;
                                FBGlobals.loadedAccountsDictionary.TryGetValue(username, out fbUser);
                                if (fbUser != null && !isStop() && (string.IsNullOrEmpty(accountName) || accountName == username))
                                {
                                    Thread workerThread = new Thread(() =>
                                    {
                                        try
                                        {
                                            StartMultiThreads(fbUser, lstThreads, action);
                                        }
                                        finally
                                        {
                                            lock (lockrThreadController)
                                            {
                                                countThreadController--;
                                                Monitor.Pulse(lockrThreadController);
                                            }
                                        }
                                    }) { Name = "workerThread_" + username, IsBackground = true };
                                    workerThread.Start();
                                    countThreadController++;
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

        private static void StartMultiThreads(FacebookUser fbUser, List<Thread> lstThreads, Action<FacebookUser> action)
        {
            try
            {
                lock (lstThreads)
                {
                    lstThreads.Add(Thread.CurrentThread);
                }
                if (!fbUser.isloggedin)
                {
                    fbUser.jalnotecHttpHelper = new JalnotecHttpHelper();
                    new AccountManager().LoginUsingJalnotecHttp(ref fbUser);
                }
                if (fbUser.isloggedin)
                {
                    action(fbUser);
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

        public static int RandomNext(int minValue, int maxValue)
        {
            lock (random)
            {
                return random.Next(minValue, maxValue);
            }
        }

        /// <summary>Waits a random number of seconds from minDelay to maxDelay.</summary>
        public static void Delay(int minDelay, int maxDelay)
        {
            Thread.Sleep(RandomNext(minDelay, maxDelay + 1) * 1000);
        }
    }
}
