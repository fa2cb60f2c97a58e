using System.Collections.Generic;
using System.Data;

namespace FaceDominator.Domain
{
    public class CmpFanPageLikerRepository
    {
        /// <summary>Stores the campaign; false when a campaign of that name is already stored.</summary>
        public bool InsertCompaign(CmpFanPageLiker campaign)
        {
            return Database.Execute("INSERT OR IGNORE INTO tb_CmpFanPageLiker (CampaignName, AccountsFile, FanPageURLsFile, FanPageMessageFile, FanPageCommentFile, CampaignProcess) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                campaign.CampaignName, campaign.AccountsFile, campaign.FanPageURLsFile, campaign.FanPageMessageFile, campaign.FanPageCommentFile, campaign.CampaignProcess) == 1;
        }

        public ICollection<CmpFanPageLiker> GetAllCampaign()
        {
            List<CmpFanPageLiker> list = new List<CmpFanPageLiker>();
            foreach (DataRow row in Database.Select("SELECT * FROM tb_CmpFanPageLiker").Rows)
            {
                list.Add(new CmpFanPageLiker
                {
                    CampaignName = row["CampaignName"].ToString(),
                    AccountsFile = row["AccountsFile"].ToString(),
                    FanPageURLsFile = row["FanPageURLsFile"].ToString(),
                    FanPageMessageFile = row["FanPageMessageFile"].ToString(),
                    FanPageCommentFile = row["FanPageCommentFile"].ToString(),
                    CampaignProcess = row["CampaignProcess"].ToString()
                });
            }
            return list;
        }
    }

    public class SchFanPageLikerRepository
    {
        public ICollection<SchFanPageLiker> GetAllScheduler()
        {
            List<SchFanPageLiker> list = new List<SchFanPageLiker>();
            foreach (DataRow row in Database.Select("SELECT * FROM tb_SchFanPageLiker").Rows)
            {
                list.Add(new SchFanPageLiker
                {
                    SchedulerName = row["SchedulerName"].ToString(),
                    AccountsFile = row["AccountsFile"].ToString(),
                    SchedulerProcess = row["SchedulerProcess"].ToString(),
                    StartDate = row["StartDate"].ToString(),
                    EndDate = row["EndDate"].ToString(),
                    StartTime = row["StartTime"].ToString(),
                    EndTime = row["EndTime"].ToString()
                });
            }
            return list;
        }
    }

    public class GroupCampaignManagerRepository
    {
        public void DeleteAll()
        {
            Database.Execute("DELETE FROM tb_GroupCampaign");
        }

        public void DeleteSelectRows(GroupCampaign campaign)
        {
            Database.Execute("DELETE FROM tb_GroupCampaign WHERE GroupCampaignName = @p0 AND Module = @p1", campaign.GroupCampaignName, campaign.Module);
        }

        /// <summary>Stores the campaign's progress (Accomplish) in its row.</summary>
        public void UpdateAccomplish(GroupCampaign campaign)
        {
            Database.Execute("UPDATE tb_GroupCampaign SET Accomplish = @p0 WHERE GroupCampaignName = @p1 AND Module = @p2", campaign.Accomplish, campaign.GroupCampaignName, campaign.Module);
        }

        /// <summary>The stored group campaigns of the campaign's Module, or all of them when it has none.</summary>
        public ICollection<GroupCampaign> GetAllAccount(GroupCampaign campaign)
        {
            List<GroupCampaign> list = new List<GroupCampaign>();
            foreach (DataRow row in Database.Select("SELECT * FROM tb_GroupCampaign WHERE @p0 IS NULL OR Module = @p0", campaign.Module).Rows)
            {
                list.Add(new GroupCampaign
                {
                    GroupCampaignName = row["GroupCampaignName"].ToString(),
                    Module = row["Module"].ToString(),
                    Account = row["Account"].ToString(),
                    PicFilePath = row["PicFilePath"].ToString(),
                    VideoFilePath = row["VideoFilePath"].ToString(),
                    MessageFilePath = row["MessageFilePath"].ToString(),
                    ScheduleTime = row["ScheduleTime"].ToString(),
                    cmpStartTime = row["cmpStartTime"].ToString(),
                    Accomplish = row["Accomplish"].ToString(),
                    NoOfMessage = row["NoOfMessage"].ToString(),
                    MessageMode = row["MessageMode"].ToString(),
                    MessageType = row["MessageType"].ToString(),
                    TextMessage = row["TextMessage"].ToString(),
                    GroupUrlsFilePath = row["GroupUrlsFilePath"].ToString()
                });
            }
            return list;
        }
    }

    public class MessageRepository
    {
        public void DeleteSelectedRowData(Message message)
        {
            Database.Execute("DELETE FROM tb_Message WHERE UserName = @p0 AND MassageSenderName = @p1 AND MessagingReadParticipants = @p2",
                message.UserName, message.MsgSenderName, message.MessagingReadParticipants);
        }
    }
}
