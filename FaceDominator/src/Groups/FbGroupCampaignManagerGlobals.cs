namespace Groups
{
    /// <summary>The group campaign that View Schedule Task's Start runs, copied from its grid row.</summary>
    public class FbGroupCampaignManagerGlobals
    {
        public static string Account = string.Empty;
        public static string PicFilePath = string.Empty;
        public static string VideoFilePath = string.Empty;
        public static string MessageFilePath = string.Empty;
        public static string ScheduleTime = string.Empty;
        public static string cmpStartTime = string.Empty;
        public static string Accomplish = string.Empty;
        public static string GroupCampiagnName = string.Empty;
        public static string NoOfMessage = string.Empty;
        public static string MessageMode = string.Empty;
        public static string MessageType = string.Empty;
        public static string TextMessage = string.Empty;
    }
}
