using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseLib;
using FaceDominator.Domain;
using Groups;
using SiteStub;
using Xunit;

namespace FaceDominator.Tests
{
    public class GroupTests
    {
        private static readonly string Url = FBGlobals.Instance.fbhomeurl + "groups/";

        /// <summary>Sets the named text boxes, check boxes and combo boxes of the form, as a user would.</summary>
        private static void Set(FrmDominator form, params string[] namesAndValues)
        {
            Ui.Run(() =>
            {
                for (int i = 0; i < namesAndValues.Length; i += 2)
                {
                    Control control = Ui.Field<Control>(form, namesAndValues[i]);
                    if (control is CheckBox checkBox)
                    {
                        checkBox.Checked = namesAndValues[i + 1] == "true";
                    }
                    else if (control is ComboBox comboBox)
                    {
                        comboBox.SelectedItem = namesAndValues[i + 1];
                    }
                    else
                    {
                        control.Text = namesAndValues[i + 1];
                    }
                }
            });
        }

        private static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++)
            {
                Thread.Sleep(100);
            }
        }

        private static T Site<T>(Func<SiteData, T> read)
        {
            lock (TestSite.Site.Data)
            {
                return read(TestSite.Site.Data);
            }
        }

        private static string TempFile(params string[] lines)
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, lines);
            return file;
        }

        [Fact]
        public void GroupInviterInvitesUpToTheSetNumberOfFriendsToEachGroupAndReportsThem()
        {
            FrmDominator form = TestSite.NewForm("bob@site.test:bobpw");
            GroupManager manager = Ui.Field<GroupManager>(form, "objGroupManager");
            manager.LstGroupUrlsGroupInviter = new List<string> { Url + "200002/", Url + "200001/" };
            GroupManager.GroupReportExprotFilePath = Path.GetTempFileName();
            File.Delete(GroupManager.GroupReportExprotFilePath);
            Set(form, "Group_GroupInviter_NoOfFriends", "2", "txtGroups_GroupInviter_Threads", "1",
                "txtGroupManager_GroupInviter_DelayMin", "0", "txtGroupManager_GroupInviter_DelayMax", "0");

            Ui.Click(form, "btnGroups_GroupInviter_Start_Click");
            WaitFor(() => Ui.Lines(GroupManager.GroupReportExprotFilePath).Length == 4);

            // Bob's friends are 100001, 100003 and 100005; the first two are already in group 200001.
            Assert.Equal(new[] { "100001", "100003" }, Site(d => d.GroupById("200002").invited.ToArray()));
            Assert.Equal(new[] { "100005" }, Site(d => d.GroupById("200001").invited.ToArray()));
            Assert.Equal(4, File.ReadAllLines(GroupManager.GroupReportExprotFilePath).Length);
            Assert.Equal(1, manager.NoOfThreadsGroupInviter);
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void AnInvalidGroupUrlIsDroppedWhenGroupInviterUrlsAreLoaded()
        {
            FrmDominator form = TestSite.NewForm();
            string file = TempFile(Url + "200001/", "http://example.test/pages/1", Url + "200002/");
            Task answered = Ui.AnswerDialog("Open", file);
            Ui.Click(form, "btnGroups_GroupInviter_LoadGroupURLs_Click");
            Assert.True(answered.Wait(10000));

            Assert.Equal(new[] { Url + "200001/", Url + "200002/" }, Ui.Field<GroupManager>(form, "objGroupManager").LstGroupUrlsGroupInviter);
            Assert.Equal("2", Ui.Run(() => Ui.Field<Label>(form, "lblGroups_GroupInviter_GroupURLsCount").Text));
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void GroupRequestManagerSendsAJoinRequestToEachGroupAndWritesItsReport()
        {
            Database.Execute("DELETE FROM tb_GroupCampaign");
            FrmDominator form = TestSite.NewForm("dave@site.test:davepw");
            GroupManager manager = Ui.Field<GroupManager>(form, "objGroupManager");
            GroupManager.ExportLocationGroupRequest = Path.GetTempFileName();
            File.Delete(GroupManager.ExportLocationGroupRequest);
            Set(form, "CmbGroups_GroupRequestManager_StartProcessUsing", "RequestSend Using GroupUrl File", "txtGroupManager_GroupRequestManager_NoOfGroupsInBatch", "2",
                "txtGroupManager_GroupRequestManager_InterbalInminuts", "0", "txtGroupManager_GroupRequestManager_DelayMin", "0", "txtGroupManager_GroupRequestManager_DelayMax", "0");

            // From a saved campaign, with no campaign row to choose, Start starts nothing.
            Ui.Run(() => Ui.Field<RadioButton>(form, "rdbGroupRequestSavedCampaigns").Checked = true);
            Ui.Click(form, "btnGroups_GroupRequestManager_Start_Click");
            Thread.Sleep(2000);
            Assert.Empty(manager.lstThreadsGroupGroupRequstManager);

            Ui.Run(() => Ui.Field<RadioButton>(form, "rdbGroupRequestGroupUrlFile").Checked = true);
            manager.LstGroupUrlsGroupRequestManager = new List<string> { Url + "200001/", Url + "200002/", Url + "200003/" };
            Ui.Click(form, "btnGroups_GroupRequestManager_Start_Click");
            WaitFor(() => Ui.Lines(GroupManager.ExportLocationGroupRequest).Length == 4);

            // Dave is already a member of 200002.
            Assert.Contains("100004", Site(d => d.GroupById("200001").requests));
            Assert.Contains("100004", Site(d => d.GroupById("200003").requests));
            Assert.DoesNotContain("100004", Site(d => d.GroupById("200002").requests));
            Assert.Contains("dave@site.test," + Url + "200002/,Already a member,", File.ReadAllLines(GroupManager.ExportLocationGroupRequest));
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void GroupFansScraperExportsTheMembersOfEachGroupOnce()
        {
            FrmDominator form = TestSite.NewForm("alice@site.test:alicepw", "bob@site.test:bobpw");
            Ui.Field<GroupManager>(form, "objGroupManager").LstGroup_GroupFansScraperUrls = new List<string> { Url + "200001/", Url + "200003/" };
            GroupManager.ExportFilePathGroupFansScraper = Path.GetTempFileName();
            File.Delete(GroupManager.ExportFilePathGroupFansScraper);
            Set(form, "CmbGroups_GroupFansScraper_StartProcessUsing", "Scrape Members Using Group Urls", "txtGroups_GroupFansScraper_Threads", "2",
                "txtGroup_GroupFansScraper_DelayMin", "0", "txtGroup_GroupFansScraper_DelayMax", "0");

            Ui.Click(form, "btnGroups_GroupFansScraper_Start_Click");
            WaitFor(() => Ui.Lines(GroupManager.ExportFilePathGroupFansScraper).Length == 7);
            Thread.Sleep(300);

            string[] rows = File.ReadAllLines(GroupManager.ExportFilePathGroupFansScraper);
            Assert.Equal(7, rows.Length);
            Assert.Contains(Url + "200003/," + FBGlobals.Instance.fbProfileUrl + "100006,Frank Fisher", rows);
            Assert.Equal(2, Ui.Field<GroupManager>(form, "objGroupManager").NoOfThreadsGroupFansScraper);
            Ui.Run(() => form.Close());
        }

        /// <summary>Stores a Group Posting campaign of bob's and shows the form with it selected in View Schedule Task.</summary>
        private static FrmDominator CampaignForm(string name, string type, string mode, string message)
        {
            Database.Execute("DELETE FROM tb_GroupCampaign");
            string pictures = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(pictures);
            File.WriteAllText(Path.Combine(pictures, "beach.jpg"), "jpg");
            Database.Execute("INSERT INTO tb_GroupCampaign (GroupCampaignName, Module, Account, PicFilePath, VideoFilePath, MessageFilePath, Accomplish, MessageMode, MessageType, TextMessage) "
                + "VALUES (@p0, 'Group Posting', 'bob@site.test', @p1, @p2, @p3, '0', @p4, @p5, @p6)",
                name, pictures, TempFile("http://videos.test/v1"), TempFile(message), mode, type, message);
            FrmDominator form = TestSite.NewForm("bob@site.test:bobpw");
            Set(form, "CmbGroup_ViewScheduleTask_StartProcessUsing", "Start Campaign", "txtGroup_GroupManager_DelayMin", "0", "txtGroup_GroupManager_DelayMax", "0",
                "txtGroupManager_GroupCompaign_NoOfGroupsInBatch", "1", "txtGroupManager_GroupCompaign_IntervalMinute", "0");
            Ui.Run(() => Ui.Field<DataGridView>(form, "grvGroup_ViewSchedulerTask_CampaignScheduler").Rows[0].Selected = true);
            return form;
        }

        [Theory]
        [InlineData("Only Message", null, null)]
        [InlineData("Only Picture with message", "beach.jpg", null)]
        [InlineData("Video", null, "http://videos.test/v1")]
        public void ACampaignPostsItsContentToEachOfTheAccountsGroupsAndStoresItsProgress(string type, string picture, string video)
        {
            string message = "Hello from a " + type + " campaign";
            FrmDominator form = CampaignForm(type, type, "Random Message", message);

            Ui.Click(form, "btnGroups_ViewScheduleTask_Start_Click");
            WaitFor(() => Database.Select("SELECT Accomplish FROM tb_GroupCampaign").Rows[0][0].ToString() == "2");

            // Bob is a member of 200001 and 200002.
            foreach (string id in new[] { "200001", "200002" })
            {
                Post post = Site(d => d.GroupById(id).posts.Last());
                Assert.Equal(new[] { "100002", message, picture, video }, new[] { post.author, post.text, post.picture, post.video });
                Assert.Contains(message, new JalnotecHttpHelper().getHtmlfromUrl(new Uri(Url + id + "/")));
            }
            Assert.Equal("2", Database.Select("SELECT Accomplish FROM tb_GroupCampaign").Rows[0][0]);
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void StartWithBothUniquePostAndContinueTickedAsksForOneAndStartsNothing()
        {
            FrmDominator form = CampaignForm("Both", "Only Message", "One Message", "Not posted");
            Set(form, "ChkbGroup_ViewSchedulerTask_UniquePostPerGroup", "true", "ChkbGroup_ViewSchedulerTask_ContinueProcess", "true");
            FbGroupCampaignManagerGlobals.GroupCampiagnName = string.Empty;
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FaceDominator.log");
            long logLength = new FileInfo(log).Length;

            Ui.Click(form, "btnGroups_ViewScheduleTask_Start_Click");

            Assert.Equal(string.Empty, FbGroupCampaignManagerGlobals.GroupCampiagnName);
            using (StreamReader reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                reader.BaseStream.Seek(logLength, SeekOrigin.Begin);
                Assert.Contains("Please select any one", reader.ReadToEnd());
            }
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void ContinueTickedForOneRunDoesNotSkipGroupsInTheNextRun()
        {
            FrmDominator form = CampaignForm("Again", "Only Message", "One Message", "Posted again");
            Set(form, "ChkbGroup_ViewSchedulerTask_ContinueProcess", "true");
            Ui.Click(form, "btnGroups_ViewScheduleTask_Start_Click");
            WaitFor(() => Database.Select("SELECT Accomplish FROM tb_GroupCampaign").Rows[0][0].ToString() == "2");
            Set(form, "ChkbGroup_ViewSchedulerTask_ContinueProcess", "false", "CmbGroup_ViewScheduleTask_StartProcessUsing", "Refresh");
            Ui.Click(form, "btnGroups_ViewScheduleTask_Start_Click");
            Set(form, "CmbGroup_ViewScheduleTask_StartProcessUsing", "Start Campaign");
            Ui.Run(() => Ui.Field<DataGridView>(form, "grvGroup_ViewSchedulerTask_CampaignScheduler").Rows[0].Selected = true);

            Ui.Click(form, "btnGroups_ViewScheduleTask_Start_Click");
            Func<int> posted = () => Site(d => new[] { "200001", "200002" }.Sum(id => d.GroupById(id).posts.Count(p => p.text == "Posted again")));
            WaitFor(() => posted() == 4);

            Assert.Equal(4, posted());
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void EditingACampaignShowsItsStoredPathsTypeAndMode()
        {
            FrmDominator form = CampaignForm("Shown", "Only Picture with message", "Random Message", "Shown message");
            GroupCampaign stored = new GroupCampaignManagerRepository().GetAllAccount(new GroupCampaign()).Single();

            Set(form, "CmbGroups_GroupCampaignManager_EditCampaign", "Shown");

            Assert.Equal(new[] { stored.PicFilePath, stored.VideoFilePath, stored.MessageFilePath, "Shown message", "Shown" }, Ui.Run(() => new[]
            {
                "lblGroups_GroupCampaignManager_PicURLsPath", "lblGroups_GroupCampaignManager_VideoURLsPath", "lblGroups_GroupCampaignManager_MessagePath",
                "TxtGroups_GroupCampaignManager_SingleMessage", "TxtGroups_GroupCampaignManager_NewCampaign"
            }.Select(n => Ui.Field<Control>(form, n).Text).ToArray()));
            Assert.True(Ui.Run(() => Ui.Field<RadioButton>(form, "rdbGroup_GroupCampaignManager_OnlyPicWithMessage").Checked));
            Assert.True(Ui.Run(() => Ui.Field<RadioButton>(form, "rdbGroup_GroupCampaignManager_RandomMessage").Checked));
            Ui.Run(() => form.Close());
        }
    }
}
