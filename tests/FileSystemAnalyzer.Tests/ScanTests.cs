/*
 * Scans temp trees through the Jobs helpers, then reads TBL_FILE and TBL_JOBDETAIL straight from
 * the Access database. It checks the stored counts, sizes, levels and sequence ids, including the
 * cases of empty folders and a missing folder. The static ObjectHolder counters are reset before a
 * scan so that their values come from that scan alone.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using PrinoVex.Archiving.Engine;
using Xunit;

namespace QUARENOR.Migration.SharePoint.FileAnalysis.Tests
{
    /// <summary>
    /// Create a scan job: BusinessAccessLayer.AddJob stores every folder and file of the tree.
    /// </summary>
    public class ScanTests
    {
        /// <summary>
        /// The connection string is the ConnectionString app setting followed by the path of
        /// FileAnaliser.mdb in the application's startup folder.
        /// </summary>
        private readonly DataAccessLayer m_dal = new DataAccessLayer(ConfigurationManager.AppSettings["ConnectionString"] + Application.StartupPath + @"\FileAnaliser.mdb",
            DataAccessLayer.StoreType.MSAccess);

        [Fact]
        public void ScanStoresFoldersAndFilesWithTheirLevels()
        {
            string root = Jobs.NewFolder();
            Jobs.WriteFile(Path.Combine(root, "a.txt"), 10);
            Jobs.WriteFile(Path.Combine(root, "b.csv"), 20);
            Jobs.WriteFile(Path.Combine(root, "sub", "c.txt"), 30);
            Jobs.WriteFile(Path.Combine(root, "sub", "deep", "d.bin"), 40);
            string name = "scan " + Guid.NewGuid();
            ObjectHolder.m_FolderCount = 0;
            ObjectHolder.m_FileCount = 0;

            DataRow job = Jobs.Scan(name, root);

            // The three folders are root, sub and deep.
            Assert.Equal(3L, job["FOLDERCOUNT"]);
            Assert.Equal(4L, job["FILECOUNT"]);
            Assert.Equal(3, ObjectHolder.m_FolderCount);
            Assert.Equal(4, ObjectHolder.m_FileCount);
            DataTable files = m_dal.ExecuteRead(new StringBuilder("SELECT FileName, Extension, FileSize, Level, FilePath FROM TBL_FILE WHERE ScanID=" +
                job[0] + " ORDER BY FileName")).Tables[0];
            // Ordering by FileName puts a.txt in row 0 and d.bin in row 3. FileSize is read back
            // as a double.
            Assert.Equal(new object[] { "a.txt", ".txt", 10.0 }, new[] { files.Rows[0][0], files.Rows[0][1], files.Rows[0][2] });
            Assert.Equal(new object[] { "d.bin", ".bin", 40.0 }, new[] { files.Rows[3][0], files.Rows[3][1], files.Rows[3][2] });
            // a.txt and b.csv are at the root level, c.txt is one level deeper and d.bin two.
            long rootLevel = Path.Combine(root, "a.txt").Split(Path.DirectorySeparatorChar).Length - 1;
            Assert.Equal(new[] { rootLevel, rootLevel, rootLevel + 1, rootLevel + 2 },
                new[] { (long)files.Rows[0][3], (long)files.Rows[1][3], (long)files.Rows[2][3], (long)files.Rows[3][3] });
        }

        [Fact]
        public void EachScanPathOfAJobHasItsOwnSequence()
        {
            string first = Jobs.NewFolder();
            string second = Jobs.NewFolder();
            Jobs.WriteFile(Path.Combine(first, "a.txt"), 1);
            Jobs.WriteFile(Path.Combine(second, "sub", "b.txt"), 1);

            DataRow job = Jobs.Scan("two paths " + Guid.NewGuid(), first, second);

            DataTable files = m_dal.ExecuteRead(new StringBuilder("SELECT FileName, SequenceID FROM TBL_FILE WHERE ScanID=" + job[0] +
                " ORDER BY FileName")).Tables[0];
            // A file's SequenceID is the zero-based position of its scan path in the job: 0 for
            // the first folder and 1 for the second.
            Assert.Equal(new object[] { "a.txt", 0L, "b.txt", 1L }, new[] { files.Rows[0][0], files.Rows[0][1], files.Rows[1][0], files.Rows[1][1] });
            DataTable paths = m_dal.ExecuteRead(new StringBuilder("SELECT ScanPath, SequenceID FROM TBL_JOBDETAIL WHERE ScanID=" + job[0])).Tables[0];
            // There is one row per scanned folder: the first root, the second root and its sub
            // folder.
            Assert.Equal(3, paths.Rows.Count);
            foreach (DataRow path in paths.Rows)
            {
                // Both folder names are "fsa-" plus 32 hex digits and differ, so neither is a
                // prefix of the other and StartsWith picks out only the second tree.
                Assert.Equal(((string)path[0]).StartsWith(second) ? 1L : 0L, path[1]);
            }
        }

        [Fact]
        public void ScanOfFoldersWithoutFilesIsListed()
        {
            string root = Jobs.NewFolder();
            Directory.CreateDirectory(Path.Combine(root, "sub"));

            DataRow job = Jobs.Scan("no files " + Guid.NewGuid(), root);

            Assert.NotNull(job);
            // The job is still listed, with its root and empty sub folder counted as 2 folders.
            Assert.Equal(2L, job["FOLDERCOUNT"]);
            Assert.Equal(0L, job["FILECOUNT"]);
        }

        [Fact]
        public void ScanOfAMissingFolderStoresNothing()
        {
            string name = "missing " + Guid.NewGuid();
            ObjectHolder.m_FolderCount = 0;
            ObjectHolder.m_FileCount = 0;

            // A folder that does not exist leaves no job in the list, so Scan returns null, and
            // both counters stay at zero.
            Assert.Null(Jobs.Scan(name, Path.Combine(Jobs.NewFolder(), "gone")));
            Assert.Equal(0, ObjectHolder.m_FolderCount);
            Assert.Equal(0, ObjectHolder.m_FileCount);
        }
    }
}
