using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Accounts;
using BaseLib;
using Pages;
using Scrapers;
using SiteStub;
using Xunit;

namespace FaceDominator.Tests
{
    public class ScraperTests
    {
        private static readonly SiteData Data = TestSite.Site.Data;

        private static string NewFile()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
        }

        /// <summary>The file's rows under its header, once it holds the given number (or after a minute).</summary>
        private static List<string> Rows(string file, int count)
        {
            SpinWait.SpinUntil(() => Ui.Lines(file).Length > count, 60000);
            return File.ReadAllLines(file).Skip(1).ToList();
        }

        /// <summary>A form with alice's account chosen on the Group Member tab and the given mode.</summary>
        private static FrmDominator GroupMemberForm(int mode, out FriendInfoScraper scraper)
        {
            FrmDominator form = TestSite.NewForm("alice@site.test:alicepw");
            Ui.Run(() =>
            {
                Ui.Field<ComboBox>(form, "cmbScraper__GroupMemberScraper_Accounts").Items.Add("alice@site.test");
                Ui.Field<ComboBox>(form, "cmbScraper__GroupMemberScraper_Accounts").SelectedIndex = 0;
                Ui.Field<ComboBox>(form, "cmbScrapers_GroupMemberScraper_StartProcessUsing").SelectedIndex = mode;
            });
            scraper = Ui.Field<FriendInfoScraper>(form, "objFriendInfoScraper");
            return form;
        }

