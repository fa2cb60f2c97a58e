using System.Collections.Generic;
using System.Threading;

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
        }
        #endregion

        #region Group Fans Scraper
        public List<string> LstGroup_GroupFansScraperUrls = new List<string>();
        public bool isStopGroupFansScraper = false;
        public List<Thread> lstThreadsGroupFansScraper = new List<Thread>();
        public static string strGroup_GroupFansScraperProcessUsing = string.Empty;
        public static int minDelayGroupFansScraper = 10;
        public static int maxDelayGroupFansScraper = 20;

        public void StartGroupFansScraper()
        {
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

        public void StartGroupSchedulerTask()
        {
        }
        #endregion
    }
}
