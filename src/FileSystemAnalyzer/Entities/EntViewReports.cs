/*
 * Holds the inputs and outputs of report queries on scan jobs as a plain property bag. A caller
 * sets the selected job rows, a job ID or a query filter, and BusinessAccessLayer reads those and
 * writes each report result back into its own DataSet or DataTable property. No property validates
 * or computes anything: each getter returns what its setter last stored, or null (0 for the job
 * ID) until then.
 */
using System.Data;

namespace QUARENOR.Migration.SharePoint.FileAnalysis.Entities
{
    internal class EntViewReports
    {
        /// <summary>
        /// GetQueryFilter reads the first column of each row here as a job ID.
        /// </summary>
        private DataTable _f_SelectedJobTable;
        private DataTable _f_dsDescription;
        /// <summary>
        /// Read by GetJobName and GetJobScanPathToView to look up a single job.
        /// </summary>
        private int _f_JobID;
        private DataSet _f_dsJobScanPath;
        private DataSet _f_dsExtensionReport;
        /// <summary>
        /// Comma-separated job IDs, such as "3,7,12", that every report method passes to its data
        /// access query.
        /// </summary>
        private string _f_QueryFilter;
        private DataSet _f_dsSizeReport;
        private DataSet _f_dsLastAccessedReport;
        private DataSet _f_dsHistoryReport;
        private DataSet _f_dsLevelReports;
        private DataSet _f_dsUnableToMigrateReports;

        public DataTable f_SelectedJobTable
        {
            get { return _f_SelectedJobTable; }
            set { _f_SelectedJobTable = value; }
        }

        public DataTable f_dsDescription
        {
            get { return _f_dsDescription; }
            set { _f_dsDescription = value; }
        }

        public int f_JobID
        {
            get { return _f_JobID; }
            set { _f_JobID = value; }
        }

        public DataSet f_dsJobScanPath
        {
            get { return _f_dsJobScanPath; }
            set { _f_dsJobScanPath = value; }
        }

        public DataSet f_dsExtensionReport
        {
            get { return _f_dsExtensionReport; }
            set { _f_dsExtensionReport = value; }
        }

        public string f_QueryFilter
        {
            get { return _f_QueryFilter; }
            set { _f_QueryFilter = value; }
        }

        public DataSet f_dsSizeReport
        {
            get { return _f_dsSizeReport; }
            set { _f_dsSizeReport = value; }
        }

        public DataSet f_dsLastAccessedReport
        {
            get { return _f_dsLastAccessedReport; }
            set { _f_dsLastAccessedReport = value; }
        }

        public DataSet f_dsHistoryReport
        {
            get { return _f_dsHistoryReport; }
            set { _f_dsHistoryReport = value; }
        }

        public DataSet f_dsLevelReports
        {
            get { return _f_dsLevelReports; }
            set { _f_dsLevelReports = value; }
        }

        public DataSet f_dsUnableToMigrateReports
        {
            get { return _f_dsUnableToMigrateReports; }
            set { _f_dsUnableToMigrateReports = value; }
        }
    }
}
