using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.Text.RegularExpressions;

namespace Konverter.Data
{
    /// <summary>
    /// Az Entity Framework beállítása az SQLite adatbázishoz (az SQL Server Compact helyett).
    /// </summary>
    public class SQLiteKonfiguracio : DbConfiguration
    {
        public SQLiteKonfiguracio()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetProviderFactoryResolver(new ProviderFactoryFelolo());
            AddInterceptor(new OffsetLimitInterceptor());
        }

        /// <summary>
        /// SQLite kapcsolathoz az SQLite gyárat adja, minden más kapcsolathoz a bejegyzettet.
        /// </summary>
        private class ProviderFactoryFelolo : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection)
            {
                return connection is SQLiteConnection ? SQLiteFactory.Instance : DbProviderFactories.GetFactory(connection);
            }
        }

        /// <summary>
        /// A Skip Take nélkül LIMIT nélküli OFFSET-et ad, amit az SQLite nem fogad el: elé LIMIT -1
        /// kerül.
        /// </summary>
        private class OffsetLimitInterceptor : DbCommandInterceptor
        {
            private static readonly Regex LimitNelkuliOffset = new Regex(@"(?<!\bLIMIT\s+\S+\s+)\bOFFSET\b", RegexOptions.IgnoreCase);

            public override void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
            {
                command.CommandText = LimitNelkuliOffset.Replace(command.CommandText, "LIMIT -1 OFFSET");
            }
        }
    }
}
