/*
 * Holds the shared steps for posting invoices into the accounting program's DBF files for one
 * company. It checks that the wanted journals exist in the accounting data, builds Felnf header
 * and Felnt line records from invoices and their postings, and reports whether a range of serial
 * numbers is already taken in the outgoing or incoming, forint or foreign-currency invoice files.
 * After posting, BeallitSzamlakAllapotatFeldolgozottra marks the invoices' stored data as
 * processed. The invoice list and the data taken over from accounting are set only by the
 * four-argument constructor, so methods that use them need that constructor.
 */
using Konverter.Core;
using Konverter.Core.DbfOlvaso;
using Konverter.Core.Dbf;
using Konverter.Core.Model;
using Konverter.Data;
using Konverter.Data.Entities;
using System.Data;
using System.Linq;

namespace Konverter.Oszr.Model
{
    public class FeladasModel : BaseModel
    {
        /// <summary>
        /// Null when the two-argument constructor is used.
        /// </summary>
        protected SzamlaSortableBindingList szamlak;
        protected KonyvelesbolAtvettAdatok konyvelesbolAtvettAdatok;
        protected IDbfOlvaso dbfOlvaso;
        public Ceg Ceg { get; set; }

        /// <summary>
        /// Konstruktor. Az adatelemek betöltésénél csak a könyvelésről az adatok feltöltésére van szükség.
        /// </summary>
        public FeladasModel(Ceg ceg, IDbfOlvaso dbfOlvaso) : base(ceg)
        {
            Ceg = ceg;
            this.dbfOlvaso = dbfOlvaso;
        }

        /// <summary>
        /// Konstruktor. A számlaadatok feltöltésénél a cég, a számlák, a könyvelésből átvett adatok és a dbf olvasó szükséges.
        /// </summary>
        public FeladasModel(Ceg ceg, SzamlaSortableBindingList szamlak, KonyvelesbolAtvettAdatok konyvelesbolAtvettAdatok, IDbfOlvaso dbfOlvaso) :
            base(ceg)
        {
            Ceg = ceg;
            this.szamlak = szamlak;
            this.konyvelesbolAtvettAdatok = konyvelesbolAtvettAdatok;
            this.dbfOlvaso = dbfOlvaso;
        }

        /// <summary>
        /// Beállítja a számlákhoz tartozó OszrAdatokat Feldolgozottra, ezzel téve lehetővé azok könyvelésből történő törlését.
        /// </summary>
        public void BeallitSzamlakAllapotatFeldolgozottra()
        {
            // Throws when szamlak is null, as after the two-argument constructor; skipped invoices
            // and invoices without stored data keep their state.
            foreach (var szamla in szamlak)
            {
                if (!szamla.Kihagyva && szamla.OszrAdat != null)
                {
                    szamla.OszrAdat.Allapot = OszrAdatAllapot.Feldolgozott;
                }
            }
            // One save at the end writes all the state changes together.
            KonverterDbContext.GetDb().SaveChanges();
        }

        /// <summary>
        /// Ellenőrzi, hogy rögzítve vannak a megadott naplók
        /// </summary>
        public bool VannakRogzitetlenNaplokKonyvelesben(out string uzenet, string[] naplok)
        {
            uzenet = string.Empty;
            // For Ujegysz the journals are not checked at all: the result is false and the message
            // stays empty.
            if (Ceg.Konyveloprogram == KulsoProgramTipus.Ujegysz) return false;

            var forrasTable = dbfOlvaso.BeolvasNaploDbf(Ceg.KonyvelesiAllomanyEleresiUtvonala, Ceg.Konyveloprogram);

            bool rogzitetlenNaploVan = false;
            var rogzitetlenNaplok = new System.Collections.Generic.List<string>();
            foreach (var naplo in naplok)
            {
                // A journal counts as recorded when any row's naplo column equals it exactly; for
                // example, with journals A and B and only A in the table, B is reported missing.
                if (!forrasTable.AsEnumerable().Any(x => naplo == x.Field<string>("naplo")))
                {
                    rogzitetlenNaploVan = true;
                    rogzitetlenNaplok.Add(naplo);
                }
            }
            // The message is worded in the plural when more than one journal is missing and in the
            // singular when exactly one is; with no missing journal it stays empty.
            bool tobbNaploNincsRogzitve = rogzitetlenNaplok.Count > 1;
            if (rogzitetlenNaploVan && tobbNaploNincsRogzitve)
            {
                uzenet = $"Az alábbi naplók nincsenek rögzítve a könyvelőprogramban:\n{string.Join(", ", rogzitetlenNaplok)}\n\n" +
                         "Kérem, ellenőrizze a beállításokat! Amennyiben az itt megadott naplók helyesek, akkor rögzítse a hiányzó naplókat a könyvelésben!";
            }
            else if (rogzitetlenNaploVan && !tobbNaploNincsRogzitve)
            {
                uzenet = $"Az alábbi napló nincs rögzítve a könyvelőprogramban:\n{string.Join(", ", rogzitetlenNaplok)}\n\n" +
                         "Kérem, ellenőrizze a beállításokat! Amennyiben az itt megadott napló helyes, akkor rögzítse a hiányzó naplót a könyvelésben!";
            }
            // True exactly when at least one requested journal is missing; an empty journal list
            // gives false.
            return rogzitetlenNaploVan;
        }

