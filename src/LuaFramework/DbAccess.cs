using Mono.Data.Sqlite;

namespace LuaFramework
{
    /// <summary>
    /// One connection to the save file, open from construction to CloseSqlConnection. Table and
    /// column names, column types and the values of InsertInto and UpdateInto go into the statement
    /// as given, since SQLiteHelper quotes text itself; the values that pick rows are bound as
    /// parameters. Each statement closes the reader of the one before.
    /// </summary>
    public class DbAccess
    {
        private SqliteConnection dbConnection;
        private SqliteCommand dbCommand;
        private SqliteDataReader reader;

        public DbAccess(string connectionString)
        {
            dbConnection = new SqliteConnection(connectionString);
            dbConnection.Open();
        }

        public void CloseSqlConnection()
        {
            CloseCommand();
            dbConnection.Close();
        }

        private void CloseCommand()
        {
            if (reader != null) reader.Close();
            if (dbCommand != null) dbCommand.Dispose();
            reader = null;
            dbCommand = null;
        }

        private SqliteDataReader ExecuteQuery(string sql, params string[] values)
        {
            CloseCommand();
            dbCommand = dbConnection.CreateCommand();
            dbCommand.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                dbCommand.Parameters.AddWithValue("@p" + i, values[i]);
            }
            reader = dbCommand.ExecuteReader();
            return reader;
        }

        public SqliteDataReader CreateTable(string name, string[] col, string[] colType)
        {
            string[] columns = new string[col.Length];
            for (int i = 0; i < col.Length; i++)
            {
                columns[i] = col[i] + " " + colType[i];
            }
            return ExecuteQuery("CREATE TABLE " + name + " (" + string.Join(", ", columns) + ")");
        }

        public SqliteDataReader InsertInto(string tableName, string[] values)
        {
            return ExecuteQuery("INSERT INTO " + tableName + " VALUES (" + string.Join(", ", values) + ")");
        }

        public SqliteDataReader UpdateInto(string tableName, string[] cols, string[] colsvalues, string selectkey, string selectvalue)
        {
            string[] sets = new string[cols.Length];
            for (int i = 0; i < cols.Length; i++)
            {
                sets[i] = cols[i] + " = " + colsvalues[i];
            }
            return ExecuteQuery("UPDATE " + tableName + " SET " + string.Join(", ", sets) + " WHERE " + selectkey + " = @p0", selectvalue);
        }

        /// <summary>
        /// Removes the rows that match every column with its value.
        /// </summary>
        public SqliteDataReader Delete(string tableName, string[] cols, string[] colsvalues)
        {
            string[] conditions = new string[cols.Length];
            for (int i = 0; i < cols.Length; i++)
            {
                conditions[i] = cols[i] + " = @p" + i;
            }
            return ExecuteQuery("DELETE FROM " + tableName + " WHERE " + string.Join(" AND ", conditions), colsvalues);
        }

        public SqliteDataReader DeleteContents(string tableName)
        {
            return ExecuteQuery("DELETE FROM " + tableName);
        }

        public SqliteDataReader Select(string tableName, string col, string value)
        {
            return ExecuteQuery("SELECT * FROM " + tableName + " WHERE " + col + " = @p0", value);
        }

        public SqliteDataReader ReadFullTable(string tableName)
        {
            return ExecuteQuery("SELECT * FROM " + tableName);
        }
    }
}
