/*
 * Declares two enums. Their first members, NincsSzures and V, have the value 0, so each is its
 * enum's default.
 */
namespace Konverter.BankNext.Model
{
    public enum BankiTetelSzuro
    {
        NincsSzures,
        NincsFokonyviSzam,
        NincsGyujto,
        PartnerkodKitoltottDeNincsHozzarendeltSzamla
    }

    public enum PartnerTipus
    {
        V,
        S
    }
}