        [Fact]
        public void GroupMemberScraperByUrlsExportsTheGroupsMembers()
        {
            FriendInfoScraper scraper;
            FrmDominator form = GroupMemberForm(0, out scraper);
            string groupUrl = FBGlobals.Instance.fbhomeurl + "groups/200001/";
            scraper.LstGroupURLsFriendInfoScraper = new List<string> { groupUrl };
            FriendInfoScraper.ExportFilePathGroupMemberScraper = NewFile();

            Ui.Click(form, "btnScrapers_GroupMemberScraper_Start_Click");

            Assert.Equal(Data.GroupById("200001").members.Select(id => FBGlobals.Instance.fbProfileUrl + id + "," + FBGlobals.Instance.fbhomeurl + id + "," + Data.UserById(id).name + "," + groupUrl),
                Rows(FriendInfoScraper.ExportFilePathGroupMemberScraper, 3));
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void GroupMemberScraperSecondStartExportsTheSameRows()
        {
            FriendInfoScraper scraper;
            FrmDominator form = GroupMemberForm(0, out scraper);
            scraper.LstGroupURLsFriendInfoScraper = new List<string> { FBGlobals.Instance.fbhomeurl + "groups/200001/" };
            FriendInfoScraper.ExportFilePathGroupMemberScraper = NewFile();
            Ui.Click(form, "btnScrapers_GroupMemberScraper_Start_Click");
            List<string> first = Rows(FriendInfoScraper.ExportFilePathGroupMemberScraper, 3);
            Assert.Equal(Data.GroupById("200001").members.Count, first.Count);

            FriendInfoScraper.ExportFilePathGroupMemberScraper = NewFile();
            Ui.Click(form, "btnScrapers_GroupMemberScraper_Start_Click");

            Assert.Equal(first, Rows(FriendInfoScraper.ExportFilePathGroupMemberScraper, 3));
            Ui.Run(() => form.Close());
        }

        [Theory]
        [InlineData("OpenGroup", "Cooking, Open group", "200001,200003")]
        [InlineData("ClosedGroup", "Travel, Closed group", "200002")]
        public void GroupUrlScraperByKeywordsExportsOnlyTheGroupsOfTheTypeChecked(string type, string keywordAndType, string ids)
        {
            FriendInfoScraper scraper;
            FrmDominator form = GroupMemberForm(1, out scraper);
            scraper.LstOfGroupKeywords = new List<string> { "Cooking", "Travel" };
            Ui.Run(() => Ui.Field<CheckBox>(form, "chkScrapers_GroupMemberScraper_" + type).Checked = true);
            FriendInfoScraper.ExportFilePathGroupMemberScraperByKeyWords = NewFile();
            FriendInfoScraper.ExportFilePathGroupMemberScraperTxt = NewFile();

            Ui.Click(form, "btnScrapers_GroupMemberScraper_Start_Click");
            Assert.True(SpinWait.SpinUntil(() => scraper.lstThreadsGroupMemberScraper.Count > 0, 10000));
            Assert.True(scraper.lstThreadsGroupMemberScraper[0].Join(60000));

            // Cooking's first group comes from the search page, its second from the "more results" page; the site spells the type lowercase.
            Assert.Equal(ids.Split(',').Select(id => id + "," + keywordAndType + "," + Data.GroupById(id).members.Count),
                Rows(FriendInfoScraper.ExportFilePathGroupMemberScraperByKeyWords, ids.Split(',').Length).Select(r => Regex.Replace(r, "^.*/groups/([0-9]+)/?", "$1")));
            Ui.Run(() => form.Close());
        }

        private static FriendInfoScraper LoggedIn(ref FacebookUser alice, string profile)
        {
            TestSite.LoadAccounts("alice@site.test:alicepw");
            alice = FBGlobals.loadedAccountsDictionary["alice@site.test"];
            new AccountManager().LoginUsingJalnotecHttp(ref alice);
            FriendInfoScraper.ExportFilePathFBIDExtractor = NewFile();
            return new FriendInfoScraper
            {
                LstFBIDExtractorList = new List<string> { profile },
                LstProfileURLsFriendInfoScraper = new List<string> { FBGlobals.Instance.fbProfileUrl + profile }
            };
        }

        [Theory]
        [InlineData("ExtractOwnFriendsInformationFacebooker", "", "100002,100003,100004")]
        [InlineData("FriendProfileIdExtractor1", "100002", "100001,100003,100005,100002,100004")]
        [InlineData("FriendOfFriendsProfileIdExtractor1", "100002", "100005")]
        public void FriendExtractorsExportTheInfoPageOfEachFriendFound(string extractor, string profile, string ids)
        {
            FacebookUser alice = null;
            FriendInfoScraper scraper = LoggedIn(ref alice, profile);

            typeof(FriendInfoScraper).GetMethod(extractor).Invoke(scraper, new object[] { alice });

            Assert.Equal(ids.Split(',').Select(Data.UserById).Select(u => string.Join(",", u.name, u.birthday, " " + u.gender, u.phone, u.email, "", "", u.work,
                FBGlobals.Instance.fbhomeurl + u.id + "/info", "alice@site.test")), Rows(FriendInfoScraper.ExportFilePathFBIDExtractor, 0));
        }

        [Fact]
        public void ExtractFriendsInformationExportsGraphAboutAndInfoPageOfEachProfile()
        {
            FacebookUser alice = null;
            FriendInfoScraper scraper = LoggedIn(ref alice, "100002");

            scraper.ExtractFriendsInformationFacebooker(ref alice);

            User bob = Data.UserById("100002");
            string link = FBGlobals.Instance.fbhomeurl + bob.id;
            Assert.Equal(new[] { string.Join(",", link, bob.id, bob.name, bob.first_name, bob.last_name, bob.birthday, link, bob.gender, bob.locale, bob.hometown, "",
                " " + bob.work, bob.school, bob.highschool, "", "", bob.phone, "alice@site.test") }, Rows(FriendInfoScraper.ExportFilePathFBIDExtractor, 0));
        }

        [Fact]
        public void FanPageScraperExportsThePagesFoundForEachKeywordAndHandsThemOn()
        {
            FrmDominator form = TestSite.NewForm("alice@site.test:alicepw");
            FanPageScraper scraper = Ui.Field<FanPageScraper>(form, "objFanPageScraper");
            scraper.LstEventURLsFanPageScraper = new List<string> { "garden", "tips" };
            PageManager.ScrapersExprotFilePath = NewFile();
            PageManager.ScrapersFansScraperExprotFilePath = NewFile();
            DataSet handed = null;
            scraper.fanPageScraperEvent.addToLogger += (s, e) => handed = e.ds;

            Ui.Click(form, "btnScrapers_FanPageScraper_Start_Click");

            Assert.True(SpinWait.SpinUntil(() => handed != null, 60000));
            Func<string, string> url = id => FBGlobals.Instance.fbhomeurl + "pages/" + Data.pages.Find(p => p.id == id).name.Replace(' ', '-') + "/" + id;
            string[] found = { "garden,300001", "garden,300002", "tips,300002" };
            Assert.Equal(found.Select(f => f.Split(',')).Select(f => f[0] + "," + Data.pages.Find(p => p.id == f[1]).name + "," + Data.pages.Find(p => p.id == f[1]).category + "," + url(f[1])),
                Rows(PageManager.ScrapersExprotFilePath, 3));
            Assert.Equal(new[] { url("300001"), url("300002") }, Rows(PageManager.ScrapersFansScraperExprotFilePath, 2));
            Assert.Equal(3, handed.Tables["FanPages"].Rows.Count);
            Ui.Run(() => form.Close());
        }
    }
}