        /// <summary>
        /// Létrehoz egy <see cref="Felnf">Felnf</see> elemet a bemeneti paraméterek alapján.
        /// </summary>
        protected Felnf LetrehozFelnfElem(Szamla szamla, string naplo, int sorszam, string szoveg, bool kimenoSzamla,
                                          bool korrekciosTetel = false, bool kellKataJeloles = false)
        {
            // Bizev takes the last two digits of a four-digit year, and Honap and Bizdat are
            // two-digit month and day. Afa132 and M65kjel both follow korrekciosTetel. Onrev needs
            // Onellenorzes together with either VAT parameters in Kontirozas or in neither; for
            // example, VAT parameters only in Analitika give false.
            var felnf = new Felnf
            {
                Naplo = naplo,
                Sorszam = sorszam.ToString(),
                Bizev = szamla.KibocsatasDatuma.Year.ToString().Substring(2, 2),
                Honap = szamla.KibocsatasDatuma.ToString("MM"),
                Bizdat = szamla.KibocsatasDatuma.ToString("dd"),
                Bizszam = szamla.Sorszam,
                Szoveg = szoveg,
                Teljdat = szamla.TeljesitesDatuma,
                Afakotd = szamla.Analitika.AfaKotelezettsegDatuma,
                Kszteljd = szamla.Analitika.SzamviteliTeljesitesDatuma,
                Nfvsz = Segedprogramok.GeneralNfvsz(szamla.Partnerkod, kimenoSzamla),
                Afa132 = korrekciosTetel,
                M65kjel = korrekciosTetel,
                Nfkatas = kellKataJeloles,
                Onrev = szamla.Onellenorzes && (szamla.Kontirozas.VanAfaParameter() || !szamla.Analitika.VanAfaParameter() && !szamla.Kontirozas.VanAfaParameter())
            };

            return felnf;
        }

        /// <summary>
        /// Létrehoz egy <see cref="Felnt">Felnt</see> elemet a bemeneti paraméterek alapján.
        /// </summary>
        protected Felnt LetrehozFelntElem(KontirTetel item, string naplo, int sorszam)
        {
            // TK is T for Tartozik and K for every other value.
            var felnt = new Felnt()
            {
                Naplo = naplo,
                Sorszam = sorszam.ToString(),
                TK = item.TK == TartozikKovetel.Tartozik ? "T" : "K",
                Fokszam = item.FokonyviSzam,
                Ossz = item.Osszeg,
                Alapafa = item.AfaIrany,
                Afagykod = item.AfaGyujto,
                Afakod = item.AfaKulcs,
                Gyujto = item.Gyujto
            };
            return felnt;
        }


        public bool ForintosKimenoSzamlaSorszamUtkozik(int kezdoSorszam, int zaroSorszam)
        {
            var kiszElemek = Dbf.KiszDbfBeolvasasa(Ceg.KonyvelesiAllomanyEleresiUtvonala, Ceg.Konyveloprogram);
            // Checks serials from kezdoSorszam up to but not including zaroSorszam, comparing each
            // number's plain string form exactly, so 10 to 13 tests 10, 11 and 12 and a stored 012
            // does not match 12; an empty range gives false.
            for (int i = kezdoSorszam; i < zaroSorszam; i++)
            {
                if (kiszElemek.Any(k => k.Szamla == i.ToString()))
                {
                    return true;
                }
            }
            return false;
        }

        public bool DevizasKimenoSzamlaSorszamUtkozik(int kezdoSorszam, int zaroSorszam)
        {
            // Same range check against the foreign-currency outgoing invoice file.
            var kulkiszElemek = Dbf.KulkiszDbfBeolvasasa(Ceg.KonyvelesiAllomanyEleresiUtvonala, Ceg.Konyveloprogram);
            for (int i = kezdoSorszam; i < zaroSorszam; i++)
            {
                if (kulkiszElemek.Any(k => k.Szamla == i.ToString()))
                {
                    return true;
                }
            }
            return false;
        }


        public bool ForintosBejovoSzamlaSorszamUtkozik(int kezdoSorszam, int zaroSorszam)
        {
            // Same range check against the forint incoming invoice file.
            var beszElemek = Dbf.BeszDbfBeolvasasa(Ceg.KonyvelesiAllomanyEleresiUtvonala, Ceg.Konyveloprogram);
            for (int i = kezdoSorszam; i < zaroSorszam; i++)
            {
                if (beszElemek.Any(b => b.Szamla == i.ToString()))
                {
                    return true;
                }
            }
            return false;
        }

        public bool DevizasBejovoSzamlaSorszamUtkozik(int kezdoSorszam, int zaroSorszam)
        {
            // Same range check against the foreign-currency incoming invoice file; the first taken
            // serial returns true.
            var kulbeszElemek = Dbf.KulbeszDbfBeolvasasa(Ceg.KonyvelesiAllomanyEleresiUtvonala, Ceg.Konyveloprogram);
            for (int i = kezdoSorszam; i < zaroSorszam; i++)
            {
                if (kulbeszElemek.Any(k => k.Szamla == i.ToString()))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
