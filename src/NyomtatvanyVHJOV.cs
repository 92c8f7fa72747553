/*
 * Builds one VHJOV return for a single enforcement deduction. It covers the employer and debtor
 * details, the employment dates, the decision number, and the amounts actually withheld each month
 * in that employment's current runs. Letrehoz adds the form to nyomtatvanyLista, fills the fields
 * and returns the number of recorded errors.
 */
using System;
using ClassExtensions;
using System.Linq;
using Ber.Model.Nyomtatvanyok;

namespace Ber
{
    /// <summary>
    /// VHJOV adatszolgáltatás egy végrehajtási levonásról: a foglalkoztató, az adós, a határozat
    /// és az idei hónapokban ténylegesen levont összegek.
    /// </summary>
    public class NyomtatvanyVHJOV : NyomtatvanyAlap
    {
        private readonly JOGLEVON Levonas;

        public NyomtatvanyVHJOV(JOGLEVON levonas)
        {
            Levonas = levonas;
        }

        public override int Letrehoz()
        {
            VALLAL vallalat = Adatbazis.DB.vallalat;
            SZEMELY szemely = Levonas.JOGVISZONY.SZEMELY;

            nyomtatvany ny = new nyomtatvany();
            nyomtatvanyLista.Add(ny);
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio
            {
                nyomtatvanyazonosito = "VHJOV",
                nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.SzamfejtesiEvInt, "VHJOV"),
                adozo = new adozo { nev = vallalat.VNEV, adoszam = vallalat.ADOSZAM },
                Item = new munkavallalo { nev = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani), adoazonosito = szemely.ADOAZON },
                megjegyzes = Levonas.LEVHAT
            };

            // Fields go to page 1, the dictionary's default JogviszonySorszam.
            NyomtatvanyElemDictionary n = new NyomtatvanyElemDictionary("VHJOV", this);
            n["foglalkoztato_nev"].Value = vallalat.VNEV;
            n["foglalkoztato_adoszam"].Value = vallalat.ADOSZAM;
            n["foglalkoztato_irszam"].Value = vallalat.IRSZAM;
            n["foglalkoztato_helyseg"].Value = vallalat.HELYSEG;
            n["adoazonosito_jel"].Value = szemely.ADOAZON;
            n["taj"].Value = szemely.TAJ;
            n["nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            n["szuletesi_hely"].Value = szemely.SZULHELY;
            n["szuletesi_ido"].Value = datumforma(szemely.SZULIDO);
            n["anyja_neve"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Anyja);
            n["jogviszony_kezdete"].Value = datumforma(Levonas.JOGVISZONY.BELEPES);
            n["jogviszony_vege"].Value = datumforma(Levonas.JOGVISZONY.KILEPES);
            n["hatarozat_szama"].Value = Levonas.LEVHAT;
            n["jogosult"].Value = Levonas.LEVNEV;
            // A missing decision number is recorded as an error, but the form is still produced.
            if (string.IsNullOrEmpty(Levonas.LEVHAT))
                hibaLista.Add("A levonásnál nincs megadva a határozat száma!");

            // Keeps only current runs, and only the deduction lines of this same deduction
            // (matching JOGLEVAZ); a missing TENYLEV counts as 0.
            var levonasok = Levonas.JOGVISZONY.SZAMFEJT.Where(s => s.AKTUALIS)
                .SelectMany(s => s.SZLEVON.Where(l => l.JOGLEVAZ == Levonas.JOGLEVAZ).Select(l => new { s.IDOSZAK, Osszeg = l.TENYLEV ?? 0 }))
                .ToList();
            // Writes one field per month with a two-digit suffix: month 3 writes levont_osszeg_03.
            // Months with nothing withheld stay empty.
            for (int ho = 1; ho <= 12; ho++)
                n["levont_osszeg_" + ho.ToString("D2")].ValueD_Ures = levonasok.Where(l => l.IDOSZAK == ho).Sum(l => l.Osszeg).Kerekit();
            // The total sums every matching line, whatever its month.
            n["levont_osszeg_osszesen"].ValueD_Ures = levonasok.Sum(l => l.Osszeg).Kerekit();

            // The debtor is passed along together with the form and its fields.
            NyomtatvanybaFeltolt(ref ny, ref n, szemely, true);
            return hibaLista.Count;
        }
    }
}
