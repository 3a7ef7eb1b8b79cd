/*
 * Keeps static fields shared across the whole assembly, so any class can set a value that every
 * other class then reads, until something overwrites it; the class has no instances or logic of
 * its own.
 */
using System.Data;

namespace QUARENOR.Migration.SharePoint.FileAnalysis
{
    /// <summary>
    /// This class provides variables for property settings.
    /// </summary>
    /// <remarks>settings for grid</remarks>
    internal class ObjectHolder
    {
        internal static DataTable obj_jobGridDataTable;
        internal static int m_RowcountforPbar;
        internal static string m_JobID = null;
        internal static string m_ReportName = null;
        internal static string m_extension = null;
        internal static string m_Sequence = null;
        internal static bool m_formLoaded = false;
        /// <summary>
        /// Both counters start at zero, and nothing in this class resets them.
        /// </summary>
        internal static int m_FolderCount = 0;
        internal static int m_FileCount = 0;
        internal static string FolderName = null;
    }
}
