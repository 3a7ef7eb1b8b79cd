// Stand-in for the OLE DB provider with the Microsoft Jet engine (System.Data.OleDb), which Mono
// and Linux lack: it opens the Access database file named by the Jet connection string as a SQLite
// database through Microsoft.Data.Sqlite, and does only what DataAccessLayer calls.
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Stands in for OleDbConnection: a Jet connection string opens its Data Source as a SQLite file,
    /// made from the schema beside it (same name, .sql) when it does not exist yet.
    /// </summary>
    public class OleDbConnection : SqliteConnection
    {
        public OleDbConnection(string connectionString)
            : base("Data Source=" + GetDataSource(connectionString))
        {
            CreateFunction<object, int>("ISNULL", value => value == null || value is DBNull ? 1 : 0);
            CreateFunction<string, int?>("LEN", text => text == null ? (int?)null : text.Length);
            CreateFunction<string, string, string, int?>("DATEDIFF", DateDiff);
        }

        private static string GetDataSource(string connectionString)
        {
            DbConnectionStringBuilder obj_Builder = new DbConnectionStringBuilder();
            obj_Builder.ConnectionString = connectionString;
            string dataSource = Convert.ToString(obj_Builder["Data Source"]).Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(dataSource))
            {
                using (SqliteConnection obj_Connection = new SqliteConnection("Data Source=" + dataSource))
                {
                    obj_Connection.Open();
                    SqliteCommand obj_Command = obj_Connection.CreateCommand();
                    obj_Command.CommandText = File.ReadAllText(Path.ChangeExtension(dataSource, ".sql"));
                    obj_Command.ExecuteNonQuery();
                }
            }
            return dataSource;
        }

        /// <summary>
        /// Jet's DATEDIFF('d', d1, d2): the number of days from the date of d1 to the date of d2.
        /// </summary>
        private static int? DateDiff(string interval, string date1, string date2)
        {
            // Only the day interval works here; Jet's DATEDIFF takes others too.
            if (!string.Equals(interval, "D", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException("DATEDIFF interval " + interval);
            }
            if (date1 == null || date2 == null)
            {
                return null;
            }
            return (DateTime.Parse(date2, CultureInfo.CurrentCulture).Date - DateTime.Parse(date1, CultureInfo.CurrentCulture).Date).Days;
        }

        /// <summary>
        /// The key columns (COLUMN_NAME) of the table named third in the restrictions.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            // Only the primary-key schema is served, with just TABLE_NAME and COLUMN_NAME;
            // OleDbConnection serves all OLE DB schemas.
            if (schema != OleDbSchemaGuid.Primary_Keys)
            {
                throw new NotSupportedException("OLE DB schema " + schema);
            }
            DataTable dt = new DataTable("Primary_Keys");
            dt.Columns.Add("TABLE_NAME");
            dt.Columns.Add("COLUMN_NAME");
            SqliteCommand obj_Command = CreateCommand();
            obj_Command.CommandText = "SELECT name FROM pragma_table_info($table) WHERE pk > 0 ORDER BY pk";
            obj_Command.Parameters.AddWithValue("$table", restrictions[2]);
            using (SqliteDataReader obj_Reader = obj_Command.ExecuteReader())
            {
                while (obj_Reader.Read())
                {
                    dt.Rows.Add(restrictions[2], obj_Reader.GetString(0));
                }
            }
            return dt;
        }
    }

    /// <summary>
    /// Stands in for OleDbCommand: rewrites the Jet SQL that SQLite cannot parse.
    /// </summary>
    public class OleDbCommand : SqliteCommand
    {
        public OleDbCommand(string cmdText, OleDbConnection connection)
            : base(cmdText, connection)
        {
        }

        public override string CommandText
        {
            get { return base.CommandText; }
            set { base.CommandText = ToSqlite(value); }
        }

        private static string ToSqlite(string jetSql)
        {
            if (jetSql == null)
            {
                return null;
            }
            // Unlike OleDbCommand, this rewrites the text: SQLite reads a bare ISNULL as an
            // operator, so the brackets make it the registered function.
            string sql = Regex.Replace(jetSql, @"\bISNULL\s*\(", "[ISNULL](", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"@@IDENTITY", "last_insert_rowid()", RegexOptions.IgnoreCase);
        }
    }

    /// <summary>
    /// Stands in for OleDbDataAdapter: fills a DataSet from its command.
    /// </summary>
    public class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }
    }

    /// <summary>
    /// Stands in for OleDbSchemaGuid: the one schema that GetOleDbSchemaTable serves.
    /// </summary>
    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Primary_Keys = new Guid("5b6c3e1d-8f2a-4c67-9e0b-2d4f7a91c3e8");
    }
}
