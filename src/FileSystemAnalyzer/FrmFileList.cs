/*
 * Shows the file list behind one report row, reading the report name, the job ID and an extension
 * or sequence from ObjectHolder, which must be set before the form loads. The report name picks a
 * DataAccess query, and the first table it returns is bound to the grid under a title naming the
 * report. Errors are logged, not shown.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace QUARENOR.Migration.SharePoint.FileAnalysis
{
    /// <summary>
    /// The files behind one row of a report, chosen through ObjectHolder.
    /// </summary>
    public partial class FrmFileList : Form
    {
        /// <summary>
        /// Logger shared by every instance of the form.
        /// </summary>
        protected static readonly log4net.ILog m_log = log4net.LogManager.GetLogger(typeof(FrmFileList));

        public FrmFileList()
        {
            InitializeComponent();
        }

        private void FrmFileList_Load(object sender, EventArgs e)
        {
            try
            {
                DataAccess obj_DataAccess = new DataAccess();
                DataSet obj_FileList = null;
                // Names must match exactly, including case; any other name runs no query.
                switch (ObjectHolder.m_ReportName)
                {
                    case "File Extension":
                        // Only the extension report filters by m_extension; every other report
                        // passes m_Sequence.
                        obj_FileList = obj_DataAccess.GetExtensionFileList(ObjectHolder.m_JobID, ObjectHolder.m_extension);
                        break;
                    case "File Size":
                        obj_FileList = obj_DataAccess.GetSizeFileList(ObjectHolder.m_JobID, ObjectHolder.m_Sequence);
                        break;
                    case "Last Accessed":
                        obj_FileList = obj_DataAccess.GetLastAccesedFileList(ObjectHolder.m_JobID, ObjectHolder.m_Sequence);
                        break;
                    case "Last Modified":
                        obj_FileList = obj_DataAccess.GetHistoryFileList(ObjectHolder.m_JobID, ObjectHolder.m_Sequence);
                        break;
                    case "Hierarchy Level":
                        obj_FileList = obj_DataAccess.GetLevelFileList(ObjectHolder.m_JobID, ObjectHolder.m_Sequence);
                        break;
                    case "Unable to Migrate":
                        obj_FileList = obj_DataAccess.GetNotMigratableFileList(ObjectHolder.m_JobID, ObjectHolder.m_Sequence);
                        break;
                }
                this.Text = ObjectHolder.m_ReportName;
                // Only the first table of the returned DataSet is bound.
                dgvFiles.DataSource = obj_FileList.Tables[0];
            }
            catch (Exception ex)
            {
                logException("FrmFileList_Load", ex);
            }
        }

        public void logException(string methodName, Exception ex)
        {
            // Writes three error entries: method, message and stack trace.
            m_log.Error("Method Name:" + methodName + Environment.NewLine);
            m_log.Error("Message:" + ex.Message + Environment.NewLine);
            m_log.Error("Stack Trace:" + ex.StackTrace);
        }
    }
}
