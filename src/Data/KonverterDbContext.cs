using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.SQLite;
using System.IO;
using Konverter.Core;
using Konverter.Data.Entities;

namespace Konverter.Data
{
    /// <summary>
    /// A program adatbázisa. A közös példányt a GetDb adja; új adatbázisfájlba a séma kerül.
    /// </summary>
    public class KonverterDbContext : DbContext
    {
        /// <summary>
        /// Az adatbázisfájl legnagyobb mérete MB-ban.
        /// </summary>
        public const int AdatbazisfajlMaximalisMeret = 4091;

        private static KonverterDbContext db;

        static KonverterDbContext()
        {
            Database.SetInitializer<KonverterDbContext>(null);
        }

        public KonverterDbContext() : base(KapcsolatLetrehozasa(), true)
        {
        }

        public DbSet<Ceg> Cegek { get; set; }
        public DbSet<BankiFeltetel> BankiFeltetelek { get; set; }
        public DbSet<AutomataLetoltesNaplo> AutomaticDownloadLogEntries { get; set; }
        public DbSet<BSzOdaAdat> BejovoSzamlaOszrAdatok { get; set; }

        /// <summary>
        /// A közös adatbázis kapcsolat; első használatkor jön létre.
        /// </summary>
        public static KonverterDbContext GetDb()
        {
            return db ?? (db = new KonverterDbContext());
        }

        /// <summary>
        /// Lezárja a közös adatbázis kapcsolatot.
        /// </summary>
        public static void Bezar()
        {
            db?.Dispose();
            db = null;
        }

        /// <summary>
        /// Lezárja, majd újra létrehozza a közös adatbázis kapcsolatot.
        /// </summary>
        public static void Reset()
        {
            Bezar();
            db = new KonverterDbContext();
        }

        /// <summary>
        /// Az adatbázisfájl: a beállításban megadott, ha van, különben a munkamappában lévő.
        /// </summary>
        public static string AdatbazisFajl => string.IsNullOrWhiteSpace(Properties.Settings.Default.AdatbazisAllomanyHelye)
            ? Path.Combine(Segedprogramok.GetWorkFolderPath(), Configurations.DATABASE_FILE_NAME)
            : Properties.Settings.Default.AdatbazisAllomanyHelye;

        private static DbConnection KapcsolatLetrehozasa()
        {
            string fajl = AdatbazisFajl;
            string kapcsolat = "Data Source=" + fajl + ";" + string.Format("Max Database Size={0}", AdatbazisfajlMaximalisMeret);
            if (!File.Exists(fajl))
            {
                SemaLetrehozasa(fajl, kapcsolat);
            }
            return new SQLiteConnection(kapcsolat);
        }

        /// <summary>
        /// Létrehozza az adatbázisfájlt, és lefuttatja benne a beágyazott séma szkriptet.
        /// </summary>
        private static void SemaLetrehozasa(string fajl, string kapcsolat)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fajl)));
            using (var olvaso = new StreamReader(typeof(KonverterDbContext).Assembly.GetManifestResourceStream("Konverter.Data.Sema.sql")))
            using (var sqlKapcsolat = new SQLiteConnection(kapcsolat))
            using (var parancs = new SQLiteCommand(olvaso.ReadToEnd(), sqlKapcsolat))
            {
                sqlKapcsolat.Open();
                parancs.ExecuteNonQuery();
            }
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
        }
    }
}
