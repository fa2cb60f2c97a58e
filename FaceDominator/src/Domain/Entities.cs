namespace FaceDominator.Domain
{
    /// <summary>The file a loader last loaded, one per Module and FileType.</summary>
    public class Setting
    {
        public string Module { get; set; }
        public string FileType { get; set; }
        public string FilePath { get; set; }
    }

    public class CmpFanPageLiker
    {
        public string CampaignName { get; set; }
        public string AccountsFile { get; set; }
        public string FanPageURLsFile { get; set; }
        public string FanPageMessageFile { get; set; }
        public string FanPageCommentFile { get; set; }
        public string CampaignProcess { get; set; }
    }

    public class SchFanPageLiker
    {
        public string SchedulerName { get; set; }
        public string AccountsFile { get; set; }
        public string SchedulerProcess { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
    }

    public class GroupCampaign
    {
        public string GroupCampaignName { get; set; }
        public string Module { get; set; }
        public string Account { get; set; }
        public string PicFilePath { get; set; }
        public string VideoFilePath { get; set; }
        public string MessageFilePath { get; set; }
        public string ScheduleTime { get; set; }
        public string cmpStartTime { get; set; }
        public string Accomplish { get; set; }
        public string NoOfMessage { get; set; }
        public string MessageMode { get; set; }
        public string MessageType { get; set; }
        public string TextMessage { get; set; }
        public string GroupUrlsFilePath { get; set; }
    }

    public class Message
    {
        public string UserName { get; set; }
        public string MsgSenderName { get; set; }
        public string MessagingReadParticipants { get; set; }
    }
}
