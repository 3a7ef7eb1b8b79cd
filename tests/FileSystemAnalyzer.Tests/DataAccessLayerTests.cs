/*
 * Tests DataAccessLayer against a fresh database for each test. Most tests use a Jet connection
 * string whose .mdb file does not exist yet. OleDbConnection creates that file from the .sql
 * schema of the same name placed beside it, and rewrites the backslash to the local separator. The
 * tests cover create, read, update and delete, typed inserts and filters, primary keys, Jet SQL
 * functions, and id return on a SQLite store. Parallel runs are turned off for the whole assembly.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Text;
using PrinoVex.Archiving.Engine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QUARENOR.Migration.SharePoint.FileAnalysis.Tests
{
    /// <summary>
    /// DataAccessLayer on a database of the test's own, through the Jet connection string.
    /// </summary>
    public class DataAccessLayerTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own empty database.
        /// </summary>
        private readonly DataAccessLayer m_dal;

        public DataAccessLayerTests()
        {
            // A GUID-named temp folder keeps each test's database apart.
            string folder = Path.Combine(Path.GetTempPath(), "fsa-dal-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The schema must sit beside the .mdb path under the same name, or the database cannot
            // be created.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FileAnaliser.sql"), Path.Combine(folder, "FileAnaliser.sql"));
            m_dal = new DataAccessLayer("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + @"\FileAnaliser.mdb",
                DataAccessLayer.StoreType.MSAccess);
        }

        [Fact]
        public void RecordsAreCreatedReadUpdatedAndDeleted()
        {
            string[] fields = { "ScanName", "Description", "ScanTime" };
            int first, second;
            // "01" checks that a leading zero survives as text; "it's" checks that an apostrophe
            // is stored as is.
            Assert.True(m_dal.CreateRecord("TBL_JOB", fields, new[] { "01", "it's", "x" }, out first));
            Assert.True(m_dal.CreateRecord("TBL_JOB", fields, new[] { "two", "d", "x" }, out second));
            // In a fresh table the second insert's id is exactly one more than the first.
            Assert.Equal(first + 1, second);

            // A null field list selects all columns, and the filter may leave out WHERE.
            DataTable dt = m_dal.ReadRecord("TBL_JOB", null, "ScanID=" + first).Tables[0];
            Assert.Equal(new object[] { "01", "it's" }, new[] { dt.Rows[0]["ScanName"], dt.Rows[0]["Description"] });
            Assert.True(m_dal.RecordExist("TBL_JOB", "ScanName='two'"));
            // The test expects RecordExist to accept a filter that starts with a lower-case
            // "where".
            Assert.True(m_dal.RecordExist("TBL_JOB", "where ScanID=" + second));

            Assert.True(m_dal.UpdateRecord("TBL_JOB", new[] { "ScanName" }, new[] { "007" }, "ScanID=" + first));
            // This overload takes the key column name and the key value separately. "+5" must come
            // back as that same text, not as the number 5.
            Assert.True(m_dal.UpdateRecord("TBL_JOB", new[] { "Description" }, new[] { "+5" }, "ScanID", first.ToString()));
            DataRow row = m_dal.ReadRecord("TBL_JOB", new[] { "ScanName", "Description" }, "WHERE ScanID=" + first).Tables[0].Rows[0];
            Assert.Equal(new object[] { "007", "+5" }, new[] { row[0], row[1] });

            Assert.True(m_dal.DeleteRecord("TBL_JOB", "ScanID=" + first));
            Assert.False(m_dal.RecordExist("TBL_JOB", "ScanID=" + first));
            Assert.True(m_dal.RecordExist("TBL_JOB", "ScanID=" + second));
        }

        [Fact]
        public void TypedValuesAreInsertedAndFiltered()
        {
            // Column types come back as .NET type names keyed by column name.
            ListDictionary types = m_dal.getDataTypes("TBL_FILE");
            Assert.Equal("System.String", types["FileName"]);
            Assert.Equal("System.Double", types["FileSize"]);

            Filter[] values =
            {
                new Filter { FieldName = "ScanID", Value = 7 },
                new Filter { FieldName = "FileName", Value = "o'neil.txt" },
                new Filter { FieldName = "FileSize", Value = 1.5 }
            };
            int id;
            Assert.True(m_dal.CreateRecord("TBL_FILE", values, types, out id));
            Assert.True(id > 0);

            string filter = m_dal.prepareFilter(new[]
            {
                new Filter { FieldName = "FileName", Value = "o'neil.txt", Operator = Operator.EQUALTO },
                new Filter { FieldName = "FileSize", Value = 1, Operator = Operator.GREATERTHAN }
            }, types);
            // Each condition is field, space, operator, then the value with no space after it.
            // Strings are quoted with their quotes doubled, numbers are written bare, and
            // conditions are joined with " AND ".
            Assert.Equal("FileName ='o''neil.txt' AND FileSize >1", filter);
            Assert.True(m_dal.RecordExist("TBL_FILE", filter));

            // a column with no known type takes its value quoted, its quotes doubled
            Filter[] untyped = { new Filter { FieldName = "FilePath", Value = "o'neil", Operator = Operator.EQUALTO } };
            Assert.True(m_dal.CreateRecord("TBL_FILE", untyped, new ListDictionary()));
            Assert.True(m_dal.RecordExist("TBL_FILE", m_dal.prepareFilter(untyped, new ListDictionary())));
            // Only the typed row has FileSize 1.5. The untyped row's FileSize is NULL, and NULL <>
            // 1.5 is not true in SQL, so no row matches.
            Assert.False(m_dal.RecordExist("TBL_FILE", m_dal.prepareFilter(new[]
            {
                new Filter { FieldName = "FileSize", Value = 1.5, Operator = Operator.NOTEQUALTO }
            }, types)));
            // The test expects a null value for a typed string column to throw rather than build a
            // filter.
            Assert.ThrowsAny<Exception>(() => m_dal.prepareFilter(new[]
            {
                new Filter { FieldName = "ScanID", Value = 7, Operator = Operator.EQUALTO },
                new Filter { FieldName = "FileName", Value = null, Operator = Operator.EQUALTO }
            }, types));
        }

        [Fact]
        public void IdOfANewRecordIsReturnedOnSQLite()
        {
            // The SQLite store type takes a plain Data Source; the file is created when it is
            // first opened.
            DataAccessLayer dal = new DataAccessLayer("Data Source=" + Path.Combine(Path.GetTempPath(), "fsa-" + Guid.NewGuid().ToString("N") + ".db"),
                DataAccessLayer.StoreType.SQLite);
            dal.ExecuteQuery(new StringBuilder("CREATE TABLE TBL_JOB (ScanID INTEGER PRIMARY KEY, ScanName TEXT)"));
            int first, second;
            Assert.True(dal.CreateRecord("TBL_JOB", new[] { "ScanName" }, new[] { "one" }, out first));
            Assert.True(dal.CreateRecord("TBL_JOB", new[] { "ScanName" }, new[] { "two" }, out second));
            // INTEGER PRIMARY KEY numbers rows from 1 in an empty table.
            Assert.Equal(new[] { 1, 2 }, new[] { first, second });
            Assert.Equal("System.String", dal.getDataTypes("TBL_JOB")["ScanName"]);
        }

        [Fact]
        public void PrimaryKeyIsNamed()
        {
            DataTable keys = m_dal.GetPrimaryKeys("TBL_JOB");
            Assert.Equal("ScanID", ((DataRow)Assert.Single(keys.Rows))["COLUMN_NAME"]);
        }

        [Fact]
        public void JetFunctionsAndSyntaxRun()
        {
            // ToString uses the current culture, and DateDiff parses with that same culture, so
            // the date reads back correctly.
            string threeYearsAgo = DateTime.Now.AddYears(-3).ToString();
            // Trace: ISNull is rewritten to the [ISNULL] function, giving 1 for NULL and 0 for 5.
            // For D, DATEDIFF('D', today, three years ago) gives about -1095; times -1 and divided
            // by 365 in integer division that is 3. For G, times are dropped to dates, so 31 Dec
            // 2019 to 1 Mar 2020 is 1 + 31 + 29 (leap February) = 61.
            DataRow row = m_dal.ExecuteRead(new StringBuilder(
                "SELECT ISNull(NULL) AS [IsNullOfNull], ISNull(5) AS B, LEN(\"abcd\") AS C, " +
                "(DATEDIFF('D',DATE(),'" + threeYearsAgo + "')* -1 / 365) AS D, IIF(1 > 2, 'yes', 'no') AS E, ROUND(2/3.0, 3) AS F, " +
                "DATEDIFF('D', '" + new DateTime(2019, 12, 31, 23, 0, 0).ToString() + "', '" + new DateTime(2020, 3, 1).ToString() + "') AS G")).Tables[0].Rows[0];
            // Integer results come back as Int64, hence the long literals.
            Assert.Equal(1L, row["IsNullOfNull"]);
            Assert.Equal(0L, row["B"]);
            Assert.Equal(4L, row["C"]);
            Assert.Equal(3L, row["D"]);
            Assert.Equal("no", row["E"]);
            Assert.Equal(0.667, row["F"]);
            Assert.Equal(61L, row["G"]);
        }
    }
}
