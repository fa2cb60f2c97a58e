using System.Collections.Generic;

namespace Search
{
    public class SearchScraper
    {
        /// <summary>The User Search tab's loaded keywords.</summary>
        public List<string> SearchUserSearchSearchKeyword = new List<string>();
    }
}
