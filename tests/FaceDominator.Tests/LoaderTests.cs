using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Accounts;
using BaseLib;
using Pages;
using Photos;
using Scrapers;
using Search;
using WallPoster;
using Xunit;

namespace FaceDominator.Tests
{
    public class LoaderTests
    {
        [Fact]
        public void LoadersAndSwitchesHandTheirValueOn()
        {
            string keywords = Path.GetTempFileName(), photos = Path.GetTempFileName();
            File.WriteAllLines(keywords, new[] { "shoes", "hats", "shoes" });
            File.WriteAllLines(photos, new[] { "http://127.0.0.1/photo.php?fbid=400001" });
            string folder = Path.GetDirectoryName(keywords);
            FrmDominator form = TestSite.NewForm();

            Task answered = Ui.AnswerDialog("Open", keywords);
            Ui.Click(form, "btnSearchUserSearch_LoadSearchKeywords_Click");
            Assert.True(answered.Wait(10000));
            Assert.Equal(new[] { "shoes", "hats" }, Ui.Field<SearchScraper>(form, "objSearchScraper").SearchUserSearchSearchKeyword);

            answered = Ui.AnswerDialog("Open", photos);
            Ui.Click(form, "btnPhotos_DownloadPhoto_FanpageUrlURLs_Click");
            Assert.True(answered.Wait(10000));
            Assert.Equal(File.ReadAllLines(photos), Ui.Field<PhotoManager>(form, "objPhotoManager").LstDownloadPhotoURLsDownloadPhoto);
            Assert.Equal("1", Ui.Run(() => Ui.Field<Label>(form, "lblPhotos_DownloadPhoto_DownloadPhotoURLsCount").Text));

            Ui.Run(() => Ui.Field<CheckBox>(form, "chkWall_PostPicOnWall_ShareVideoOnlyMe").Checked = true);
            Assert.True(WallPostManager.isPrivacyOnlyMe);

            JalnotecFileHelper.DesktopPath = folder;
            answered = Ui.AnswerDialog("OK");
            Ui.Run(() => Ui.Field<CheckBox>(form, "checkBox1").Checked = true);
            Assert.True(answered.Wait(10000));
            Assert.Equal(folder + "\\CreatedAccount.csv", AccountManager.AccountExprotFilePath);

            // The next box starts in the folder of the file that the box before it set.
            answered = Ui.AnswerDialog("OK");
            Ui.Run(() => Ui.Field<CheckBox>(form, "chkScrapers_FansScraper_ExportFanpageUrl").Checked = true);
            Assert.True(answered.Wait(10000));
            Assert.Equal(folder + "\\FansScraperUrl.csv", EventScraper.ScrapersFansScraperExprotFilePath);
            Assert.Equal(folder + "\\FanPageScraperKeyword.csv", PageManager.ScrapersExprotFilePath);
            Ui.Run(() => form.Close());
        }
    }
}
