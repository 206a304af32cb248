/*
 * Backs a settings form: it holds two paths built at construction, reads user settings from
 * Properties.Settings.Default and writes them back together in BeallitasokMentese. AdatokAtvetele
 * copies companies, with their bank conditions and cash-register records, from a previous-year
 * database into the current-year database, building its result as text in AtveteliRiport. It calls
 * Data.KonverterDbContext.Bezar before it opens the old file, and it calls Reset in a finally
 * block. For each company, it checks whether the Id already exists in the current-year database,
 * then builds, adds and saves a new Ceg. The remaining members suggest a font size from screen
 * width and check whether the backup folder is usable.
 */
using System.Data.Entity;
using System.IO;
using System.Linq;
using Konverter.Data2023;

namespace Konverter.Core.Model
{
    /// <summary>
    /// Beállítások form-hoz tartozó modell
    /// </summary>
    public class BeallitasokModel : IBeallitasokModel
    {
        /// <summary>
        /// létrehozza a BeallitasokModel-t
        /// </summary>
        public BeallitasokModel()
        {
            // Computed once here and exposed get-only, so the value reflects the work folder as it
            // was when the model was constructed.
            LicencFajlElersiUtvonala = Path.Combine(Segedprogramok.GetWorkFolderPath(), Configurations.LICENC_FILE_NAME);
            // Uses the same DATABASE_FILE_NAME as the current year but under the previous-year
            // work folder; AdatokAtvetele does not read this property and takes its path as an
            // argument instead.
            ElozoEviDbEleresiUtvonala = Path.Combine(Segedprogramok.GetPreviousYearWorkFolderPath(), Configurations.DATABASE_FILE_NAME);
        }

        /// <summary>
        /// szöveges átvételi riport
        /// </summary>
        public string AtveteliRiport { get; set; }
        
        /// <summary>
        /// Licence fájl elérési útvonala
        /// </summary>
        public string LicencFajlElersiUtvonala { get; }

        /// <summary>
        /// Az előző évi adatbázis elérési útvonala
        /// </summary>
        public string ElozoEviDbEleresiUtvonala { get; }

        /// <summary>
        /// Új versiók ellenőrzésének a beállítása
        /// </summary>
        public bool FrissitesEllenorzese => Properties.Settings.Default.FrissitesEllenorzese;

        /// <summary>
        /// a betűméret beállítása
        /// </summary>
        public Betumeret Betumeret => (Betumeret)Properties.Settings.Default.Betumeret;


        /// <summary>
        /// An empty or null value here is accepted by BiztonsagiMentesMappajaLetezik, so the stored
        /// setting may legitimately be blank.
        /// </summary>
        public string BiztonsagiMentesHelye => Properties.Settings.Default.BiztonsagiMentesHelye;

        /// <summary>
        /// Automata letöltés kérdés beállítása
        /// </summary>
        public bool AutomataLetoltesKerdesProgramIndulasakor => Properties.Settings.Default.AutomataLetoltesProgramIndulaskor;

        /// <summary>
        /// Read-only view of the stored setting; the form changes it by passing a new value to
        /// BeallitasokMentese.
        /// </summary>
        public bool AtlepettJelolesAnalitikaban => Properties.Settings.Default.AtlepettJelolesAnalitikaban;


