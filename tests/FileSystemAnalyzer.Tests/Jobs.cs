/*
 * Shared helpers for the tests. They make a unique temp folder, write files of a set length, run a
 * scan through BusinessAccessLayer.AddJob and find the job row by name. Scan and Find both reload
 * the job list, so each call returns a row from a fresh list.
 */
using System;
using System.Data;
using System.IO;
using QUARENOR.Migration.SharePoint.FileAnalysis.Entities;

namespace QUARENOR.Migration.SharePoint.FileAnalysis.Tests
{
    /// <summary>
    /// Scans through the business layer, as the Create Job panel does, and finds the job in the job list.
    /// </summary>
    internal static class Jobs
    {
        internal static string NewFolder()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each call gets its own
            // folder.
            string folder = Path.Combine(Path.GetTempPath(), "fsa-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        internal static string WriteFile(string path, long size)
        {
            // Creates any missing parent folders, such as the five nested folders in the long-path
            // report test.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream stream = File.Create(path))
            {
                // SetLength gives the file exactly size bytes without writing any content.
                stream.SetLength(size);
            }
            return path;
        }

        internal static DataRow Scan(string name, params string[] folders)
        {
            EntAddJob job = new EntAddJob();
            job.m_scanName = name;
            job.m_Description = "description of " + name;
            // Each folder in the array becomes one scan path of the job.
            job.m_ListBoxPath = folders;
            new BusinessAccessLayer().AddJob(job);
            return Find(name);
        }

        internal static DataRow Find(string name)
        {
            EntViewJobs jobs = new EntViewJobs();
            new BusinessAccessLayer().GetJobsToView(jobs);
            foreach (DataRow row in jobs.f_jobTable.Rows)
            {
                // Equals(object) is false for any cell that is not an equal string.
                if (name.Equals(row["Job Name"]))
                {
                    return row;
                }
            }
            // Null means no listed job has this name, which the missing-folder scan test expects.
            return null;
        }
    }
}
