using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Konverter.Data;
using Konverter.Data.Entities;
using Xunit;

// A program közös adatbázis kapcsolata és beállításai miatt a tesztek egymás után futnak.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Konverter.Tests
{
    /// <summary>
    /// A tesztek közös segédei: saját ideiglenes adatbázis, cégek, és az ablakok privát mezői.
    /// </summary>
    internal static class TesztSegito
    {
        /// <summary>
        /// Egy új, még nem létező adatbázisfájlra állítja a programot, és újranyitja a kapcsolatot.
        /// </summary>
        public static string UjAdatbazis()
        {
            string fajl = Path.Combine(UjMappa(), "Konverter.sdf");
            Properties.Settings.Default.AdatbazisAllomanyHelye = fajl;
            KonverterDbContext.Reset();
            return fajl;
        }

        public static string UjMappa()
        {
            string mappa = Path.Combine(Path.GetTempPath(), "konverter-teszt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(mappa);
            return mappa;
        }

        /// <summary>
        /// Új céget ment a közös adatbázisba.
        /// </summary>
        public static Ceg UjCeg(string id, string nev = "Teszt Kft.")
        {
            var ceg = new Ceg { Id = id, Nev = nev, Adoszam = "12345678-2-42", TevesUtalas = "3841" };
            KonverterDbContext.GetDb().Cegek.Add(ceg);
            KonverterDbContext.GetDb().SaveChanges();
            return ceg;
        }

        /// <summary>
        /// Új adatbázisban egy cég, amelynek könyvelési mappája egy új ideiglenes mappában van.
        /// </summary>
        public static Ceg KonyvelesiMappavalRendelkezoCeg()
        {
            UjAdatbazis();
            var ceg = UjCeg("001");
            ceg.Meghajto = UjMappa();
            ceg.CegKodjaKonyvelesben = "ELS";
            return ceg;
        }

        private static readonly string[] SzamlaMezok = { "SZAMLA", "BIZSZAM", "ADOSZAM" };

        /// <summary>
        /// A NAV kapcsolattal rendelkező cég, üres KULBESZ.DBF-fel és a megadott BESZ.DBF rekordokkal.
        /// </summary>
        public static Ceg KapcsolattalRendelkezoCeg(params (bool torolt, string[] ertekek)[] beszRekordok)
        {
            var ceg = KonyvelesiMappavalRendelkezoCeg();
            ceg.KommunikacioNavRendszerrel = true;
            ceg.TechnikaiFelhNev = NavHelyettesito.Login;
            ceg.TechnikaiFelhJelszo = NavHelyettesito.Jelszo;
            ceg.Alairokulcs = NavHelyettesito.Alairokulcs;
            KonverterDbContext.GetDb().SaveChanges();
            NavHelyettesito.Dbf(Path.Combine(ceg.KonyvelesiAllomanyEleresiUtvonala, "BESZ.DBF"), SzamlaMezok, beszRekordok);
            NavHelyettesito.Dbf(Path.Combine(ceg.KonyvelesiAllomanyEleresiUtvonala, "kulbesz.dbf"), SzamlaMezok);
            return ceg;
        }

        /// <summary>
        /// Egy billentyű leütése az ablakon, ahogy az ablak parancsbillentyűként kapja.
        /// </summary>
        public static void Billentyu(Form ablak, Keys billentyu)
        {
            ablak.GetType().GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(ablak, new object[] { new Message(), billentyu });
        }

        public static T Mezo<T>(object objektum, string nev)
        {
            return (T)objektum.GetType().GetField(nev, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(objektum);
        }
    }
}
