/*
 * Checks that two scans of one folder, run before and after a second file is added, each appear in
 * the job list with their description, creation time and counts. It also checks that the business
 * layer joins the ids of the chosen job rows into the report filter.
 */
using System;
using System.Data;
using QUARENOR.Migration.SharePoint.FileAnalysis.Entities;
using Xunit;

namespace QUARENOR.Migration.SharePoint.FileAnalysis.Tests
{
    /// <summary>
    /// The job list: every scanned job with its counts, and the ids of the chosen jobs.
    /// </summary>
    public class JobListTests
    {
        [Fact]
        public void JobListShowsEachJobAndTheChosenIdsFilterTheReports()
        {
            string root = Jobs.NewFolder();
            Jobs.WriteFile(System.IO.Path.Combine(root, "a.txt"), 1);
            string first = "first " + Guid.NewGuid(), second = "second " + Guid.NewGuid();
            // One second is taken off so that a creation time stored in whole seconds still falls
            // inside the range checked below.
            DateTime before = DateTime.Now.AddSeconds(-1);
            Jobs.Scan(first, root);
            // Adding a file between the two scans makes the second job count 2 files while the
            // first keeps 1. The folder count of 1 is the root alone.
            Jobs.WriteFile(System.IO.Path.Combine(root, "b.txt"), 1);
            Jobs.Scan(second, root);

            DataRow one = Jobs.Find(first), two = Jobs.Find(second);
            Assert.Equal("description of " + first, one[2]);
            Assert.InRange(DateTime.Parse((string)one["Create Time"]), before, DateTime.Now);
            Assert.Equal(1L, one["FILECOUNT"]);
            Assert.Equal(2L, two["FILECOUNT"]);
            Assert.Equal(1L, two["FOLDERCOUNT"]);

            EntViewReports reports = new EntViewReports();
            // Clone copies the columns without the rows, so ImportRow can add copies of both job
            // rows to an empty table of the same shape.
            reports.f_SelectedJobTable = one.Table.Clone();
            reports.f_SelectedJobTable.ImportRow(one);
            reports.f_SelectedJobTable.ImportRow(two);
            // The expected filter is the ids in row order joined by a comma, for example "7,8".
            Assert.Equal(one[0] + "," + two[0], new BusinessAccessLayer().GetQueryFilter(reports));
        }
    }
}
