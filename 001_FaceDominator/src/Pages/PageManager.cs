using System.Collections.Generic;
using System.Threading;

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
        }
    }
}
