using Microsoft.Reporting.WinForms;
using System;
using System.IO;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Egy riport (keret + tartalom) előállítása és kimenete: PDF adatfolyam, PDF fájl, vagy nyomtatás
    /// (a PDF megnyitása a rendszer nézőjében, onnan nyomtatható).
    /// </summary>
    public class RiportNyomtatas : IDisposable
    {
        private readonly LocalReport report = new LocalReport();
        private readonly string fileNev;

        public RiportNyomtatas(RiportAlap riport) : this(riport, null, false)
        {
        }

        public RiportNyomtatas(RiportAlap keret, RiportAlap tartalom, bool elonezet)
        {
            Feltolt(report, keret, tartalom);
            fileNev = tartalom?.FileNev ?? keret.FileNev;
        }

        /// <summary>A keret paraméterei, majd a tartalom paraméterei és adatforrásai a riportba.</summary>
        public static void Feltolt(LocalReport report, RiportAlap keret, RiportAlap tartalom)
        {
            report.ReportPath = (tartalom ?? keret).DefinicioNev;
            report.DisplayName = keret.Parameterek.FirstOrDefault(p => p.Name == "Cim")?.Values[0] ?? keret.FileNev;
            report.SetParameters(keret.Parameterek);
            foreach (var ds in keret.AdatForras()) report.DataSources.Add(ds);
            if (tartalom == null) return;
            report.SetParameters(tartalom.Parameterek);
            foreach (var ds in tartalom.AdatForras()) report.DataSources.Add(ds);
        }

        /// <summary>
        /// PDF-et készít a riportból peldanyszam példányban; jelszóval védve, ha van jelszó. Ha streambe,
        /// csak az adatfolyamot adja vissza; különben a fileNev fájlba (üres név esetén a riport nevével a
        /// PDF mappába) menti, nyomtató kimenetnél meg is nyitja.
        /// </summary>
        public Stream Print(int peldanyszam, NyomtatasBeallitasForm.KimenetTipus kimenet, string fileNev, bool streambe,
            string nyomtato = null, int lapTol = 0, int lapIg = 0, string jelszo = "", bool kisMeret = false)
        {
            byte[] pdf = report.Render("PDF");
            Stream ms = new MemoryStream(pdf);
            if (peldanyszam > 1)
            {
                string tmp = Path.GetTempFileName();
                PDFManager.Osszefuz(Enumerable.Repeat(pdf, peldanyszam).Select(b => (Stream)new MemoryStream(b)), tmp);
                ms = new MemoryStream(File.ReadAllBytes(tmp));
                File.Delete(tmp);
            }
            if (!string.IsNullOrEmpty(jelszo)) ms = PDFManager.Titkosit(ms, jelszo);
            ms.Position = 0;
            if (streambe) return ms;
            string ut = NyomtatasBeallitasForm.TeljesUtvonal(!string.IsNullOrEmpty(fileNev) ? fileNev : this.fileNev ?? "riport");
            File.WriteAllBytes(ut, ((MemoryStream)ms).ToArray());
            if (kimenet == NyomtatasBeallitasForm.KimenetTipus.Nyomtato) NyomtatasBeallitasForm.Megnyit(ut);
            ms.Position = 0;
            return ms;
        }

        public void Dispose()
        {
            report.DataSources.Clear();
        }
    }
}
