using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseLib;
using FaceDominator.Domain;
using Xunit;

namespace FaceDominator.Tests
{
    /// <summary>The program's database file, shared by the run: each test empties the tables it uses first.</summary>
    public class DatabaseTests
    {
        private static void Clean(params string[] tables)
        {
            foreach (string table in tables)
            {
                Database.Execute("DELETE FROM " + table);
            }
        }

        private static int Rows(DataGridView grid)
        {
            return Ui.Run(() => ((DataTable)grid.DataSource).Rows.Count);
        }

        [Fact]
        public void TheLastAccountsFileIsSavedOnceAndLoadedAgainAtStart()
        {
            Clean("tb_Setting");
            string first = Path.GetTempFileName(), second = Path.GetTempFileName();
            File.WriteAllLines(first, new[] { "ann:pw1" });
            File.WriteAllLines(second, new[] { "ben:pw2", "cal:pw3" });
            FrmDominator form = Ui.NewForm();
            Ui.Call(form, "DefaultLoadAccounts", first);
            Ui.Call(form, "DefaultLoadAccounts", second);
            Ui.Run(() => form.Close());
            FBGlobals.listAccounts.Clear();

            DataTable settings = Database.Select("SELECT FilePath FROM tb_Setting");
            Assert.Single(settings.Rows);
            Assert.Equal(second, settings.Rows[0][0]);

            FrmDominator restarted = Ui.NewForm();
            Label count = Ui.Field<Label>(restarted, "lblaccounts_ManageAccounts_LoadsAccountsCount");
            for (int i = 0; i < 100 && Ui.Run(() => count.Text) != "2"; i++)
            {
                Thread.Sleep(50);
            }
            Assert.Equal("2", Ui.Run(() => count.Text));
            Assert.Equal(new[] { "ben:pw2::::", "cal:pw3::::" }, FBGlobals.listAccounts);
            Ui.Run(() => restarted.Close());
            File.Delete(first);
            File.Delete(second);
        }

