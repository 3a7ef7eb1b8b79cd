using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QUARENOR.Migration.SharePoint.FileAnalysis.Controlls;
using System.Configuration;

namespace QUARENOR.Migration.SharePoint.FileAnalysis
{
    public partial class FrmMain : Form
    {
        protected static readonly log4net.ILog m_log = log4net.LogManager.GetLogger(typeof(FrmMain));
        
        /// <summary>
        /// The splash is shown and closed before InitializeComponent, so the main window's controls
        /// are built only after the splash delay.
        /// </summary>
        public FrmMain()
        {
            doSplash();
            InitializeComponent();
        }
        private void doSplash()
        {
            // Blocks the calling thread for 3000 ms. When Main constructs the form, no message
            // loop runs yet, so DoEvents is what lets the splash paint before the sleep. A failure
            // is only logged, and the window still opens.
            try
            {
                FrmSplash obj_FrmSplash = new FrmSplash();
                obj_FrmSplash.Show();
                obj_FrmSplash.Opacity = 1;
                obj_FrmSplash.Update();
                Application.DoEvents();
                System.Threading.Thread.Sleep(3000);
                obj_FrmSplash.Close();
            }
            catch (Exception ex)
            {
                logException("doSplash", ex);
            }
        }
        /// <summary>
        /// The window opens on the job list.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            LoadControlViewJobs();
        }
        public void LoadControlAddJob()
        {
            try
            {
                // Each call makes a new control. Clearing the panel raises ControlRemoved, which
                // disposes the control being replaced, so none is shown again.
                AddJob Obj_AddJobUserControl = new AddJob();
                // While a scan runs, ScanStart and ScanComplete turn the panel-switching controls
                // off and back on.
                Obj_AddJobUserControl.ScanComplete += new AddJob.OnScanComplete(Obj_AddJobUserControl_ScanComplete);
                Obj_AddJobUserControl.ScanStart += new AddJob.OnScanStart(Obj_AddJobUserControl_ScanStart);
                panelforUserControl.Controls.Clear();
                Obj_AddJobUserControl.Dock = DockStyle.Fill;
                panelforUserControl.Controls.Add(Obj_AddJobUserControl);
                panelforUserControl.Refresh();
            }
            catch (Exception ex)
            {
                logException("LoadControlAddJob", ex);
            }
        }
        public void LoadControlViewJobs()
        {
            try
            {
                // As in LoadControlAddJob, Clear disposes the replaced control; AddJob and Analyze
                // from this list switch the panel.
                ViewJobs Obj_ViewJobsUserControl = new ViewJobs();
                Obj_ViewJobsUserControl.AddJob += new ViewJobs.OnAddJob(Obj_ViewJobsUserControl_AddJob);
                Obj_ViewJobsUserControl.Analyze += new ViewJobs.OnAnalyze(Obj_ViewJobsUserControl_Analyze);
                panelforUserControl.Controls.Clear();
                Obj_ViewJobsUserControl.Dock = DockStyle.Fill;
                panelforUserControl.Controls.Add(Obj_ViewJobsUserControl);
                panelforUserControl.Refresh();
            }
            catch (Exception ex)
            {
                logException("LoadControlViewJobs", ex);
            }
        }
        public void LoadControlViewReports()
        {
            try
            {
                // CloseReports goes back to the job list.
                ViewReports Obj_ViewReportsUserControl = new ViewReports();
                Obj_ViewReportsUserControl.CloseReports += new ViewReports.OnCloseReports(Obj_ViewReportsUserControl_CloseReports);
                panelforUserControl.Controls.Clear();
                Obj_ViewReportsUserControl.Dock = DockStyle.Fill;
                panelforUserControl.Controls.Add(Obj_ViewReportsUserControl);
                panelforUserControl.Refresh();
            }
            catch (Exception ex)
            {
                logException("LoadControlViewReports", ex);
            }
        }

        private void Obj_ViewJobsUserControl_AddJob()
        {
            LoadControlAddJob();
        }
        private void Obj_ViewReportsUserControl_CloseReports()
        {
            LoadControlViewJobs();
        }

        /// <summary>
        /// Returns to the job list before turning back on the controls that ScanStart turned off.
        /// </summary>
        private void Obj_AddJobUserControl_ScanComplete()
        {
            LoadControlViewJobs();

            toolStripBtn_createJob.Enabled = true;
            toolStripBtn_JobList.Enabled = true;
            jobListToolStripMenuItem1.Enabled = true;
        }
        /// <summary>
        /// Turns off the tool strip buttons and the menu item that replace the panel, so the AddJob
        /// control running the scan stays in place and is not disposed.
        /// </summary>
        private void Obj_AddJobUserControl_ScanStart()
        {
            toolStripBtn_createJob.Enabled = false;
            toolStripBtn_JobList.Enabled = false;
            jobListToolStripMenuItem1.Enabled = false;
        }
        private void Obj_ViewJobsUserControl_Analyze()
        {
            LoadControlViewReports();
        }
        /// <summary>
        /// Every control that leaves the panel is disposed, including on Clear, so callers must
        /// never add one back.
        /// </summary>
        private void panelforUserControl_ControlRemoved(object sender, ControlEventArgs e)
        {
            e.Control.Dispose();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Writes three error entries: method name, message and stack trace.
        /// </summary>
        public void logException(string methodName,Exception ex)
        {
            m_log.Error("Method Name:" + methodName + Environment.NewLine);
            m_log.Error("Message:" + ex.Message + Environment.NewLine);
            m_log.Error("Stack Trace:" + ex.StackTrace);
        }
        private void toolStripBtn_JobList_Click(object sender, EventArgs e)
        {
            LoadControlViewJobs();
        }

        private void toolStripBtn_createJob_Click(object sender, EventArgs e)
        {
            LoadControlAddJob();
        }

        private void toolStripBtn_Exit_Click(object sender, EventArgs e)
        {
            // Only a No keeps the window; any other answer disposes it.
            if (PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", ConfigurationSettings.AppSettings["ProductName"],
                  "Are you sure, you like to close this application ?", PrinoVex.Gadgets.Choice.YESNO, PrinoVex.Gadgets.IconType.INFORMATION) == DialogResult.No)
            {
                return;
            }
            this.Dispose();
        }

        private void jobListToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoadControlViewJobs();
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same confirmation as the tool strip Exit button.
            if (PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", ConfigurationSettings.AppSettings["ProductName"],
                  "Are you sure, you like to close this application ?", PrinoVex.Gadgets.Choice.YESNO, PrinoVex.Gadgets.IconType.INFORMATION) == DialogResult.No)
            {
                return;
            }
            this.Dispose();
        }

        private void toolStripBtn_help_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.support-desk.example/consultant.html");
        }

        private void supportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.support-desk.example/consultant.html");
        }

        private void aboutUsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PrinoVex.Gadgets.Util.ShowAboutUs("QUARENOR", ConfigurationSettings.AppSettings["ProductName"], 
                "1.0.0.0", "http://www.quarenor.example/");
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A No cancels the close; any other answer lets it go ahead.
            if (PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", ConfigurationSettings.AppSettings["ProductName"],
            "Are you sure, you like to close this application ?", PrinoVex.Gadgets.Choice.YESNO, PrinoVex.Gadgets.IconType.INFORMATION) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            this.Dispose();
        }
    }
}
