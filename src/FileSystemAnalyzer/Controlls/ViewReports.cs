/*
 * Shows summary reports over the jobs chosen elsewhere, plus the details of one job picked from a
 * combo box. On load it takes the job table from ObjectHolder and stores it in the shared entity
 * m_entViewReports. BusinessAccessLayer turns that entity into a query filter and fills six report
 * DataSets on it, and the first table of each is bound to its grid. Picking a job fills the detail
 * labels and the scan-path grid. Double-clicking a report row writes the row's key into static
 * ObjectHolder fields, then opens FrmFileList modally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using QUARENOR.Migration.SharePoint.FileAnalysis.Entities;

namespace QUARENOR.Migration.SharePoint.FileAnalysis.Controlls
{
    /// <summary>
    /// The reports over the chosen jobs, and the details of one chosen job at a time.
    /// </summary>
    public partial class ViewReports : UserControl
    {
        protected static readonly log4net.ILog m_log = log4net.LogManager.GetLogger(typeof(ViewReports));

        public delegate void OnCloseReports();
        public event OnCloseReports CloseReports;

        private BusinessAccessLayer m_objBAL = new BusinessAccessLayer();
        private EntViewReports m_entViewReports = new EntViewReports();

        public ViewReports()
        {
            InitializeComponent();
        }

        private void ViewReports_Load(object sender, EventArgs e)
        {
            try
            {
                // GetQueryFilter receives the whole entity, so the selected job table must be on
                // it first.
                m_entViewReports.f_SelectedJobTable = ObjectHolder.obj_jobGridDataTable;
                // The filter is stored on the entity before the report calls, which all receive
                // that same entity; it is also reused on a double-click as ObjectHolder.m_JobID.
                m_entViewReports.f_QueryFilter = m_objBAL.GetQueryFilter(m_entViewReports);
                m_objBAL.GetExtensionReport(m_entViewReports);
                m_objBAL.GetSizeReport(m_entViewReports);
                m_objBAL.GetLastAccessedReport(m_entViewReports);
                m_objBAL.GetHistoryReport(m_entViewReports);
                m_objBAL.GetLevelReport(m_entViewReports);
                m_objBAL.GetUnableToMigrateReport(m_entViewReports);
                dgvExtension.DataSource = m_entViewReports.f_dsExtensionReport.Tables[0];
                dgvSize.DataSource = m_entViewReports.f_dsSizeReport.Tables[0];
                dgvLastAccessed.DataSource = m_entViewReports.f_dsLastAccessedReport.Tables[0];
                dgvHistory.DataSource = m_entViewReports.f_dsHistoryReport.Tables[0];
                dgvLevel.DataSource = m_entViewReports.f_dsLevelReports.Tables[0];
                dgvUnableToMigrate.DataSource = m_entViewReports.f_dsUnableToMigrateReports.Tables[0];
                // The job table's column 1 supplies the visible text, while the selection handler
                // reads column 0 as the job id. DisplayMember is set before DataSource, and
                // binding the source can raise SelectedIndexChanged.
                cmbJob.DisplayMember = m_entViewReports.f_SelectedJobTable.Columns[1].ColumnName;
                cmbJob.DataSource = m_entViewReports.f_SelectedJobTable;
            }
            catch (Exception ex)
            {
                // Any failure skips the remaining steps, so grids bound before it keep their data
                // and later ones stay empty.
                logException("ViewReports_Load", ex);
            }
        }

        private void cmbJob_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when nothing is selected, for example while the list is
                // empty.
                if (cmbJob.SelectedIndex < 0)
                {
                    return;
                }
                m_entViewReports.f_JobID = Convert.ToInt32(((DataRowView)cmbJob.SelectedItem)[0]);
                m_objBAL.GetJobName(m_entViewReports);
                // Only the first row is read: column 1 is the name, 2 the description and 3 the
                // scan time. With no row the indexer throws, and the catch below only logs it.
                DataRow obj_JobRow = m_entViewReports.f_dsDescription.Rows[0];
                lblJobNameValue.Text = Convert.ToString(obj_JobRow[1]);
                lblDescriptionValue.Text = Convert.ToString(obj_JobRow[2]);
                lblScanTimeValue.Text = Convert.ToString(obj_JobRow[3]);
                m_objBAL.GetJobScanPathToView(m_entViewReports);
                dgvScanPath.DataSource = m_entViewReports.f_dsJobScanPath.Tables[0];
            }
            catch (Exception ex)
            {
                logException("cmbJob_SelectedIndexChanged", ex);
            }
        }

        private void dgvReport_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // This handler is shared by the report grids, so the grid comes from sender. The SEQ
            // column is hidden yet still present in the data, where the double-click handler reads
            // it.
            DataGridView obj_Grid = (DataGridView)sender;
            if (obj_Grid.Columns.Contains("SEQ"))
            {
                obj_Grid.Columns["SEQ"].Visible = false;
            }
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click on the column header gives a row index of -1.
                if (e.RowIndex < 0)
                {
                    return;
                }
                DataGridView obj_Grid = (DataGridView)sender;
                DataRowView obj_Row = (DataRowView)obj_Grid.Rows[e.RowIndex].DataBoundItem;
                ObjectHolder.m_JobID = m_entViewReports.f_QueryFilter;
                // The report name is the Text of the control that holds the grid, not of the grid
                // itself.
                ObjectHolder.m_ReportName = obj_Grid.Parent.Text;
                // The extension report is keyed by the value in its first column; every other
                // report is keyed by its hidden SEQ value.
                if (obj_Grid == dgvExtension)
                {
                    ObjectHolder.m_extension = Convert.ToString(obj_Row[0]);
                }
                else
                {
                    ObjectHolder.m_Sequence = Convert.ToString(obj_Row["SEQ"]);
                }
                // ShowDialog blocks until the list closes, and the using block then disposes the
                // form.
                using (FrmFileList obj_FrmFileList = new FrmFileList())
                {
                    obj_FrmFileList.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                logException("dgvReport_CellDoubleClick", ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // With no subscriber the event is null, and the button does nothing.
            if (CloseReports != null)
            {
                CloseReports();
            }
        }

        /// <summary>
        /// Writes the method name, message and stack trace as three separate Error entries.
        /// </summary>
        public void logException(string methodName, Exception ex)
        {
            m_log.Error("Method Name:" + methodName + Environment.NewLine);
            m_log.Error("Message:" + ex.Message + Environment.NewLine);
            m_log.Error("Stack Trace:" + ex.StackTrace);
        }
    }
}