        /// <summary>
        /// Az előző évi adatbázisból átveszi a cégeket a banki feltételeikkel és pénztárgép törzseikkel együtt.
        /// </summary>
        public void AdatokAtvetele(string elozoEviDbEleresiUtvonala)
        {
            // The connection string is the given file path plus a Max Database Size taken from
            // KonverterDbContext.AdatbazisfajlMaximalisMeret, so the old file is opened with that
            // size limit.
            string sqlConnString = "Data Source=" + elozoEviDbEleresiUtvonala + ";" +
                                   string.Format("Max Database Size={0}", KonverterDbContext.AdatbazisfajlMaximalisMeret);

            // Bezar is called before the old database is opened, and Reset is called in the
            // finally block, so the pair brackets every exit path, including the early version
            // return and any exception.
            Data.KonverterDbContext.Bezar();

            // The finally below runs on normal completion, on the return after a failed version
            // check, and when First or SaveChanges throws; exceptions still propagate to the
            // caller after it runs.
            try
            {
                // The using block disposes the previous-year context on every exit, so the old
                // file is released before Reset runs.
                using (var dbContext2023 = new Data2023.KonverterDbContext(sqlConnString))
                {
                    // ellenőrizni kell az adatbázis verzióját, régebbi verzióból nem lehetséges az átvétel
                    Data2023.Entities.DbVerzio adatbazisVerzioszam = dbContext2023.AdatbazisVerzioszam.First();
                    // First throws if the version table has no rows, which ends the import through
                    // the finally block. With a stored version of 6 the import stops here and
                    // nothing is copied; with 7 or higher it continues.
                    if (adatbazisVerzioszam.VersionNumber < 7)
                    {
                        // This is a plain assignment, not an append, so any text already in
                        // AtveteliRiport is replaced by this single message.
                        AtveteliRiport = @"Az előző évi program verziója nem az aktuális legfrissebb verzió. Csak a legfrissebb verzióból lehetséges az átvétel. Frissítse az előző évi programot!";
                        // Returning here skips all copying but still leaves the using block and
                        // runs the finally block.
                        return;
                    }

                    // Appends rather than clears, so calling AdatokAtvetele twice on the same
                    // model accumulates both reports; if AtveteliRiport starts as null, null plus
                    // a string yields just the string.
                    AtveteliRiport = AtveteliRiport + "Adatátvétel kezdése...\n";
                    // végigiterál a cégeken
                    var cegekDb = dbContext2023.Cegek.Include(x => x.BankiFeltetelek).Include(x => x.PenztargepTorzsek).ToList();
                    // Include loads each company's BankiFeltetelek and PenztargepTorzsek before
                    // ToList materialises the whole list, so the nested copy loops read them from
                    // memory. An empty old database produces only the start line in the report.
                    foreach (var regiCeg in cegekDb)
                    {
                        // eldönti az azonos Id-ja miatti ütközést, hogy mit csináljon 
                        if (Data.KonverterDbContext.GetDb().Cegek.Find(regiCeg.Id) != null)
                        {
                            // When the Id already exists, the existing current-year company is
                            // left untouched and the old company is skipped entirely, including
                            // its bank conditions and cash-register records; the message names the
                            // Id and Program.EV.
                            AtveteliRiport = AtveteliRiport + "A(z) " + regiCeg.Id +
                                             " kódú cég átvételel nem lehetséges, mert van már az adatbázisban cég megegyező kóddal! " +
                                             "Ha át akarja venni a céget, akkor előtte törölje az azonos kódú céget a " + Program.EV +
                                             ". évi programból!\n";
                        }
                        else // ha nincs azonos kódú cég, akkor elkészíti a céget az új formában az előző de évből származó adatokkal
                        {
                            // Cég rekord létrehozása és átadása a cég rekordnak
                            Data.Entities.Ceg ujCeg = new Data.Entities.Ceg
                            {
                                Id = regiCeg.Id,
                                Nev = regiCeg.Nev,
                                Adoszam = regiCeg.Adoszam,
                                Konyveloprogram = (Data.KulsoProgramTipus)regiCeg.Konyveloprogram,
                                Meghajto = regiCeg.Meghajto,
                                CegKodjaKonyvelesben = regiCeg.CegKodjaKonyvelesben,
                                InternetesVevokKodja = regiCeg.InternetesVevokKodja,
                                KommunikacioNavRendszerrel = regiCeg.KommunikacioNavRendszerrel,
                                TechnikaiFelhNev = regiCeg.TechnikaiFelhNev,
                                TechnikaiFelhJelszo = regiCeg.TechnikaiFelhJelszo,
                                Alairokulcs = regiCeg.Alairokulcs,
                                Cserekulcs = regiCeg.Cserekulcs,
                                SzallitoNaplo = regiCeg.SzallitoNaplo,
                                SzallitokFokszam = regiCeg.SzallitokFokszam,
                                DevizasSzallitoNaplo = regiCeg.DevizasSzallitoNaplo,
                                BelfoldiDevizasSzallitokFokszam = regiCeg.BelfoldiDevizasSzallitokFokszam,
                                LevonhatoAfaFokszam = regiCeg.LevonhatoAfaFokszam,
                                KerekitesiKulonbozetFokszam = regiCeg.KerekitesiKulonbozetFokszam,
                                PenztarFokszam_BSz = regiCeg.PenztarFokszam_BSz,
                                AfaElszamolasMod = (Data.AfaElszamolasMod)regiCeg.AfaElszamolasMod,
                                KpSzamlaKonyvelesMod = (Data.KpSzamlaKonyvelesMod)regiCeg.KpSzamlaKonyvelesMod,
                                UtoljaraHasznaltBankImport = (Data.BankImportFormatum)regiCeg.UtoljaraHasznaltBankImport,
                                UtoljaraHasznaltSzovegKepzesMod = (Data.BankiSzovegKepzesMod)regiCeg.UtoljaraHasznaltSzovegKepzesMod,
                                HaviKivonatos = regiCeg.HaviKivonatos,
                                BankSorszamFeltoltese0kal = regiCeg.BankSorszamFeltoltese0kal,
                                BankSorszamHossza = regiCeg.BankSorszamHossza,
                                BankNumberFormat = (Data.SorszamFormatumok)regiCeg.BankNumberFormat,
                                BankText = regiCeg.BankText,
                                BankNaplo = regiCeg.BankNaplo,
                                BankFokszam = regiCeg.BankFokszam,
                                VevoNaplo = regiCeg.VevoNaplo,
                                BelfoldiVevokFokszam = regiCeg.BelfoldiVevokFokszam,
                                PenztarNaplo = regiCeg.PenztarNaplo,
                                PenztarFokszam_KSz = regiCeg.PenztarFokszam_KSz,
                                Arbevetel27Fokszam = regiCeg.Arbevetel27Fokszam,
                                Arbevetel18Fokszam = regiCeg.Arbevetel18Fokszam,
                                Arbevetel5Fokszam = regiCeg.Arbevetel5Fokszam,
                                Arbevetel0Fokszam = regiCeg.Arbevetel0Fokszam,
                                Afa27Fokszam = regiCeg.Afa27Fokszam,
                                Afa18Fokszam = regiCeg.Afa18Fokszam,
                                Afa5Fokszam = regiCeg.Afa5Fokszam,
                                Afagyujto27Kod = regiCeg.Afagyujto27Kod,
                                Afagyujto18Kod = regiCeg.Afagyujto18Kod,
                                Afagyujto5Kod = regiCeg.Afagyujto5Kod,
                                Afagyujto0Kod = regiCeg.Afagyujto0Kod,
                                ElolegAfagyujto27Kod = regiCeg.ElolegAfagyujto27Kod,
                                ElolegAfagyujto18Kod = regiCeg.ElolegAfagyujto18Kod,
                                ElolegAfagyujto5Kod = regiCeg.ElolegAfagyujto5Kod,
                                ElolegAfagyujto0Kod = regiCeg.ElolegAfagyujto0Kod,
                                Gyujto27 = regiCeg.Gyujto27,
                                Gyujto18 = regiCeg.Gyujto18,
                                Gyujto5 = regiCeg.Gyujto5,
                                Gyujto0 = regiCeg.Gyujto0,
                                AfaFokszam = regiCeg.AfaFokszam,
                                InkasszoArbevetelFokszam = regiCeg.InkasszoArbevetelFokszam,
                                AtutalasArbevetelFokszam = regiCeg.AtutalasArbevetelFokszam,
                                CsekkArbevetelFokszam = regiCeg.CsekkArbevetelFokszam,
                                KeszpenzArbevetelFokszam = regiCeg.KeszpenzArbevetelFokszam,
                                UtanvetArbevetelFokszam = regiCeg.UtanvetArbevetelFokszam,
                                HitelkartyaArbevetelFokszam = regiCeg.HitelkartyaArbevetelFokszam,
                                KompenzacioArbevetelFokszam = regiCeg.KompenzacioArbevetelFokszam,
                                EgyebArbevetelFokszam = regiCeg.EgyebArbevetelFokszam,
                                BankkartyaArbevetelFokszam = regiCeg.BankkartyaArbevetelFokszam,
                                HalasztottKpArbevetelFokszam = regiCeg.HalasztottKpArbevetelFokszam,
                                PayPalArbevetelFokszam = regiCeg.PayPalArbevetelFokszam,
                                SzepKartyaArbevetelFokszam = regiCeg.SzepKartyaArbevetelFokszam,
                                UtalvanyArbevetelFokszam = regiCeg.UtalvanyArbevetelFokszam,
                                BarionArbevetelFokszam = regiCeg.BarionArbevetelFokszam,
                                BarterArbevetelFokszam = regiCeg.BarterArbevetelFokszam,
                                KerekitesNyeresegFokszam = regiCeg.KerekitesNyeresegFokszam,
                                KerekitesVesztesegFokszam = regiCeg.KerekitesVesztesegFokszam,
                                ElolegFokszam = regiCeg.ElolegFokszam,
                                Eloleg27Fokszam = regiCeg.Eloleg27Fokszam,
                                Eloleg18Fokszam = regiCeg.Eloleg18Fokszam,
                                Eloleg5Fokszam = regiCeg.Eloleg5Fokszam,
                                Eloleg0Fokszam = regiCeg.Eloleg0Fokszam,
                                KulfoldiVevoNaplo = regiCeg.KulfoldiVevoNaplo,
                                BelfoldiVevokDevizabanFokszam = regiCeg.BelfoldiVevokDevizabanFokszam,
                                KulfoldiVevokForintbanFokszam = regiCeg.KulfoldiVevokForintbanFokszam,
                                KulfoldiVevokDevizabanFokszam = regiCeg.KulfoldiVevokDevizabanFokszam,
                                BelfoldiErtekesitesNettoArbevetele27Fokszam = regiCeg.BelfoldiErtekesitesNettoArbevetele27Fokszam,
                                BelfoldiErtekesitesNettoArbevetele18Fokszam = regiCeg.BelfoldiErtekesitesNettoArbevetele18Fokszam,
                                BelfoldiErtekesitesNettoArbevetele5Fokszam = regiCeg.BelfoldiErtekesitesNettoArbevetele5Fokszam,
                                BelfoldiErtekesitesNettoArbevetele0Fokszam = regiCeg.BelfoldiErtekesitesNettoArbevetele0Fokszam,
                                FizetendoAfaFokszam = regiCeg.FizetendoAfaFokszam,
                                EUErtekesitesNettoArbevetelFokszam = regiCeg.EUErtekesitesNettoArbevetelFokszam,
                                EUSzolgaltatasNyujtasNettoArbevetelFokszam = regiCeg.EUSzolgaltatasNyujtasNettoArbevetelFokszam,
                                ExportErtekesitesNettoArbevetelFokszam = regiCeg.ExportErtekesitesNettoArbevetelFokszam,
                                ExportSzolgaltatasNyujtasNettoArbevetelFokszam = regiCeg.ExportSzolgaltatasNyujtasNettoArbevetelFokszam,
                                BelfoldiErtekesitesbolKapottElolegek27Fokszam = regiCeg.BelfoldiErtekesitesbolKapottElolegek27Fokszam,
                                BelfoldiErtekesitesbolKapottElolegek18Fokszam = regiCeg.BelfoldiErtekesitesbolKapottElolegek18Fokszam,
                                BelfoldiErtekesitesbolKapottElolegek5Fokszam = regiCeg.BelfoldiErtekesitesbolKapottElolegek5Fokszam,
                                BelfoldiErtekesitesbolKapottElolegek0Fokszam = regiCeg.BelfoldiErtekesitesbolKapottElolegek0Fokszam,
                                EUErtekesitesbolKapottElolegekFokszam = regiCeg.EUErtekesitesbolKapottElolegekFokszam,
                                EUSzolgaltatasNyujtasbolKapottElolegekFokszam = regiCeg.EUSzolgaltatasNyujtasbolKapottElolegekFokszam,
                                ExportErtekesitesbolKapottElolegekFokszam = regiCeg.ExportErtekesitesbolKapottElolegekFokszam,
                                ExportSzolgaltatasNyujtasbolKapottElolegekFokszam = regiCeg.ExportSzolgaltatasNyujtasbolKapottElolegekFokszam,
                                EUErtekesitesArbevetelGyujto = regiCeg.EUErtekesitesArbevetelGyujto,
                                EUSzolgaltatasNyujtasArbevetelGyujto = regiCeg.EUSzolgaltatasNyujtasArbevetelGyujto,
                                ExportErtekesitesArbevetelGyujto = regiCeg.ExportErtekesitesArbevetelGyujto,
                                ExportSzolgaltatasNyujtasArbevetelGyujto = regiCeg.ExportSzolgaltatasNyujtasArbevetelGyujto,
                                BelfoldiErtekesites27ArbevetelGyujto = regiCeg.BelfoldiErtekesites27ArbevetelGyujto,
                                BelfoldiErtekesites18ArbevetelGyujto = regiCeg.BelfoldiErtekesites18ArbevetelGyujto,
                                BelfoldiErtekesites5ArbevetelGyujto = regiCeg.BelfoldiErtekesites5ArbevetelGyujto,
                                BelfoldiErtekesites0ArbevetelGyujto = regiCeg.BelfoldiErtekesites0ArbevetelGyujto,
                                EUErtekesitesAfaGyujtoKod = regiCeg.EUErtekesitesAfaGyujtoKod,
                                EUSzolgaltatasNyujtasAfaGyujtoKod = regiCeg.EUSzolgaltatasNyujtasAfaGyujtoKod,
                                ExportErtekesitesAfaGyujtoKod = regiCeg.ExportErtekesitesAfaGyujtoKod,
                                ExportSzolgaltatasNyujtasAfaGyujtoKod = regiCeg.ExportSzolgaltatasNyujtasAfaGyujtoKod,
                                EUSzolgaltatasNyujtasElolegAfaGyujtoKod = regiCeg.EUSzolgaltatasNyujtasElolegAfaGyujtoKod,
                                ExportErtekesitesElolegAfaGyujtoKod = regiCeg.ExportErtekesitesElolegAfaGyujtoKod,
                                ExportSzolgaltatasNyujtasElolegAfagyGyujtoKod = regiCeg.ExportSzolgaltatasNyujtasElolegAfagyGyujtoKod,
                                BelfoldiErtekesites27AfaGyujtoKod = regiCeg.BelfoldiErtekesites27AfaGyujtoKod,
                                BelfoldiErtekesites18AfaGyujtoKod = regiCeg.BelfoldiErtekesites18AfaGyujtoKod,
                                BelfoldiErtekesites5AfaGyujtoKod = regiCeg.BelfoldiErtekesites5AfaGyujtoKod,
                                BelfoldiErtekesites0AfaGyujtoKod = regiCeg.BelfoldiErtekesites0AfaGyujtoKod,
                                BelfoldiErtekesites27ElolegAfaGyujtoKod = regiCeg.BelfoldiErtekesites27ElolegAfaGyujtoKod,
                                BelfoldiErtekesites18ElolegAfaGyujtoKod = regiCeg.BelfoldiErtekesites18ElolegAfaGyujtoKod,
                                BelfoldiErtekesites5ElolegAfaGyujtoKod = regiCeg.BelfoldiErtekesites5ElolegAfaGyujtoKod,
                                BelfoldiErtekesites0ElolegAfaGyujtoKod = regiCeg.BelfoldiErtekesites0ElolegAfaGyujtoKod,
                                PenzforgalmiAfa = regiCeg.PenzforgalmiAfa,
                                AlanyiAdomentes = regiCeg.AlanyiAdomentes,
                                Ptgszlah = (Data.Ptgszlah)regiCeg.Ptgszlah,
                                FeladasPenztarba = regiCeg.FeladasPenztarba,
                                ArbevetelBontosanakModja = (Data.ArbevetelBontosanakModja)regiCeg.ArbevetelBontosanakModja,
                                Afaaranyositas = regiCeg.Afaaranyositas,
                                Iranyitoszam = regiCeg.Iranyitoszam,
                                Telepules = regiCeg.Telepules,
                                KozteruletNeve = regiCeg.KozteruletNeve,
                                KozteruletJellege = regiCeg.KozteruletJellege,
                                Hazszam = regiCeg.Hazszam,
                                Epulet = regiCeg.Epulet,
                                Lepcsohaz = regiCeg.Lepcsohaz,
                                Emelet = regiCeg.Emelet,
                                Ajto = regiCeg.Ajto,
                                KonyvelesFeladasMod = (Data.KonyvelesFeladasMod)regiCeg.KonyvelesFeladasMod,
                                AutomataBejovoSzamlaLetoltes = regiCeg.AutomataBejovoSzamlaLetoltes,
                                AutomataKimenoSzamlaLetoltes = regiCeg.AutomataKimenoSzamlaLetoltes,
                                AutomataPenztargepAdatLetoltes = regiCeg.AutomataPenztargepAdatLetoltes,
                                PenzugyiTeljesitesekFeladasa = regiCeg.PenzugyiTeljesitesekFeladasa,
                                TevesUtalas = regiCeg.TevesUtalas
                            };

                            // BankiFeltétel rekordok létrehozása és átadása a Cég rekordnak  
                            var bankifeltetelekDb = regiCeg.BankiFeltetelek.ToList();
                            // Each old bank condition becomes a new entity; enum fields are cast
                            // by numeric value between the Data2023 and Data enum types, so an
                            // unmatched value passes through unchanged rather than being rejected.
                            // No Id is copied, and the rows are linked only by adding them to
                            // ujCeg's collection.
                            foreach (var item in bankifeltetelekDb)
                            {
                                // This Add requires the new Ceg to already have a non-null
                                // BankiFeltetelek collection, since nothing here creates one.
                                ujCeg.BankiFeltetelek.Add(new Data.Entities.BankiFeltetel()
                                {
                                    ColumnType = (Data.BankiFeltetelOszlopTipus)item.ColumnType,
                                    Action = (Data.MuveletTipus)item.Action,
                                    TransactionType = (Data.TranzakcioTipus)item.TransactionType,
                                    Value = item.Value,
                                    LedgerAccount = item.LedgerAccount,
                                    ReplacementText = item.ReplacementText,
                                    Partnerkod = item.Partnerkod
                                });
                            }

                            // PénztárgépTörzs rekordok létrehozása és átadása a Cég rekordnak  
                            var penztargeptorzsDb = regiCeg.PenztargepTorzsek.ToList();
                            // Cash-register records are copied field by field in the same way as
                            // bank conditions, again without an Id and attached only through the
                            // new company's collection.
                            foreach (var item in penztargeptorzsDb)
                            {
                                // As with bank conditions, this relies on PenztargepTorzsek being
                                // non-null on a freshly constructed Ceg.
                                ujCeg.PenztargepTorzsek.Add(new Data.Entities.PenztargepTorzs()
                                {
                                    ApSzam = item.ApSzam,
                                    Naplo = item.Naplo,
                                    PenztarFokszam = item.PenztarFokszam,
                                    BankkartyaFokszam = item.BankkartyaFokszam,
                                    UtalvanyFokszam = item.UtalvanyFokszam,
                                    EgyebFokszam = item.EgyebFokszam,
                                    KerekitesVesztesegFokszam = item.KerekitesVesztesegFokszam,
                                    KerekitesNyeresegFokszam = item.KerekitesNyeresegFokszam,
                                    Arbevetel5Fokszam = item.Arbevetel5Fokszam,
                                    Afa5Fokszam = item.Afa5Fokszam,
                                    Arbevetel18Fokszam = item.Arbevetel18Fokszam,
                                    Afa18Fokszam = item.Afa18Fokszam,
                                    Arbevetel27Fokszam = item.Arbevetel27Fokszam,
                                    Afak27Fokszam = item.Afak27Fokszam,
                                    ArbevetelAjtFokszam = item.ArbevetelAjtFokszam,
                                    ArbevetelTamFokszam = item.ArbevetelTamFokszam,
                                    Gyujto = item.Gyujto,
                                    SzepKartyaFokszam = item.SzepKartyaFokszam,
                                    AjandekutalvanyFokszam = item.AjandekutalvanyFokszam,
                                    HusegkartyaFokszam = item.HusegkartyaFokszam,
                                    SmartcardFokszam = item.SmartcardFokszam,
                                    GongyolegjegyFokszam = item.GongyolegjegyFokszam,
                                    KuponFokszam = item.KuponFokszam,
                                    Hely = item.Hely,
                                    ValutaFokszam = item.ValutaFokszam,
                                    VisszaruGongyolegSztorno05Fokszam = item.VisszaruGongyolegSztorno05Fokszam,
                                    VisszaruGongyolegSztorno18Fokszam = item.VisszaruGongyolegSztorno18Fokszam,
                                    VisszaruGongyolegSztorno27Fokszam = item.VisszaruGongyolegSztorno27Fokszam,
                                    VisszaruGongyolegSztornoAjtFokszam = item.VisszaruGongyolegSztornoAjtFokszam,
                                    VisszaruGongyolegSztornoTamFokszam = item.VisszaruGongyolegSztornoTamFokszam
                                });
                            }

                            // Cég rekord mentése az (új) cégekhez
                            Data.KonverterDbContext.GetDb().Cegek.Add(ujCeg);
                            // Saving once per company commits each accepted company separately, so
                            // if a later company fails to save, earlier ones remain in the
                            // current-year database; it also makes each saved Id visible to the
                            // Find check on later iterations.
                            Data.KonverterDbContext.GetDb().SaveChanges();
                            // The success line is appended only after SaveChanges returns, so a
                            // company whose save throws gets no line in the report.
                            AtveteliRiport = AtveteliRiport + "A(z) " + regiCeg.Id + " cég átvétele sikeresen megtörént.\n";

                        }
                    }
                }
            }
            finally
            {
                // Reset runs whether the import finished, returned early or threw.
                Data.KonverterDbContext.Reset();
            }
        }

