/*
 * Talks to the online invoice service over HTTP for one Ceg. It builds XML requests, posts them to
 * the base address plus the operation name, and parses the XML replies. Digest queries split the
 * date range into windows of at most 35 days and fetch every result page. Data queries return the
 * invoice XML, unzipped first when flagged. Kuld is the single send path: it adds a fresh request
 * id, a UTC timestamp, the password hash and the request signature to each call, and turns error
 * replies into exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using Konverter.Data.Entities;
using Konverter.Semak.NavOnlineSzamlaSema3;
using Org.BouncyCastle.Crypto.Digests;

namespace Konverter.Oszr
{
    /// <summary>
    /// Az online számla szolgáltatás (API 3.0) HTTP kliense egy cég technikai felhasználójával.
    /// </summary>
    public class OszrHttpClient : IOszrHttpClient
    {
        /// <summary>
        /// Every element built or read must use these namespaces. Otherwise lookups such as
        /// Element(api + ...) return null.
        /// </summary>
        private static readonly XNamespace api = "http://schemas.nav.gov.hu/OSA/3.0/api";
        private static readonly XNamespace common = "http://schemas.nav.gov.hu/NTCA/1.0/common";

        /// <summary>
        /// Egy kivonat lekérdezés legfeljebb ennyi napot fedhet le.
        /// </summary>
        private const int LegnagyobbIdoszakNapokban = 35;

        private readonly Ceg ceg;
        /// <summary>
        /// cim is the base address. A trailing slash is trimmed before the operation name is
        /// appended.
        /// </summary>
        private readonly string cim;

        public OszrHttpClient(Ceg ceg, string cim)
        {
            this.ceg = ceg;
            this.cim = cim;
        }

        public List<InvoiceDigestType> SzamlaKivonatokLekerdezese(InvoiceDirectionType irany, DateTime tol, DateTime ig)
        {
            var kivonatok = new List<InvoiceDigestType>();
            var serializer = new XmlSerializer(typeof(InvoiceDigestType));
            // Dates drop their time of day. Windows start every 35 days from tol, and the last one
            // is clipped to ig. For example, 1 Jan to 20 Feb gives 1 Jan to 4 Feb, then 5 Feb to
            // 20 Feb. If tol is after ig, no request is sent and the list is empty.
            for (var kezdet = tol.Date; kezdet <= ig.Date; kezdet = kezdet.AddDays(LegnagyobbIdoszakNapokban))
            {
                var ablakVege = kezdet.AddDays(LegnagyobbIdoszakNapokban - 1);
                var veg = ablakVege < ig.Date ? ablakVege : ig.Date;
                // Pages start at 1, and the loop ends once the counter reaches availablePage. For
                // example, with 3 pages the check runs 1<3, 2<3, 3<3, so pages 1, 2 and 3 are
                // fetched.
                int oldal = 1;
                int oldalakSzama;
                do
                {
                    var eredmeny = Kuld("queryInvoiceDigest", "QueryInvoiceDigestRequest",
                        new XElement(api + "page", oldal),
                        new XElement(api + "invoiceDirection", irany),
                        new XElement(api + "invoiceQueryParams",
                            new XElement(api + "mandatoryQueryParams",
                                new XElement(api + "invoiceIssueDate",
                                    new XElement(api + "dateFrom", kezdet.ToString("yyyy-MM-dd")),
                                    new XElement(api + "dateTo", veg.ToString("yyyy-MM-dd"))))))
                        .Element(api + "invoiceDigestResult");
                    // A missing result or a missing availablePage counts as 0, which ends the loop
                    // after this one request.
                    oldalakSzama = (int?)eredmeny?.Element(api + "availablePage") ?? 0;
                    // Each digest element is deserialized on its own. Results from all windows and
                    // pages are appended in request order.
                    foreach (var kivonat in eredmeny?.Elements(api + "invoiceDigest") ?? Enumerable.Empty<XElement>())
                    {
                        using (var olvaso = kivonat.CreateReader())
                        {
                            kivonatok.Add((InvoiceDigestType)serializer.Deserialize(olvaso));
                        }
                    }
                } while (oldal++ < oldalakSzama);
            }
            return kivonatok;
        }

        public string SzamlaAdatLekerdezese(string szamlaSorszam, InvoiceDirectionType irany, string szallitoAdoszam)
        {
            // XElement ignores null content, so the supplier tax number element is left out when
            // szallitoAdoszam is null.
            var eredmeny = Kuld("queryInvoiceData", "QueryInvoiceDataRequest",
                    new XElement(api + "invoiceNumberQuery",
                        new XElement(api + "invoiceNumber", szamlaSorszam),
                        new XElement(api + "invoiceDirection", irany),
                        szallitoAdoszam == null ? null : new XElement(api + "supplierTaxNumber", szallitoAdoszam)))
                .Element(api + "invoiceDataResult");
            // A reply without invoiceDataResult becomes an exception naming the invoice number.
            if (eredmeny == null)
            {
                throw new InvalidOperationException("A(z) " + szamlaSorszam + " számla adatai nem kérdezhetők le.");
            }
            // invoiceData is Base64. When compressedContentIndicator is true, the bytes are gzip
            // and are unpacked before UTF-8 decoding. A missing indicator counts as uncompressed.
            byte[] adat = Convert.FromBase64String((string)eredmeny.Element(api + "invoiceData"));
            if ((bool?)eredmeny.Element(api + "compressedContentIndicator") == true)
            {
                using (var kitomorito = new GZipStream(new MemoryStream(adat), CompressionMode.Decompress))
                using (var kitomoritett = new MemoryStream())
                {
                    kitomorito.CopyTo(kitomoritett);
                    adat = kitomoritett.ToArray();
                }
            }
            return Encoding.UTF8.GetString(adat);
        }

        /// <summary>
        /// Elküldi a kérést a felhasználói blokkal (jelszó hash, kérés aláírás), és visszaadja a
        /// választ; a szolgáltatás hibaválaszából a hibakóddal és az üzenettel kivétel lesz.
        /// </summary>
        private XElement Kuld(string muvelet, string kerelemNeve, params object[] tartalom)
        {
            // The id is RID plus 27 upper-case hex digits from a new Guid, 30 characters in all.
            // It is reused in the signature.
            string kerelemAzonosito = "RID" + Guid.NewGuid().ToString("N").Substring(0, 27).ToUpperInvariant();
            // This one UTC value feeds both the header, with milliseconds, and the signature, in
            // yyyyMMddHHmmss form, so the two always agree.
            DateTime idopont = DateTime.UtcNow;
            // The user block sends the login, the SHA-512 hash of the password, and the first 8
            // characters of Adoszam; a shorter Adoszam throws. The signature is the SHA3-512 of
            // the request id, the timestamp and Alairokulcs joined together, as hex.
            var kerelem = new XElement(api + kerelemNeve,
                new XAttribute(XNamespace.Xmlns + "common", common),
                new XElement(common + "header",
                    new XElement(common + "requestId", kerelemAzonosito),
                    new XElement(common + "timestamp", idopont.ToString("yyyy-MM-ddTHH:mm:ss.fffZ")),
                    new XElement(common + "requestVersion", "3.0"),
                    new XElement(common + "headerVersion", "1.0")),
                new XElement(common + "user",
                    new XElement(common + "login", ceg.TechnikaiFelhNev),
                    new XElement(common + "passwordHash", new XAttribute("cryptoType", "SHA-512"),
                        Hexa(SHA512.Create().ComputeHash(Encoding.UTF8.GetBytes(ceg.TechnikaiFelhJelszo)))),
                    new XElement(common + "taxNumber", ceg.Adoszam.Substring(0, 8)),
                    new XElement(common + "requestSignature", new XAttribute("cryptoType", "SHA3-512"),
                        Hexa(Sha3(kerelemAzonosito + idopont.ToString("yyyyMMddHHmmss") + ceg.Alairokulcs)))),
                tartalom);
            using (var kliens = new WebClient { Encoding = Encoding.UTF8 })
            {
                // A new WebClient is created for each call, so the content type is set every time.
                kliens.Headers[HttpRequestHeader.ContentType] = "application/xml";
                try
                {
                    return XElement.Parse(kliens.UploadString(cim.TrimEnd('/') + "/" + muvelet, kerelem.ToString()));
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    // An HTTP error that has a body is parsed. Its first common result supplies
                    // the code and message, so code C with message M becomes "C: M", with the
                    // WebException kept as inner exception. Failures without a response pass
                    // through unchanged.
                    using (var olvaso = new StreamReader(ex.Response.GetResponseStream()))
                    {
                        var eredmeny = XElement.Parse(olvaso.ReadToEnd()).Descendants(common + "result").First();
                        throw new InvalidOperationException((string)eredmeny.Element(common + "errorCode") + ": " +
                                                            (string)eredmeny.Element(common + "message"), ex);
                    }
                }
            }
        }

        private static byte[] Sha3(string szoveg)
        {
            // BouncyCastle's Sha3Digest(512) yields the 64-byte SHA3-512 of the UTF-8 text.
            var kivonat = new Sha3Digest(512);
            byte[] bajtok = Encoding.UTF8.GetBytes(szoveg);
            kivonat.BlockUpdate(bajtok, 0, bajtok.Length);
            var eredmeny = new byte[kivonat.GetDigestSize()];
            kivonat.DoFinal(eredmeny, 0);
            return eredmeny;
        }

        private static string Hexa(byte[] bajtok)
        {
            // BitConverter gives upper-case pairs joined by dashes, and the dashes are removed.
            // For example, bytes 0x0A, 0xFF give "0A-FF" and then "0AFF".
            return BitConverter.ToString(bajtok).Replace("-", "");
        }
    }
}
