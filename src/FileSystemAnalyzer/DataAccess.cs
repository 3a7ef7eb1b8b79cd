/*
 * Reads and writes the file-analysis database of scan jobs, folders and files, and builds the
 * summary and drill-down report tables from it. A static constructor builds one connection string
 * from the config setting plus the .mdb path next to the executable. Each instance wraps that
 * string in its own DataAccessLayer of store type MSAccess. Report methods take a comma separated
 * list of scan ids, pass it through SafeIdList, splice it into an IN(...) clause and rename result
 * columns for display. Every public method catches all exceptions, logs them through logException
 * and returns null, 0 or false instead of throwing, so callers must check the result.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Configuration;
using PrinoVex.Archiving.Engine;
using PrinoVex;
using log4net;
using System.Data.OracleClient;

namespace QUARENOR.Migration.SharePoint.FileAnalysis
{
    /// <summary>
    /// This class provides all data access operation.
    /// </summary>
    class DataAccess
    {
        /// Private membebrs
        private DataAccessLayer m_DALObj;
        /// <summary>
        /// Shared log4net logger, set once in the static constructor and used by every instance
        /// through logException.
        /// </summary>
        private static ILog m_LogFile;
        /// <summary>
        /// Full path of FileAnaliser.mdb in the folder the executable started from.
        /// </summary>
        static string m_ConnectString_Application;
        /// <summary>
        /// Raw "ConnectionString" app setting. It is null if the key is absent, and then the
        /// concatenation below yields only the path.
        /// </summary>
        static string m_ConnectString_Config;
        /// <summary>
        /// Config value followed directly by the database path, with no separator added, so the
        /// configured text must end at the point where a file path can follow.
        /// </summary>
        static string m_ConnectString;
        
       
        /// <summary>
        /// Constructor.
        /// </summary>
        /// Initialize the data members.
        public DataAccess()
        {
            // Reads m_ConnectString, which is already set because the static constructor runs
            // before the first instance is built.
            m_DALObj = new DataAccessLayer(m_ConnectString, DataAccessLayer.StoreType.MSAccess);
        }

        /// <summary>
        /// Runs once per process before any member is used, so all instances share the same logger
        /// and connection string.
        /// </summary>
        static DataAccess()
        {
            // The logger is named after the Program type, so entries from this class appear under
            // that logger.
            m_LogFile = LogManager.GetLogger(typeof(Program));
            m_ConnectString_Application = System.Windows.Forms.Application.StartupPath + @"\FileAnaliser.mdb";           
            m_ConnectString_Config = ConfigurationManager.AppSettings["ConnectionString"];            
            m_ConnectString = m_ConnectString_Config + m_ConnectString_Application;  
                          
        }

        /// <summary>
        /// This method will retrving job details from TBL_JOB table
        /// </summary>
        public DataTable GetJobs()
        {
            // Stays null if the query or the table access throws, and that null is what the caller
            // receives.
            DataTable dt = null;
            try
            {
                StringBuilder sql = new StringBuilder(400);
                // For each job, joins a folder count per scan id and left-joins a file count. T2
                // comes from TBL_FOLDER and is matched in the WHERE clause, so a job with no
                // folder rows is left out entirely. A job with folders but no files gets a null
                // FILECOUNT from the left join, which IIF(ISNULL) turns into 0. Rows are sorted by
                // scan name.
                sql.Append("SELECT TBL_JOB.SCANID,TBL_JOB.SCANNAME,TBL_JOB.DESCRIPTION,TBL_JOB.SCANTIME, T2.FOLDERCOUNT,IIF(ISNULL(T3.FILECOUNT),0,T3.FILECOUNT) AS FILECOUNT FROM TBL_JOB, (SELECT SCANID,COUNT(*) AS FOLDERCOUNT FROM TBL_FOLDER GROUP BY SCANID )T2 LEFT JOIN (SELECT SCANID,COUNT(*) AS FILECOUNT FROM TBL_FILE GROUP BY SCANID)T3 ON T2.SCANID = T3.SCANID WHERE TBL_JOB.SCANID = T2.SCANID AND  TBL_JOB.SCANID = T2.SCANID ORDER BY TBL_JOB.SCANNAME");
                // Only the first table of the returned DataSet is used.
                dt = m_DALObj.ExecuteRead(sql).Tables[0];
            }
            catch (Exception ex)
            {
                this.logException("GetJobs", ex);
            }
            return dt;            
        }       
               
        /// <summary>
        /// Returns the TBL_JOB row for one scan id, without the folder and file counts that GetJobs
        /// adds, or null if the read fails.
        /// </summary>
        public DataTable GetJobsFromId(int JobId)
        {
            DataTable dt = null;
            try
            {
                StringBuilder sql = new StringBuilder(400);
                // JobId is an int, so the concatenated text can only be an optional minus sign
                // followed by digits.
                sql.Append("SELECT TBL_JOB.SCANID,TBL_JOB.SCANNAME,TBL_JOB.DESCRIPTION,TBL_JOB.SCANTIME FROM TBL_JOB where  TBL_JOB.SCANID= " + JobId);
                dt = m_DALObj.ExecuteRead(sql).Tables[0];
            }
            catch (Exception ex)
            {
                this.logException("GetJobs", ex);
            }
            return dt;

        }       
        
                
       /// <summary>
        /// Gets the Scan path of job
       /// </summary>
       /// <param name="jobID"></param>
       /// <returns></returns>
        public DataSet GetJobScanPath(int jobID)
        {
            // Null is returned on any failure, as in the other read methods.
            DataSet ds = null;
            try
            {                
                string sql;
                // An IN with a single int matches one scan and returns one row per folder recorded
                // for it.
                sql = "SELECT FolderPath FROM TBL_FOLDER " +
                      " WHERE SCANID IN(" + jobID + ") ";                
                StringBuilder queryObject = new StringBuilder(sql);                
                ds = m_DALObj.ExecuteRead(queryObject);
                // The rename happens after ds is assigned, so if it throws, the exception is
                // logged and the DataSet is still returned with its original column name.
                ds.Tables[0].Columns[0].ColumnName = "Scanned Folder Paths";                                             
            }
            catch (Exception ex)
            {
                this.logException("GetExtensionReport", ex);
            }
            return ds;
        }
       
       /// <summary>
       /// This Method will retriving information for Extension Report
       /// </summary>
       /// <param name="jobID"></param>
       /// <returns></returns>
        public DataSet GetExtensionReport(string jobID)            
        {
            // Drops everything except digits, commas, spaces and hyphens before the ids go into
            // the IN clause. A null list stays null and appears as IN() in the text.
            jobID = SafeIdList(jobID);
            DataSet ds = null;
            try
            {
                string sql;
                // Groups the TBL_FILE rows of the chosen scans by extension. For each it gives the
                // count and the size in MB (bytes / 1048576), summed and rounded to 3 places, and
                // IIF(ISNULL(...)) turns an all-null sum into 0. Example: two .pdf files of
                // 1048576 and 524288 bytes give a count of 2 and a Total of 1.5.
                sql = "SELECT Extension, count(extension) AS [FileCount],ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total FROM TBL_FILE " +
                      " WHERE SCANID IN(" + jobID + ")  GROUP BY EXTENSION";
                StringBuilder queryObject = new StringBuilder(sql);                
                ds = m_DALObj.ExecuteRead(queryObject);                
                // Display names replace the SQL aliases by position, so the column order in the
                // SELECT must match these three lines.
                ds.Tables[0].Columns[0].ColumnName = "File Extension";
                ds.Tables[0].Columns[1].ColumnName = "File Count";
                ds.Tables[0].Columns[2].ColumnName = "Total Size(Mb)";    
    
            }
            catch (Exception ex)
            {
                this.logException("GetExtensionReport", ex);
            }
            return ds;
        }

        /// <summary>
           /// This Method will retriving information for Size Report
        /// </summary>
        /// <param name="jobID"></param>
        /// <returns></returns>
        public DataSet GetSizeReport(string jobID)
        {
            // Filtering happens before the try block. It cannot throw, because a null list returns
            // early.
            jobID = SafeIdList(jobID);
            DataSet ds = null;
            try
            {
                string sql;
                // Six SELECTs, one per size band, each an aggregate without GROUP BY. So every
                // band yields exactly one row even with no files, with a count of 0 and a Total of
                // 0 through IIF. Bands include the lower bound and exclude the upper one, in MB: a
                // 5242880-byte file is 5 MB and lands in band 3, not band 2. The constant SEQ
                // keeps the rows distinct under UNION and fixes their order.
                sql = "SELECT 'Less Than 1 MB' AS FILE_SIZE, COUNT(*) AS NUMBEROFFILES,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,1 AS SEQ FROM " +
                    " TBL_FILE WHERE (FILESIZE/1048576) < 1 AND SCANID IN(" + jobID + ")" +
                    " UNION SELECT  'Between 1 MB TO 5 MB' AS FILE_SIZE, COUNT(*) AS NUMBEROFFILES,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,2 AS SEQ " +
                    " FROM TBL_FILE WHERE (FILESIZE/1048576) < 5 AND (FILESIZE/1048576) >=1 AND SCANID IN(" + jobID + ")" +
                    " UNION SELECT  'Between 5 MB TO 50 MB' AS FILE_SIZE, COUNT(*) AS NUMBEROFFILES,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,3 AS SEQ " +
                    " FROM TBL_FILE WHERE (FILESIZE/1048576) < 50 AND (FILESIZE/1048576) >=5 AND SCANID IN(" + jobID + ")" +
                    " UNION SELECT  'Between 50 MB TO 100 MB' AS FILE_SIZE, COUNT(*) AS NUMBEROFFILES,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,4 AS SEQ " +
                    " FROM TBL_FILE WHERE (FILESIZE/1048576) < 100 AND (FILESIZE/1048576) >=50 AND SCANID IN(" + jobID + ")" +
                    " UNION SELECT  'Between 100 MB TO 1000 MB' AS FILE_SIZE, COUNT(*) AS NUMBEROFFILES,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,5 AS SEQ " +
                    " FROM TBL_FILE WHERE (FILESIZE/1048576) < 1000 AND (FILESIZE/1048576) >=100 AND SCANID IN(" + jobID + ")" +
                    " UNION SELECT  'Greater Than 1000 MB' AS FILE_SIZE, COUNT(*) AS NUMBEROFFILES,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,6 AS SEQ " +
                    " FROM TBL_FILE WHERE  (FILESIZE/1048576) >= 1000 AND SCANID IN(" + jobID + ") ORDER BY SEQ";
                StringBuilder queryObject = new StringBuilder(sql);                
                ds = m_DALObj.ExecuteRead(queryObject);
                // The fourth column, SEQ, keeps its alias and is returned with the others. Its
                // value is the Sequence that GetSizeFileList takes to list the files of that band.
                ds.Tables[0].Columns[0].ColumnName = "File Size";
                ds.Tables[0].Columns[1].ColumnName = "File Count";
                ds.Tables[0].Columns[2].ColumnName = "Total Size(Mb)";    
  
            }
            catch (Exception ex)
            {
                this.logException("GetSizeReport", ex);
            }
            return ds;
        }

        /// <summary>
         /// This Method will retriving information for History Report
        /// </summary>
        /// <param name="jobID"></param>
        /// <returns></returns>
        public DataSet GetHistoryReport(string jobID)
        {
            jobID = SafeIdList(jobID);
            DataSet ds = null;
            try
            {
                string sql;
                // DATEDIFF('D', DATE(), LASTMODIFIED) counts days from today to the modification
                // date, negative for past dates. Multiplying by -1 and dividing by 365 gives the
                // age in years. Example: a file modified 730 days ago gives -730 * -1 / 365 = 2,
                // so it falls in the 1–3 year band (SEQ 2). A date after today gives a negative
                // age and lands in the first band, and a null date matches no band.
                sql = "SELECT 'LessThan 1 Year' AS LASTMODIFIED, COUNT(*) AS NUMBEROFFILES,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,1 AS SEQ FROM " +
                    " TBL_FILE WHERE (DATEDIFF('D',DATE(),LASTMODIFIED)* -1 / 365) < 1 AND SCANID IN(" + jobID + ")" +
                    " UNION SELECT  'Between 1 Year To 3 Year' AS LASTMODIFIED, COUNT(*) AS NUMBEROFFILES,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,2 AS SEQ " +
                    " FROM TBL_FILE WHERE (DATEDIFF('D',DATE(),LASTMODIFIED)* -1 / 365) < 3 AND (DATEDIFF('D',DATE(),LASTMODIFIED)* -1 / 365)  >= 1 AND SCANID IN(" + jobID + ")" +
                    " UNION SELECT  'Between 3 Years To 5 Years' AS LASTMODIFIED, COUNT(*) AS NUMBEROFFILES,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,3 AS SEQ " +
                    " FROM TBL_FILE WHERE (DATEDIFF('D',DATE(),LASTMODIFIED)* -1 / 365)  < 5 AND (DATEDIFF('D',DATE(),LASTMODIFIED)* -1 / 365)  >= 3 AND SCANID IN(" + jobID + ")" +
                    " UNION SELECT  'Between 5 Years To 10 Years' AS LASTMODIFIED, COUNT(*) AS NUMBEROFFILES,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,4 AS SEQ " +
                    " FROM TBL_FILE WHERE (DATEDIFF('D',DATE(),LASTMODIFIED)* -1 / 365)  >= 5 AND (DATEDIFF('D',DATE(),LASTMODIFIED)* -1 / 365)  < 10 AND SCANID IN(" + jobID + ")" +
                    " UNION SELECT  'More Than 10 Years' AS LASTMODIFIED, COUNT(*) AS NUMBEROFFILES,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,5 AS SEQ " +
                    " FROM TBL_FILE WHERE (DATEDIFF('D',DATE(),LASTMODIFIED)* -1 / 365)  >= 10 AND SCANID IN(" + jobID + ") ORDER BY SEQ";                    
                StringBuilder queryObject = new StringBuilder(sql);                
                ds = m_DALObj.ExecuteRead(queryObject);                             

                // As in the size report, SEQ stays in the fourth column and matches the Sequence
                // values of GetHistoryFileList.
                ds.Tables[0].Columns[0].ColumnName = "Last Modified";
                ds.Tables[0].Columns[1].ColumnName = "File Count";
                ds.Tables[0].Columns[2].ColumnName = "Total Size(Mb)";    
  
            }
            catch (Exception ex)
            {
                this.logException("GetHistoryReport", ex);
            }
            return ds;
        }

        /// <summary>
         /// This Method will retriving information for LastAccess Report
        /// </summary>
        /// <param name="jobID"></param>
        /// <returns></returns>
        public DataSet GetLastAccessReport(string jobID)
        {
            jobID = SafeIdList(jobID);
            DataSet ds = null;
            try
            {
                string sql;
                // Same five age bands and SEQ numbering as GetHistoryReport, measured on
                // LASTACCESED instead of LASTMODIFIED.
                sql = "SELECT 'LessThan 1 Year' AS LASTACCESED, COUNT(*) AS NUMBEROFFILES,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,1 AS SEQ FROM " +
                    " TBL_FILE WHERE (DATEDIFF('D',DATE(),LASTACCESED)* -1 / 365) < 1 AND SCANID IN(" + jobID + ")" +
                    " UNION SELECT  'Between 1 Year To 3 Year' AS LASTACCESED, COUNT(*) AS NUMBEROFFILES,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,2 AS SEQ " +
                    " FROM TBL_FILE WHERE (DATEDIFF('D',DATE(),LASTACCESED)* -1 / 365) < 3 AND (DATEDIFF('D',DATE(),LASTACCESED)* -1 / 365)  >= 1 AND SCANID IN(" + jobID + ")" +
                    " UNION SELECT  'Between 3 Years To 5 Years' AS LASTACCESED, COUNT(*) AS NUMBEROFFILES,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,3 AS SEQ " +
                    " FROM TBL_FILE WHERE (DATEDIFF('D',DATE(),LASTACCESED)* -1 / 365)  < 5 AND (DATEDIFF('D',DATE(),LASTACCESED)* -1 / 365)  >= 3 AND SCANID IN(" + jobID + ")" +
                    " UNION SELECT  'Between 5 Years To 10 Years' AS LASTACCESED, COUNT(*) AS NUMBEROFFILES,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,4 AS SEQ " +
                    " FROM TBL_FILE WHERE (DATEDIFF('D',DATE(),LASTACCESED)* -1 / 365)  >= 5 AND (DATEDIFF('D',DATE(),LASTACCESED)* -1 / 365)  < 10 AND SCANID IN(" + jobID + ")" +
                    " UNION SELECT  'More Than 10 Years' AS LASTACCESED, COUNT(*) AS NUMBEROFFILES,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,5 AS SEQ " +
                    " FROM TBL_FILE WHERE (DATEDIFF('D',DATE(),LASTACCESED)* -1 / 365)  >= 10 AND SCANID IN(" + jobID + ") ORDER BY SEQ";                    
                StringBuilder queryObject = new StringBuilder(sql);                
                ds = m_DALObj.ExecuteRead(queryObject);                                                             
                // SEQ 1–5 in the fourth column are the Sequence values GetLastAccesedFileList
                // accepts.
                ds.Tables[0].Columns[0].ColumnName = "Last Accessed";
                ds.Tables[0].Columns[1].ColumnName = "File Count";
                ds.Tables[0].Columns[2].ColumnName = "Total Size(Mb)";    
  
            }
            catch (Exception ex)
            {
                this.logException("GetLastAcessedReport", ex);
            }
            return ds;
        }

        /// <summary>
        /// This Method will retriving information for Level Report
        /// </summary>
        /// <param name="jobID"></param>
        /// <returns></returns>
        public DataSet GetLevelReport(string jobID)
        {
            jobID = SafeIdList(jobID);
            DataSet ds = null;
            try
            {
                string sql;
                // Six bands on the stored Level value, each including its lower bound and
                // excluding its upper one, so level 3 counts in the "3 to 5" row, not "0 to 3". A
                // negative Level matches no band. SEQ 1–6 are the Sequence values GetLevelFileList
                // takes.
                sql = "Select 'Files Between Hierarchy Level 0 to 3 ' AS Hierarchy_Level, Count(*) As NumberOfFiles,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,1 AS SEQ FROM TBL_FILE WHERE " +
                    "(Level) >= 0 and (Level) <3 and  ScanID IN(" + jobID + ") union Select 'Files Between Hierarchy Level 3 to 5 ' AS Hierarchy_Level, Count(*) As NumberOfFiles,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,2 AS SEQ FROM TBL_FILE WHERE " +
                    "(Level) >= 3 and (Level) <5 and  ScanID IN(" + jobID + ") union Select 'Files Between Hierarchy Level 5 to 8 ' AS Hierarchy_Level, Count(*) As NumberOfFiles,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,3 AS SEQ FROM TBL_FILE WHERE " +
                    "(Level) >= 5 and (Level) <8 and  ScanID IN(" + jobID + ") union Select 'Files Between Hierarchy Level 8 to 10 ' AS Hierarchy_Level, Count(*) As NumberOfFiles,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,4 AS SEQ FROM TBL_FILE WHERE " +
                    "(Level) >= 8 and (Level) <10 and  ScanID IN(" + jobID + ") union Select 'Files Between Hierarchy Level 10 to 15 ' AS Hierarchy_Level, Count(*) As NumberOfFiles,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,5 AS SEQ FROM TBL_FILE WHERE " +
                    "(Level) >= 10 and (Level) <15 and  ScanID IN(" + jobID + ") union Select 'Files Between Hierarchy Level greater than 15 ' AS Hierarchy_Level, Count(*) As NumberOfFiles,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) AS Total,6 AS SEQ FROM TBL_FILE WHERE " +
                    "(Level) >=15 and  ScanID IN(" + jobID + ") ORDER BY SEQ";                     
                StringBuilder queryObject = new StringBuilder(sql);                
                ds = m_DALObj.ExecuteRead(queryObject);                
                // Only the first two columns get display names; the size column keeps its SQL
                // alias Total.
                ds.Tables[0].Columns[0].ColumnName = "Hierarchy Level";
                ds.Tables[0].Columns[1].ColumnName = "File Count";                                            
            }
            catch (Exception ex)
            {
                this.logException("GetLevelReport", ex);
            }
            return ds;
        }

        /// <summary>
        /// This Method will retriving information for UnAble to Migrate Report
        /// </summary>
        /// <param name="jobID"></param>
        /// <returns></returns>
        public DataSet GetUnableToMigrateReport(string jobID)
        {
            jobID = SafeIdList(jobID);
            DataSet ds = null;
            try
            {
                string sql;
                // Two independent rows. The first holds files over 50 MB, strictly greater, so a
                // file of exactly 50 MB is not counted. The second holds files whose FilePath is
                // longer than 255 characters, and a file meeting both conditions is counted in
                // both rows. Here the bytes are summed before dividing by 1048576, and the result
                // is not rounded.
                sql = "Select 'Size Greater Than 50 MB' AS File_Size, Count(*)  As NumberOfFiles, IIF(ISNull(Sum(FileSize)),0,Sum(FileSize))/1048576,1 AS SEQ FROM TBL_FILE WHERE " +
                    "(FileSize/1048576) >50 and ScanId IN(" + jobID + ") " +
                    "Union Select 'File Path Greater Than 255 Characters' AS File_Size, Count(*)  As NumberOfFiles, IIF(ISNull(Sum(FileSize)),0,Sum(FileSize))/1048576,2 AS SEQ FROM TBL_FILE WHERE " +
                    "LEN(FilePath) >255 and ScanId IN(" + jobID + ") ORDER BY SEQ";  
                StringBuilder queryObject = new StringBuilder(sql);                
                ds = m_DALObj.ExecuteRead(queryObject);
                ds.Tables[0].Columns[0].ColumnName = "Reasons";
                ds.Tables[0].Columns[1].ColumnName = "File Count";
                // The third column has no alias in the SQL, so this rename by position is what
                // gives it a readable name.
                ds.Tables[0].Columns[2].ColumnName = "File Size";
            }
            catch (Exception ex)
            {
                this.logException("GetLevelReport", ex);
            }
            return ds;
        }

        /// <summary>
        /// This method will Inserting job details in TBL_JOB table.
        /// </summary>
        public int InsertJob(string[] field, string[] values)
        {
            // Starts at 0, which is what the caller gets if CreateRecord throws before setting it.
            int iId=0;
            try
            {

                // field and values are passed through unchanged. The id that CreateRecord reports
                // through its out parameter for the new TBL_JOB row is what this method returns.
                m_DALObj.CreateRecord("TBL_JOB", field, values,out iId);
            }
            catch (Exception ex)
            {
                logException("InsertJob", ex);
            }
            return iId;
        }

        /// <summary>
              /// This method will Inserting job details in TBL_JOBDETAIL table.
        /// </summary>
        public void InsertJobDetail(string[] field, string[] values)
        {
            try
            {                
                // Nothing is returned, so a failed insert here shows up only in the log.
                m_DALObj.CreateRecord("TBL_JOBDETAIL", field, values);
            }
            catch (Exception ex)
            {
                logException("InsertJobDetail", ex);
            }
        }

        /// <summary>
        /// This method will Inserting job details in TBL_FolderDetail table.
        /// </summary>
        public int InsertFolderDetail(string[] field, string[] values)
        {
            int folderId=0;
            try
            {
                // Returns the folder id reported by CreateRecord. It is 0 if the insert throws
                // before setting it.
                m_DALObj.CreateRecord("TBL_FOLDER", field, values, out folderId);
            }
            catch (Exception ex)
            {
                logException("InsertFolderDetail", ex);
            }
            return folderId;
        }

        /// <summary>
        /// This method will Inserting job details in TBL_FILEDETAIL table.
        /// </summary>
        public bool InsertFileDetail(string[] field, string[] values)
        {
            // Stays false unless CreateRecord returns true; an exception also leaves it false.
            bool Issue = false;
            try
            {
                // Passes CreateRecord's own bool result straight through to the caller.
                Issue = m_DALObj.CreateRecord("TBL_FILE", field, values);
            }
            catch (Exception ex)
            {
                logException("InsertFileDetail", ex);
            }
            return Issue;
        }


        /// <summary>
        /// This Method will retriving information for Extension Report
        /// </summary>
        /// <param name="jobID"></param>
        /// <returns></returns>
        public DataSet GetExtensionFileList(string JobID, string Extension)        
        {
            // Only the id list is filtered; the Extension value is quoted below instead.
            JobID = SafeIdList(JobID);
            DataSet ds = null;
            try
            {
                string sql;
                sql = "SELECT FileName ,FilePath FROM TBL_FILE " +
                      " WHERE SCANID IN(" + JobID + ") and Extension = " + '"' + (Extension == null ? null : Extension.Replace("\"", "\"\"")) + '"';
                StringBuilder queryObject = new StringBuilder(sql);
                ds = m_DALObj.ExecuteRead(queryObject);
            }
            catch (Exception ex)
            {
                this.logException("GetExtensionFileList", ex);
            }
            return ds;
        }

        /// <summary>
        /// This Method will retriving information for Size Report
        /// </summary>
        /// <param name="jobID"></param>
        /// <returns></returns>
        public DataSet GetSizeFileList(string JobID, string Sequence)
        {
            JobID = SafeIdList(JobID);
            // The SUM, together with the GROUP BY FileName, FilePath that each branch appends,
            // merges rows with the same name and path and adds their sizes. The result is one row
            // per distinct path, with its size in MB rounded to 3 places.
            string sql1 = "SELECT FileName,FilePath,ROUND(IIF(ISNull(Sum(FileSize/1048576)),0,Sum(FileSize/1048576)),3) FROM  TBL_FILE WHERE ";
            string sql2 = null;

            // Sequence is a GetSizeReport SEQ value as a string. "1" to "6" pick the same band
            // bounds as that report, so the list agrees with the count shown there.
            if (Sequence == "1")
            {
                sql2 = "(FILESIZE/1048576)< 1 AND SCANID IN(" + JobID + ")group by FileName,FilePath";
            }
            else if (Sequence == "2")
            {
                sql2 = "(FILESIZE/1048576) < 5 AND (FILESIZE/1048576) >=1 AND SCANID IN(" + JobID + ")group by FileName,FilePath";
            }
            else if (Sequence == "3")
            {
                sql2 = "(FILESIZE/1048576) < 50 AND (FILESIZE/1048576) >=5 AND SCANID IN(" + JobID + ")group by FileName,FilePath";
            }
            else if (Sequence == "4")
            {
                sql2 = "(FILESIZE/1048576) < 100 AND (FILESIZE/1048576) >=50 AND SCANID IN(" + JobID + ")group by FileName,FilePath";
            }
            else if (Sequence == "5")
            {
                sql2 = "(FILESIZE/1048576) < 1000 AND (FILESIZE/1048576) >=100 AND SCANID IN(" + JobID + ")group by FileName,FilePath";
            }
            else if (Sequence == "6")
            {
                sql2 = "(FILESIZE/1048576) >=1000 AND SCANID IN(" + JobID + ")group by FileName,FilePath";
            }

            // If Sequence is not one of the recognised values, sql2 stays null, which
            // concatenation treats as empty, so the statement ends at WHERE. Any exception from
            // running it is logged and null is returned.
            sql1 = sql1 + sql2;

            DataSet ds = null;
            try
            {
                StringBuilder queryObject = new StringBuilder(sql1);                              
                ds = m_DALObj.ExecuteRead(queryObject);                
            }
            catch (Exception ex)
            {
                this.logException("GetSizeFileList", ex);
            }
            return ds;
        }

        /// <summary>
        /// This Method will retriving information for History Report
        /// </summary>
        /// <param name="jobID"></param>
        /// <returns></returns>
        public DataSet GetHistoryFileList(string JobID, string Sequence)
        {
            JobID = SafeIdList(JobID);
            // LastModified is returned as the third column under its own name, unlike the accessed
            // list, which renames it.
            string sql1 = "SELECT FileName,FilePath,LastModified FROM  TBL_FILE WHERE ";
            string sql2 = null;


            // "1" to "5" repeat the age bands and SEQ numbering of GetHistoryReport. Unlike the
            // size list there is no GROUP BY, so every matching row is listed.
            if (Sequence == "1")
            {
                sql2 = "(DATEDIFF('D',DATE(),LASTMODIFIED)* -1 / 365) < 1 AND SCANID IN(" + JobID + ")";
            }
            else if (Sequence == "2")
            {
                sql2 = "(DATEDIFF('D',DATE(),LASTMODIFIED)* -1 / 365) < 3 AND (DATEDIFF('D',DATE(),LASTMODIFIED)* -1 / 365)  >= 1 AND SCANID IN(" + JobID + ")";

            }
            else if (Sequence == "3")
            {
                sql2 = "(DATEDIFF('D',DATE(),LASTMODIFIED)* -1 / 365)  < 5 AND (DATEDIFF('D',DATE(),LASTMODIFIED)* -1 / 365)  >= 3 AND SCANID IN(" + JobID + ")";

            }
            else if (Sequence == "4")
            {
                sql2 = " (DATEDIFF('D',DATE(),LASTMODIFIED)* -1 / 365)  >= 5 AND (DATEDIFF('D',DATE(),LASTMODIFIED)* -1 / 365)  < 10 AND SCANID IN(" + JobID + ")";

            }
            else if (Sequence == "5")
            {
                sql2 = " (DATEDIFF('D',DATE(),LASTMODIFIED)* -1 / 365)  >= 10 AND SCANID IN(" + JobID + ")";

            }


            // An unrecognised Sequence leaves the statement ending at WHERE, as in
            // GetSizeFileList.
            sql1 = sql1 + sql2;

            DataSet ds = null;
            try
            {
                StringBuilder queryObject = new StringBuilder(sql1);                
                ds = m_DALObj.ExecuteRead(queryObject);                
            }
            catch (Exception ex)
            {
                this.logException("GetSizeFileList", ex);
            }
            return ds;
        }
           
        /// <summary>
        /// This Method will retriving information for LastAccessed Report
        /// </summary>
        /// <param name="jobID"></param>
        /// <returns></returns>
        public DataSet GetLastAccesedFileList(string JobID, string Sequence)
        {
            JobID = SafeIdList(JobID);
            string sql1 = "SELECT FileName,FilePath,LastAccesed FROM  TBL_FILE WHERE ";
            string sql2 = null;

            // "1" to "5" match the SEQ rows of GetLastAccessReport, using the same
            // day-count-to-years arithmetic on LASTACCESED.
            if (Sequence == "1")
            {
                sql2 = "(DATEDIFF('D',DATE(),LASTACCESED)* -1 / 365) < 1 AND SCANID IN(" + JobID + ")";
            }
            else if (Sequence == "2")
            {
                sql2 = "(DATEDIFF('D',DATE(),LASTACCESED)* -1 / 365) < 3 AND (DATEDIFF('D',DATE(),LASTACCESED)* -1 / 365)  >= 1 AND SCANID IN(" + JobID + ")";

            }
            else if (Sequence == "3")
            {
                sql2 = "(DATEDIFF('D',DATE(),LASTACCESED)* -1 / 365)  < 5 AND (DATEDIFF('D',DATE(),LASTACCESED)* -1 / 365)  >= 3 AND SCANID IN(" + JobID + ")";

            }
            else if (Sequence == "4")
            {
                sql2 = " (DATEDIFF('D',DATE(),LASTACCESED)* -1 / 365)  >= 5 AND (DATEDIFF('D',DATE(),LASTACCESED)* -1 / 365)  < 10 AND SCANID IN(" + JobID + ")";

            }
            else if (Sequence == "5")
            {
                sql2 = " (DATEDIFF('D',DATE(),LASTACCESED)* -1 / 365)  >= 10 AND SCANID IN(" + JobID + ")";

            }

            sql1 = sql1 + sql2;

            DataSet ds = null;
            try
            {
                StringBuilder queryObject = new StringBuilder(sql1);                
                ds = m_DALObj.ExecuteRead(queryObject);
                // Only the third column is renamed; FileName and FilePath keep their database
                // names.
                ds.Tables[0].Columns[2].ColumnName = "Accessed";
            }
            catch (Exception ex)
            {
                this.logException("GetSizeFileList", ex);
            }
            return ds;
        }

        /// <summary>
        /// This Method will retriving information for Level Report
        /// </summary>
        /// <param name="jobID"></param>
        /// <returns></returns>
        public DataSet GetLevelFileList(string JobID, string Sequence)
        {
            JobID = SafeIdList(JobID);
            string sql1 = "SELECT FileName,FilePath  FROM  TBL_FILE WHERE ";
            string sql2 = null;

            // "1" to "6" match the SEQ bands of GetLevelReport, with the same inclusive lower and
            // exclusive upper bounds.
            if (Sequence == "1")
            {
                sql2 = "(Level) >= 0 and (Level) <3 and  ScanID IN(" + JobID + ")";
            }
            else if (Sequence == "2")
            {
                sql2 = "(Level) >= 3 and (Level) <5 and  ScanID IN(" + JobID + ")";
            }
            else if (Sequence == "3")
            {
                sql2 = "(Level) >= 5 and (Level) <8 and  ScanID IN(" + JobID + ")";

            }
            else if (Sequence == "4")
            {
                sql2 = " (Level) >= 8 and (Level) <10 and  ScanID IN(" + JobID + ")";

            }
            else if (Sequence == "5")
            {
                sql2 = "(Level) >= 10 and (Level) <15 and  ScanID IN(" + JobID + ")";

            }
            else if (Sequence == "6")
            {
                sql2 = "(Level) >= 15 and  ScanID IN(" + JobID + ")";
            }

            sql1 = sql1 + sql2;
            DataSet ds = null;
            try
            {
                StringBuilder queryObject = new StringBuilder(sql1);                
                ds = m_DALObj.ExecuteRead(queryObject);
            }
            catch (Exception ex)
            {
                this.logException("GetSizeFileList", ex);
            }
            return ds;
        }

        /// <summary>
        /// This Method will retriving information for UnAbleToMigrate Report
        /// </summary>
        /// <param name="jobID"></param>
        /// <returns></returns>
        public DataSet GetNotMigratableFileList(string JobID, string Sequence)
        {
            JobID = SafeIdList(JobID);
            string sql1 = "SELECT FileName,FilePath  FROM  TBL_FILE WHERE ";
            string sql2 = null;

            // "1" lists files over 50 MB and "2" lists files whose path is longer than 255
            // characters, matching the two SEQ rows of GetUnableToMigrateReport. A file meeting
            // both conditions appears in either list.
            if (Sequence == "1")
            {
                sql2 = "(FileSize/1048576) >50 and  ScanID IN(" + JobID + ")";
            }
            else if (Sequence == "2")
            {
                sql2 = "LEN(FilePath) >255 and  ScanID IN(" + JobID + ")";
            }
            sql1 = sql1 + sql2;
            DataSet ds = null;
            try
            {
                StringBuilder queryObject = new StringBuilder(sql1);
                ds = m_DALObj.ExecuteRead(queryObject);
            }
            catch (Exception ex)
            {
                this.logException("GetSizeFileList", ex);
            }
            return ds;
        }

        /// <summary>
        /// Keeps only the characters that may appear in a comma separated list of ids.
        /// </summary>
        private static string SafeIdList(string ids)
        {
            // Null passes through unchanged, and callers then concatenate it, which yields an
            // empty IN().
            if (ids == null)
                return null;
            StringBuilder safe = new StringBuilder(ids.Length);
            foreach (char ch in ids)
            {
                // Keeps digits, commas, spaces and hyphens and drops every other character. For
                // example, "12, 15;x" becomes "12, 15", and "3,a4" becomes "3,4".
                if ((ch >= '0' && ch <= '9') || ch == ',' || ch == ' ' || ch == '-')
                    safe.Append(ch);
            }
            // Input that is empty, or whose characters are all dropped, returns an empty string.
            return safe.ToString();
        }

        /// <summary>
		/// Logging the Exception.
		/// </summary>
		/// <param name="ex">The exception that occurred.</param>
        /// <remarks>
        /// Param methodName indicates the method name in which exception occurred.
		/// Param ex indicates the Exception
        /// </remarks>
		private void logException(string methodName, Exception ex)
		{
            // Writes three separate Error entries: the method label, the message and the stack
            // trace. The label is whatever string the caller passes, not one read from the stack.
            m_LogFile.Error("Method Name:" + methodName + Environment.NewLine);
            m_LogFile.Error("Message:" + ex.Message + Environment.NewLine);
            m_LogFile.Error("Stack Trace:" + ex.StackTrace);
		}

    }
}
