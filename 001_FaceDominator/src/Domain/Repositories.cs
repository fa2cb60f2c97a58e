using System.Collections.Generic;

namespace FaceDominator.Domain
{
    public class CmpFanPageLikerRepository
    {
        public bool InsertCompaign(CmpFanPageLiker campaign)
        {
            return false;
        }

        public ICollection<CmpFanPageLiker> GetAllCampaign()
        {
            return new List<CmpFanPageLiker>();
        }
    }

    public class SchFanPageLikerRepository
    {
        public ICollection<SchFanPageLiker> GetAllScheduler()
        {
            return new List<SchFanPageLiker>();
        }
    }

    public class GroupCampaignManagerRepository
    {
        public void DeleteAll()
        {
        }

        public void DeleteSelectRows(GroupCampaign campaign)
        {
        }

        public ICollection<GroupCampaign> GetAllAccount(GroupCampaign campaign)
        {
            return new List<GroupCampaign>();
        }
    }

    public class MessageRepository
    {
        public void DeleteSelectedRowData(Message message)
        {
        }
    }
}
