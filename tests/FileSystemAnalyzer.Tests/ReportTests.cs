/*
 * Each test instance builds its own temp tree, with files sized and dated to land in known rows of
 * every report. Reports imports the chosen job rows, derives the id filter and fills all six
 * report data sets. The tests then compare each row's count and MB total, and list the files
 * behind chosen rows through DataAccess.
 */
using System;
using System.Data;
using System.IO;
using QUARENOR.Migration.SharePoint.FileAnalysis.Entities;
using Xunit;

namespace QUARENOR.Migration.SharePoint.FileAnalysis.Tests
{
    /// <summary>
    /// The six reports over the chosen jobs, and the files behind a report row.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// Bytes in one MB, 1024 × 1024.
        /// </summary>
        private const long MB = 1048576;
        private readonly string m_root = Jobs.NewFolder();
        private readonly string m_longPath;
        private readonly int m_rootLevel;

        public ReportTests()
        {
            Jobs.WriteFile(Path.Combine(m_root, "a.txt"), 10);
            Jobs.WriteFile(Path.Combine(m_root, "b.txt"), 20);
            Jobs.WriteFile(Path.Combine(m_root, "mid.bin"), 2 * MB);
            Jobs.WriteFile(Path.Combine(m_root, "big.iso"), 60 * MB);
            string old = Jobs.WriteFile(Path.Combine(m_root, "old.doc"), 100);
            // The write time goes back four years and the access time twelve, so old.doc leaves
            // the first row of the history and last-accessed reports.
            File.SetLastWriteTime(old, DateTime.Now.AddYears(-4));
            File.SetLastAccessTime(old, DateTime.Now.AddYears(-12));
            string deep = m_root;
            for (int i = 0; i < 5; i++)
            {
                // Five folders named 'k' to 'o', 55 characters each, add 280 characters with their
                // separators, so the path passes 255 whatever the temp root is.
                deep = Path.Combine(deep, new string((char)('k' + i), 55));
            }
            m_longPath = Jobs.WriteFile(Path.Combine(deep, "long.txt"), 30);
            // The level of a file in the root is its separator count. For example,
            // C:\Temp\fsa-x\a.txt splits into 4 parts, which gives level 3.
            m_rootLevel = Path.Combine(m_root, "a.txt").Split(Path.DirectorySeparatorChar).Length - 1;
        }

        private static EntViewReports Reports(params DataRow[] jobs)
        {
            EntViewReports reports = new EntViewReports();
            reports.f_SelectedJobTable = jobs[0].Table.Clone();
            foreach (DataRow job in jobs)
            {
                reports.f_SelectedJobTable.ImportRow(job);
            }
            BusinessAccessLayer bal = new BusinessAccessLayer();
            // The filter is stored on the entity before the six report calls that follow.
            reports.f_QueryFilter = bal.GetQueryFilter(reports);
            bal.GetExtensionReport(reports);
            bal.GetSizeReport(reports);
            bal.GetLastAccessedReport(reports);
            bal.GetHistoryReport(reports);
            bal.GetLevelReport(reports);
            bal.GetUnableToMigrateReport(reports);
            return reports;
        }

        /// <summary>
        /// Count and MB total of each row, in SEQ order.
        /// </summary>
        private static string Rows(DataSet report)
        {
            string text = "";
            foreach (DataRow row in report.Tables[0].Rows)
            {
                // Column 1 is the count and column 2 the MB total, rounded to one decimal. So
                // "4:0" means four files that together round to 0 MB.
                text += row[1] + ":" + Math.Round(Convert.ToDouble(row[2]), 1) + " ";
            }
            return text.Trim();
        }

        private static int LevelSequence(int level)
        {
            // Maps a folder level to its level-report row: 0–2 → 1, 3–4 → 2, 5–7 → 3, 8–9 → 4,
            // 10–14 → 5, 15 and up → 6.
            return level < 3 ? 1 : level < 5 ? 2 : level < 8 ? 3 : level < 10 ? 4 : level < 15 ? 5 : 6;
        }

