/*
 * Collects a job name, a description and a list of folders, then runs the scan on a
 * BackgroundWorker while the screen shows the current path and running counts. btnScan_Click
 * checks the input, packs it into an EntAddJob, resets the shared counters in ObjectHolder and
 * starts the worker. The worker's BusinessAccessLayer sends each path through WPInitialize, and
 * ReportProgress passes it on to the UI thread. When the worker finishes, the progress bar stops,
 * the final counts are shown with an alert, and ScanComplete is raised.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Configuration;
using QUARENOR.Migration.SharePoint.FileAnalysis.Common;
using QUARENOR.Migration.SharePoint.FileAnalysis.Entities;

namespace QUARENOR.Migration.SharePoint.FileAnalysis.Controlls
{
    /// <summary>
    /// Creates a scan job: its name, description and folders, scanned on a background worker.
    /// </summary>
    public partial class AddJob : UserControl
    {
        protected static readonly log4net.ILog m_log = log4net.LogManager.GetLogger(typeof(AddJob));

        /// <summary>
        /// ScanStart is raised just before the worker starts. ScanComplete is raised after the
        /// final alert, whether or not the scan failed.
        /// </summary>
        public delegate void OnScanComplete();
        public event OnScanComplete ScanComplete;
        public delegate void OnScanStart();
        public event OnScanStart ScanStart;

        public AddJob()
        {
            InitializeComponent();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling the dialog leaves the list unchanged.
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string selectedPath = folderBrowserDialog1.SelectedPath;
                // The match uses string equality, so the same folder typed with different letter
                // case is not seen as a duplicate.
                if (lstFolders.Items.Contains(selectedPath))
                {
                    ShowAlert(ConstantHolder.AlreadyExist);
                }
                else if (Directory.GetFileSystemEntries(selectedPath).Length == 0)
                {
                    ShowAlert(ConstantHolder.EmptyFolder);
                }
                else
                {
                    lstFolders.Items.Add(selectedPath);
                }
            }
            catch (Exception ex)
            {
                logException("btnAdd_Click", ex);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no row is selected.
            if (lstFolders.SelectedIndex < 0)
            {
                ShowAlert(ConstantHolder.SelectJobToRemove);
                return;
            }
            lstFolders.Items.RemoveAt(lstFolders.SelectedIndex);
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            try
            {
                // A name made only of spaces counts as empty.
                if (txtJobName.Text.Trim().Length == 0)
                {
                    ShowAlert(ConstantHolder.EnterJobName);
                    return;
                }
                if (lstFolders.Items.Count == 0)
                {
                    ShowAlert(ConstantHolder.AddJobProperly);
                    return;
                }
                EntAddJob obj_EntAddJob = new EntAddJob();
                obj_EntAddJob.m_scanName = txtJobName.Text.Trim();
                obj_EntAddJob.m_Description = txtDescription.Text.Trim();
                // The worker gets a copy of the paths in a string array, not the ListBox itself,
                // since WinForms controls should not be used from the worker thread.
                obj_EntAddJob.m_ListBoxPath = new string[lstFolders.Items.Count];
                lstFolders.Items.CopyTo(obj_EntAddJob.m_ListBoxPath, 0);
                // These static counters are raised by the scan and read by the progress handlers,
                // so they must start at zero for each job.
                ObjectHolder.m_FolderCount = 0;
                ObjectHolder.m_FileCount = 0;
                // Disabling the inputs stops edits and a second Scan click while the worker is
                // busy.
                grpJob.Enabled = false;
                progressScan.Style = ProgressBarStyle.Marquee;
                if (ScanStart != null)
                {
                    ScanStart();
                }
                workerThread.RunWorkerAsync(obj_EntAddJob);
            }
            catch (Exception ex)
            {
                logException("btnScan_Click", ex);
            }
        }

        private void workerThread_DoWork(object sender, DoWorkEventArgs e)
        {
            BusinessAccessLayer obj_BAL = new BusinessAccessLayer();
            // This handler runs on the worker thread, so it must not touch controls directly.
            obj_BAL.WPInitialize += new BusinessAccessLayer.OnWPInitialize(Obj_BAL_WPInitialize);
            obj_BAL.AddJob((EntAddJob)e.Argument);
        }

        private void Obj_BAL_WPInitialize(string s)
        {
            // The percentage stays 0 because the bar is a marquee; only the path in UserState is
            // used.
            workerThread.ReportProgress(0, s);
        }

        private void workerThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblPath.Text = (string)e.UserState;
            lblFolderCount.Text = "Folders: " + ObjectHolder.m_FolderCount;
            lblFileCount.Text = "Files: " + ObjectHolder.m_FileCount;
        }

        private void workerThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressScan.Style = ProgressBarStyle.Blocks;
            lblFolderCount.Text = "Folders: " + ObjectHolder.m_FolderCount;
            lblFileCount.Text = "Files: " + ObjectHolder.m_FileCount;
            // Error is set when AddJob threw inside DoWork.
            if (e.Error != null)
            {
                logException("workerThread_RunWorkerCompleted", e.Error);
                ShowAlert(ConstantHolder.ScanFailed);
            }
            else
            {
                // A scan that found no files gets its own message.
                ShowAlert(ObjectHolder.m_FileCount == 0 ? ConstantHolder.ZeroFileCount : ConstantHolder.ScanIsDone);
            }
            if (ScanComplete != null)
            {
                ScanComplete();
            }
        }

        private void ShowAlert(string message)
        {
            // The caption comes from the ProductName app setting.
            PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", ConfigurationManager.AppSettings["ProductName"], message,
                PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.INFORMATION);
        }

        public void logException(string methodName, Exception ex)
        {
            m_log.Error("Method Name:" + methodName + Environment.NewLine);
            m_log.Error("Message:" + ex.Message + Environment.NewLine);
            m_log.Error("Stack Trace:" + ex.StackTrace);
        }
    }
}
