/*
 * Builds SQL statements as text and runs them against one of four ADO.NET providers (SQL Server,
 * SQLite, Oracle, or OLE DB for Access), chosen by the stored StoreType. Private factories turn
 * that choice into a concrete connection, command and data adapter. The public methods build
 * INSERT, UPDATE, DELETE, SELECT and WHERE text by concatenation, doubling single quotes in quoted
 * values and writing integer values bare. They then call ExecuteQuery, ExecuteQuery with an id, or
 * ExecuteRead, each of which opens its own connection and closes it in finally. The
 * column-type-aware overloads expect a ListDictionary from getDataTypes that maps column names to
 * .NET type names. Most failures are logged to one shared log4net logger and reported as false,
 * null or an empty result rather than thrown.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using Finisar.SQLite;
using System.Data.OracleClient;
using System.Collections.Specialized;
using log4net;
using log4net.Config;

using log4net.Appender;

namespace PrinoVex.Archiving.Engine
{
    #region Class #DataAccessLayer#
    public class DataAccessLayer
    {
        #region Enum
        /// <summary>
        /// Selects which provider classes getConnection, getCommand and getDataAdapter create; the
        /// field below defaults to SQLite until the constructor sets it.
        /// </summary>
        public enum StoreType
        {
            SqlServer,
            Oracle,
            SQLite,
            MSAccess
        }
        #endregion

        #region Members

        /// <summary>
        /// Static, so every instance writes to the same logger named "DAL_Logger"; nearly every
        /// catch block in the class logs here with the method name, stack trace and message.
        /// </summary>
        public static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("DAL_Logger");
        private StoreType m_DatabaseType = StoreType.SQLite;
        /// <summary>
        /// Passed unchanged to whichever provider connection constructor getConnection picks, so it
        /// must use that provider's syntax.
        /// </summary>
        private string m_ConnectionString = null;
        
        #endregion
        #region Constructors and Distructors
        public DataAccessLayer(string ConnectString, StoreType Database)
        {
            m_ConnectionString = ConnectString;
            m_DatabaseType = Database;
            // XmlConfigurator.Configure() with no arguments loads log4net settings from the
            // application configuration file, and it runs again each time an instance is
            // constructed.
            XmlConfigurator.Configure();
            
        }
        #endregion
        #region Properties
        /// <summary>
        /// The factories read the field on every call, so changing it affects the next call only;
        /// the connection string is not changed with it and must still suit the new provider.
        /// </summary>
        public StoreType DatabaseType
        {
            get { return m_DatabaseType; }
            set { m_DatabaseType = value; }
        }

        #endregion
        #region getter methods
        
        /// <summary>
        /// Returns a new connection that is not yet open; each caller opens it and closes it in its
        /// own finally block.
        /// </summary>
        private IDbConnection getConnection() 
        {
            try
            {
                IDbConnection con = null;
                // If the field holds a value outside the four cases, con stays null; callers then
                // fail at Connection.Open() inside their own try and log it there.
                switch (m_DatabaseType)
                {
                    case StoreType.SqlServer:
                        con = new SqlConnection(m_ConnectionString);
                        break;
                    case StoreType.SQLite :
                        con = new SQLiteConnection(m_ConnectionString);
                        break;
                    case StoreType.Oracle :
                        con = new OracleConnection(m_ConnectionString);
                        break;
                    case StoreType.MSAccess :
                        con = new OleDbConnection(m_ConnectionString);
                        break;
                }

                return con ;
                
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " +"getConnection" +"  ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            return null;
        }

        private IDbCommand getCommand(string CmdText,IDbConnection Connection)
        {
            try
            {
                IDbCommand command = null;
                switch (m_DatabaseType)
                {
                    case StoreType.SqlServer:
                        // Each cast must match the connection type getConnection made. If
                        // DatabaseType changed between the two calls, the cast throws
                        // InvalidCastException, which is logged, and null is returned.
                        command = new SqlCommand(CmdText, (SqlConnection)Connection);
                        break;
                    case StoreType.SQLite:
                        command = new SQLiteCommand(CmdText, (SQLiteConnection)Connection);
                        break;
                    case StoreType.Oracle:
                        command = new OracleCommand(CmdText, (OracleConnection)Connection);
                        break;
                    case StoreType.MSAccess:
                        command = new OleDbCommand(CmdText, (OleDbConnection)Connection);
                        break;
                }

                return command;
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " + "getCommand" + "  ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            return null;
        }

        private IDataAdapter getDataAdapter(IDbCommand command)
        {
            try
            {
                IDataAdapter dataadapter = null;
                // Casts the command to the provider's own command type in the same way, so the
                // command must come from getCommand under the same DatabaseType.
                switch (m_DatabaseType)
                {
                    case StoreType.SqlServer:
                        dataadapter = new SqlDataAdapter((SqlCommand)command);
                        break;
                    case StoreType.SQLite:
                        dataadapter = new SQLiteDataAdapter((SQLiteCommand)command);
                        break;
                    case StoreType.Oracle:
                        dataadapter = new OracleDataAdapter((OracleCommand)command);
                        break;
                    case StoreType.MSAccess:
                        dataadapter = new OleDbDataAdapter((OleDbCommand)command);
                        break;
                        
                }

                return dataadapter;
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " + "getDataAdapter" + "  ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            return null;
        }



        #endregion

        #region CRUD Statements

        #region Create

        /// <summary>
        /// Create a new record in table
        /// </summary>
        /// <param name="tableName">Table Name</param>
        /// <param name="fields">Column list</param>
        /// <param name="data">Corresponding data for the column list</param>
        /// <returns></returns>
        public bool CreateRecord(string tableName, string[] fields, string[] data)
        {
            try
            {
                // PrepareInsertQuery rethrows on failure, so a bad input ends in this catch and
                // gives false. True means the provider reported at least one affected row.
                StringBuilder createQuery = PrepareInsertQuery(tableName, fields, data);

                if (ExecuteQuery(createQuery))
                {
                    return true;
                }

            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " +"CreateRecord" +"  ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            return false;
        }



        /// <summary>
        /// preparing the insert query
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fields"></param>
        /// <param name="data"></param>
        /// <returns></returns>

        public StringBuilder PrepareInsertQuery(string tableName, string[] fields, string[] data)
        {
            StringBuilder insertQuery = new StringBuilder(100);
            
            try
            {
                
                // fields and data are parallel arrays; data needs at least fields.Length entries
                // or IndexOutOfRangeException is thrown, logged and rethrown. Extra data entries
                // are ignored.
                int result = 0;
                string strFields = null;
                string strData = null;
                for (int i = 0; i < fields.Length; i++)
                {
                    // Column names are wrapped in square brackets here, unlike the Filter
                    // overload, which writes them bare.
                    strFields = strFields + "[" + fields[i] + "],";

                    // A value is written without quotes only if it parses as Int32 and prints back
                    // to identical text. "42" and "-5" stay bare. "042" parses to 42 but prints as
                    // "42", so it is quoted. " 7" and "3000000000" are also quoted. null fails
                    // TryParse and takes the quoted branch.
                    if (int.TryParse(data[i], out result) && result.ToString() == data[i])
                    {
                        //check for integer values to avoid getting quotes for integer values
                        strData = strData + data[i] + ",";
                    }
                    else
                    {
                        string EncodedValue=null;

                        // A null value leaves EncodedValue null, and concatenating null yields the
                        // empty literal '' rather than SQL NULL.
                        if (data[i] != null)
                        {
                            // Doubling quotes keeps the literal intact: O'Brien becomes
                            // 'O''Brien'.
                            EncodedValue = data[i].Replace("'", "''");
                        }

                        // Quoted entries end in "' ," and integer entries in ","; the later
                        // Substring strips only the final comma, so a stray space may remain,
                        // which SQL ignores.
                        strData = strData + "'" + EncodedValue + "' ,";
                    }
                }

                // Drops the trailing comma. If fields is empty, strFields is still null, so
                // .Length throws and the exception is logged and rethrown. The appended text
                // closes the column list and opens the values list.
                strFields = strFields.Substring(0, strFields.Length - 1);
                strFields += ") values(";

                strData = strData.Substring(0, strData.Length - 1);

                // Only the table name is upper-cased. Example: table "files", fields
                // {"Name","Size"}, data {"a'b","10"} gives INSERT INTO FILES([Name],[Size])
                // values('a''b' ,10).
                insertQuery.Append("INSERT INTO " + tableName.ToUpper() + "(");
                insertQuery.Append(strFields + strData + ")");
                return insertQuery;
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " +"prepareInsertQuery" +"  ->  " + e.StackTrace + Environment.NewLine + e.Message);
                // Rethrown so the calling CreateRecord logs it again in its own catch and returns
                // false.
                throw e;
            }

        }

        /// <summary>
        /// Encodes data[i] to UTF-8 bytes and decodes it back, writing the result into the array
        /// slot in place. Null and empty entries are left untouched.
        /// </summary>
        private void utf8Encoding(string[] data, int i)
        {
            try
            {

                if (data[i] == "" || data[i] == null)
                {
                    return;
                }

                // For ordinary text the round trip gives back equal text; unpaired surrogate
                // characters come back as the Unicode replacement character.
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(data[i]);
                data[i] = System.Text.Encoding.UTF8.GetString ( bytes );
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " +"utf8Encoding" +"  ->  " + e.StackTrace + Environment.NewLine + e.Message);
                throw e;
            }
        }

        #endregion

        #region Update

        public bool UpdateRecord(string tableName, string[] fields, string[] data, string p_ConditionExpression)
        {
            // Declared outside the try so the catch can add the statement text to the log entry.
            StringBuilder updateQuery = null;
            try
            {
                // If PrepareUpdateQuery fails it returns null, and ExecuteQuery then fails on
                // query.ToString() inside its own try and returns false.
                updateQuery = PrepareUpdateQuery(tableName, fields, data,p_ConditionExpression);

                if (ExecuteQuery(updateQuery))
                {
                    return true;
                }

            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " + "UpdateRecord" + "  ->  " + e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + updateQuery);
            }
            return false;
        }

        public bool ExecuteQuery(StringBuilder query)
        {
            IDbConnection Connection = null;
            IDbCommand command = null;

            try
            {
                Connection = getConnection();
                // The command is created before Open; ADO.NET needs the connection open only when
                // the command executes.
                command = getCommand(query.ToString(), Connection);
                Connection.Open();
                if (command.ExecuteNonQuery() > 0)
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(" DataAccessLayer    ->  ExecuteQuery    ->  " + e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + query);
            }
            finally
            {
                // Only the connection is closed here; the command object is left to the garbage
                // collector.
                if (Connection != null && Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }
            }

            return false;
        }

        public bool UpdateRecord(string tableName, string[] fields, string[] data, string colName, string id)
        {
            StringBuilder updateQuery = null;
            try
            {
                // Here the WHERE clause is built from a single column and key value instead of a
                // free condition string.
                updateQuery = PrepareUpdateQuery(tableName, fields, data,colName,id);

                if (ExecuteQuery(updateQuery))
                {
                    return true;
                }

            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " + "UpdateRecord" + "  ->  " + e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + updateQuery);
            }
            return false;
        }

        public StringBuilder PrepareUpdateQuery(string tableName, string[] fields, string[] data, string colName, string id)
        {
            // Builds "UPDATE <TABLE> SET col = value ," pairs with the same integer round-trip
            // rule as PrepareInsertQuery. Column names are not bracketed here.
            StringBuilder insertQuery = new StringBuilder(100);
            try
            {
                insertQuery.Append("UPDATE " + tableName.ToUpper() + " SET ");

                int result = 0;
                for (int i = 0; i < fields.Length; i++)
                {
                    if (int.TryParse(data[i], out result) && result.ToString() == data[i])
                    {
                        insertQuery.Append(fields[i] + " =  " + data[i] + "  ,");
                    }
                    else
                    {
                        // Unlike the insert builder, null becomes "" before Replace, so it yields
                        // '' without needing a separate null check.
                        insertQuery.Append(fields[i] + " = '" + (data[i] ?? "").Replace("'", "''") + "' ,");
                    }
                }

                // Rebuilds the builder without its last character, the final comma. With an empty
                // fields array, the character removed is the space after SET.
                string str = insertQuery.ToString();
                insertQuery = new StringBuilder("");
                insertQuery.Append(str.Substring(0, str.Length - 1));

                // The key is appended raw with no quotes, so a text key must already be quoted by
                // the caller. When id is null no WHERE is added and the UPDATE covers every row.
                // Example: ("files", {"Size"}, {"10"}, "ID", "3") gives UPDATE FILES SET Size =
                // 10   WHERE ID=3.
                if (id != null)
                {
                    insertQuery.Append(" WHERE ");
                    insertQuery.Append(colName);
                    insertQuery.Append("=");
                    insertQuery.Append(id);
                }
                return insertQuery;
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " + "PrepareUpdateQuery" + "  ->  " + e.StackTrace + Environment.NewLine + e.Message);
                // Returns null instead of rethrowing; callers pass it on to ExecuteQuery, which
                // logs the failure and returns false.
                return null;
            }
        }  

        #endregion

        #endregion
        #region CRUD Statements

        #region Create

        /// <summary>
        /// Create a new record in table
        /// </summary>
        /// <param name="tableName">Table Name</param>
        /// <param name="filters">Array of filters</param>
        /// <param name="ColumnDataTypes">ColumnDataTypes Lisrt Dictionary</param>
        /// <returns></returns>


        public bool CreateRecord(string tableName, Filter[] filters, ListDictionary ColumnDataTypes, out int id)
        {
            // Set first so id is 0 whenever the method returns false.
            id = 0;
            try
            {

                // The column-type map decides quoting per column; a map from getDataTypes on the
                // same table keeps the types aligned with the real columns.
                StringBuilder createQuery = PrepareInsertQuery(tableName, filters, ColumnDataTypes);

                if (ExecuteQuery(createQuery, out id))
                {
                    return true;
                }

            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " + "CreateRecord" + "  ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            return false;
        }

        public bool CreateRecord(string tableName, Filter[] filters, ListDictionary ColumnDataTypes)
        {
            try
            {

                // Same as the overload above but without reading back the generated key.
                StringBuilder createQuery = PrepareInsertQuery(tableName, filters, ColumnDataTypes);

                if (ExecuteQuery(createQuery))
                {
                    return true;
                }

            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " + "CreateRecord" + "  ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            return false;
        }

        
        

        /// <summary>
        /// preparing the insert query
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="filters"></param>
        /// <returns></returns>

        public StringBuilder PrepareInsertQuery(string tableName, Filter[] filters, ListDictionary ColumnDataTypes)
        {
            // Unlike the string[] overload, column names are written without brackets and the
            // table name keeps its case.
            StringBuilder insertQuery = new StringBuilder();
            string query = "";
            string strFields = "";
            string strData = "";
            string DataToInsert = "";
            try
            {
                foreach (Filter filter in filters)
                {
                    // A null filter throws here before anything is appended, so it is logged and
                    // skipped and the column and value lists keep the same length.
                    try
                    {
                        strFields = strFields + filter.FieldName + ",";

                        // GetEncodedValue catches its own errors and returns null, which
                        // concatenates as empty text and leaves an empty slot between two commas.
                        DataToInsert = GetEncodedValue(ColumnDataTypes, filter.FieldName, filter.Value);

                        strData = strData + DataToInsert + ",";

                    }
                    catch (Exception e)
                    {
                        m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " + "PrepareInsertQuery" + "  ->  " + e.StackTrace + Environment.NewLine + e.Message);
                    }
                }
                // With no filters, both strings are empty and Substring(0, -1) throws. The outer
                // catch logs this and an empty builder is returned, not null.
                strFields = strFields.Substring(0, strFields.Length - 1);
                strData = strData.Substring(0, strData.Length - 1);
                // Example: filters Name="a'b" (System.String) and Size=10 (System.Int32) on table
                // "files" give INSERT INTO files(Name,Size) VALUES('a''b',10).
                query = "INSERT INTO " + tableName + "(" + strFields + ") VALUES(" + strData + ")";
                insertQuery.Append(query);

            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " + "PrepareInsertQuery" + "  ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            return insertQuery;
        }

        /// <summary>
        /// This method appends quotes to the values based on there Columns DataTypes
        /// eg: if column type is string then prepends and appends quotes to data 
        /// if column type is int then does not append quotes to data
        /// </summary>
        /// <param name="ColumnDataTypes">Column and corresponding datatype pair collection</param>
        /// <param name="vFieldName">Column name</param>
        /// <param name="vFieldValue">Corresponding data for the column</param>
        /// <returns></returns>
        private string GetEncodedValue(ListDictionary ColumnDataTypes, string vFieldName, object vFieldValue)
        {

            string strValue = null;
            try
            {
                // ListDictionary compares string keys case-sensitively, so a field name that
                // differs in case or is absent gives null and falls to the default branch. A null
                // map throws, which is logged, and null is returned.
                switch ((string)ColumnDataTypes[vFieldName])
                {

                    case "System.String":
                        //setting EncodedValue For Single Qoute Issue 

                        string EncodedValue = null;
                        // A null value produces the empty literal '' rather than SQL NULL.
                        if (vFieldValue != null)
                        {
                            EncodedValue = Convert.ToString(vFieldValue).Replace("'", "''");
                        }

                        strValue = "'" + EncodedValue + "'";
                        break;

                    case "System.DateTime":
                        // Convert.ToString formats a DateTime with the current culture, so the
                        // literal's text follows the machine's culture settings.
                        strValue = "'" + Convert.ToString(vFieldValue).Replace("'", "''") + "'";
                        break;

                    case "System.Int32":
                        // Convert.ToInt32 turns null into 0 and rounds fractions (12.6 gives 13).
                        // A non-numeric string throws FormatException, which ends in the catch and
                        // returns null.
                        strValue = Convert.ToInt32(vFieldValue).ToString();
                        break;

                    case "System.Double":
                        // Double.ToString uses the current culture's decimal separator.
                        strValue = Convert.ToDouble(vFieldValue).ToString();
                        break;
                    default:
                        // Covers every other type name and a missing key. Convert.ToString(null)
                        // returns an empty string, so null becomes ''.
                        strValue = "'" + Convert.ToString(vFieldValue).Replace("'", "''") + "'";
                        break;
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " + "GetEncodedValue" + "  ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }


            return strValue;
        }
        #endregion

        #region Table Operations

        public DataTable GetPrimaryKeys(string tablename)
        {
            // An OleDbConnection is created whatever DatabaseType holds, and it is opened before
            // the try. A failure to open is therefore thrown to the caller rather than logged.
            OleDbConnection conn = new OleDbConnection(m_ConnectionString);
            DataTable dt = null;

            conn.Open();
            try
            {
                switch (m_DatabaseType)
                {
                    case StoreType.MSAccess:
                        {
                            // The restriction array filters by catalog, schema and table name in
                            // that order; only the table is fixed. For any other StoreType, dt
                            // stays null and null is returned.
                            dt = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Primary_Keys, new object[] { null, null, tablename });

                            break;
                        }
                }
            }
            finally
            {
                conn.Close();
            }
            return dt;
        }

        public ListDictionary getDataTypes(string tableName)
        {
            ListDictionary ColumnDataTypes = new ListDictionary();

            IDbConnection Connection = null;
            IDbCommand Command       = null;
            IDataAdapter adapter     = null;
            try
            {
                // WHERE 1=0 returns no rows, but the adapter still fills the result table's
                // columns with their .NET types.
                string strQuery = "SELECT * FROM " + tableName + " WHERE 1=0";
                
                Connection = getConnection();
                Command = getCommand(strQuery, Connection);
                adapter = getDataAdapter(Command);

                DataSet feedTable = new DataSet();
                // The connection is not opened first; a DataAdapter opens a closed connection for
                // Fill and closes it again afterwards.
                adapter.Fill(feedTable);


                DataTable dt = feedTable.Tables[0];
                
                foreach (DataColumn column in dt.Columns)
                {
                    // Maps each column name to a type name such as "System.Int32". A duplicate
                    // name makes Add throw; the catch logs it and the partly filled map is
                    // returned. On any failure the result may be empty but is never null.
                    ColumnDataTypes.Add(column.ColumnName, column.DataType.FullName);
                }

            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " +"getDataTypes" +"  ->  " + e.StackTrace + Environment.NewLine + e.Message);
               
            }
            finally
            {
                if (Connection != null && Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }
            }
            return ColumnDataTypes;
        }



        /// <summary>
        /// Joins one condition per filter with AND and returns it without the WHERE keyword. Unlike
        /// most methods here, errors are logged and then rethrown to the caller.
        /// </summary>
        public string prepareFilter(Filter[] filters, ListDictionary ColumnDataTypes)
        {
            string strFilter = "";

            foreach (Filter filter in filters)
            {
                if (!string.IsNullOrEmpty(strFilter))
                {
                    strFilter += " AND ";
                }
                try
                {

                    string key = filter.FieldName + " ";
                    // A null filter.Value throws NullReferenceException here, which is logged and
                    // rethrown.
                    string value = filter.Value.ToString();

                    switch (filter.Operator)
                    {

                        case Operator.EQUALTO:
                            key += "=";
                            break;
                        case Operator.GREATERTHAN:
                            key += ">";
                            break;
                        case Operator.GREATERTHANEQUALTO:
                            key += ">=";
                            break;
                        case Operator.LESSTHAN:
                            key += "<";
                            break;
                        case Operator.LESSTHANEQUALTO:
                            key += "<=";
                            break;
                        case Operator.NOTEQUALTO:
                            key += "<>";
                            break;
                        // Any operator not listed above produces "=".
                        default:
                            key += "=";
                            break;
                    }
                    // Uses the same type-name switch as GetEncodedValue, but text values come from
                    // ToString. A non-numeric value for an Int32 or Double column throws and is
                    // rethrown.
                    switch ((string)ColumnDataTypes[filter.FieldName])
                    {

                        case "System.String":
                            value = "'" + value.Replace("'", "''") + "'";
                            break;

                        case "System.DateTime":
                            value = "'" + value.Replace("'", "''") + "'";
                            break;

                        case "System.Int32":
                            value = Convert.ToInt32(filter.Value).ToString();
                            break;

                        case "System.Double" :
                            value = Convert.ToDouble(filter.Value).ToString();
                            break;
                        default:
                            value = "'" + value.Replace("'", "''") + "'";
                            break;
                    }

                    // Example: Name EQUALTO "x" (System.String) and Size GREATERTHAN 10
                    // (System.Int32) give Name ='x' AND Size >10.
                    strFilter = strFilter + key + value;
                }
                catch (Exception e)
                {
                    m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " + "prepareFilter" + "  ->  " + e.StackTrace + Environment.NewLine + e.Message);
                    throw;
                }
            }

            return strFilter;
        }

        #endregion

        #region Create
        public bool CreateRecord(string tableName, string[] fields, string[] data, out int id)
        {
            id = 0;
            try
            {
                StringBuilder createQuery = PrepareInsertQuery(tableName, fields, data);

                // Uses the integer round-trip quoting of the string[] builder and then reads back
                // the generated key.
                if (ExecuteQuery(createQuery, out id))
                {
                    return true;
                }

            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " + "CreateRecord" + "  ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            return false;
        }
        #endregion
        public bool ExecuteQuery(StringBuilder query, out int id)
        {
            id = 0;
            IDbConnection Connection = null;
            IDbCommand command = null;

            try
            {
                Connection = getConnection();
                command = getCommand(query.ToString(), Connection);
                Connection.Open();
                if (command.ExecuteNonQuery() > 0)
                {
                    // SQLite gets last_insert_rowid(); every other StoreType gets the @@Identity
                    // query.
                    string selectString = m_DatabaseType == StoreType.SQLite ? "SELECT last_insert_rowid()" : "Select @@Identity";
                    command.CommandText = selectString;
                    // id is assigned only after the conversion succeeds. If the scalar cannot be
                    // converted to Int32, the catch returns false with id still 0, after the
                    // insert has already run.
                    id = Convert.ToInt32(command.ExecuteScalar());
                    return true;
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(" DataAccessLayer    ->  ExecuteQuery    ->  " + e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + query);
            }
            finally
            {
                if (Connection != null && Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }
            }

            return false;
        }



        /// <summary>
        /// Returns true if the query returns at least one row. No match and any error both give
        /// false.
        /// </summary>
        public bool RecordExist(string tableName,string filter)
        {
            DataSet ds = new DataSet();
            IDbConnection Connection = null;

            try
            {
                Connection = getConnection();
                Connection.Open();
                // ReadRecord opens a connection of its own; null fields selects every column, and
                // the filter may start with WHERE or not.
                ds = ReadRecord(tableName,null,filter);
                // If ReadRecord returned null, this throws, the catch logs it, and false is
                // returned.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return true;
                }

            }
            catch (Exception e)
            {
                m_objLogFile.Error(" DataAccessLayer    ->  RecordExist    ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            finally
            {
                if (Connection != null && Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }
            }

            return false;
        }

        public StringBuilder PrepareUpdateQuery(string tableName, string[] fields, string[] data,string p_ConditionExpression)
        {
            // Works the same way as the other PrepareUpdateQuery overload, but appends
            // p_ConditionExpression verbatim after WHERE. A null condition adds no WHERE, so the
            // update covers every row.
            StringBuilder insertQuery = new StringBuilder(100);
            try
            {
                insertQuery.Append("UPDATE " + tableName.ToUpper() + " SET ");

                int result = 0;
                for (int i = 0; i < fields.Length; i++)
                {
                    if (int.TryParse(data[i], out result) && result.ToString() == data[i])
                    {
                        insertQuery.Append(fields[i] + " =  " + data[i] + "  ,");
                    }
                    else
                    {
                        insertQuery.Append(fields[i] + " = '" + (data[i] ?? "").Replace("'", "''") + "' ,");
                    }
                }

                string str = insertQuery.ToString();
                insertQuery = new StringBuilder("");
                insertQuery.Append(str.Substring(0, str.Length - 1));

                if (p_ConditionExpression != null)
                {
                    insertQuery.Append(" WHERE " + p_ConditionExpression);
                }
                return insertQuery;
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " + "PrepareUpdateQuery" + "  ->  " + e.StackTrace + Environment.NewLine + e.Message);
                return null;
            }
        }

        /// <summary>
        /// id is appended verbatim after WHERE, so it must be a complete condition such as "ID=3".
        /// A null id deletes every row in the table.
        /// </summary>
        public bool DeleteRecord(string tableName, string id)
        {
            StringBuilder query = new StringBuilder(100);

            IDbConnection Connection = null;
            IDbCommand command = null;

            query.Append("DELETE FROM  " + tableName.ToUpper());

            if (id != null)
            {
                query.Append(" WHERE " + id);
            }

            try
            {

                Connection = getConnection();
                command = getCommand(query.ToString(), Connection);
                Connection.Open();
                // Deleting zero rows returns false, just like an error does.
                if (command.ExecuteNonQuery() > 0)
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " + "DeleteRecord" + "  ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            finally
            {
                if (Connection != null && Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }
            }
            return false;
        }

        #region Read

        /// <summary>
        /// Executes a Select query 
        /// </summary>
        /// <param name="tableName">Name Of The table</param>
        /// <param name="fields">List of columns</param>
        /// <param name="filter">Filter for the select query</param>
        /// <returns>Dataset</returns>
        public DataSet ReadRecord(string tableName, string[] fields, string filter)
        {
            StringBuilder query;

            try
            {
                // prepareReadQuery throws ArgumentNullException for a null or empty table name;
                // that exception is caught here and null is returned.
                query = prepareReadQuery(tableName, fields, filter);
                return ExecuteRead(query);
            }
            catch (Exception e)
            {
                m_objLogFile.Error(" DataAccessLayer    ->  ReadRecord    ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }


            return null;
        }



        /// <summary>
        /// Returns a filled DataSet, or null on any failure. Callers such as RecordExist read
        /// Tables[0] from it.
        /// </summary>
        public DataSet ExecuteRead(StringBuilder selectQuery)
        {
            DataSet dsSelectResult = null;
            IDbConnection Connection = null;
            IDataAdapter adapter = null;
            IDbCommand DBCommand = null;

            try
            {
                Connection = getConnection();
                // Opened before Fill, so the adapter leaves it open and the finally block closes
                // it.
                Connection.Open();
                DBCommand = getCommand(selectQuery.ToString(), Connection);
                adapter = getDataAdapter(DBCommand);
                dsSelectResult = new DataSet();
                adapter.Fill(dsSelectResult);
                
                return dsSelectResult;
            }
            catch (Exception e)
            {
                m_objLogFile.Error(" DataAccessLayer    ->  ExecuteRead    ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            finally
            {
                if (Connection != null && Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }
            }

            return null;
        }
        /// <summary>
        /// This methods builds a select query
        /// </summary>
        /// <param name="tableName">Name Of The table form which records are getting fetched</param>
        /// <param name="fields">Fields which are getting fetched</param>
        /// <param name="filter">where conditions</param>
        /// <returns>select Query</returns>
        private static StringBuilder prepareReadQuery(string tableName, string[] fields, string filter)
        {
            // Checked before the try, so the ArgumentNullException skips this method's logging and
            // reaches the caller.
            if (string.IsNullOrEmpty(tableName))
            {
                throw new ArgumentNullException("tableName");
            }

            try
            {
                StringBuilder selectQuery = new StringBuilder(100);

                selectQuery.Append("SELECT ");

                // A null or empty array selects "*"; otherwise the names are joined with commas
                // exactly as given.
                if (fields != null)
                {
                    if (fields.Length > 0)
                    {
                        selectQuery.Append(string.Join(",", fields));
                    }
                    else
                    {
                        selectQuery.Append("*");
                    }
                }
                else
                {
                    selectQuery.Append("*");
                }

                // Always true here, because a null or empty name has already thrown above.
                if (tableName != null)
                {
                    selectQuery.Append(" FROM " + tableName.ToUpper());
                }
                if (filter != null)
                {
                    filter = filter.Trim();
                    if (filter != "")
                    {
                        // A filter that starts with WHERE in any case is kept as written;
                        // otherwise WHERE is added. "Size >10" gives SELECT * FROM FILES WHERE
                        // Size >10, and "where ID=3" gives SELECT * FROM FILES where ID=3.
                        if (!filter.StartsWith("WHERE", StringComparison.OrdinalIgnoreCase))
                        {
                            selectQuery.Append(" WHERE " + filter);
                        }
                        else
                        {
                            selectQuery.Append(" " + filter);
                        }
                    }
                }
                return selectQuery;
            }
            catch (Exception e)
            {
                // The static method can log because the logger is a static field; null is returned
                // after logging.
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " +"PrepareReadQuery" +"  ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            return null;
        }

        #endregion
        #endregion

        #region DB Tunings
        public void InitialiseDataBase()
        {
            try
            {
                string strQuery = null;
                // Each statement runs through ExecuteQuery on its own connection and the boolean
                // results are ignored. A failed DROP, for example when the index does not exist,
                // is logged inside ExecuteQuery, and the CREATE still runs.
                Synchronous();
                strQuery = "DROP INDEX EmailIndex; ";
                ExecuteQuery(new StringBuilder(strQuery));
                strQuery = "CREATE INDEX [EmailIndex] ON [Email] ([EmailID],[ReceivedTime])";
                ExecuteQuery(new StringBuilder(strQuery));
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " + "InitialiseDataBase" + "  ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
        }

        //sets the data base tunings for the fast execution of the queiries
        public void Synchronous()
        {
            try
            {
                string strQuery = null;
                strQuery = "pragma synchronous = off";
                ExecuteQuery(new StringBuilder(strQuery));
                strQuery = "pragma temp_store = memory";
                ExecuteQuery(new StringBuilder(strQuery));
            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " + "InitialiseDataBase" + "  ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
        }
        public void IndexQuery()
        {
            IDbCommand command = null;
            IDbCommand command1 = null;
            IDbConnection Connection = null;

            string strQuery = null;
            try
            {

                Connection = getConnection();
                // Unlike InitialiseDataBase, both statements share this one open connection.
                Connection.Open();
                strQuery = "DROP INDEX EmailIndex; ";

                command = getCommand(strQuery, Connection);
                // If the DROP throws, for example when the index is absent, control jumps to the
                // catch and the CREATE below is skipped.
                command.ExecuteNonQuery();
                strQuery = "CREATE INDEX [EmailIndex] ON [Email] ([EmailID],[ReceivedTime])";

                command1 = getCommand(strQuery, Connection);
                command1.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  " + "IndexQuery" + "  ->  " + e.StackTrace + Environment.NewLine + e.Message);
            }
            finally
            {
                if (Connection != null && Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }
            }
        }
        #endregion
    }
    #endregion
}
