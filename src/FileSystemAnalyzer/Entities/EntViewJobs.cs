/*
 * Holds one job DataTable behind a plain get/set property with no checks.
 */
using System.Data;

namespace QUARENOR.Migration.SharePoint.FileAnalysis.Entities
{
    internal class EntViewJobs
    {

        private DataTable _f_jobTable;
        public DataTable f_jobTable
        {
            get { return _f_jobTable; }
            set { _f_jobTable = value; }
        }
    }
}