        [Fact]
        public void ReportsCountAndSizeTheFilesOfAJob()
        {
            // Makes sure the deep file really passes 255 characters, so the second not-migratable
            // row has a file to find.
            Assert.True(m_longPath.Length > 255);
            DataRow job = Jobs.Scan("report " + Guid.NewGuid(), m_root);
            EntViewReports reports = Reports(job);

            // Extension rows are sorted by extension name. The three .txt files are a, b and long.
            Assert.Equal(".bin:1 .doc:1 .iso:1 .txt:3", string.Join(" ",
                Array.ConvertAll(reports.f_dsExtensionReport.Tables[0].Select("", "[File Extension]"), r => r[0] + ":" + r[1])));
            // Size rows: the four small files, mid.bin (2 MB) in row 2, and big.iso (60 MB) in row
            // 4.
            Assert.Equal("4:0 1:2 0:0 1:60 0:0 0:0", Rows(reports.f_dsSizeReport));
            // Five recent files total 62 MB in row 1, and old.doc, written four years ago, is in
            // row 3.
            Assert.Equal("5:62 0:0 1:0 0:0 0:0", Rows(reports.f_dsHistoryReport));
            Assert.Equal("5:62 0:0 0:0 0:0 1:0", Rows(reports.f_dsLastAccessedReport));
            // Row 1 is the 60 MB big.iso. Row 2 is the long-path file, whose 30 bytes round to 0
            // MB.
            Assert.Equal("1:60 1:0", Rows(reports.f_dsUnableToMigrateReports));
            DataTable levels = reports.f_dsLevelReports.Tables[0];
            // Five files sit at the root level. long.txt adds one to that row only if both levels
            // map to the same row. For example, root level 3 → row 2 and level 8 → row 4, so the
            // count is 5.
            Assert.Equal(5 + (LevelSequence(m_rootLevel) == LevelSequence(m_rootLevel + 5) ? 1 : 0),
                Convert.ToInt32(levels.Rows[LevelSequence(m_rootLevel) - 1][1]));
            Assert.Equal(6, Convert.ToInt32(levels.Compute("SUM([File Count])", "")));

            DataAccess dal = new DataAccess();
            string id = reports.f_QueryFilter;
            Assert.Equal(new[] { "a.txt", "b.txt", "long.txt" }, Names(dal.GetExtensionFileList(id, ".txt")));
            // The second argument is a report row number as text. Here "2" is the size row that
            // holds mid.bin.
            Assert.Equal(new[] { "mid.bin" }, Names(dal.GetSizeFileList(id, "2")));
            Assert.Equal(new[] { "old.doc" }, Names(dal.GetHistoryFileList(id, "3")));
            DataSet accessed = dal.GetLastAccesedFileList(id, "5");
            Assert.Equal(new[] { "old.doc" }, Names(accessed));
            Assert.Equal("Accessed", accessed.Tables[0].Columns[2].ColumnName);
            Assert.Contains("long.txt", Names(dal.GetLevelFileList(id, LevelSequence(m_rootLevel + 5).ToString())));
            Assert.Equal(new[] { "big.iso" }, Names(dal.GetNotMigratableFileList(id, "1")));
            // Column 1 of this list holds the full path.
            Assert.Equal(new[] { m_longPath }, Array.ConvertAll(dal.GetNotMigratableFileList(id, "2").Tables[0].Select(), r => r[1]));
        }

        [Fact]
        public void ReportsAddUpTwoJobs()
        {
            DataRow first = Jobs.Scan("first " + Guid.NewGuid(), m_root);
            DataRow second = Jobs.Scan("second " + Guid.NewGuid(), m_root);
            EntViewReports reports = Reports(first, second);

            // Two scans of the same tree double every count and total: 8 small files, 2 files at 4
            // MB and 2 at 120 MB.
            Assert.Equal("8:0 2:4 0:0 2:120 0:0 0:0", Rows(reports.f_dsSizeReport));
            Assert.Equal("2:120 2:0", Rows(reports.f_dsUnableToMigrateReports));
            Assert.Equal(2, new DataAccess().GetNotMigratableFileList(reports.f_QueryFilter, "2").Tables[0].Rows.Count);

            // Column 0 of a job row is its id. The description row checked below carries the job
            // row's column 1.
            reports.f_JobID = Convert.ToInt32(second[0]);
            BusinessAccessLayer bal = new BusinessAccessLayer();
            bal.GetJobName(reports);
            bal.GetJobScanPathToView(reports);
            Assert.Equal(second[1], reports.f_dsDescription.Rows[0][1]);
            Assert.Contains(m_root, Array.ConvertAll(reports.f_dsJobScanPath.Tables[0].Select(), r => (string)r[0]));
        }

        [Fact]
        public void FileFromLastYearButUnderAYearOldIsUnderAYear()
        {
            // the last day of last year, unless that is a year ago or more
            DateTime lastYear = DateTime.Today.AddDays(-Math.Min(DateTime.Today.DayOfYear, 364)).AddHours(12);
            string root = Jobs.NewFolder();
            string file = Jobs.WriteFile(Path.Combine(root, "december.txt"), 10);
            // On 10 January, for example, the date is 31 December at noon of the previous calendar
            // year, only ten days back.
            File.SetLastWriteTime(file, lastYear);
            File.SetLastAccessTime(file, lastYear);
            EntViewReports reports = Reports(Jobs.Scan("last year " + Guid.NewGuid(), root));

            // The file counts in row 1, so it is judged by its age and not by its calendar year.
            Assert.Equal("1:0 0:0 0:0 0:0 0:0", Rows(reports.f_dsHistoryReport));
            Assert.Equal("1:0 0:0 0:0 0:0 0:0", Rows(reports.f_dsLastAccessedReport));
            Assert.Equal(new[] { "december.txt" }, Names(new DataAccess().GetHistoryFileList(reports.f_QueryFilter, "1")));
            Assert.Equal(new[] { "december.txt" }, Names(new DataAccess().GetLastAccesedFileList(reports.f_QueryFilter, "1")));
        }

        private static string[] Names(DataSet files)
        {
            string[] names = Array.ConvertAll(files.Tables[0].Select(), r => (string)r["FileName"]);
            // Sorting by ordinal comparison makes the expected arrays list names in that order.
            Array.Sort(names, StringComparer.Ordinal);
            return names;
        }
    }
}
