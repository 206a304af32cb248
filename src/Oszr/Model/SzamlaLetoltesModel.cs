using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Konverter.Core.Dbf;
using Konverter.Data;
using Konverter.Data.Entities;
using Konverter.Oszr.View;
using Konverter.Semak.NavOnlineSzamlaSema3;

namespace Konverter.Oszr.Model
{
    /// <summary>
    /// A számlák letöltésének közös modellje: kivonatok lekérdezése, állapotuk beállítása a tárolt
    /// számlák alapján, majd a letöltendők adatainak letöltése és mentése.
    /// </summary>
    public abstract class SzamlaLetoltesModel
    {
        protected readonly IOszrHttpClient kliens;
        protected readonly Ceg ceg;
        protected readonly KonyvelesbolAtvettAdatok konyvelesbolAtvettAdatok;
        private readonly InvoiceDirectionType irany;

        protected SzamlaLetoltesModel(IOszrHttpClient kliens, Ceg ceg, KonyvelesbolAtvettAdatok konyvelesbolAtvettAdatok, bool kimenoSzamlak)
        {
            this.kliens = kliens;
            this.ceg = ceg;
            this.konyvelesbolAtvettAdatok = konyvelesbolAtvettAdatok;
            irany = kimenoSzamlak ? InvoiceDirectionType.OUTBOUND : InvoiceDirectionType.INBOUND;
        }

        /// <summary>
        /// A szolgáltatástól lekérdezett kivonatok.
        /// </summary>
        public List<InvoiceDigestType> InvoiceDigests { get; private set; } = new List<InvoiceDigestType>();

        /// <summary>
        /// A kivonatokból képzett lista.
        /// </summary>
        public BindingList<SzamlaKivonat> SzamlaKivonatok { get; } = new BindingList<SzamlaKivonat>();

        /// <summary>
        /// Lekérdezi a kivonatokat a kiállítás dátuma szerinti időszakra.
        /// </summary>
        public void LekerdezSzamlaKivonatok(DateTime tol, DateTime ig)
        {
            InvoiceDigests = kliens.SzamlaKivonatokLekerdezese(irany, tol, ig);
        }

        public abstract void FeltoltSzamlaKivonatok(bool osszesBetoltendo);

        /// <summary>
        /// Betölti a cég tárolt bejövő számláit, és beállítja minden kivonat állapotát.
        /// </summary>
        public void FrissitSzamlaKivonatokAllapotat()
        {
            KonverterDbContext.GetDb().Entry(ceg).Collection(c => c.BejovoSzamlak).Load();
            foreach (var szamlaKivonat in SzamlaKivonatok)
            {
                FrissitSzamlaKivonatAllapot(szamlaKivonat);
            }
        }

        public abstract void FrissitSzamlaKivonatAllapot(SzamlaKivonat szamlaKivonat);

        /// <summary>
        /// A kivonat mindkét irányban közös adatai.
        /// </summary>
        protected virtual SzamlaKivonat KonvertalSzamlaKivonatTipusra(InvoiceDigestType invoiceDigest)
        {
            return new SzamlaKivonat
            {
                SzamlaSorszam = invoiceDigest.invoiceNumber,
                KibocsatasDatuma = invoiceDigest.invoiceIssueDate,
                TeljesitesDatuma = invoiceDigest.invoiceDeliveryDate,
                BruttoVegosszeg = invoiceDigest.invoiceNetAmount + (invoiceDigest.invoiceVatAmount ?? 0),
                Devizanem = invoiceDigest.currency,
                FizesetiModTipus = (FizetesModTipus?)invoiceDigest.paymentMethod,
                TranzakcioAzonosito = invoiceDigest.transactionId
            };
        }

        /// <summary>
        /// Letölti a letöltendőnek jelölt kivonatok számláinak XML-jét, és menti őket; a letöltött
        /// számlák számát adja vissza.
        /// </summary>
        public int LetoltSzamlak()
        {
            int letoltott = 0;
            foreach (var szamlaKivonat in SzamlaKivonatok.Where(k => k.Letoltendo))
            {
                string szallitoAdoszam = irany == InvoiceDirectionType.INBOUND
                    ? szamlaKivonat.CsoporttagAdotorzsszam ?? szamlaKivonat.Adotorzsszam
                    : null;
                szamlaKivonat.Xml = kliens.SzamlaAdatLekerdezese(szamlaKivonat.SzamlaSorszam, irany, szallitoAdoszam);
                MentOszrAdat(szamlaKivonat);
                szamlaKivonat.Letoltendo = false;
                szamlaKivonat.Letoltve = true;
                szamlaKivonat.Allapot = SzamlaKivonat.SzamlaKivonatAllapot.Letoltott;
                letoltott++;
            }
            return letoltott;
        }

        protected abstract void MentOszrAdat(SzamlaKivonat szamlaKivonat);
    }
}
