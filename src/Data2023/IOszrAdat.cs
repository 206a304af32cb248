/*
 * Declares in Konverter.Data2023 an IOszrAdat and a set of enums with the same names as those in
 * Konverter.Data, with Ceg taken from Konverter.Data2023.Entities. The bank import enums are
 * included here too. Being in a different namespace, every type here is distinct from its
 * Konverter.Data namesake, so values move between them only by cast or by name.
 */
using Konverter.Data2023.Entities;

namespace Konverter.Data2023
{
    /// <summary>
    /// Same members as Konverter.Data.IOszrAdat, but its Ceg is the Data2023 entity, and the two
    /// interfaces are unrelated types.
    /// </summary>
    public interface IOszrAdat
    {
        int Id { get; set; }
        string SzamlaSorszam { get; set; }
        string PartnerAdoszam { get; set; }
        string Partnernev { get; set; }
        /// <summary>
        /// Nullable, unlike KibocsatasDatuma, just as in the Konverter.Data interface.
        /// </summary>
        System.Nullable<System.DateTime> TeljesitesDatuma { get; set; }
        System.DateTime KibocsatasDatuma { get; set; }
        decimal BruttoVegosszeg { get; set; }
        string Devizanem { get; set; }
        byte[] Xml { get; set; }
        XmlVerzio XmlVerzio { get; set; }
        OszrAdatAllapot Allapot { get; set; }
        OszrMuveletTipus MuveletTipus { get; set; }
        OszrSzamlaTipus OszrSzamlaTipus { get; set; }
        System.Nullable<FizetesModTipus> FizetiMod { get; set; }
        string TranzakcioAzonosito { get; set; }
        string CegId { get; set; }
        Ceg Ceg { get; set; }
    }

    public enum XmlVerzio
    {
        Nav_1_0,
        Nav_1_1,
        Nav_2_0,
        Nav_3_0,
    }

    public enum KulsoProgramTipus
    {
        /// <summary>
        /// Starts at 1 with the same order as Konverter.Data.KulsoProgramTipus, so a numeric cast
        /// maps members one to one.
        /// </summary>
        Ujegyke = 1,
        Wujegyke,
        Ujegysz,
        Ujvsz,
    }

    public enum MuveletTipus
    {
        Tartalmazza,
        Egyenlo,
        Kezdete,
        Vege
    }

    public enum KpSzamlaKonyvelesMod
    {
        RogzitesAnalitikabaEsKonyvelesbe,
        RogzitesCsakVevoVagySzallitoNaplora,
        RogzitesCsakPenztarNaplora
    }

    public enum AfaElszamolasMod
    {
        Normal,
        PenzforgalmiAfa,
        Mentes
    }

    public enum ArbevetelBontosanakModja
    {
        AFA_KULCS_SZERINTI_BONTAS,
        FIZETESI_MOD_SZERINTI_BONTAS
    }

    public enum Ptgszlah
    {
        NINCS,
        MINDEN_SZAMLA,
        CSAK_KESZPENZES_SZAMLAK
    }

    public enum SorszamFormatumok
    {
        SorszamPerEvSzoveg,

        EvPerSorszamSzoveg
    }

    public enum KonyvelesFeladasMod
    {
        /// <summary>
        /// Explicit values 0 to 3 equal those in the Konverter.Data enum of this name.
        /// </summary>
        Kontirral = 0,
        KontirNelkul = 1,
        KimenoSzamlakKontirNelkulBejovoSzamlakKontirral = 2,
        BejovoSzamlakKontirNelkulKimenoSzamlakKontirral = 3
    }

    public enum TranzakcioTipus
    {
        Jovarias,
        Terheles
    }

    /// <summary>
    /// UTALAS is pinned to 0, with KESZPENZ to EGYEB following as 1 to 4.
    /// </summary>
    public enum FizetesModTipus
    {
        UTALAS = 0,
        KESZPENZ,
        KARTYA,
        UTALVANY,
        EGYEB
    }

    public enum OszrSzamlaTipus
    {
        Normal,
        Egyszerusitett,
        Gyujto
    }

    /// <summary>
    /// Six members valued 0 to 5 in order, so Letoltott is the default.
    /// </summary>
    public enum OszrAdatAllapot
    {
        Letoltott,
        Elutasitott,
        Feldolgozott,
        Konyvelt,
        Feldolgozatlan,
        Torolt
    }

    public enum OszrMuveletTipus
    {
        Eredeti,
        Modosito,
        Sztorno
    }

    public enum AutomataLetoltesNaplobejegyzesKategoria
    {
        Altalanos,
        BejovoSzamla,
        KimenoSzamla,
        OpgAdat,
    }

    /// <summary>
    /// Same order as Konverter.Data.BankImportFormatum, so a numeric cast keeps each format. The
    /// last member's name differs in the case of one letter, so case-sensitive Enum.Parse with the
    /// other enum's name for it finds no match.
    /// </summary>
    public enum BankImportFormatum
    {
        CibXls,
        CibBusinessTerminalXls,
        BudapestBankCsv,
        Erste1Csv,
        Erste2Csv,
        GranitBankXml,
        KinizsiBankCsv,
        KHEbankXls,
        KHElectraCsv,
        MagnetBankXls,
        MKBCsv,
        MKBStm,
        OberBankSta,
        OFSZCsv,
        OTPDirektCsv,
        OTPElectraXls,
        PolgariBankXml,
        RaiffeisenCsv,
        TakarekbankNetbankStm,
        UnicreditCam,
        UnicreditSpectranetCsv,
        BudapestBankTerminalCsv,
        TransferwiseCsv,
        BarionCsv,
        CibBusinessOnlineCsv,
        ErsteGeorgeCsv,
        CibInternetbankXls
    }

    /// <summary>
    /// Names and order are identical to the Konverter.Data enum of this name.
    /// </summary>
    public enum BankiFeltetelOszlopTipus
    {
        PARTNER_NEVE,
        KOZLEMENY,
        BANKSZAMLASZAM,
        SZOVEG
    }

    /// <summary>
    /// Names and order match Konverter.Data.BankiSzovegKepzesMod, so casts between the two keep
    /// each mode.
    /// </summary>
    public enum BankiSzovegKepzesMod
    {
        KozlemenyPluszPontosvesszoPluszPartnernev,
        Kozlemeny,
        Partnernev,
        KozlemenyPluszSzokozPluszPartnernev
    }
}
