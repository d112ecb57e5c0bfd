// Stand-ins for System.Data.SQLite.SQLiteDataReader and SQLiteParameterCollection: hold only the members this
// project calls and hand each on to Mono.Data.Sqlite's reader and parameter collection.
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteDataReader : IDisposable
    {
        private readonly SqliteDataReader inner;

        internal SQLiteDataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        public object this[string name] => inner[name];

        public bool Read()
        {
            return inner.Read();
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }

    public class SQLiteParameterCollection
    {
        private readonly SqliteParameterCollection inner;

        internal SQLiteParameterCollection(SqliteParameterCollection inner)
        {
            this.inner = inner;
        }

        public void AddWithValue(string parameterName, object value)
        {
            inner.AddWithValue(parameterName, value);
        }
    }
}
