using System;
using System.IO;
using System.Windows.Forms;
using System.Configuration;
using QUARENOR.Migration.SharePoint.FileAnalysis.Common;

namespace QUARENOR.Migration.SharePoint.FileAnalysis
{
    /// <summary>
    /// Entry point of the File System Analyzer.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application: one running instance at a time, which holds
        /// a lock on a file in the user's local application data folder while it runs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // FileShare.ReadWrite lets a second instance open the file as well, so it fails at
            // Lock below, where the IOException is caught, rather than here.
            using (FileStream obj_InstanceLock = new FileStream(Path.Combine(Application.LocalUserAppDataPath, "FileSystemAnalyzer.lock"),
                FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                try
                {
                    // Locks the first byte; the lock lasts until the stream is disposed, after
                    // Application.Run returns.
                    obj_InstanceLock.Lock(0, 1);
                }
                catch (IOException)
                {
                    PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", ConfigurationManager.AppSettings["ProductName"],
                        ConstantHolder.InstanceAlreadyOpen, PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.INFORMATION);
                    return;
                }
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FrmMain());
            }
        }
    }
}
