using System.Windows.Forms;
using QUARENOR.Migration.SharePoint.FileAnalysis.Controlls;
using Xunit;

namespace QUARENOR.Migration.SharePoint.FileAnalysis.Tests
{
    /// <summary>
    /// The main window opens on the job list, and its tool strip and menu switch the panel, releasing the control they replace.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void ToolStripAndMenuSwitchThePanel()
        {
            using (FrmMain main = new FrmMain())
            {
                // Show raises Load, which puts the job list in the panel.
                main.Show();
                Control jobList = Assert.IsType<ViewJobs>(Assert.Single(main.panelforUserControl.Controls));

                main.toolStripBtn_createJob.PerformClick();
                Assert.IsType<AddJob>(Assert.Single(main.panelforUserControl.Controls));
                // The panel's ControlRemoved handler disposed the replaced control.
                Assert.True(jobList.IsDisposed);

                main.jobListToolStripMenuItem1.PerformClick();
                Assert.IsType<ViewJobs>(Assert.Single(main.panelforUserControl.Controls));
            }
        }
    }
}
