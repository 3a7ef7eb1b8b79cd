/*
 * Lists the jobs from BusinessAccessLayer in a grid for the user to pick from. The Analyze button
 * copies the selected rows into ObjectHolder.obj_jobGridDataTable and only then raises Analyze, so
 * its handlers read the choice from there; Add Job just raises AddJob. Errors are logged through
 * log4net, not shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Configuration;
using QUARENOR.Migration.SharePoint.FileAnalysis.Common;
using QUARENOR.Migration.SharePoint.FileAnalysis.Entities;

namespace QUARENOR.Migration.SharePoint.FileAnalysis.Controlls
{
    /// <summary>
    /// The list of scanned jobs, from which jobs are chosen for analysis.
    /// </summary>
    public partial class ViewJobs : UserControl
    {
        protected static readonly log4net.ILog m_log = log4net.LogManager.GetLogger(typeof(ViewJobs));

        /// <summary>
        /// Both events carry no data, and each is raised only when a handler is attached.
        /// </summary>
        public delegate void OnAddJob();
        public event OnAddJob AddJob;
        public delegate void OnAnalyze();
        public event OnAnalyze Analyze;

        public ViewJobs()
        {
            InitializeComponent();
        }

        private void ViewJobs_Load(object sender, EventArgs e)
        {
            try
            {
                EntViewJobs obj_EntViewJobs = new EntViewJobs();
                new BusinessAccessLayer().GetJobsToView(obj_EntViewJobs);
                // GetJobsToView fills f_jobTable on the entity, which then becomes the grid's
                // source.
                dgvJobs.DataSource = obj_EntViewJobs.f_jobTable;
                if (dgvJobs.Columns.Count > 0)
                {
                    dgvJobs.Columns[0].Visible = false;
                }
                // Binding can leave a row selected, so clearing it makes Analyze demand an
                // explicit choice.
                dgvJobs.ClearSelection();
            }
            catch (Exception ex)
            {
                logException("ViewJobs_Load", ex);
            }
        }

        private void btnAddJob_Click(object sender, EventArgs e)
        {
            if (AddJob != null)
            {
                AddJob();
            }
        }

        private void btnAnalyze_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvJobs.SelectedRows.Count == 0)
                {
                    PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", ConfigurationManager.AppSettings["ProductName"],
                        ConstantHolder.SelectJobFirst, PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.INFORMATION);
                    return;
                }
                // Clone copies the columns but no rows; importing each selected row, e.g. three of
                // ten, gives a three-row table with the same schema, hidden column included.
                DataTable obj_JobTable = ((DataTable)dgvJobs.DataSource).Clone();
                foreach (DataGridViewRow obj_Row in dgvJobs.SelectedRows)
                {
                    obj_JobTable.ImportRow(((DataRowView)obj_Row.DataBoundItem).Row);
                }
                // Set before Analyze fires, since its handlers read the selection here.
                ObjectHolder.obj_jobGridDataTable = obj_JobTable;
                if (Analyze != null)
                {
                    Analyze();
                }
            }
            catch (Exception ex)
            {
                logException("btnAnalyze_Click", ex);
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
