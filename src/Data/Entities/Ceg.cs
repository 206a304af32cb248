using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

namespace Konverter.Data.Entities
{
    /// <summary>
    /// Egy cég és minden könyvelési beállítása; az alapértékek az előző évi cég alapértékei.
    /// </summary>
    public class Ceg
    {
        /// <summary>
        /// A cég könyvelési állományának mappája a könyvelőprogram és a kiválasztott könyvelési év
        /// szerint: Wujegyke-nél a kód után a teljes év, a többinél pont és az év utolsó két jegye.
        /// </summary>
        public string KonyvelesiAllomanyEleresiUtvonala => Konyveloprogram == KulsoProgramTipus.Wujegyke
            ? Path.Combine(Meghajto, "WUJEGYKE", CegKodjaKonyvelesben + Program.KivalasztottKonyvelesiEv)
            : Path.Combine(Meghajto, Konyveloprogram == KulsoProgramTipus.Ujegyke ? "UJEGYKE" : Konyveloprogram == KulsoProgramTipus.Ujegysz ? "UJEGYSZ" : "UJVSZ",
                CegKodjaKonyvelesben + "." + Program.KivalasztottKonyvelesiEv.Substring(2, 2));
        /// <summary>
        /// The path property above, with Meghajto C:\, code ABC and year 2024, gives
        /// C:\WUJEGYKE\ABC2024 for Wujegyke and C:\UJEGYKE\ABC.24 for Ujegyke. Any program other
        /// than Wujegyke, Ujegyke and Ujegysz falls to UJVSZ. Substring(2, 2) needs a year of at
        /// least four characters.
        /// </summary>
        public string Id { get; set; }
        public string Nev { get; set; }
        /// <summary>
        /// OszrHttpClient sends the first eight characters as taxNumber, so a shorter value makes
        /// every request throw.
        /// </summary>
        public string Adoszam { get; set; }
        public string CegKodjaKonyvelesben { get; set; }
        public string InternetesVevokKodja { get; set; }
        public bool KommunikacioNavRendszerrel { get; set; }
        public string TechnikaiFelhNev { get; set; }
        /// <summary>
        /// OszrHttpClient sends this only as a SHA-512 hash. Alairokulcs goes into the SHA3-512
        /// request signature.
        /// </summary>
        public string TechnikaiFelhJelszo { get; set; }
        public string Alairokulcs { get; set; }
        public string Cserekulcs { get; set; }
        public AfaElszamolasMod AfaElszamolasMod { get; set; }
        /// <summary>
        /// This default and the one below determine the default path, so a new company points to
        /// C:\WUJEGYKE.
        /// </summary>
        public KulsoProgramTipus Konyveloprogram { get; set; } = KulsoProgramTipus.Wujegyke;
        public string Meghajto { get; set; } = @"C:\";
        public KpSzamlaKonyvelesMod KpSzamlaKonyvelesMod { get; set; }
        /// <summary>
        /// Journal codes and ledger account numbers are strings, so codes such as "07" keep their
        /// leading zero.
        /// </summary>
        public string SzallitoNaplo { get; set; } = "6";
        public string SzallitokFokszam { get; set; } = "4541";
        public string DevizasSzallitoNaplo { get; set; } = "S";
        public string BelfoldiDevizasSzallitokFokszam { get; set; } = "4542";
        public string LevonhatoAfaFokszam { get; set; } = "46611";
        public string KerekitesiKulonbozetFokszam { get; set; } = "8699";
        /// <summary>
        /// Cash desk accounts are kept separately for incoming (_BSz) and outgoing (_KSz) invoices,
        /// and both default to 3811.
        /// </summary>
        public string PenztarFokszam_BSz { get; set; } = "3811";
        public BankImportFormatum UtoljaraHasznaltBankImport { get; set; } = BankImportFormatum.KHEbankXls;
        public int BankSorszamHossza { get; set; } = 3;
        public BankiSzovegKepzesMod UtoljaraHasznaltSzovegKepzesMod { get; set; }
        public bool HaviKivonatos { get; set; }
        public bool BankSorszamFeltoltese0kal { get; set; }
        public SorszamFormatumok BankNumberFormat { get; set; }
        public string BankNaplo { get; set; } = "2";
        public string BankFokszam { get; set; } = "3841";
        public string VevoNaplo { get; set; } = "5";
        public string BelfoldiVevokFokszam { get; set; } = "311";
        public string BankText { get; set; }
        public string Gyujto27 { get; set; }
        public string Gyujto18 { get; set; }
        public string Gyujto5 { get; set; }
        public string Gyujto0 { get; set; }
        public string EUErtekesitesArbevetelGyujto { get; set; }
        public string EUSzolgaltatasNyujtasArbevetelGyujto { get; set; }
        public string ExportErtekesitesArbevetelGyujto { get; set; }
        public string ExportSzolgaltatasNyujtasArbevetelGyujto { get; set; }
        public string BelfoldiErtekesites27ArbevetelGyujto { get; set; }
        public string BelfoldiErtekesites18ArbevetelGyujto { get; set; }
        public string BelfoldiErtekesites5ArbevetelGyujto { get; set; }
        public string BelfoldiErtekesites0ArbevetelGyujto { get; set; }
        public string PenztarNaplo { get; set; } = "3";
        public string PenztarFokszam_KSz { get; set; } = "3811";
        public string Arbevetel27Fokszam { get; set; } = "911";
        public string Arbevetel18Fokszam { get; set; } = "911";
        public string Arbevetel5Fokszam { get; set; } = "911";
        public string Arbevetel0Fokszam { get; set; } = "911";
        public string Afa27Fokszam { get; set; } = "46671";
        public string Afa18Fokszam { get; set; } = "46671";
        public string Afa5Fokszam { get; set; } = "46671";
        /// <summary>
        /// The number in each name is the VAT rate. Advance collectors use different codes than
        /// normal sales: at 27 % the advance code is "45" and the normal code is "07".
        /// </summary>
        public string Afagyujto27Kod { get; set; } = "07";
        public string Afagyujto18Kod { get; set; } = "06";
        public string Afagyujto5Kod { get; set; } = "05";
        public string Afagyujto0Kod { get; set; } = "08";
        public string ElolegAfagyujto27Kod { get; set; } = "45";
        public string ElolegAfagyujto18Kod { get; set; } = "E8";
        public string ElolegAfagyujto5Kod { get; set; } = "E5";
        public string ElolegAfagyujto0Kod { get; set; } = "46";
        public string AfaFokszam { get; set; } = "46671";
        public string InkasszoArbevetelFokszam { get; set; } = "911";
        public string AtutalasArbevetelFokszam { get; set; } = "911";
        public string CsekkArbevetelFokszam { get; set; } = "911";
        public string KeszpenzArbevetelFokszam { get; set; } = "911";
        public string UtanvetArbevetelFokszam { get; set; } = "911";
        public string HitelkartyaArbevetelFokszam { get; set; } = "911";
        public string KompenzacioArbevetelFokszam { get; set; } = "911";
        public string EgyebArbevetelFokszam { get; set; } = "911";
        public string BankkartyaArbevetelFokszam { get; set; } = "911";
        public string HalasztottKpArbevetelFokszam { get; set; } = "911";
        public string PayPalArbevetelFokszam { get; set; } = "911";
        public string SzepKartyaArbevetelFokszam { get; set; } = "911";
        public string UtalvanyArbevetelFokszam { get; set; } = "911";
        public string BarionArbevetelFokszam { get; set; } = "911";
        public string BarterArbevetelFokszam { get; set; } = "911";
        /// <summary>
        /// Rounding gain and loss post to different accounts. The loss default equals
        /// KerekitesiKulonbozetFokszam.
        /// </summary>
        public string KerekitesNyeresegFokszam { get; set; } = "9699";
        public string KerekitesVesztesegFokszam { get; set; } = "8699";
        public string ElolegFokszam { get; set; } = "4531";
        public string Eloleg27Fokszam { get; set; } = "4531";
        public string Eloleg18Fokszam { get; set; } = "4531";
        public string Eloleg5Fokszam { get; set; } = "4531";
        public string Eloleg0Fokszam { get; set; } = "4531";
        public string KulfoldiVevoNaplo { get; set; } = "V";
        public string BelfoldiVevokDevizabanFokszam { get; set; } = "312";
        public string KulfoldiVevokForintbanFokszam { get; set; } = "313";
        public string KulfoldiVevokDevizabanFokszam { get; set; } = "314";
        public string BelfoldiErtekesitesNettoArbevetele27Fokszam { get; set; } = "911";
        public string BelfoldiErtekesitesNettoArbevetele18Fokszam { get; set; } = "911";
        public string BelfoldiErtekesitesNettoArbevetele5Fokszam { get; set; } = "911";
        public string BelfoldiErtekesitesNettoArbevetele0Fokszam { get; set; } = "911";
        public string FizetendoAfaFokszam { get; set; } = "46671";
        public string EUErtekesitesNettoArbevetelFokszam { get; set; } = "931";
        public string EUSzolgaltatasNyujtasNettoArbevetelFokszam { get; set; } = "931";
        public string ExportErtekesitesNettoArbevetelFokszam { get; set; } = "941";
        public string ExportSzolgaltatasNyujtasNettoArbevetelFokszam { get; set; } = "941";
        public string BelfoldiErtekesitesbolKapottElolegek27Fokszam { get; set; } = "4531";
        public string BelfoldiErtekesitesbolKapottElolegek18Fokszam { get; set; } = "4531";
        public string BelfoldiErtekesitesbolKapottElolegek5Fokszam { get; set; } = "4531";
        /// <summary>
        /// Advances at 0 % default to 4532, like the EU and export advances, while the 27, 18 and 5
        /// % advances use 4531.
        /// </summary>
        public string BelfoldiErtekesitesbolKapottElolegek0Fokszam { get; set; } = "4532";
        public string EUErtekesitesbolKapottElolegekFokszam { get; set; } = "4532";
        public string EUSzolgaltatasNyujtasbolKapottElolegekFokszam { get; set; } = "4532";
        public string ExportErtekesitesbolKapottElolegekFokszam { get; set; } = "4532";
        public string ExportSzolgaltatasNyujtasbolKapottElolegekFokszam { get; set; } = "4532";
        public string EUErtekesitesAfaGyujtoKod { get; set; } = "02";
        public string EUSzolgaltatasNyujtasAfaGyujtoKod { get; set; } = "92";
        public string ExportErtekesitesAfaGyujtoKod { get; set; } = "01";
        public string ExportSzolgaltatasNyujtasAfaGyujtoKod { get; set; } = "91";
        public string EUSzolgaltatasNyujtasElolegAfaGyujtoKod { get; set; } = "92";
        public string ExportErtekesitesElolegAfaGyujtoKod { get; set; } = "E1";
        public string ExportSzolgaltatasNyujtasElolegAfagyGyujtoKod { get; set; } = "91";
        public bool PenzforgalmiAfa { get; set; }
        public bool AlanyiAdomentes { get; set; }
        /// <summary>
        /// These defaults repeat the Afagyujto*Kod and ElolegAfagyujto*Kod defaults above.
        /// </summary>
        public string BelfoldiErtekesites27AfaGyujtoKod { get; set; } = "07";
        public string BelfoldiErtekesites18AfaGyujtoKod { get; set; } = "06";
        public string BelfoldiErtekesites5AfaGyujtoKod { get; set; } = "05";
        public string BelfoldiErtekesites0AfaGyujtoKod { get; set; } = "08";
        public string BelfoldiErtekesites27ElolegAfaGyujtoKod { get; set; } = "45";
        public string BelfoldiErtekesites18ElolegAfaGyujtoKod { get; set; } = "E8";
        public string BelfoldiErtekesites5ElolegAfaGyujtoKod { get; set; } = "E5";
        public string BelfoldiErtekesites0ElolegAfaGyujtoKod { get; set; } = "46";
        public Ptgszlah Ptgszlah { get; set; }
        public bool FeladasPenztarba { get; set; }
        public ArbevetelBontosanakModja ArbevetelBontosanakModja { get; set; }
        public bool Afaaranyositas { get; set; }
        public string Iranyitoszam { get; set; }
        public string Telepules { get; set; }
        public string KozteruletNeve { get; set; }
        public string KozteruletJellege { get; set; }
        public string Hazszam { get; set; }
        public string Epulet { get; set; }
        public string Lepcsohaz { get; set; }
        public string Emelet { get; set; }
        public string Ajto { get; set; }
        public KonyvelesFeladasMod KonyvelesFeladasMod { get; set; }
        public bool AutomataBejovoSzamlaLetoltes { get; set; }
        public bool AutomataKimenoSzamlaLetoltes { get; set; }
        public bool AutomataPenztargepAdatLetoltes { get; set; }
        public bool PenzugyiTeljesitesekFeladasa { get; set; }
        public string TevesUtalas { get; set; }
        /// <summary>
        /// The collections are created up front, so a new Ceg never has a null navigation
        /// collection.
        /// </summary>
        public ICollection<BSzOdaAdat> BejovoSzamlak { get; set; } = new HashSet<BSzOdaAdat>();
        public ICollection<PenztargepTorzs> PenztargepTorzsek { get; set; } = new HashSet<PenztargepTorzs>();
        /// <summary>
        /// Only this collection is virtual, which allows lazy loading through EF proxies. It is
        /// observable so bindings see additions and removals.
        /// </summary>
        public virtual ObservableCollection<BankiFeltetel> BankiFeltetelek { get; set; } = new ObservableCollection<BankiFeltetel>();
    }
}
