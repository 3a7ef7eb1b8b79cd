// Stand-in for Finisar.SQLite (an outside ADO.NET provider that no registry serves): its connection,
// command and data adapter hand on to Microsoft.Data.Sqlite.
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace Finisar.SQLite
{
    /// <summary>
    /// A connection to a SQLite database.
    /// </summary>
    public class SQLiteConnection : SqliteConnection
    {
        public SQLiteConnection(string connectionString)
            : base(connectionString)
        {
        }
    }

    /// <summary>
    /// A SQL statement run on a SQLite connection.
    /// </summary>
    public class SQLiteCommand : SqliteCommand
    {
        public SQLiteCommand(string commandText, SQLiteConnection connection)
            : base(commandText, connection)
        {
        }
    }

    /// <summary>
    /// Fills a DataSet from a SQLite command.
    /// </summary>
    public class SQLiteDataAdapter : DbDataAdapter
    {
        public SQLiteDataAdapter(SQLiteCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }
    }
}
