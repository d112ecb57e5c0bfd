// Stand-in for System.Data.SQLite.SQLiteConnection: holds only the members this project calls and hands each on to
// Mono.Data.Sqlite, which reads and writes the same SQLite files through the system libsqlite3.
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public SQLiteConnection(string connectionString)
        {
            Inner = new SqliteConnection(connectionString);
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }

        public SQLiteTransaction BeginTransaction()
        {
            return new SQLiteTransaction(Inner.BeginTransaction());
        }

        public SQLiteCommand CreateCommand()
        {
            return new SQLiteCommand(this);
        }

        public DataTable GetSchema(string collectionName)
        {
            return Inner.GetSchema(collectionName);
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }
}
