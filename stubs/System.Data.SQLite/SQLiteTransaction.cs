// Stand-in for System.Data.SQLite.SQLiteTransaction: holds only the members this project calls and hands each on
// to Mono.Data.Sqlite. Disposing an uncommitted transaction rolls it back.
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteTransaction : IDisposable
    {
        private readonly SqliteTransaction inner;

        internal SQLiteTransaction(SqliteTransaction inner)
        {
            this.inner = inner;
        }

        public void Commit()
        {
            inner.Commit();
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }
}
