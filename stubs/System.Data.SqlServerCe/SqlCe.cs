// Stand-in for SQL Server Compact's SqlCeConnection, SqlCeCommand and SqlCeDataAdapter, handing on to System.Data.SQLite.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// A connection on a "Data Source=|DataDirectory|\x.sdf" string; the .sdf file is a SQLite database.
    /// </summary>
    public sealed class SqlCeConnection : IDisposable
    {
        internal readonly SQLiteConnection Connection;

        public SqlCeConnection(string connectionString)
        {
            Connection = new SQLiteConnection(connectionString);
        }

        public string ConnectionString { get { return Connection.ConnectionString; } }

        public ConnectionState State { get { return Connection.State; } }

        public void Open() { Connection.Open(); }

        public void Close() { Connection.Close(); }

        public void Dispose() { Connection.Dispose(); }
    }

    public sealed class SqlCeCommand : IDisposable
    {
        internal readonly SQLiteCommand Command;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            Command = new SQLiteCommand(commandText, connection.Connection);
        }

        public void Dispose() { Command.Dispose(); }
    }

    /// <summary>
    /// Fill(DataTable) runs the command, opening and closing its connection if it is closed.
    /// </summary>
    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            SelectCommand = selectCommand.Command;
        }
    }
}