        /// <summary>
        /// A képernyő pixelben megadott szélessége alapján meghatározza az ajánlott betűméretet.
        /// </summary>
        public Betumeret AjanlottBetumeretMeghatarozasa(int kepernyoSzelessegPixelben)
        {
            // Thresholds are exclusive at the top of each band. For example, 2560 gives Nagy, 1920
            // gives Kozepes, 1441 gives Kozepes, and 1440 or any smaller or negative width gives
            // Normal.
            if (kepernyoSzelessegPixelben > 1920)
            {
                return Core.Betumeret.Nagy;
            }
            // Once the first branch has returned, the upper bound here always holds, so only the
            // lower bound actually decides between Kozepes and Normal.
            if (kepernyoSzelessegPixelben > 1440 && kepernyoSzelessegPixelben <= 1920)
            {
                return Core.Betumeret.Kozepes;
            }
            return Core.Betumeret.Normal;
        }

        /// <summary>
        /// Null or empty means the backup location is acceptable; otherwise the path must name an
        /// existing directory. A whitespace-only path is not treated as empty and goes to
        /// Directory.Exists, which returns false for it rather than throwing.
        /// </summary>
        public bool BiztonsagiMentesMappajaLetezik(string path)
        {
            if (string.IsNullOrEmpty(path) == true)
            {
                // Null is handled the same way as an empty string here.
                return true;  // ha üres, akkor ugyanabban a mappában fogja létrehozni, ahol az adatbázis fájl van. 
            }
            else if (Directory.Exists(path))
            {
                return true;     // ha létezik a mappa, akkor true-val tér vissza
            }
            else
            {
                // This covers both missing directories and paths that Directory.Exists cannot
                // resolve, such as invalid path strings.
                return false;  // ha nem letezik a mappa, akkor false
            }
        }


