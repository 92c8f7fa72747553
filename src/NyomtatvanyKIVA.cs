/*
 * Builds one KIVA return for a quarter or for the whole year from the payroll runs of the months
 * it covers. The constructor turns the period code into a month range. Letrehoz then fills the
 * form header and reads the runs of that range. It sums their KIVA amounts into fields, derives
 * the base and the tax from those fields, and passes everything to NyomtatvanybaFeltolt. Problems
 * are added to hibaLista, whose count Letrehoz returns; notices go to FigyelmeztetsLista.
 */
using System;
using ClassExtensions;
using System.Linq;
using Ber.Model.Nyomtatvanyok;

namespace Ber
{
    /// <summary>
    /// A kisvállalati adó (KIVA) bevallás személyi jellegű részei a negyedév (vagy az év)
    /// számfejtéseiből: KIVA alap, kedvezmények és az adó.
    /// </summary>
    public class NyomtatvanyKIVA : NyomtatvanyAlap
    {
        /// <summary>
        /// Used as a percentage: the tax is the base times this value, divided by 100.
        /// </summary>
        public const decimal AdoKulcs = 10M;

        private readonly string Idoszak;
        private readonly VALLAL vallalat;
        public int HonapTol { get; }
        public int HonapIg { get; }

        /// <summary>
        /// Any code other than the yearly one must carry a quarter number after its first
        /// character, or int.Parse throws.
        /// </summary>
        public NyomtatvanyKIVA(string idoszak)
        {
            Idoszak = idoszak;
            vallalat = Adatbazis.DB.vallalat;
            if (idoszak == Allando.KIVABevallasIdoszak.Eves_E)
            {
                HonapTol = 1;
                HonapIg = 12;
            }
            else
            {
                int negyedev = int.Parse(idoszak.Substring(1));
                // Quarter q covers months 3q-2 to 3q; for q = 3 that is month 7 to month 9.
                HonapTol = negyedev * 3 - 2;
                HonapIg = negyedev * 3;
            }
        }

        public override int Letrehoz()
        {
            // A wrong tax method is only recorded as an error, and the form is still built.
            if (vallalat.AdofizetesModja.ToString() != Allando.AdofizetesModja.KIVA5)
                hibaLista.Add("A cég nem a kisvállalati adó (KIVA) szerint adózik!");

            nyomtatvany ny = new nyomtatvany();
            nyomtatvanyLista.Add(ny);
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio
            {
                nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEv + "KIVA",
                nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.SzamfejtesiEvInt, "KIVA"),
                adozo = new adozo { nev = vallalat.VNEV, adoszam = vallalat.ADOSZAM },
                idoszak = new idoszak { tol = datumforma(Segedeszkoz.HonapEleje(HonapTol)), ig = datumforma(Segedeszkoz.HonapVege(HonapIg)) },
                megjegyzes = vallalat.VNEV + " " + Idoszak
            };

            // With the single-argument indexer every field lands on page JogviszonySorszam, which
            // stays at its default of 1.
            NyomtatvanyElemDictionary n = new NyomtatvanyElemDictionary(ny.nyomtatvanyinformacio.nyomtatvanyazonosito, this);
            n["adoszam"].Value = vallalat.ADOSZAM;
            n["nev"].Value = vallalat.VNEV;
            n["idoszak_tol"].Value = ny.nyomtatvanyinformacio.idoszak.tol;
            n["idoszak_ig"].Value = ny.nyomtatvanyinformacio.idoszak.ig;
            n["bevallas_jellege"].Value = Idoszak;

            var szamfejtesek = Adatbazis.DB.AktualisSzamfejtesek((short)HonapTol, (short)HonapIg).ToList();
            // Without runs every sum is 0, and ValueD_Ures leaves those fields empty.
            if (szamfejtesek.Count == 0)
                FigyelmeztetsLista.Add("Az időszakban nincs számfejtés.");

            // ValueD_Ures writes a zero total as an empty field; null amounts count as 0.
            n["szemelyi_jellegu_kifizetes"].ValueD_Ures = szamfejtesek.Sum(s => s.KIVAAlap ?? 0).Kerekit();
            n["kedvezmeny_alap"].ValueD_Ures = szamfejtesek.Sum(s => s.KIVAKedvAlap ?? 0).Kerekit();
            n["kedv_kutato"].ValueD_Ures = szamfejtesek.Sum(s => s.KIVAKutatokUtaniKedvOsszeg ?? 0).Kerekit();
            n["kedv_megvalt_munkakep"].ValueD_Ures = szamfejtesek.Sum(s => s.KIVAMegvaltozottMunkakepessegKedvOsszeg ?? 0).Kerekit();
            n["kedv_doktorjelolt"].ValueD_Ures = szamfejtesek.Sum(s => s.KIVADoktorjeloltUtaniKedvOsszeg ?? 0).Kerekit();
            n["kedv_szakkepz_nem_igenylo"].ValueD_Ures = szamfejtesek.Sum(s => s.KIVASzakkepzNemIgenyloMunkKedvOsszeg ?? 0).Kerekit();
            // The four labour-market entry discounts are added per run before summing, so they
            // share one field.
            n["kedv_munkaeropiacra_lepo"].ValueD_Ures = szamfejtesek.Sum(s => (s.KIVAMunkaeroPiacraKedv1Osszeg ?? 0) + (s.KIVAMunkaeroPiacraKedv2Osszeg ?? 0)
                                                                          + (s.KIVAMunkaeroPiacra3Gyer1KedvOsszeg ?? 0) + (s.KIVAMunkaeroPiacra3Gyer2KedvOsszeg ?? 0)).Kerekit();
            n["munkaltato_berenkivuli"].ValueD_Ures = szamfejtesek.Sum(s => s.KIVAMunkaltatoBerenKivuliOsszeg).Kerekit();
            n["munkaltato_nem_berenkivuli_hatar_felett"].ValueD_Ures = szamfejtesek.Sum(s => s.KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg).Kerekit();

            // The base is read back through ValueD, so it uses the rounded field values;
            // kedvezmeny_alap is only reported and is not subtracted. Example: 500000 + 20000 + 0
            // - 100000 = 420000.
            decimal alap = n["szemelyi_jellegu_kifizetes"].ValueD + n["munkaltato_berenkivuli"].ValueD + n["munkaltato_nem_berenkivuli_hatar_felett"].ValueD
                           - n["kedv_kutato"].ValueD - n["kedv_megvalt_munkakep"].ValueD - n["kedv_doktorjelolt"].ValueD
                           - n["kedv_szakkepz_nem_igenylo"].ValueD - n["kedv_munkaeropiacra_lepo"].ValueD;
            // A negative result is clamped to 0, which leaves the field empty.
            n["kiva_alap_szemelyi"].ValueD_Ures = Math.Max(alap, 0);
            // Continuing the example, 420000 * 10 / 100 = 42000, which then passes through
            // Kerekit.
            n["kiva_ado"].ValueD_Ures = (n["kiva_alap_szemelyi"].ValueD * AdoKulcs / 100).Kerekit();

            NyomtatvanybaFeltolt(ref ny, ref n, null, true);
            // Zero means no errors were recorded.
            return hibaLista.Count;
        }
    }
}
