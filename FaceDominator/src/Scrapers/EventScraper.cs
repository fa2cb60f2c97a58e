namespace Scrapers
{
    public class EventScraper
    {
        /// <summary>The Fans Scraper's export file (FansScraperUrl.csv), set by its Export check box.</summary>
        public static string ScrapersFansScraperExprotFilePath = string.Empty;
    }
}