        /// <summary>
        /// A beállítások mentése
        /// </summary>
        public void BeallitasokMentese(bool frissitesEllenorzese, Betumeret betumeret, string biztonsagiMentesHelye, bool automataKerdesProgramIndulasakor, bool atlepettJelolesAnalitikaban)
        {
            // All five values are assigned in memory first; nothing is persisted until Save is
            // called at the end.
            Properties.Settings.Default.FrissitesEllenorzese = frissitesEllenorzese;
            // The enum is stored as a short, and the Betumeret property converts it back with a
            // cast when read, so the stored number must map to a Betumeret member.
            Properties.Settings.Default.Betumeret = (short)betumeret;
            Properties.Settings.Default.BiztonsagiMentesHelye = biztonsagiMentesHelye;
            Properties.Settings.Default.AutomataLetoltesProgramIndulaskor = automataKerdesProgramIndulasakor;
            Properties.Settings.Default.AtlepettJelolesAnalitikaban = atlepettJelolesAnalitikaban;
            // Save persists all five assignments together; if it throws, the new values remain in
            // memory for this process but are not written to storage.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// A felhasználói felület betűméretének frissítése a betűméret beállítás függvényében
        /// </summary>
        public void UpdateFontSize()
        {
            // Refreshing the UI font is separate from saving, so the caller must invoke this
            // itself after BeallitasokMentese for a font-size change to take effect.
            GlobalSettings.FrissitBetumeret();
        }

        /// <summary>
        /// A settings ben tárolt adatbázis állomány helyének visszaadása
        /// </summary>
        public string AdatbazisAllomanyHelye()
        {
            // Null, empty and whitespace-only settings all produce an empty string, so callers
            // never receive null or a blank-only value.
            if(!string.IsNullOrWhiteSpace(Properties.Settings.Default.AdatbazisAllomanyHelye)) return Properties.Settings.Default.AdatbazisAllomanyHelye;
            return "";
        }
    }
}
