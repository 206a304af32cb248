/*
 * Import model contract. FajlokLeteznek is the only method here that receives file paths, while
 * reading and importing take no arguments and so rely on state the implementation holds.
 * BeallitasokMentese takes a format and a text-building mode from Konverter.Data.
 */
using Konverter.Bank.Importer;
using Konverter.Data;
using Konverter.Data.Entities;
using System.Collections.Generic;
using System.ComponentModel;

namespace Konverter.BankNext.Model
{
    public interface IBTImportModel
    {
        Ceg Ceg { get; }
        bool TobbBankszamlaszamBankiTeteleitTartalmazoFajl { get; }
        bool DemoMod { get; }
        BindingList<BankiTetel> BankiTetelek { get; }
        /// <summary>
        /// Public setter: the BankImporter instance can be swapped from outside the model.
        /// </summary>
        BankImporter BankImportalo { get; set; }

        bool FajlokLeteznek(List<string> kivalasztottBankiFajlok);
        void BankiTetelekTorlese();
        void BankiFajlBeolvasasa();
        void BankiTetelekImportalasa();
        void BeallitasokMentese(BankImportFormatum formatum, BankiSzovegKepzesMod szovegMezoKepzesMod);
    }
}