        [Fact]
        public void AFanPageLikerCampaignNameIsSavedOnceAndItsAccountsShowInCampaignProcess()
        {
            Clean("tb_Setting", "tb_CmpFanPageLiker");
            string accounts = Path.GetTempFileName();
            File.WriteAllLines(accounts, new[] { "ann:pw1", "ben:pw2" });
            FrmDominator form = Ui.NewForm();
            ComboBox process = Ui.Field<ComboBox>(form, "cmbCampaigns_cmpFanPageLiker_CampaignProcess");
            Ui.Run(() =>
            {
                Ui.Field<Label>(form, "lblCampaigns_cmpFanPageLiker_LoadAccountsPath").Text = accounts;
                Ui.Field<Label>(form, "lblCampaigns_cmpFanPageLiker_LoadFanPageMessagesPath").Text = "messages.txt";
                Ui.Field<TextBox>(form, "txtCampaigns_cmpFanPageLiker_CampaignName").Text = "Spring";
                process.SelectedItem = "Like Page";
            });

            // With no fan page URLs loaded, Save asks for them and stores nothing.
            Task answered = Ui.AnswerDialog("OK");
            Ui.Click(form, "btnCampaigns_cmpFanPageLiker_Save_Click");
            Assert.True(answered.Wait(10000));
            Assert.Equal(0, Database.Select("SELECT * FROM tb_CmpFanPageLiker").Rows.Count);

            Ui.Run(() => Ui.Field<Label>(form, "lblCampaigns_cmpFanPageLiker_LoadFanPageURLsPath").Text = "urls.txt");
            Ui.Click(form, "btnCampaigns_cmpFanPageLiker_Save_Click");
            Ui.Run(() => process.SelectedItem = "Share Page");
            Ui.Click(form, "btnCampaigns_cmpFanPageLiker_Save_Click");

            DataTable stored = Database.Select("SELECT CampaignName, CampaignProcess FROM tb_CmpFanPageLiker");
            Assert.Single(stored.Rows);
            Assert.Equal("Like Page", stored.Rows[0]["CampaignProcess"]);

            TabControl campaigns = Ui.Field<TabControl>(form, "tabControl6");
            TabControl main = Ui.Field<TabControl>(form, "tabMain");
            Ui.Run(() => main.SelectedTab = main.TabPages["tabPageCampaigns"]);
            Ui.Run(() => campaigns.SelectedTab = campaigns.TabPages["tabPageCampaignProcess"]);
            DataGridView grid = Ui.Field<DataGridView>(form, "grvCampaigns_CampaignProcess_CampaignProcessDetails");
            Assert.Equal(2, Rows(grid));
            Assert.Equal("Spring", Ui.Run(() => grid.Rows[1].Cells["Campaign Name"].Value));
            Assert.Equal("ben:pw2", Ui.Run(() => grid.Rows[1].Cells["Account"].Value));
            Assert.IsType<DataGridViewComboBoxColumn>(Ui.Run(() => grid.Columns[2]));
            Assert.Equal("OFF", Ui.Run(() => ((DataGridViewButtonColumn)grid.Columns[4]).Text));
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void StoredGroupCampaignsShowAtStartAndRemoveSelectedTaskAndDeleteAllDeleteThem()
        {
            Clean("tb_Setting", "tb_GroupCampaign");
            foreach (string name in new[] { "A", "B", "C" })
            {
                Database.Execute("INSERT INTO tb_GroupCampaign (GroupCampaignName, Module, GroupUrlsFilePath) VALUES (@p0, @p1, @p2)", name, "Group Posting", name + ".txt");
            }
            FrmDominator form = Ui.NewForm();
            DataGridView scheduler = Ui.Field<DataGridView>(form, "grvGroup_ViewSchedulerTask_CampaignScheduler");
            DataGridView requests = Ui.Field<DataGridView>(form, "dgvGroupRequestManager");
            ComboBox edit = Ui.Field<ComboBox>(form, "CmbGroups_GroupCampaignManager_EditCampaign");
            ComboBox action = Ui.Field<ComboBox>(form, "CmbGroup_ViewScheduleTask_StartProcessUsing");
            Assert.Equal(3, Rows(scheduler));
            Assert.Equal("B.txt", Ui.Run(() => ((DataTable)requests.DataSource).Rows[1]["Group URLs File Path"]));

            Ui.Run(() =>
            {
                action.SelectedItem = "Remove Selected Task";
                scheduler.ClearSelection();
                scheduler.Rows[1].Selected = true;
            });
            Ui.Click(form, "btnGroups_ViewScheduleTask_Start_Click");
            Assert.Equal(new object[] { "A", "C" }, Ui.Run(() => edit.Items.Cast<object>().ToArray()));
            Assert.Equal(2, Rows(requests));

            Ui.Run(() => action.SelectedItem = "Delete All Camapigns");
            Ui.Click(form, "btnGroups_ViewScheduleTask_Start_Click");
            Assert.Equal(0, Rows(scheduler));
            Assert.Equal(0, Database.Select("SELECT * FROM tb_GroupCampaign").Rows.Count);
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void DeletingMessageRowsWithTheDeleteKeyDeletesTheStoredMessageOfEachRowDeleted()
        {
            Clean("tb_Setting", "tb_Message");
            Database.Execute("INSERT INTO tb_Message VALUES (@p0, @p1, @p2), (@p3, @p4, @p5)", "ann", "Sam", "ann,sam", "ben", "Tom", "ben,tom");
            FrmDominator form = Ui.NewForm();
            DataGridView grid = Ui.Field<DataGridView>(form, "grvMessages_MessageReply_MessageDetails");
            Func<object[]> shown = () => Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["UserName"].Value).ToArray());
            Assert.Equal(2, shown().Length);

            // Both rows are selected: the first one asked about is kept, the other deleted.
            Task answered = Ui.AnswerDialog("No").ContinueWith(t => { Thread.Sleep(500); Ui.AnswerDialog("Yes").Wait(); });
            Ui.Run(() =>
            {
                grid.SelectAll();
                typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) });
            });
            Assert.True(answered.Wait(10000));

            DataTable stored = Database.Select("SELECT UserName FROM tb_Message");
            Assert.Single(stored.Rows);
            Assert.Equal(new[] { stored.Rows[0][0] }, shown());
            Ui.Run(() => form.Close());
        }
    }
}
