/*
 * Three enums for bank import. All of them take implicit values from zero, so inserting or
 * reordering a member changes the numeric value of every member after it.
 */
namespace Konverter.Data
{
    /// <summary>
    /// Konverter.Data2023 has an enum of this name with the same members in the same order. Its
    /// last member differs from this one only in the case of one letter.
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
        CibInternetBankXls
    }

    public enum BankiFeltetelOszlopTipus
    {
        PARTNER_NEVE,
        KOZLEMENY,
        BANKSZAMLASZAM,
        SZOVEG
    }

    public enum BankiSzovegKepzesMod
    {
        KozlemenyPluszPontosvesszoPluszPartnernev,
        Kozlemeny,
        Partnernev,
        KozlemenyPluszSzokozPluszPartnernev
    }
}
