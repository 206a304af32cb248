/*
 * Model contract over BankiTetel items. The four lookup DataTables and both NyitottSzamla lists
 * are settable, while BankiTetelek, Ceg, ExportFajlnev and the length and flag getters are
 * read-only. FeltetelMentese, which has no line of its own to comment, returns a tuple of a
 * success flag and a feedback string instead of an out parameter or exception. Six parameterless
 * Beolvasasa methods have names matching the data properties.
 */
using Konverter.Core;
using Konverter.Data;
using System.Collections.Generic;
using System.Data;
using Konverter.Data.Entities;

namespace Konverter.BankNext.Model
{
    public interface IBTFeldolgozasModel
    {
        string ExportFajlnev { get; }
        /// <summary>
        /// Both maximum lengths are ints, the same type the view's SzovegColumnMaxInputLength and
        /// GyujtoColumnMaxInputhLength properties use.
        /// </summary>
        int SzovegMezoMaximalisHossza { get; }
        int GyujtoMezoMaximalisHossza { get; }
        bool PenzugyiTeljesitesFeladhato { get; }
        /// <summary>
        /// These four tables have public setters, so they can be replaced from outside the model,
        /// besides the like-named Beolvasasa methods below.
        /// </summary>
        DataTable Vevok { get; set; }
        DataTable Szallitok { get; set; }
        DataTable FokonyviSzamlak { get; set; }
        DataTable Gyujtok { get; set; }
        /// <summary>
        /// Only a getter: callers cannot replace the list instance through this contract.
        /// </summary>
        ExtendedBindingList<BankiTetel> BankiTetelek { get; }
        ExtendedBindingList<NyitottSzamla> NyitottKimenoSzamlak { get; set; }
        ExtendedBindingList<NyitottSzamla> NyitottBejovoSzamlak { get; set; }
        Ceg Ceg { get; }

        void ExportCsvFajlLetrehozasa(string utvonal);
        (bool sikeres, string visszajelzes) FeltetelMentese(bool feltetelBankszamlara, BankiTetel bankiTetel);
        void FokonyviSzamlakBeolvasasa();
        void VevokBeolvasasa();
        void SzallitokBeolvasasa();
        void GyujtokBeolvasasa();
        void NyitottBejovoSzamlakBeolvasasa();
        void NyitottKimenoSzamlakBeolvasasa();
        /// <summary>
        /// VanFrissithetoPartnerkod and PartnerkodokFrissitese both take a bank account number
        /// string, and the latter also takes the partnerkod string.
        /// </summary>
        bool VanFrissithetoPartnerkod(string bankszamlaszam);
        void PartnerkodokFrissitese(string bankszamlaszam, string partnerkod);
        bool OsszesBankiTetelKihagyasraJelolt();
        bool NincsMegadvaOsszesEllenszamla();
        bool VannakHibasPartnerkoddalRogzitettBankiTetelek();
        bool BankiTetelhezBeallitottPartnerkodHibas(BankiTetel kivalasztottBankiTetel);
        bool PenzugyiTeljesitesHozzaadasa(BankiTetel bankiTetel, NyitottSzamla szamla);
        bool PenzugyiTeljesitesEltavolitasa(BankiTetel kivalasztottBankiTetel, PenzugyiTeljesites penzugyiTeljesites);
        /// <summary>
        /// Declared with List&lt;NyitottSzamla&gt;, a different type from the
        /// ExtendedBindingList&lt;NyitottSzamla&gt; the open-invoice properties use.
        /// </summary>
        void EgyezesMertekenekBeallitasa(BankiTetel bankiTetel, List<NyitottSzamla> nyitottKimenoSzamlak);
    }
}
