/*
 * Reads a semicolon-separated export file that the user picks into a list of Ostermelo records,
 * one record per usable line. For each line it cannot use, it appends a message to the caller's
 * error list. The file type only chooses the dialog filter and the text encoding; the field layout
 * is the same for both types.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Mezőgazdasági őstermelők kifizetési adatainak átvétele a '08-as bevalláshoz, a DOS-os
    /// program vagy más program pontosvesszővel tagolt exportállományából (soronként: adóazonosító,
    /// adószám, NEBIH azonosító, neme (1/2), családi vezeték- és utónév, születési vezeték- és utónév,
    /// anyja vezeték- és utóneve, születési hely, születési idő, összeg).
    /// </summary>
    public class MgOStermelokAtvetele
    {
        public enum AtvetelTipus { DOS, CSV }

        public class Ostermelo
        {
            public string Adoazonosito, Adoszam, NEBIHTevekenysegAzon;
            public bool? Neme;
            public string CsaladiVezetekNev, CsaladiUtoNev, SzuletesiVezetekNev, SzuletesiUtoNev, AnyjaVezetekNev, AnyjaUtoNev, SzuletesiHely;
            public DateTime? SzuletesiIdo;
            public decimal Osszeg;
        }

        public List<Ostermelo> Atvesz(ref List<string> hibaLista, AtvetelTipus tipus)
        {
            List<Ostermelo> lista = new List<Ostermelo>();
            using (OpenFileDialog ofd = new OpenFileDialog { Title = "Mg. őstermelők adatai", Filter = tipus == AtvetelTipus.DOS ? "DOS export (*.txt)|*.txt|Minden fájl|*.*" : "CSV (*.csv)|*.csv|Minden fájl|*.*" })
            {
                // Cancelling the dialog returns an empty list and leaves hibaLista untouched.
                if (ofd.ShowDialog() != DialogResult.OK) return lista;
                int sorszam = 0;
                // DOS exports are read with code page 852 and CSV files with UTF-8.
                foreach (string sor in File.ReadAllLines(ofd.FileName, tipus == AtvetelTipus.DOS ? Encoding.GetEncoding(852) : Encoding.UTF8))
                {
                    // The counter goes up before the blank-line check, so a reported number
                    // matches the physical line in the file, blank lines included.
                    sorszam++;
                    string[] m = sor.Split(';');
                    if (sor.Trim() == "") continue;
                    // Fields 0-12 are kept as text; only the amount in field 13 must parse, with
                    // the invariant culture, so '1,250.50' gives 1250.50. A line with fewer than
                    // 14 fields or a non-numeric amount is reported and skipped.
                    if (m.Length < 14 || !decimal.TryParse(m[13], NumberStyles.Number, CultureInfo.InvariantCulture, out decimal osszeg))
                    {
                        hibaLista.Add($"Mg. őstermelő átvétele: hibás sor ({sorszam}.)");
                        continue;
                    }
                    // Neme is null for an empty field, true only for '1' and false for any other
                    // value. A birth date that fails current-culture parsing becomes null rather
                    // than an error.
                    lista.Add(new Ostermelo
                    {
                        Adoazonosito = m[0].Trim(), Adoszam = m[1].Trim(), NEBIHTevekenysegAzon = m[2].Trim(), Neme = m[3].Trim() == "" ? (bool?)null : m[3].Trim() == "1",
                        CsaladiVezetekNev = m[4].Trim(), CsaladiUtoNev = m[5].Trim(), SzuletesiVezetekNev = m[6].Trim(), SzuletesiUtoNev = m[7].Trim(),
                        AnyjaVezetekNev = m[8].Trim(), AnyjaUtoNev = m[9].Trim(), SzuletesiHely = m[10].Trim(),
                        SzuletesiIdo = DateTime.TryParse(m[11], out DateTime d) ? d : (DateTime?)null, Osszeg = osszeg
                    });
                }
            }
            return lista;
        }
    }
}
