/*
 * Scans folder trees into a job database and reads reports back out of it, through one DataAccess
 * object. AddJob inserts the job row and then walks each root path through FillDirectories.
 * FillDirectories writes a scan-detail row and a folder row for every folder, recurses into
 * subfolders, and then passes the folder's own files to FillFiles. Counts and the current folder
 * name go to the static ObjectHolder, and WPInitialize fires for each stored row. The report
 * methods copy their query results into an EntViewReports object. Almost every method catches its
 * exceptions and logs them through logException, so a failure skips only the current item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using QUARENOR.Migration.SharePoint.FileAnalysis.Entities;
using log4net;


namespace QUARENOR.Migration.SharePoint.FileAnalysis
{
    /// <summary>
    /// Business Access Layer class which perfoms the actors end user.
    /// </summary>
    /// <remarks>The Business Access Layer class which perfoms the actors end user. </remarks>
    internal class BusinessAccessLayer
    {
        private int m_FolderCount;
        private DataAccess m_objDAL;
        private int m_FileCount;
        /// <summary>
        /// One static logger serves all instances, and the static GetDirectorySize uses it as well.
        /// </summary>
        protected static readonly ILog m_log = LogManager.GetLogger(typeof(Program));

        /// <summary>
        /// Raised with the path of each folder or file whose row was stored; it is checked for null
        /// first because it may have no handler.
        /// </summary>
        internal delegate void OnWPInitialize(string s);
        internal event OnWPInitialize WPInitialize;

        public BusinessAccessLayer()
        {
            // Every database call in this class goes through this one instance.
            m_objDAL = new DataAccess();
        }

        /// <summary>
        /// Method to add job.
        /// </summary>
        public void AddJob(EntAddJob entAdd)
        {
            //InsertJob_Info
            try
            {
                // The ScanID returned by InsertJob is used as the key for every scan-detail,
                // folder and file row of this job.
                int ScanID;
                string sname = entAdd.m_scanName;
                string sdesc = entAdd.m_Description;
                string[] factjob = { "ScanName", "Description", "ScanTime" };
                string[] fvalues = { sname, sdesc, System.DateTime.Now.ToString() };
                ScanID = m_objDAL.InsertJob(factjob, fvalues);
                // Each root path gets the next sequence number (0, 1, 2 …). All folders and files
                // under that root reuse it, because FillDirectories passes it down unchanged.
                int SequenceID = 0;
                foreach (string spath in entAdd.m_ListBoxPath)
                {
                    // The per-path try means an error in one root path is logged and the loop
                    // moves on to the next path.
                    try
                    {
                        string[] rsSearch = { spath };
                        FillDirectories(rsSearch, ScanID, SequenceID++);
                    }
                    catch (Exception ex)
                    {
                        logException("AddJob", ex);
                    }
                }
            }
            catch (Exception exc)
            {
                // log4net logger
                logException("AddJob", exc);
            }
        }

        /// <summary>
        /// Method called fill directory details.
        /// </summary>

        /// <param name="dirPath">Filed called dirPath.</param>
        /// <param name="ScanID">Filed called ScanID.</param>
        /// <param name="SequenceID">Filed called SequenceID.</param>
        /// <returns>nothing</returns>
        public void FillDirectories(string[] dirPath, int ScanID, int SequenceID)
        {
            // Each entry is handled on its own, so one unreadable folder is logged and its
            // siblings are still processed.
            foreach (string dir in dirPath)
            {

                try
                {
                    // This throws for a missing or inaccessible folder, which sends control to the
                    // outer catch before any row for that folder is written.
                    string[] Dires = Directory.GetDirectories(dir, "*.*", SearchOption.TopDirectoryOnly);
                    // This runs for every folder the recursion reaches, not only for the root, so
                    // each subfolder also gets a scan-detail row under the root's sequence number.
                    fillScanDetail(ScanID, dir, SequenceID);
                    long size = 0;
                    DateTime laccess;
                    DateTime lModified;
                    bool isHidden = false;
                    bool isReadOnly = false;
                    bool isArchive = false;
                    bool isSys = false;
                    bool isDir = false;
                    // Splits on both separators and takes the last segment, so "C:\Data\Reports"
                    // gives "Reports". A path that ends in a separator, such as "C:\", gives an
                    // empty name.
                    string[] fullpath = dir.Split(new char[] { '\\', '/' });
                    string filename = fullpath[fullpath.Length - 1];
                    FileInfo objFileInfo = new FileInfo(dir);
                    FileAttributes att = objFileInfo.Attributes;
                        // Attributes.ToString joins flag names with ", ", as in "ReadOnly,
                        // Directory". The spaces are removed, the string is split on commas, and
                        // each known name sets its flag.
                        string attributes = att.ToString();
                        foreach (string attri in attributes.Replace(" ", "").Split(','))
                        {

                            if (attri == "Hidden")
                            {
                                isHidden = true;
                            }
                            if (attri == "System")
                            {
                                isSys = true;
                            }
                            if (attri == "Archive")
                            {
                                isArchive = true;
                            }
                            if (attri == "ReadOnly")
                            {
                                isReadOnly = true;
                            }
                            if (attri == "Directory")
                            {
                                isDir = true;
                            }
                        }
                        // This is the byte total of all files at every depth below the folder, so
                        // a file's size is also counted in each ancestor folder's row.
                        size = GetDirectorySize(dir);
                        laccess = objFileInfo.LastAccessTime;
                        lModified = objFileInfo.LastWriteTime;
                        //Dataacess method calling to insert folder data
                        string[] folderdeta = { "ScanID", "FolderName", "FolderPath", "FolderSize", "LastAccesed", "LastModified", "IsDirectory", "IsHidden", "IsReadOnly", "IsArchive", "IsSystem" };
                        // The values line up one-to-one with the column names above, so both
                        // arrays must change together.
                        string[] fvaluefolder = { ScanID.ToString(), filename, dir, size.ToString(), laccess.ToString(), lModified.ToString(), isDir.ToString(), isHidden.ToString(), isReadOnly.ToString(), isArchive.ToString(), isSys.ToString() };
                        // Only a nonzero return counts as stored; only then are the counters
                        // updated and the event raised.
                        int retValue = m_objDAL.InsertFolderDetail(folderdeta, fvaluefolder);
                        if (retValue != 0)
                        {
                            // ObjectHolder is static, so these values are shared with any code
                            // that reads them while the scan runs.
                            ObjectHolder.FolderName = fvaluefolder[1];
                            ObjectHolder.m_FolderCount++;                       
                            if (WPInitialize != null)
                            {
                                WPInitialize(dir);
                            }
                        }
                        try
                        {
                            // Subfolders are fully processed before this folder's own files, which
                            // gives a depth-first order. A failure here is logged, and the file
                            // step below still runs.
                            string[] DiresSub = Directory.GetDirectories(dir, "*.*", SearchOption.TopDirectoryOnly);
                            FillDirectories(DiresSub, ScanID, SequenceID);
                        }
                        catch (Exception ex)
                        {
                            logException("FillDirectories", ex);
                        }
                        try
                        {
                            // Only the top level is listed here, because files in subfolders are
                            // handled when the recursion reaches those folders.
                            string[] Files = Directory.GetFiles(dir, "*.*", SearchOption.TopDirectoryOnly);
                            FillFiles(ScanID, Files, SequenceID);
                        }
                        catch (Exception ex)
                        {
                            logException("FillDirectories", ex);
                        }
                }
                catch (Exception exc)
                {
                    logException("FillDirectories", exc);
                }
            }

        }

        /// <summary>
        /// Sums the file lengths under the path at every depth. If the listing itself throws, for
        /// example because one subfolder can't be read, the result is 0. If a single FileInfo fails
        /// partway through, the sum reached so far is returned.
        /// </summary>
        private static long GetDirectorySize(string p)
        {
            long size = 0;
            try
            {
                string[] Files = Directory.GetFiles(p, "*.*", SearchOption.AllDirectories);
                foreach (string fileName in Files)
                {
                    FileInfo fi = new FileInfo(fileName);
                    size += fi.Length;
                }
            }
            catch (Exception ex)
            {
                m_log.Error("GetDirectorySize" + Environment.NewLine);
                m_log.Error("Message:" + ex.Message + Environment.NewLine);
                m_log.Error("Stack Trace:" + ex.StackTrace);
            }
            return size;
        }

        /// <summary>
        /// Method called fill scan details.
        /// </summary>

        /// <param name="ScanID">Filed called ScanID.</param>
        /// <param name="path">Filed called path.</param>
        /// <param name="sequenceID">Filed called sequenceID.</param>
        /// <returns>nothing</returns>
        public void fillScanDetail(int ScanID, string path, int sequenceID)
        {
            // Failures are logged and swallowed, so FillDirectories goes on to write the folder
            // row even when this insert fails.
            try
            {
                string[] Attr = { "ScanID", "SequenceID", "ScanPath" };
                string[] val = { ScanID.ToString(), sequenceID.ToString(), path };
                m_objDAL.InsertJobDetail(Attr, val);
            }
            catch (Exception ex)
            {
                logException("fillScanDetail", ex);
            }
        }
        /// <summary>
        /// Method called fill files.
        /// </summary>

        /// <param name="ScanID">Filed called ScanID.</param>
        /// <param name="FilePaths">Filed called FilePaths.</param>
        /// <param name="SequenceID">Filed called SequenceID.</param>
        /// <returns>nothing</returns>
        public void FillFiles(int ScanID, string[] FilePaths, int SequenceID)
        {
            // The flags are declared outside the loop, so they are reset at the start of each
            // iteration. Without the reset, one hidden file would mark every later file as hidden.
            long size1 = 0;
            DateTime laccess;
            DateTime lModified;
            bool isHidden = false;
            bool isReadOnly = false;
            bool isArchive = false;
            bool isSys = false;
            bool isDir = false;
            foreach (string file in FilePaths)
            {

                try
                {
                    isHidden = false;
                    isReadOnly = false;
                    isArchive = false;
                    isSys = false;
                    isDir = false;
                    string[] fullpath = file.Split(new char[] { '\\', '/' });
                    string filename = fullpath[fullpath.Length - 1];
                    FileInfo objFileInfo = new FileInfo(file);
                    FileAttributes att = objFileInfo.Attributes;
                    // Path.GetExtension includes the dot, as in ".docx", and gives an empty string
                    // for a file with no extension.
                    string ext = Path.GetExtension(file);
                    string attributes = att.ToString();
                    foreach (string attri in attributes.Replace(" ", "").Split(','))
                    {
                        if (attri == "Hidden")
                        {
                            isHidden = true;
                        }
                        if (attri == "System")
                        {
                            isSys = true;
                        }
                        if (attri == "Archive")
                        {
                            isArchive = true;
                        }
                        if (attri == "ReadOnly")
                        {
                            isReadOnly = true;
                        }
                        if (attri == "Directory")
                        {
                            isDir = true;
                        }
                    }
                    size1 = objFileInfo.Length;
                    laccess = objFileInfo.LastAccessTime;
                    lModified = objFileInfo.LastWriteTime; int Level = 0;
                    // For the UNC path "\\server\share\a.txt" the split gives "", "", "server",
                    // "share", "a.txt", so Level is 5 - 3 = 2. For "C:\Data\a.txt" it gives three
                    // parts, so Level is 3 - 1 = 2.
                    if (file.StartsWith("\\"))
                    {
                        Level = fullpath.Length - 3;
                    }
                    else
                    {
                        Level = fullpath.Length - 1;
                    }
                    //Dataacess method calling to insert file data

                    string[] fileArr = { "ScanID", "SequenceID", "FileName", "Extension","FilePath", "FileSize", "LastAccesed", "LastModified", "Level", "IsDirectory", "IsHidden", "IsReadOnly", "IsArchive", "IsSystem" };
                    // The values must stay in the same order as the column names in fileArr.
                    string[] fvaluesArr = { ScanID.ToString(), SequenceID.ToString(), filename, ext, file, size1.ToString(), laccess.ToString(), lModified.ToString(), Level.ToString(), isDir.ToString(), isHidden.ToString(), isReadOnly.ToString(), isArchive.ToString(), isSys.ToString() };
                    // A true return counts the file and raises the event; on false the file is
                    // skipped silently.
                    bool retvalue = m_objDAL.InsertFileDetail(fileArr, fvaluesArr);
                    if (retvalue)
                    {
                        ObjectHolder.m_FileCount++;
                        if (WPInitialize != null)
                        {
                            WPInitialize(file);
                        }
                    }
                }
                catch (Exception exc)
                {
                    logException("FillFiles", exc);
                }
            }
        }

        /// <summary>
        /// Method called GetJobs.
        /// </summary>

        /// <param name="entViewJobs">Filed called entViewJobs.</param>
        /// <returns>nothing</returns>
        public void GetJobsToView(EntViewJobs entViewJobs)
        {
            try
            {
                // The columns are renamed by position for display, so the table must have at least
                // four columns. Otherwise the exception is logged and f_jobTable keeps its
                // previous value.
                DataTable dsJoblist = m_objDAL.GetJobs();
                dsJoblist.Columns[1].ColumnName = "Job Name";
                dsJoblist.Columns[3].ColumnName = "Create Time";
                entViewJobs.f_jobTable = dsJoblist;
            }
            catch (Exception ex)
            {
                logException("GetJobsToView", ex);
            }
        }

        /// <summary>
        /// Method called GetQueryFilter.
        /// </summary>

        /// <param name="entViewReports">Filed called entViewReports.</param>
        /// <returns>comma separated job ids</returns>
        public string GetQueryFilter(EntViewReports entViewReports)
        {
            // The first column of each selected row becomes one entry, so rows with IDs 3, 7 and
            // 12 give "3,7,12,", and the trailing comma is then removed.
            List<string> list = new List<string>();
            string queryFilter = null;
            foreach (DataRow dr in entViewReports.f_SelectedJobTable.Rows)
            {
                string jobId = Convert.ToString(dr[0]);
                list.Add(jobId);
            }
            for (int i = 0; i < list.Count; i++)
            {
                queryFilter = queryFilter + list[i] + ",";
            }
            // With no selected rows, queryFilter is still null here and Remove throws. This method
            // has no catch, so the exception reaches the caller, as it does when
            // f_SelectedJobTable is null.
            queryFilter = queryFilter.Remove(queryFilter.Length - 1);
            return queryFilter;
        }

        /// <summary>
        /// Method called GetJobname.
        /// </summary>

        /// <param name="entViewReports">Filed called entViewReports.</param>
        /// <returns>nothing</returns>
        public void GetJobName(EntViewReports entViewReports)
        {
            try
            {
                // Uses f_JobID as set by the caller. On failure f_dsDescription keeps its previous
                // value.
                entViewReports.f_dsDescription = m_objDAL.GetJobsFromId(entViewReports.f_JobID);
            }
            catch (Exception ex)
            {
                logException("GetJobName", ex);
            }
        }

        /// <summary>
        /// Method called GetJobScanPath.
        /// </summary>

        /// <param name="entViewReports">Filed called entViewReports.</param>
        /// <returns>nothing</returns>
        public void GetJobScanPathToView(EntViewReports entViewReports)
        {
            try
            {
                entViewReports.f_dsJobScanPath = m_objDAL.GetJobScanPath(entViewReports.f_JobID);
            }
            catch (Exception ex)
            {
                logException("GetJobScanPathToView", ex);
            }
        }

        /// <summary>
        /// Method called GetExtensionReport.
        /// </summary>

        /// <param name="entViewReports">Filed called entViewReports.</param>
        /// <returns>nothing</returns>
        public void GetExtensionReport(EntViewReports entViewReports)
        {
            try
            {
                // Each report method follows this pattern: it passes f_QueryFilter to the matching
                // query and stores the result. On failure the target property is left unchanged
                // and the error is logged.
                entViewReports.f_dsExtensionReport = m_objDAL.GetExtensionReport(entViewReports.f_QueryFilter);
            }
            catch (Exception ex)
            {
                logException("GetExtensionReport", ex);
            }
        }

        /// <summary>
        /// Method called GetSizeReport.
        /// </summary>

        /// <param name="entViewReports">Filed called entViewReports.</param>
        /// <returns>nothing</returns>
        public void GetSizeReport(EntViewReports entViewReports)
        {
            try
            {
                entViewReports.f_dsSizeReport = m_objDAL.GetSizeReport(entViewReports.f_QueryFilter);
            }
            catch (Exception ex)
            {
                logException("GetSizeReport", ex);
            }
        }

        /// <summary>
        /// Method called GetLastAccessedReport.
        /// </summary>

        /// <param name="entViewReports">Filed called entViewReports.</param>
        /// <returns>nothing</returns>
        public void GetLastAccessedReport(EntViewReports entViewReports)
        {
            try
            {
                // The data access method here is GetLastAccessReport, not GetLastAccessedReport.
                entViewReports.f_dsLastAccessedReport = m_objDAL.GetLastAccessReport(entViewReports.f_QueryFilter);
            }
            catch (Exception ex)
            {
                logException("GetLastAccessedReport", ex);
            }
        }

        /// <summary>
        /// Method called GetHistoryReport.
        /// </summary>

        /// <param name="entViewReports">Filed called entViewReports.</param>
        /// <returns>nothing</returns>
        public void GetHistoryReport(EntViewReports entViewReports)
        {
            try
            {
                entViewReports.f_dsHistoryReport = m_objDAL.GetHistoryReport(entViewReports.f_QueryFilter);
            }
            catch (Exception ex)
            {
                logException("GetHistoryReport", ex);
            }
        }

        /// <summary>
        /// Method called GetLevelReport.
        /// </summary>

        /// <param name="entViewReports">Filed called entViewReports.</param>
        /// <returns>nothing</returns>
        public void GetLevelReport(EntViewReports entViewReports)
        {
            try
            {
                entViewReports.f_dsLevelReports = m_objDAL.GetLevelReport(entViewReports.f_QueryFilter);
            }
            catch (Exception ex)
            {
                logException("GetLevelReport", ex);
            }
        }

        /// <summary>
		/// Method called GetUnableToMigrateReport.
		/// </summary>
		/// <param name="entViewReports">Filed called entViewReports.</param>
		/// <returns>nothing</returns>
        public void GetUnableToMigrateReport(EntViewReports entViewReports)
        {
            try
            {
                // The filter is passed through as given; this method does not check it for null or
                // emptiness.
                entViewReports.f_dsUnableToMigrateReports = m_objDAL.GetUnableToMigrateReport(entViewReports.f_QueryFilter);
            }
            catch (Exception ex)
            {
                logException("GetUnableToMigrateReport", ex);
            }
        }

        /// <summary>
        /// Method called to log the error.
        /// </summary>
        /// <param name="methodName">Filed called methodName.</param>
        public void logException(string methodName, Exception ex)
        {
            // Writes the method name, message and stack trace as three separate error entries. The
            // static GetDirectorySize writes the same three entries itself.
            m_log.Error("Method Name:" + methodName + Environment.NewLine);
            m_log.Error("Message:" + ex.Message + Environment.NewLine);
            m_log.Error("Stack Trace:" + ex.StackTrace);
        }
    }
}
