using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseLib;
using Scrapers;
using SiteStub;
using Xunit;

namespace FaceDominator.Tests
{
    public class CustomAudiencesTests
    {
        [Theory]
        [InlineData("Custom Scraper  by KeyWords", "a", "100001,100003,100004,100005,100006")]
        [InlineData("Custom Scraper by Urls", "search/200003/members", "100003,100005,100006")]
        [InlineData("Custom Groups Scraper by Keywords", "Cooking", "200001,200003")]
        [InlineData("Custom Groups Scraper by Urls", "search/o/keywords_top", "200001,200002,200003")]
        public void EachModeExportsTheRowsOfTheSiteData(string mode, string input, string ids)
        {
            TestSite.LoadAccounts("alice@site.test:alicepw");
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            CustomAudiencesScraper.StartProcessUsingCustomAudiencesScraper = mode;
            CustomAudiencesScraper.CustomAudiencesScraperUsingAccount = "alice@site.test";
            CustomAudiencesScraper.ExportFilePathCustomAudiencesScraper = Path.Combine(folder, mode.Replace(" ", "") + ".csv");
            CustomAudiencesScraper.ExportFilePathCustomAudiencesScraperNotepad = Path.Combine(folder, "CustomAudiencesScraper.txt");
            List<string> inputs = new List<string> { mode.Contains("Urls") ? FBGlobals.Instance.fbhomeurl + input : input };
            CustomAudiencesScraper scraper = new CustomAudiencesScraper { KeyWordLstCustomAudiencesscraper = inputs, UrlsLstCustomAudiencesscraper = inputs };

            // As the form's Start thread does; it starts the worker of the chosen account.
            scraper.StartCustomAudiencesscraper();
            Assert.True(SpinWait.SpinUntil(() => scraper.lstThreadsCustomAudiencesscraper.Count > 0, 10000));
            Assert.True(scraper.lstThreadsCustomAudiencesscraper[0].Join(30000));

            List<string[]> rows = File.ReadAllLines(CustomAudiencesScraper.ExportFilePathCustomAudiencesScraper).Skip(1).Select(l => l.Split(',')).ToList();
            Assert.Equal(ids.Split(','), rows.Select(r => r[1]));
            foreach (string[] row in rows)
            {
                if (mode.Contains("Groups"))
                {
                    Group group = TestSite.Site.Data.GroupById(row[1]);
                    Assert.Contains("/groups/" + group.id, row[0]);
                    Assert.Equal(new[] { group.name, group.members.Count.ToString() }, row.Skip(2));
                }
                else
                {
                    User user = TestSite.Site.Data.UserById(row[1]);
                    string link = FBGlobals.Instance.fbhomeurl + user.id;
                    Assert.Equal(new[] { link, user.id, user.name, user.first_name, user.last_name, link, user.gender, user.locale }, row);
                }
            }
            Assert.Equal(mode.Contains("Groups") ? new string[0] : ("ID," + ids).Split(','),
                File.Exists(CustomAudiencesScraper.ExportFilePathCustomAudiencesScraperNotepad) ? File.ReadAllLines(CustomAudiencesScraper.ExportFilePathCustomAudiencesScraperNotepad) : new string[0]);
        }

        [Fact]
        public void StartWantsAnExportPathAndStopEndsTheRun()
        {
            FrmDominator form = TestSite.NewForm("alice@site.test:alicepw");
            CustomAudiencesScraper scraper = Ui.Field<CustomAudiencesScraper>(form, "objCustomAudiencesScraper");
            scraper.KeyWordLstCustomAudiencesscraper = new List<string> { "a" };
            Ui.Run(() =>
            {
                Ui.Field<ComboBox>(form, "cmbScrapers_CustomScraperScraper_StartProcessUsing").SelectedIndex = 0;
                Ui.Field<ComboBox>(form, "cmbScraper__CustomAudiencesScraper_Accounts").Items.Add("alice@site.test");
                Ui.Field<ComboBox>(form, "cmbScraper__CustomAudiencesScraper_Accounts").SelectedIndex = 0;
            });
            CustomAudiencesScraper.ExportFilePathCustomAudiencesScraper = string.Empty;

            // Without an export path Start shows its message and starts nothing.
            Task answered = Ui.AnswerDialog("OK");
            Ui.Click(form, "btnScrapers_CustomAudienceScraper_Start_Click");
            Assert.True(answered.Wait(10000));
            Assert.Equal(0, scraper.NoOfThreadsCustomAudiencesscraper);

            // With one, the run starts; its worker, held in a request by the busy site, ends on Stop.
            CustomAudiencesScraper.ExportFilePathCustomAudiencesScraper = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            lock (TestSite.Site.Data)
            {
                Ui.Click(form, "btnScrapers_CustomAudienceScraper_Start_Click");
                Assert.True(SpinWait.SpinUntil(() => scraper.lstThreadsCustomAudiencesscraper.Count > 0, 10000));
                Thread worker = scraper.lstThreadsCustomAudiencesscraper[0];
                Ui.Click(form, "btnScrapers_CustomAudienceScraper_Stop_Click");
                Assert.True(worker.Join(10000));
            }
            Assert.False(File.Exists(CustomAudiencesScraper.ExportFilePathCustomAudiencesScraper));
            Ui.Run(() => form.Close());
        }
    }
}
