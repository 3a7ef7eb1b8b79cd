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
        
        public FrmMain()
        {
            doSplash();
            InitializeComponent();
        }
        private void doSplash()
        {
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
        private void Form1_Load(object sender, EventArgs e)
        {
            LoadControllViewJobs();
        }
        public void LoadContrllAddJob()
        {
            try
            {
                AddJob Obj_AddJobUserControl = new AddJob();
                Obj_AddJobUserControl.ScanComplete += new AddJob.OnScanComplete(Obj_ViewJobsUserContol_ScanComplete);
                Obj_AddJobUserControl.ScanStart += new AddJob.OnScanStart(Desable_AddJob_ScanStart);
                panelforUserControl.Controls.Clear();
                Obj_AddJobUserControl.Dock = DockStyle.Fill;
                panelforUserControl.Controls.Add(Obj_AddJobUserControl);
                panelforUserControl.Refresh();
            }
            catch (Exception ex)
            {
                logException("LoadContrllAddJob", ex);
            }
        }
        public void LoadControllViewJobs()
        {
            try
            {
                ViewJobs Obj_ViewJobsUserContol = new ViewJobs();
                Obj_ViewJobsUserContol.AddJob += new ViewJobs.OnAddJob(Obj_ViewJobsUserContol_AddJob);
                Obj_ViewJobsUserContol.Analyze += new ViewJobs.OnAnalyze(Obj_ViewReportsUserControl_Analyze);
                panelforUserControl.Controls.Clear();
                Obj_ViewJobsUserContol.Dock = DockStyle.Fill;
                panelforUserControl.Controls.Add(Obj_ViewJobsUserContol);
                panelforUserControl.Refresh();
            }
            catch (Exception ex)
            {
                logException("LoadControllViewJobs", ex);
            }
        }
        public void LoadContrlViewReports()
        {
            try
            {
                ViewReports Obj_ViewReportsUserControl = new ViewReports();
                Obj_ViewReportsUserControl.CloseReports += new ViewReports.OnCloseReports(Obj_ViewJobsUserContol_CloseReports);
                panelforUserControl.Controls.Clear();
                Obj_ViewReportsUserControl.Dock = DockStyle.Fill;
                panelforUserControl.Controls.Add(Obj_ViewReportsUserControl);
                panelforUserControl.Refresh();
            }
            catch (Exception ex)
            {
                logException("LoadContrlViewReports", ex);
            }
        }

        private void Obj_ViewJobsUserContol_AddJob()
        {
            LoadContrllAddJob();
        }
        private void Obj_ViewJobsUserContol_CloseReports()
        {
            LoadControllViewJobs();
        }

        private void Obj_ViewJobsUserContol_ScanComplete()
        {
            LoadControllViewJobs();

            toolStripBtn_createJob.Enabled = true;
            toolStripBtn_JobList.Enabled = true;
            jobListToolStripMenuItem1.Enabled = true;
        }
        private void Desable_AddJob_ScanStart()
        {
            toolStripBtn_createJob.Enabled = false;
            toolStripBtn_JobList.Enabled = false;
            jobListToolStripMenuItem1.Enabled = false;
        }
        private void Obj_ViewReportsUserControl_Analyze()
        {
            LoadContrlViewReports();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        public void logException(string methodName,Exception ex)
        {
            m_log.Error("Method Name:" + methodName + Environment.NewLine);
            m_log.Error("Message:" + ex.Message + Environment.NewLine);
            m_log.Error("Stack Trace:" + ex.StackTrace);
        }
        private void toolStripBtn_JobList_Click(object sender, EventArgs e)
        {
            LoadControllViewJobs();
        }

        private void toolStripBtn_createJob_Click(object sender, EventArgs e)
        {
            LoadContrllAddJob();
        }

        private void toolStripBtn_Exit_Click(object sender, EventArgs e)
        {
            if (PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", ConfigurationSettings.AppSettings["ProductName"],
                  "Are you sure, you like to close this application ?", PrinoVex.Gadgets.Choice.YESNO, PrinoVex.Gadgets.IconType.INFORMATION) == DialogResult.No)
            {
                return;
            }
            this.Dispose();
        }

        private void jobListToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoadControllViewJobs();
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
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
