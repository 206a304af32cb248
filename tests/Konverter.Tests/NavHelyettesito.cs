/*
 * Runs the python3 script stubs/nav/server.py in its own process, with a users file and an
 * invoices folder in a new temporary directory. It exposes as Cim the first line the script writes
 * to standard output. Tests put invoice data XML files, plain or gzip-compressed, into that folder
 * with Szamla, and Dispose kills the process. The static Dbf method does not touch the server: it
 * writes a minimal dBASE III file with character fields for the accounting checks to read.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Konverter.Tests
{
    /// <summary>
    /// Elindítja a stubs/nav helyettesítő szolgáltatást egy saját felhasználó- és számlamappával.
    /// </summary>
    internal sealed class NavHelyettesito : IDisposable
    {
        /// <summary>
        /// These are the only user's credentials written to users.json; the test helpers copy them
        /// into the company.
        /// </summary>
        public const string Login = "teszt01";
        public const string Jelszo = "Jelszo-123";
        public const string Alairokulcs = "ab-12cd-34ef-56gh-78ij-90kl-mn";
        private readonly Process folyamat;

        /// <summary>
        /// oldalMeret is passed to the script as --page-size.
        /// </summary>
        public NavHelyettesito(string adoszam, int oldalMeret = 100)
        {
            SzamlaMappa = Path.Combine(TesztSegito.UjMappa(), "invoices");
            Directory.CreateDirectory(SzamlaMappa);
            // users.json sits beside the invoices folder, inside the new temporary directory.
            string felhasznalok = Path.Combine(SzamlaMappa, "..", "users.json");
            File.WriteAllText(felhasznalok, $"[{{\"login\": \"{Login}\", \"password\": \"{Jelszo}\", \"signKey\": \"{Alairokulcs}\", \"taxNumber\": \"{adoszam}\"}}]");
            string szerver = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test binary directory until a folder containing
            // stubs/nav/server.py is found.
            while (!File.Exists(Path.Combine(szerver, "stubs", "nav", "server.py")))
            {
                szerver = Path.GetDirectoryName(szerver);
            }
            // Standard output is redirected so the constructor can read the script's first line.
            folyamat = Process.Start(new ProcessStartInfo("python3",
                $"\"{Path.Combine(szerver, "stubs", "nav", "server.py")}\" --port 0 --users \"{felhasznalok}\" --invoices \"{SzamlaMappa}\" --page-size {oldalMeret}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Blocks until the script writes its first line, so the constructor returns only once
            // that line, taken as the service address, is available.
            Cim = folyamat.StandardOutput.ReadLine();
        }

        public string Cim { get; }
        public string SzamlaMappa { get; }

        /// <summary>
        /// Egy számla adat dokumentumot (InvoiceData) tesz a szolgáltatás mappájába; a tartalmát
        /// adja vissza.
        /// </summary>
        public string Szamla(string fajlnev, string sorszam, string kibocsatas, string szallito, string vevo,
                             string csoporttag = null, bool tomoritett = false)
        {
            // Net 1000 and VAT 270 are fixed, so every invoice totals 1270. The issue date doubles
            // as the delivery date, and the group member element is written only when csoporttag
            // is given.
            string xml = $@"<?xml version=""1.0"" encoding=""UTF-8""?>
<InvoiceData xmlns=""http://schemas.nav.gov.hu/OSA/3.0/data"" xmlns:base=""http://schemas.nav.gov.hu/OSA/3.0/base"">
<invoiceNumber>{sorszam}</invoiceNumber><invoiceIssueDate>{kibocsatas}</invoiceIssueDate>
<invoiceMain><invoice><invoiceHead>
<supplierInfo><supplierTaxNumber><base:taxpayerId>{szallito}</base:taxpayerId></supplierTaxNumber>{(csoporttag == null ? "" : $"<groupMemberTaxNumber><base:taxpayerId>{csoporttag}</base:taxpayerId></groupMemberTaxNumber>")}<supplierName>Szállító {szallito}</supplierName></supplierInfo>
<customerInfo><customerVatData><customerTaxNumber><base:taxpayerId>{vevo}</base:taxpayerId></customerTaxNumber></customerVatData><customerName>Vevő</customerName></customerInfo>
<invoiceDetail><invoiceDeliveryDate>{kibocsatas}</invoiceDeliveryDate><currencyCode>HUF</currencyCode><paymentMethod>CASH</paymentMethod></invoiceDetail>
</invoiceHead><invoiceSummary><summaryNormal><invoiceNetAmount>1000</invoiceNetAmount><invoiceVatAmount>270</invoiceVatAmount></summaryNormal></invoiceSummary></invoice></invoiceMain>
</InvoiceData>";
            using (Stream fajl = File.Create(Path.Combine(SzamlaMappa, fajlnev + (tomoritett ? ".xml.gz" : ".xml"))))
            using (var iro = new StreamWriter(tomoritett ? new GZipStream(fajl, CompressionMode.Compress) : fajl))
            {
                iro.Write(xml);
            }
            return xml;
        }

        public void Dispose()
        {
            folyamat.Kill();
            folyamat.Dispose();
        }

        /// <summary>
        /// dBASE III állomány karakteres mezőkkel; a true jelzésű rekordok töröltek.
        /// </summary>
        public static void Dbf(string fajl, string[] mezok, params (bool torolt, string[] ertekek)[] rekordok)
        {
            const int hossz = 20;
            // Field values are encoded with code page 852.
            var kodlap = Encoding.GetEncoding(852);
            Directory.CreateDirectory(Path.GetDirectoryName(fajl));
            using (var iro = new BinaryWriter(File.Create(fajl)))
            {
                // Version byte 3 is followed by three last-update date bytes.
                iro.Write(new byte[] { 3, 124, 1, 1 });
                // The record count is written as a 32-bit little-endian integer.
                iro.Write(rekordok.Length);
                // Header length is 32 fixed bytes, plus 32 per field descriptor, plus 1 terminator
                // byte; for three fields that is 33 + 96 = 129.
                iro.Write((short)(33 + 32 * mezok.Length));
                // Record length is one deletion flag byte plus 20 bytes per field; three fields
                // give 61.
                iro.Write((short)(1 + hossz * mezok.Length));
                // Pads the fixed header to 32 bytes: 4 + 4 + 2 + 2 + 20.
                iro.Write(new byte[20]);
                foreach (var mezo in mezok)
                {
                    // Each descriptor holds the name from offset 0, type C at offset 11 and length
                    // at offset 16, with the remaining bytes zero.
                    var leiro = new byte[32];
                    Encoding.ASCII.GetBytes(mezo).CopyTo(leiro, 0);
                    leiro[11] = (byte)'C';
                    leiro[16] = hossz;
                    iro.Write(leiro);
                }
                iro.Write((byte)0x0D);
                foreach (var (torolt, ertekek) in rekordok)
                {
                    // '*' marks a deleted record, and a space marks a live one.
                    iro.Write((byte)(torolt ? '*' : ' '));
                    foreach (var ertek in ertekek)
                    {
                        // Each value is right-padded with spaces to the fixed 20-character field
                        // width.
                        iro.Write(kodlap.GetBytes(ertek.PadRight(hossz)));
                    }
                }
                // End-of-file marker after the last record.
                iro.Write((byte)0x1A);
            }
        }
    }
}
