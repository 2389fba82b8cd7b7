// Stand-in for SQL Server: runs NHibernate's commands on a SQLite file through Microsoft.Data.Sqlite.
using NHibernate.Driver;

namespace HqlExample.Stubs
{
    public class SqliteDriver : ReflectionBasedDriver
    {
        public SqliteDriver() : base("Microsoft.Data.Sqlite", "Microsoft.Data.Sqlite.SqliteConnection", "Microsoft.Data.Sqlite.SqliteCommand") { }

        public override bool UseNamedPrefixInSql => true;
        public override bool UseNamedPrefixInParameter => true;
        public override string NamedPrefix => "@";
    }
}
