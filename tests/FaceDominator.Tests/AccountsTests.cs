using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseLib;
using Xunit;

namespace FaceDominator.Tests
{
    public class AccountsTests
    {
        private static readonly string[] Pickers = new[] { "cmbScraper__CustomAudiencesScraper_Accounts", "cmbScraper__GroupMemberScraper_Accounts", "cmbScraper__fanscraper_Accounts", "cmbGroups_GroupCampaignManager_Accounts" };

        [Fact]
        public void LoadingAccountsFillsGridAndGlobalsAndStopsAtTheTrialCap()
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[]
            {
                "alice:pw1",
                "bob:pw2:127.0.0.1:3128",
                "malformed-line",
                "carol:pw3:127.0.0.1:3128:pu:pp",
                "dave:pw4",
                "erin:pw5",
                "frank:pw6"
            });
            FrmDominator form = TestSite.NewForm();

            Task answered = Ui.AnswerDialog("Open", file);
            Ui.Click(form, "btnAccounts_ManageAccounts_LoadAccounts_Click");
            Assert.True(answered.Wait(10000));
            Assert.True(SpinWait.SpinUntil(() => Ui.Run(() => Ui.Field<Label>(form, "lblaccounts_ManageAccounts_LoadsAccountsCount").Text) == "4", 10000));

            DataGridView grid = Ui.Field<DataGridView>(form, "grvAccounts_ManageAccounts_ManageAccountsDetails");
            Assert.Equal(4, Ui.Run(() => grid.Rows.Count - (grid.AllowUserToAddRows ? 1 : 0)));
            Assert.Equal(file, Ui.Run(() => Ui.Field<Label>(form, "lblAccounts_ManageAccounts_LoadsAccountsPath").Text));
            Assert.Equal(new[] { "alice:pw1::::", "bob:pw2:127.0.0.1:3128::", "carol:pw3:127.0.0.1:3128:pu:pp", "dave:pw4::::" }, FBGlobals.listAccounts);
            Assert.Equal("pu", FBGlobals.loadedAccountsDictionary["carol"].proxyusername);
            Assert.False(FBGlobals.loadedAccountsDictionary.ContainsKey("erin"));
            foreach (string picker in Pickers)
            {
                Assert.Equal(new object[] { "alice", "bob", "carol", "dave" }, Ui.Run(() => Ui.Field<ComboBox>(form, picker).Items.Cast<object>().ToArray()));
            }

            // A load run on the UI thread, as a file dialog normally is, replaces the pickers' accounts.
            File.WriteAllLines(file, new[] { "gina:pw7", "hank:pw8" });
            answered = Ui.AnswerDialog("Open", file);
            Ui.Run(() => Ui.Call(form, "LoadAccounts"));
            Assert.True(answered.Wait(10000));
            foreach (string picker in Pickers)
            {
                Assert.Equal(new object[] { "gina", "hank" }, Ui.Run(() => Ui.Field<ComboBox>(form, picker).Items.Cast<object>().ToArray()));
            }
            Ui.Run(() => form.Close());
            File.Delete(file);
        }
    }
}
