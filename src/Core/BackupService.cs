using System;
using System.IO;
using Konverter.Core.Exceptions;
using Konverter.Data.Entities;

namespace Konverter.Core
{
    /// <summary>
    /// Egy cég könyvelési évének biztonsági mentése: a könyvelési mappa zip állományba, egy
    /// tájékoztató szöveggel (programverzió, év, cég).
    /// </summary>
    public class BackupService
    {
        private readonly IFileOperationWrapper fileOperation;
        private readonly Ceg ceg;
        private readonly int konyvelesiEv;
        private readonly string verzioszam;

        public BackupService(IFileOperationWrapper fileOperation, Ceg ceg, int konyvelesiEv, string verzioszam)
        {
            this.fileOperation = fileOperation;
            this.ceg = ceg;
            this.konyvelesiEv = konyvelesiEv;
            this.verzioszam = verzioszam;
        }

        /// <summary>
        /// Új zip állományt készít a megadott mappába; hiányzó könyvelési mappa vagy már létező
        /// állomány esetén BackupErrorException-t dob, és nem ír semmit.
        /// </summary>
        public void Futtat(string path)
        {
            string forras = ceg.KonyvelesiAllomanyEleresiUtvonala;
            if (!Directory.Exists(forras))
            {
                throw new BackupErrorException("A cég könyvelési mappája nem található: " + forras);
            }
            string mentes = Path.Combine(path, ceg.Id + "_" + konyvelesiEv + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".zip");
            if (fileOperation.FileExists(mentes))
            {
                throw new BackupErrorException("A biztonsági mentés állománya már létezik: " + mentes);
            }
            fileOperation.CreateZipFileFromDirectory(forras, mentes);

            string ideiglenesMappa = fileOperation.CreateDirectory(Path.Combine(Path.GetTempPath(), "KonverterMentes")).FullName;
            string tajekoztato = Path.Combine(ideiglenesMappa, "mentes.txt");
            fileOperation.WriteAllTextToFile(tajekoztato,
                "Programverzió: " + verzioszam + Environment.NewLine +
                "Könyvelési év: " + konyvelesiEv + Environment.NewLine +
                "Cég: " + ceg.Id + " " + ceg.Nev + Environment.NewLine);
            fileOperation.AddFileToZip(mentes, tajekoztato, "mentes.txt");
        }
    }
}
