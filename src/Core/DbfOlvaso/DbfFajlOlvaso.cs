/*
 * Parses a dBASE III file byte by byte. It reads the record count and lengths from the header and
 * builds one DataTable column per field descriptor, typed by the field's type letter. It then
 * reads each record, skips the deleted ones, and converts each field's trimmed text through Ertek.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Konverter.Data;

namespace Konverter.Core.DbfOlvaso
{
    /// <summary>
    /// dBASE III állományt olvas DataTable-be (852-es kódlap); a törölt rekordokat kihagyja, a
    /// fájlnevet kis- és nagybetűtől függetlenül keresi.
    /// </summary>
    public class DbfFajlOlvaso : IDbfOlvaso
    {
        public DataTable BeolvasNaploDbf(string konyvelesiAllomanyEleresiUtvonala, KulsoProgramTipus konyveloprogram)
        {
            return Beolvas(konyvelesiAllomanyEleresiUtvonala, "NAPLO.DBF");
        }

        /// <summary>
        /// A mappa adott nevű dBASE állományának rekordjai.
        /// </summary>
        public DataTable Beolvas(string mappa, string fajlnev)
        {
            // The folder listing is searched so that, e.g., "besz.dbf" on disk matches the name
            // "BESZ.DBF".
            string fajl = Directory.Exists(mappa)
                ? Directory.GetFiles(mappa).FirstOrDefault(f => string.Equals(Path.GetFileName(f), fajlnev, StringComparison.OrdinalIgnoreCase))
                : null;
            if (fajl == null)
            {
                throw new FileNotFoundException("A(z) " + fajlnev + " állomány nem található: " + mappa, Path.Combine(mappa, fajlnev));
            }

            var kodlap = Encoding.GetEncoding(852);
            var tabla = new DataTable(Path.GetFileNameWithoutExtension(fajl));
            using (var olvaso = new BinaryReader(File.OpenRead(fajl)))
            {
                // Bytes 0–3 (version and last update date in the dBASE header) are not used.
                olvaso.ReadBytes(4);
                int rekordokSzama = olvaso.ReadInt32();
                int fejlecHossza = olvaso.ReadInt16();
                int rekordHossza = olvaso.ReadInt16();
                olvaso.ReadBytes(20);
                // a fejléc 32 bájtja után mezőnként 32 bájtos leíró, végül a 0x0D lezáró bájt
                var mezok = new List<(char tipus, int hossz)>();
                // Example: a header length of 97 gives (97 - 33) / 32 = 2 field descriptors.
                for (int m = 0; m < (fejlecHossza - 33) / 32; m++)
                {
                    byte[] leiro = olvaso.ReadBytes(32);
                    string nev = kodlap.GetString(leiro, 0, 11).TrimEnd('\0', ' ');
                    char tipus = (char)leiro[11];
                    // Byte 16 of the descriptor is the field length, so each field is at most 255
                    // bytes.
                    mezok.Add((tipus, leiro[16]));
                    tabla.Columns.Add(nev, tipus == 'N' || tipus == 'F' ? typeof(decimal) : tipus == 'D' ? typeof(DateTime) : tipus == 'L' ? typeof(bool) : typeof(string));
                }
                // Positions by the header length stored in the file, not by the bytes read so far,
                // so anything after the descriptors is skipped.
                olvaso.BaseStream.Position = fejlecHossza;
                for (int i = 0; i < rekordokSzama; i++)
                {
                    byte[] rekord = olvaso.ReadBytes(rekordHossza);
                    if (rekord[0] == '*')
                    {
                        continue;
                    }
                    var sor = tabla.NewRow();
                    // Starts at 1 because byte 0 of each record is the deletion flag; e.g. fields
                    // of 10 and 8 bytes occupy bytes 1–10 and 11–18.
                    int pozicio = 1;
                    for (int m = 0; m < mezok.Count; m++)
                    {
                        string ertek = kodlap.GetString(rekord, pozicio, mezok[m].hossz).Trim();
                        pozicio += mezok[m].hossz;
                        sor[m] = Ertek(mezok[m].tipus, ertek);
                    }
                    tabla.Rows.Add(sor);
                }
            }
            return tabla;
        }

        private static object Ertek(char tipus, string ertek)
        {
            // Blank non-character fields become DBNull; character fields keep the empty string.
            if (tipus != 'C' && ertek.Length == 0)
            {
                return DBNull.Value;
            }
            switch (tipus)
            {
                case 'N':
                case 'F':
                    // Unparseable text throws FormatException here and ends the whole Beolvas
                    // call; the same holds for dates below.
                    return decimal.Parse(ertek, CultureInfo.InvariantCulture);
                case 'D':
                    return DateTime.ParseExact(ertek, "yyyyMMdd", CultureInfo.InvariantCulture);
                case 'L':
                    // Any other first character, e.g. 'F' or '?', gives false.
                    return "TtYy".IndexOf(ertek[0]) >= 0;
                default:
                    return ertek;
            }
        }
    }
}
