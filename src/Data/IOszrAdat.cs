/*
 * Declares IOszrAdat, a record contract mixing plain values, a byte[] Xml payload, a nullable
 * DateTime, a nullable FizetesModTipus, enum-typed status fields, and both a CegId string and a
 * Ceg object. The file also declares the enums those fields use and several others. Every enum
 * takes implicit values from zero except KulsoProgramTipus, which starts at 1, and the explicitly
 * numbered KonyvelesFeladasMod and FizetesModTipus.
 */
using Konverter.Data.Entities;

namespace Konverter.Data
{
    public interface IOszrAdat
    {
        int Id { get; set; }
        string SzamlaSorszam { get; set; }
        string PartnerAdoszam { get; set; }
        string Partnernev { get; set; }
        /// <summary>
        /// TeljesitesDatuma is nullable while KibocsatasDatuma is not, so only the former can be
        /// absent.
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
        /// <summary>
        /// Null is a separate state from UTALAS, which is FizetesModTipus's zero value.
        /// </summary>
        System.Nullable<FizetesModTipus> FizetiMod { get; set; }
        string TranzakcioAzonosito { get; set; }
        /// <summary>
        /// CegId and Ceg are both settable, and this contract does not tie them together.
        /// </summary>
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

    /// <summary>
    /// Numbering starts at 1, so default(KulsoProgramTipus) is 0, which names no member.
    /// </summary>
    public enum KulsoProgramTipus
    {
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

    /// <summary>
    /// The values are pinned from 0 to 3, so reordering these members does not change their
    /// numbers.
    /// </summary>
    public enum KonyvelesFeladasMod
    {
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
    /// UTALAS is explicitly 0, and the rest follow as 1 to 4.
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
        /// Az eredeti számla az, amelyikre vonatkoznak a módosító számlák
        Eredeti,

        /// A 08-as művelettípusú számla módosító számla. Van érkező és kimenő is
        Modosito,

        /// A számla érvénytelenítő számlákat jelenti.
        Sztorno
    }

    public enum AutomataLetoltesNaplobejegyzesKategoria
    {
        Altalanos,
        BejovoSzamla,
        KimenoSzamla,
        OpgAdat,
    }
}
