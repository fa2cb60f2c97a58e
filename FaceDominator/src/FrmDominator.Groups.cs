using System;
using System.Windows.Forms;
using BaseLib;
using Groups;

namespace FaceDominator
{
    public partial class FrmDominator : Form
    {
        /// <summary>Asks for the Group Inviter's export folder and sets its report file, GroupInviterReport.csv there.</summary>
        private void chkGroups_GroupInviter_Export_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string exportPath = Utils.UploadFolderData(JalnotecFileHelper.DesktopPath);
                exportPath = exportPath + "\\GroupInviterReport.csv";
                JalnotecLogHelper.log.Info("Export Data File Path :" + exportPath);
                JalnotecLogHelper.log.Debug("Export Data File Path :" + exportPath);
                GroupManager.GroupReportExprotFilePath = exportPath;
                JalnotecFileHelper.DesktopPath = exportPath;
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }
    }
}
