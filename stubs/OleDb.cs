// Stand-in for System.Data.OleDb and the Access engine, compiled into BasicReport only outside
// Windows: just the members that ConectaDB and ControllerDB call. It hands the work to SQLite
// through Microsoft.Data.Sqlite; the database is the file named by the connection string's
// Data Source, and stubs/soporte.sql makes it.
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { Date, VarChar, Integer }

    public class OleDbConnection
    {
        private string connectionString;
        internal SqliteConnection Sqlite { get; private set; }

        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                var partes = new DbConnectionStringBuilder { ConnectionString = value };
                // Without pooling, Close lets go of the file as Access does.
                Sqlite = new SqliteConnection(new SqliteConnectionStringBuilder
                {
                    DataSource = (string)partes["Data Source"],
                    Mode = SqliteOpenMode.ReadWrite,
                    Pooling = false
                }.ToString());
            }
        }

        // As OleDb's, Open refuses a connection that is already open.
        public void Open()
        {
            if (Sqlite.State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            Sqlite.Open();
        }

        public void Close() { Sqlite.Close(); }
    }

    public class OleDbCommand
    {
        private readonly SqliteCommand comando;
        private OleDbConnection connection;

        public OleDbCommand(string query)
        {
            // Access's "Select TOP n ..." is SQLite's "Select ... LIMIT n".
            comando = new SqliteCommand(Regex.Replace(query, @"^\s*select\s+top\s+(\d+)\s+(.*)$", "Select $2 LIMIT $1",
                RegexOptions.IgnoreCase | RegexOptions.Singleline));
            Parameters = new OleDbParameterCollection(comando.Parameters);
        }

        public OleDbCommand(string query, OleDbConnection connection) : this(query)
        {
            Connection = connection;
        }

        public OleDbConnection Connection
        {
            get { return connection; }
            set { connection = value; comando.Connection = value.Sqlite; }
        }

        public OleDbParameterCollection Parameters { get; }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(comando.ExecuteReader()); }

        public int ExecuteNonQuery() { return comando.ExecuteNonQuery(); }
    }

    public class OleDbParameterCollection
    {
        private readonly SqliteParameterCollection parametros;

        internal OleDbParameterCollection(SqliteParameterCollection parametros) { this.parametros = parametros; }

        // SQLite binds by name; dates go as its sortable text, so BETWEEN compares them in order.
        public SqliteParameter Add(string nombre, OleDbType tipo)
        {
            return parametros.Add(nombre, tipo == OleDbType.Integer ? SqliteType.Integer : SqliteType.Text);
        }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader lector;

        internal OleDbDataReader(SqliteDataReader lector) { this.lector = lector; }

        public bool Read() { return lector.Read(); }

        public object this[string columna] { get { return lector[columna]; } }

        public void Close() { lector.Close(); }
    }
}
