/*
 * Keeps fixed message texts for job setup, folder scanning and closing the application as static
 * fields, so code in the assembly reads each one by name instead of repeating the literal.
 */
namespace QUARENOR.Migration.SharePoint.FileAnalysis.Common
{
    /// <summary>
    /// The class has no access modifier, so it is internal. Its fields are static but not readonly,
    /// so an assignment anywhere in the assembly changes the text every later reader sees.
    /// </summary>
    class ConstantHolder
    {
        public static string AddJobProperly = "Add job properly";
        public static string AlreadyExist = "Already exist";
        public static string ScanIsDone = "Scanning completed successfully";
        public static string EmptyFolder = "Selected Folder is empty";
        public static string EnterJobName = "Enter job name description";
        public static string SelectJobToRemove = "Select job to remove";
        public static string SelectJobFirst = "Select job first";
        public static string ZeroFileCount = "Zero file count";
        public static string ScanFailed = "Scanning failed, see the log file";
        public static string InstanceAlreadyOpen = "A instance is already open";
        /// <summary>
        /// The text says Yes closes and No continues, so a caller showing it must offer those two
        /// choices with that meaning.
        /// </summary>
        public static string FrmMainCloseMessage = "Are you sure you would like to cancel the current activity and close the application? Click Yes to close the File System Analyzer else No to continue.";
    }
}
