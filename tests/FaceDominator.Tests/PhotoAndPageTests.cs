using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BaseLib;
using FaceDominator.Domain;
using Pages;
using Photos;
using Xunit;

namespace FaceDominator.Tests
{
    public class PhotoAndPageTests
    {
        private static void SetTexts(FrmDominator form, params string[] namesAndTexts)
        {
            Ui.Run(() =>
            {
                for (int i = 0; i < namesAndTexts.Length; i += 2)
                {
                    Ui.Field<TextBox>(form, namesAndTexts[i]).Text = namesAndTexts[i + 1];
                }
            });
        }

        private static void WaitForWorkers(List<Thread> threads)
        {
            for (int i = 0; i < 200 && (threads.Count == 0 || threads.ToList().Any(t => t.IsAlive)); i++)
            {
                Thread.Sleep(100);
            }
        }

        [Fact]
        public void TagPhotoStartTagsUpToTheSetNumberOfTheAccountsFriends()
        {
            FrmDominator form = TestSite.NewForm("alice@site.test:alicepw");
            PhotoManager manager = Ui.Field<PhotoManager>(form, "objPhotoManager");
            manager.LstPhotoTaggingURLsPhotoTagging = new List<string> { FBGlobals.Instance.fbhomeurl + "photo.php?fbid=400001" };
            SetTexts(form, "txtPhotos_TagPhoto_TagNoOfFriends", "2", "txtPhoto_TagPhoto_DelayMin", "0", "txtPhoto_TagPhoto_DelayMax", "0");

            Ui.Click(form, "btnPhotos_TagPhoto_Start_Click");
            WaitForWorkers(manager.lstThreadsPhotoTagging);

            lock (TestSite.Site.Data)
            {
                Assert.Equal(new[] { "100002", "100003" }, TestSite.Site.Data.photos.Find(p => p.id == "400001").tags);
            }
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void FanPageInviterStartInvitesTheAccountsFriendsWhoAreNotFans()
        {
            FrmDominator form = TestSite.NewForm("alice@site.test:alicepw");
            PageManager manager = Ui.Field<PageManager>(form, "objPageManager");
            manager.lstFanPageUrlCollectionFanPageInviter = new List<string> { FBGlobals.Instance.fbhomeurl + "pages/Green-Garden-Shop/300001" };
            SetTexts(form, "txtPages_FanPageInviter_NoOfFriendsToInvite", "3", "txtPage_FanPageInviter_DelayMin", "0", "txtPage_FanPageInviter_DelayMax", "0");

            Ui.Click(form, "btnPages_FanPageInviter_Start_Click");
            WaitForWorkers(manager.lstThreadsFanPageInviter);

            // Alice's friends are 100002..100004; 100002 and 100003 already like the page.
            lock (TestSite.Site.Data)
            {
                Assert.Equal(new[] { "100004" }, TestSite.Site.Data.pages.Find(p => p.id == "300001").invited);
            }
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void StartWithNoAccountsLoadedSwitchesToManageAccounts()
        {
            FrmDominator form = TestSite.NewForm();
            foreach (string handler in new[] { "btnPhotos_TagPhoto_Start_Click", "btnPages_FanPageInviter_Start_Click" })
            {
                Ui.Run(() =>
                {
                    Ui.Field<TabControl>(form, "tabMain").SelectedTab = Ui.Field<TabControl>(form, "tabMain").TabPages["tabPagePhotos"];
                    Ui.Field<TabControl>(form, "tabAccounts").SelectedTab = Ui.Field<TabControl>(form, "tabAccounts").TabPages["tabPageAccountCreator"];
                });

                Ui.Click(form, handler);

                Assert.Equal("tabPageAccounts", Ui.Run(() => Ui.Field<TabControl>(form, "tabMain").SelectedTab.Name));
                Assert.Equal("tabPageManageAccounts", Ui.Run(() => Ui.Field<TabControl>(form, "tabAccounts").SelectedTab.Name));
            }
            Ui.Run(() => form.Close());
        }
    }
}
