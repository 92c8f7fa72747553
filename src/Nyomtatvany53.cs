/*
 * Builds form "53" for one person. It fills the header of a new nyomtatvany, then a
 * NyomtatvanyElemDictionary of named fields sheet by sheet (main sheet, A, B, 04, C, 01, 02,
 * 08-01, 09), and finally hands both to NyomtatvanybaFeltolt. Most values come from the person's
 * SZJAAdatlapAdat rows, looked up by label through M30Mezo, and the rest are derived subtotals.
 * The sheet methods share state in two ways: through fields already written into the dictionary
 * (LapB reads [A]D28 from LapA; LapC reads [B]B49 and [04]E176) and through the VanKedvGyermek
 * flag, which Lap1 sets and Lap2 reads. Because of this, the fixed call order in LetrehozSzemelyes
 * matters, and every problem found is appended to the inherited hibaLista.
 */
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using System;
using Ber.Model.Nyomtatvanyok;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Form builder on top of NyomtatvanyAlap. hibaLista, Nyomtatvanyok, nyomtatvanyLista,
    /// datumforma and NyomtatvanybaFeltolt are not declared here, so they are inherited members.
    /// Every public sheet method returns hibaLista.Count, so callers can treat zero as "no problems
    /// so far".
    /// </summary>
    class Nyomtatvany53 : NyomtatvanyAlap
    {
        /// <summary>
        /// The person the form is built for. Every Lap method, M30Mezo, M30MezoSzoveg and
        /// CsaladiKedvezmenyMaximuKeretOsszeg read this field rather than any method argument.
        /// </summary>
        private SZEMELY szemely;
        /// <summary>
        /// Set to true by Lap1 when a dependent's entitlement is GyermekUtanA or MagzatB, and read
        /// by Lap2 to decide whether sheet 02 is needed. It is never reset, so Lap1 must run before
        /// Lap2, and the flag stays true for later calls on the same instance.
        /// </summary>
        private bool VanKedvGyermek;
        public Nyomtatvany53(SZEMELY Szemely)
        {
            this.szemely = Szemely;
            // Saves the database with all three flags false before any person data is read.
            // Letrehoz saves again, with the first two flags true, after the form has been built.
            Adatbazis.DB.SaveDB(false, false, false);
            // Each instance starts with empty form containers, so the forms built by one
            // Nyomtatvany53 object never mix with another's.
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        /// <summary>
        /// Fills the form header. The form id and the version lookup both combine the payroll year
        /// with "53", and both the taxpayer name and the remark get the person's current full name.
        /// </summary>
        private void FejlecKitoltes(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEv + "53";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.SzamfejtesiEvInt, "53");
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            ny.nyomtatvanyinformacio.adozo.adoazonosito = szemely.ADOAZON;

            ny.nyomtatvanyinformacio.megjegyzes = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            // The error is recorded only when name, tax number and tax id are all empty and
            // KellHiba is true. LetrehozSzemelyes passes false, so on that path the check never
            // adds a message.
            if ((ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "") && KellHiba)
            {
                hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
            }
        }

        /// <summary>
        /// Entry point. It builds the single personal form for the constructor's person, then saves
        /// the database, so the save happens even when errors were collected. Returns the number of
        /// errors; zero means none.
        /// </summary>
        public override int Letrehoz()
        {
            LetrehozSzemelyes(szemely);
            Adatbazis.DB.SaveDB(true, true, false);

            return hibaLista.Count();
        }

        /// <summary>
        /// Creates the form object and registers it in nyomtatvanyLista before filling it. The
        /// dictionary is keyed by the same year+"53" id as the header. JogviszonySorszam = 1 makes
        /// the first writes land on the first instance of each repeatable sheet. The argument is
        /// passed only to NyomtatvanybaFeltolt; the sheet methods read the szemely field.
        /// </summary>
        public int LetrehozSzemelyes(SZEMELY szemely)
        {
            nyomtatvany ny53 = new nyomtatvany();
            nyomtatvanyLista.Add(ny53);
            FejlecKitoltes(ny53, false);
            NyomtatvanyElemDictionary szem = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "53",this);
            szem.JogviszonySorszam = 1;
            szem["maganszemelykent"].Value = "X";

            // Order matters. LapA must precede LapB, which reads [A]D28. LapB and Lap4 must
            // precede LapC, which reads [B]B49 and [04]E176. Lap1 must precede Lap2 because of
            // VanKedvGyermek. Lap1, Lap2 and Lap801 change szem.JogviszonySorszam, which is shared
            // state, so later writes go to whichever sheet index was set last.
            LapFolap(szem, ny53);
            LapA(szem, ny53);
            LapB(szem, ny53);
            Lap4(szem, ny53);
            LapC(szem, ny53);
            Lap1(szem, ny53);
            Lap2(szem, ny53);
            Lap801(szem, ny53);
            Lap9(szem, ny53);
            // Passes the form and the dictionary by reference so NyomtatvanybaFeltolt can replace
            // them. The final false argument differs from nothing else shown here and is passed as
            // is.
            NyomtatvanybaFeltolt(ref ny53, ref szem, szemely,false);
            return this.hibaLista.Count;
        }

        /// <summary>
        /// Main sheet: personal data, home address, bank or payment address, and signing place and
        /// date.
        /// </summary>
        public int LapFolap(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            szem["adoazonosito_jel"].Value = szemely.ADOAZON;
            szem["csaladi_titulus"].Value = szemely.TITULUS;
            szem["csaladi_vnev"].Value = szemely.VEZNEV;
            szem["csaladi_knev"].Value = szemely.UTONEV;
            // Sex is written only when known: true becomes "1" and false becomes "2". A null value
            // leaves the field untouched.
            if (szemely.NEME != null)
                szem["neme"].Value = (bool)szemely.NEME ? "1" : "2";
            szem["szuletesi_vnev"].Value = szemely.LVEZNEV;
            szem["szuletesi_knev"].Value = szemely.LUTONEV;
            szem["szuletesi_hely"].Value = szemely.SZULHELY;
            // A missing birth date is passed to datumforma as DateTime.MinValue instead of being
            // skipped.
            szem["szuletesi_ido"].Value = datumforma(szemely.SZULIDO ?? DateTime.MinValue);
            // Removes every occurrence of "+36" from the phone number, not only a leading one.
            szem["szemely_telefon"].Value = szemely.TELEFON.Replace("+36", "");
            szem["anyja_neve"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Anyja);
            szem["helyseg"].Value = szemely.HELYSEG;
            szem["irszam"].Value = szemely.IRSZAM;
            szem["utca"].Value = szemely.KOZTNEV;
            szem["kozterulet_jelleg"].Value = szemely.KOZTER;
            szem["hazszam"].Value = szemely.HAZSZAM;
            szem["epulet"].Value = szemely.EPULET;
            szem["lepcso"].Value = szemely.LEPCSO;
            szem["emelet"].Value = szemely.EMELET;
            szem["ajto"].Value = szemely.AJTO;
            // An account number longer than 8 characters is split into its first 8 characters and
            // the rest. For example, a 16-character account "1234567887654321" gives "12345678"
            // and "87654321". With 8 characters or fewer, no bank data is written, and the payment
            // address is filled from the home address instead.
            if (szemely.BANKSZ.Length > 8)
            {
                szem["bankszamla1"].Value = szemely.BANKSZ.Left(8);
                szem["bankszamla2"].Value = szemely.BANKSZ.Substring(8);
                szem["banknev"].Value = szemely.SzamlavezetoBankNeve;
            }
            else
            {
                //Az átutalási cím a lakcímmel egyezik
                szem["fiz_irszam"].Value = szemely.IRSZAM;
                szem["fiz_varos"].Value = szemely.HELYSEG;
                // Joins street, street type and house number, then an optional "/building",
                // optional stairway, floor and door, and trims both ends. For example, street
                // "Fő", type "utca", number "5", empty building and stairway, floor "2" and door
                // "3" give "Fő utca 5 2/3".
                szem["fiz_cim_tobbi"].Value = (szemely.KOZTNEV + " " + szemely.KOZTER + " " + szemely.HAZSZAM + (szemely.EPULET == "" ? "" : "/" + szemely.EPULET) + (szemely.LEPCSO == "" ? "" : " " + szemely.LEPCSO) + (szemely.EMELET == "" ? " " : " " + szemely.EMELET) + (szemely.EMELET != "" && szemely.AJTO != "" ? "/" : "") + (szemely.EMELET == "" && szemely.AJTO != "" ? " " : "") + (szemely.AJTO == "" ? "" : szemely.AJTO)).Trim();
            }
            // Signing place is the home town, and signing date is the current payroll date.
            szem["alarias_helyseg"].Value = szemely.HELYSEG;
            szem["alarias_datum"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum);
            return hibaLista.Count;
        }

        /// <summary>
        /// Sheet A. Most fields are copied from M30 labels of the form "row-column". For example,
        /// label "3-C" lands in field "[A]C3". The later rows derive subtotals from these copies,
        /// so the copies must come first.
        /// </summary>
        public int LapA(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {

            szem["teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            szem["A_adoazonosito"].Value = szemely.ADOAZON;
            szem["[A]D1"].ValueD_Ures = M30Mezo("1-D");
            szem["[A]B2"].ValueD_Ures = M30Mezo("2-B");
            szem["[A]C2"].ValueD_Ures = M30Mezo("2-C");
            szem["[A]D2"].ValueD_Ures = M30Mezo("2-D");
            szem["[A]B3"].ValueD_Ures = M30Mezo("3-B");
            szem["[A]C3"].ValueD_Ures = M30Mezo("3-C");
            szem["[A]D3"].ValueD_Ures = M30Mezo("3-D");
            szem["[A]D4"].ValueD_Ures = M30Mezo("4-D");
            szem["[A]D5"].ValueD_Ures = M30Mezo("5-D");
            szem["[A]B6"].ValueD_Ures = M30Mezo("6-B");
            szem["[A]C6"].ValueD_Ures = M30Mezo("6-C");
            szem["[A]D6"].ValueD_Ures = M30Mezo("6-D");
            szem["[A]B7"].ValueD_Ures = M30Mezo("7-B");
            szem["[A]C7"].ValueD_Ures = M30Mezo("7-C");
            szem["[A]D7"].ValueD_Ures = M30Mezo("7-D");
            // This test reads the row-7 values just stored, so it must stay after them. The
            // cost-ratio check matches any of the person's employments, not one tied to row 7
            // specifically.
            if (szem["[A]B7"].ValueD != 0 || szem["[A]C7"].ValueD != 0 || szem["[A]D7"].ValueD != 0) //Ha valahol van érték
            {
                if (szemely.JOGVISZONY.Any(j => j.KTGELSZ == Allando.KoltsegelszamoloasiNyilatkozat.Kolteseghanyad10_1))
                {
                    szem["[A]A7"].Value = "X"; //Ingatlanértékesítésnél költséghányad 10%
                }
            }
            szem["[A]B8"].ValueD_Ures = M30Mezo("8-B");
            szem["[A]C8"].ValueD_Ures = M30Mezo("8-C");
            szem["[A]D8"].ValueD_Ures = M30Mezo("8-D");
            szem["[A]B9"].ValueD_Ures = M30Mezo("9-B");
            szem["[A]C9"].ValueD_Ures = M30Mezo("9-C");
            szem["[A]D9"].ValueD_Ures = M30Mezo("9-D");
            szem["[A]B10"].ValueD_Ures = M30Mezo("10-B");
            szem["[A]C10"].ValueD_Ures = M30Mezo("10-C");
            szem["[A]D10"].ValueD_Ures = M30Mezo("10-D");
            szem["[A]B11"].ValueD_Ures = M30Mezo("11-B");
            szem["[A]C11"].ValueD_Ures = M30Mezo("11-C");
            szem["[A]D11"].ValueD_Ures = M30Mezo("11-D");
            szem["[A]B12"].ValueD_Ures = M30Mezo("12-B");
            szem["[A]C12"].ValueD_Ures = M30Mezo("12-C");
            szem["[A]D12"].ValueD_Ures = M30Mezo("12-D");
            szem["[A]B18"].ValueD_Ures = M30Mezo("18-B");
            szem["[A]C18"].ValueD_Ures = M30Mezo("18-C");
            szem["[A]D18"].ValueD_Ures = M30Mezo("18-D");
            szem["[A]B20"].ValueD_Ures = M30Mezo("20-B");
            szem["[A]C20"].ValueD_Ures = M30Mezo("20-C");
            szem["[A]D20"].ValueD_Ures = M30Mezo("20-D");
            szem["[A]B21"].ValueD_Ures = M30Mezo("21-B");
            szem["[A]C21"].ValueD_Ures = M30Mezo("21-C");
            szem["[A]D21"].ValueD_Ures = M30Mezo("21-D");
            // Row 22 is written with ValueD, unlike the surrounding rows, which use ValueD_Ures.
            szem["[A]D22"].ValueD = M30Mezo("22-D");

            // Sums column D of rows 1–6, 9–12, 14–17 and 20–21 as stored in the dictionary. Rows
            // 7, 8 and 18 are left out. This sum feeds A23, A25 and A27.
            var Szemely4Soro = szem["[A]D1"].ValueD_Ures + szem["[A]D2"].ValueD_Ures
                + szem["[A]D3"].ValueD_Ures + szem["[A]D4"].ValueD_Ures
                + szem["[A]D5"].ValueD_Ures + szem["[A]D6"].ValueD_Ures
                + szem["[A]D9"].ValueD_Ures + szem["[A]D10"].ValueD_Ures
                + szem["[A]D11"].ValueD_Ures + szem["[A]D12"].ValueD_Ures
                + szem["[A]D14"].ValueD_Ures + szem["[A]D15"].ValueD_Ures
                + szem["[A]D16"].ValueD_Ures + szem["[A]D17"].ValueD_Ures
                + szem["[A]D20"].ValueD_Ures + szem["[A]D21"].ValueD_Ures;
            // Rows A23 and D23 are filled only when 607-B is positive. For example, with a D-sum
            // of 5,000,000 and 607-B equal to 1,200,000, A23 becomes 5,000,000 and D23 becomes
            // 1,200,000.
            decimal Sor607D = M30Mezo("607-B");
            if (Sor607D > 0)
            {
                szem["[A]A23"].ValueD = Szemely4Soro;
                szem["[A]D23"].ValueD = Sor607D;
            }
            // D24 = D22 − D23. This can be negative, because no floor is applied here.
            szem["[A]D24"].ValueD = szem["[A]D22"].ValueD - szem["[A]D23"].ValueD;
            // Counts the months between the date 25 years after birth and HonapEleje(1), adds one,
            // and caps the result at 12. A missing birth date falls back to RegesregiMult. The
            // block below runs only when the count is zero or more.
            int TargyHonapDarab = Math.Min(Segedeszkoz.MonthDifference((szemely.SZULIDO ?? Segedeszkoz.RegesregiMult).AddYears(25), Segedeszkoz.HonapEleje(1)) + 1,12);
            if (TargyHonapDarab >= 0)
            {
                // The cap is 715765 per counted month. For example, 4 months give 2,863,060.
                var MinimalisBerAlap = (decimal)TargyHonapDarab * 715765M;
                // A25 is built in three assignments: the D-sum, then the lower of the sum and the
                // cap, then that value minus D23, floored at zero. With a sum of 5,000,000, a cap
                // of 2,863,060 and D23 of 1,200,000, the result is 1,663,060.
                szem["[A]A25"].ValueD = Szemely4Soro;
                szem["[A]A25"].ValueD = Math.Min(szem["[A]A25"].ValueD, MinimalisBerAlap);
                szem["[A]A25"].ValueD_Ures = (szem["[A]A25"].ValueD - szem["[A]D23"].ValueD).HaNegativLegyenNulla();
            }

            // D25 is filled only for a positive 608-B, and D26 then subtracts it from D24.
            decimal Sor608D = M30Mezo("608-B");
            if (Sor608D > 0)
            {
                szem["[A]D25"].ValueD = Sor608D;
            }
            szem["[A]D26"].ValueD = szem["[A]D24"].ValueD - szem["[A]D25"].ValueD;
            // Applies while the 30th birthday is not before HonapEleje(1). A27 is the D-sum minus
            // D23 and D25, floored at zero, and D27 takes 609-B.
            if ((szemely.SZULIDO ?? Segedeszkoz.RegesregiMult).AddYears(30) >= Segedeszkoz.HonapEleje(1))
            {
                szem["[A]A27"].ValueD = Szemely4Soro;
                szem["[A]A27"].ValueD = (szem["[A]A27"].ValueD - szem["[A]D23"].ValueD - szem["[A]D25"].ValueD).HaNegativLegyenNulla();
                szem["[A]D27"].ValueD = M30Mezo("609-B");
            }
            // D28 is the end result of sheet A, and LapB starts from it.
            szem["[A]D28"].ValueD = szem["[A]D26"].ValueD - szem["[A]D27"].ValueD;

            return hibaLista.Count;
        }

        /// <summary>
        /// Sheet B. It starts from [A]D28, subtracts two M30 amounts, compares against the
        /// family-allowance ceiling and applies a 15% multiplier to the non-negative remainder.
        /// </summary>
        public int LapB(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            szem["B_teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            szem["B_adoazonosito"].Value = szemely.ADOAZON;
            szem["szemelyi_kedv_osszeg"].ValueD_Ures = M30Mezo("610-B");
            // [A]D28 minus 610-B. This stays unfloored here, as does B26 on the next row after
            // subtracting 611-B.
            szem["ossz_adoalap_szem_kedv"].ValueD = szem["[A]D28"].ValueD - szem["szemelyi_kedv_osszeg"].ValueD;
            szem["[B]B25"].ValueD_Ures = M30Mezo("611-B");
            szem["[B]B26"].ValueD = szem["ossz_adoalap_szem_kedv"].ValueD - szem["[B]B25"].ValueD;
            // Reading this property queries the database for all twelve months of the relevant
            // employment and sums their monthly maxima.
            szem["[B]B27"].ValueD_Ures = CsaladiKedvezmenyMaximuKeretOsszeg;

            szem["[B]A29"].ValueD_Ures = M30Mezo("IV_13-C");
            // B29 is A29 multiplied by 6.67 and rounded. For example, 1,000 gives 6,670.
            szem["[B]B29"].ValueD_Ures = (szem["[B]A29"].ValueD * 6.67M).Kerekit();
            // B30 is written only when the ceiling in B27 is nonzero. It is B27 − B29, floored at
            // zero.
            if (szem["[B]B27"].ValueD != 0)
            {
                szem["[B]B30"].ValueD = (szem["[B]B27"].ValueD - szem["[B]B29"].ValueD).HaNegativLegyenNulla();
            }
            // Negative bases become zero before the multiplier is applied. For example, a B34 of
            // 2,000,000 gives C40 = 300,000, which C44 and then B49 copy; LapC reads B49.
            szem["[B]B34"].ValueD = szem["[B]B26"].ValueD.HaNegativLegyenNulla();
            szem["[B]C40"].ValueD = (szem["[B]B34"].ValueD * 0.15M).Kerekit();
            szem["[B]C44"].ValueD = szem["[B]C40"].ValueD;
            szem["[B]B49"].ValueD = szem["[B]C44"].ValueD.HaNegativLegyenNulla();

            // Rows 55–57 are copied directly from M30 without any derivation.
            szem["[B]B55"].ValueD_Ures = M30Mezo("55-B");
            szem["[B]A56"].ValueD_Ures = M30Mezo("56-A");
            szem["[B]B56"].ValueD_Ures = M30Mezo("56-B");
            szem["[B]B57"].ValueD_Ures = M30Mezo("57-B");
            return hibaLista.Count;
        }

        /// <summary>
        /// Sheet C. It nets the amounts computed on B and 04 against the amounts paid in rows 65–67
        /// and puts the positive difference in either C77/C79 or C80.
        /// </summary>
        public int LapC(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            szem["C_teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            szem["C_adoazonosito"].Value = szemely.ADOAZON;
            szem["[C]B65"].ValueD_Ures = M30Mezo("65-B");
            // Row B67 comes from label "67-E", column E rather than B.
            szem["[C]B67"].ValueD_Ures = M30Mezo("67-E");
            // Across every payroll record of each employment whose type is Egyeb5, sums
            // EgyebOsztalekElolegAdoja minus its current-year part, with a null current-year part
            // counting as zero. For example, 10,000 with a current-year part of 4,000 adds 6,000.
            var Sor66aEsC = szemely.JOGVISZONY.Where(j=>j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
                .SelectMany(j => j.SZAMFEJT).Sum(sz => sz.EgyebOsztalekElolegAdoja - (sz.EgyebOsztalekElolegAdojaTargyevi ?? 0));
            szem["[C]B66"].ValueD_Ures = Sor66aEsC;

            szem["[C]B69"].ValueD = szem["[C]B65"].ValueD + szem["[C]B66"].ValueD + szem["[C]B67"].ValueD;
            szem["[C]C76"].ValueD = szem["[C]B69"].ValueD;
            // Combines the result of sheet B with [04]E176. Lap4 writes E176 only when its totals
            // are nonzero, so Lap4 must have run already.
            szem["[C]C61"].ValueD = szem["[B]B49"].ValueD + szem["[04]E176"].ValueD;
            szem["[C]C64"].ValueD = szem["[C]C61"].ValueD;
            // At most one of C77 and C80 is positive. For example, with C64 at 300,000 and C76 at
            // 350,000, C77 and C79 are 0 and C80 is 50,000.
            szem["[C]C77"].ValueD = (szem["[C]C64"].ValueD - szem["[C]C76"].ValueD).HaNegativLegyenNulla();
            szem["[C]C79"].ValueD = szem["[C]C77"].ValueD;
            szem["[C]C80"].ValueD = (szem["[C]C76"].ValueD - szem["[C]C64"].ValueD).HaNegativLegyenNulla();
            return hibaLista.Count;
        }

        /// <summary>
        /// Dependent sheets 01. It writes up to three dependents per sheet instance, fills in the
        /// mothers'-allowance periods of the relevant employment, and sets VanKedvGyermek for Lap2.
        /// </summary>
        public int Lap1(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            decimal Sor612 = M30Mezo("612-B");
            decimal Sor607 = M30Mezo("607-B");
            decimal Sor609 = M30Mezo("609-B");

            // A dependent counts as a minor when born on or after the date 18 years before
            // HonapEleje(1).
            bool VanKiskoruEltArEr = szemely.ELTARTOTT.Any(gy => gy.SZULIDO >= Segedeszkoz.HonapEleje(1).AddYears(-18));
            // Skips the whole sheet when 612-B, 607-B and 609-B are all zero and there is no minor
            // dependent.
            if (Sor612 == 0 && Sor607 == 0 && Sor609 == 0 && !VanKiskoruEltArEr) return hibaLista.Count;

            int? JogviszonySorszam = null;
            JOGVISZONY EltRelJogv = EltartottRelevansJogviszony(szemely);
            if (EltRelJogv != null)
            {
                if (EltRelJogv.Anya4GyermekKedvKezdete != null)
                {
                    // Start dates are written only when they fall in the payroll year. End dates
                    // are written as the last day of their month, so a first-of-month value
                    // becomes that month's final day.
                    if (EltRelJogv.Anya4GyermekKedvKezdete.Value.Year == Globalis.SzamfejtesiEvInt) szem["114_jogosult_kezdo"].Value = datumforma(EltRelJogv.Anya4GyermekKedvKezdete);
                }
                if (EltRelJogv.Anya4GyermekKedvVege != null)
                {
                    if (EltRelJogv.Anya4GyermekKedvVege.Value.Year == Globalis.SzamfejtesiEvInt) szem["114_jogosult_zaro"].Value = datumforma(EltRelJogv.Anya4GyermekKedvVege.Value.AddMonths(1).AddDays(-1));
                }

                if (EltRelJogv.Anya30KedvezmenyKezdete != null)
                {
                    if (EltRelJogv.Anya30KedvezmenyKezdete.Value.Year == Globalis.SzamfejtesiEvInt) szem["115_jogosult_kezdo"].Value = datumforma(EltRelJogv.Anya30KedvezmenyKezdete);
                }
                if (EltRelJogv.Anya30KedvezmenyVege != null)
                {
                    if (EltRelJogv.Anya30KedvezmenyVege.Value.Year == Globalis.SzamfejtesiEvInt) szem["115_jogosult_zaro"].Value = datumforma(EltRelJogv.Anya30KedvezmenyVege.Value.AddMonths(1).AddDays(-1));
                }
                // Flags sheet 01 on the main sheet whenever a relevant employment exists, even if
                // no dependent row follows.
                szem["[Főlap]B1"].ValueD = 1; //Ezzel kell meghívni
            }

            // Dependents are taken in ascending birth-date order through one enumerator that all
            // sheets share, so each dependent is consumed exactly once.
            var rendezettEltartottak = szemely.ELTARTOTT.OrderBy(el => el.SZULIDO).GetEnumerator();
            // Runs Count/3 + 1 times. With 7 dependents, three sheets get 3, 3 and 1 rows. With 6
            // dependents, the third pass breaks on its first MoveNext before writing anything, so
            // only two sheets are filled.
            for (int i = 1; i <= (szemely.ELTARTOTT.Count / 3 + 1); i++)
            {
                for (int kedv = 1; kedv <= 3; kedv++)
                {
                    if (!rendezettEltartottak.MoveNext()) break;
                    // Switching the sheet index makes the same field names below land on sheet i.
                    szem.JogviszonySorszam = i;
                    szem["01_lapszám"].ValueD = i;
                    szem["01_adózónév"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
                    szem["01_adóazonosító"].Value = szemely.ADOAZON;

                    JogviszonySorszam = i;
                    ELTARTOTT elt = rendezettEltartottak.Current;
                    // Slots 1–3 map to field prefixes 107, 108 and 109.
                    int kedvNum = 106 + kedv;
                    string Megosztas = Allando.GyermekKedvezmenyTipusa.CsakCsaladi_1;
                    bool KellAnyak4Kedv = (elt.Anyak4Kedvezmenybe == true && Sor607 > 0);
                    bool KellAnyak30Kedv = (Sor609 > 0);
                    // Private allowance applies when 612-B is nonzero, or when the dependent is
                    // linked to the relevant employment with a type other than NemSzamit0.
                    bool VanMaganKedv = Sor612 != 0 || elt.JOGEltartott.Any(e => e.JOGAZON == EltRelJogv.JOGAZON && e.Tipus != Allando.EltartottTipus.NemSzamit0);

                    // Without the mothers'-4 allowance the type stays CsakCsaladi_1, whatever the
                    // other flags are. With it, the choice is: private plus mothers'-30 gives 7,
                    // private only gives 3, mothers'-30 only gives 6, and neither gives 2.
                    if (KellAnyak4Kedv)
                    {
                        if (VanMaganKedv)
                        {
                            if (KellAnyak30Kedv)
                            {
                                //4A0
                                Megosztas = Allando.GyermekKedvezmenyTipusa.Osszes_7;
                            }
                            else
                            {
                                //4A
                                Megosztas = Allando.GyermekKedvezmenyTipusa.CsaladiEsAnyakKedv_3;
                            }
                        }
                        else
                        {
                            if (KellAnyak30Kedv)
                            {
                                //Anyák kedvezményei
                                Megosztas = Allando.GyermekKedvezmenyTipusa.Anyak4EsAnyak30_6;
                            }
                            else
                            {
                                //Anyák 4-es
                                Megosztas = Allando.GyermekKedvezmenyTipusa.AnyakKedv_2;
                            }
                        }
                    }
                    szem[kedvNum + "_kedvezmeny"].Value = Megosztas;
                    szem[kedvNum + "_adoazon"].Value = elt.ADOAZON;
                    szem[kedvNum + "_szulnev"].Value = Segedeszkoz.TeljesNevEltarott(elt, Segedeszkoz.NevTipus.Mostani);
                    // Birth place and birth date are written only when the dependent has no tax
                    // id.
                    if (elt.ADOAZON.NullOrEmpty())
                    {
                        szem[kedvNum + "_szulhely"].Value = elt.SZULHELY;
                        szem[kedvNum + "_szulido"].Value = datumforma(elt.SZULIDO, false);
                    }
                    // Monthly codes and entitlement ticks are written only for types that include
                    // the family allowance, meaning not 2 and not 6.
                    if ((Megosztas != Allando.GyermekKedvezmenyTipusa.AnyakKedv_2) && (Megosztas != Allando.GyermekKedvezmenyTipusa.Anyak4EsAnyak30_6))
                    {
                        szem[kedvNum + "_jan"].Value = elt.ELTKODHonap(1, EltRelJogv.JOGAZON);
                        szem[kedvNum + "_febr"].Value = elt.ELTKODHonap(2, EltRelJogv.JOGAZON);
                        szem[kedvNum + "_marc"].Value = elt.ELTKODHonap(3, EltRelJogv.JOGAZON);
                        szem[kedvNum + "_apr"].Value = elt.ELTKODHonap(4, EltRelJogv.JOGAZON);
                        szem[kedvNum + "_maj"].Value = elt.ELTKODHonap(5, EltRelJogv.JOGAZON);
                        szem[kedvNum + "_jun"].Value = elt.ELTKODHonap(6, EltRelJogv.JOGAZON);
                        szem[kedvNum + "_jul"].Value = elt.ELTKODHonap(7, EltRelJogv.JOGAZON);
                        szem[kedvNum + "_aug"].Value = elt.ELTKODHonap(8, EltRelJogv.JOGAZON);
                        szem[kedvNum + "_szept"].Value = elt.ELTKODHonap(9, EltRelJogv.JOGAZON);
                        szem[kedvNum + "_okt"].Value = elt.ELTKODHonap(10, EltRelJogv.JOGAZON);
                        szem[kedvNum + "_nov"].Value = elt.ELTKODHonap(11, EltRelJogv.JOGAZON);
                        szem[kedvNum + "_dec"].Value = elt.ELTKODHonap(12, EltRelJogv.JOGAZON);
                        // If all twelve months are "0", the whole-year field is set to "0". If all
                        // twelve are "1", it is set to "1". Any other mix leaves the whole-year
                        // field unwritten.
                        if (szem[kedvNum + "_jan"].Value == "0" && szem[kedvNum + "_febr"].Value == "0" && szem[kedvNum + "_marc"].Value == "0" &&
                                szem[kedvNum + "_apr"].Value == "0" && szem[kedvNum + "_maj"].Value == "0" && szem[kedvNum + "_jun"].Value == "0" &&
                                szem[kedvNum + "_jul"].Value == "0" && szem[kedvNum + "_aug"].Value == "0" && szem[kedvNum + "_szept"].Value == "0" &&
                                szem[kedvNum + "_okt"].Value == "0" && szem[kedvNum + "_nov"].Value == "0" && szem[kedvNum + "_dec"].Value == "0")
                        {
                            szem[kedvNum + "_egesz_ev"].Value = "0";
                        }
                        if (szem[kedvNum + "_jan"].Value == "1" && szem[kedvNum + "_febr"].Value == "1" && szem[kedvNum + "_marc"].Value == "1" &&
                                szem[kedvNum + "_apr"].Value == "1" && szem[kedvNum + "_maj"].Value == "1" && szem[kedvNum + "_jun"].Value == "1" &&
                                szem[kedvNum + "_jul"].Value == "1" && szem[kedvNum + "_aug"].Value == "1" && szem[kedvNum + "_szept"].Value == "1" &&
                                szem[kedvNum + "_okt"].Value == "1" && szem[kedvNum + "_nov"].Value == "1" && szem[kedvNum + "_dec"].Value == "1")
                        {
                            szem[kedvNum + "_egesz_ev"].Value = "1";
                        }
                        // Only the GyermekUtanA and MagzatB entitlements set VanKedvGyermek, which
                        // later turns on Lap2's sharing section.
                        if (elt.JogosultsagJogcim == Allando.EltartottJogJogcim.GyermekUtanA)
                        {
                            szem[kedvNum + "_jogosult_1"].Value = "X";
                            VanKedvGyermek = true;
                        }
                        else if (elt.JogosultsagJogcim == Allando.EltartottJogJogcim.SajatJogonC)
                        {
                            szem[kedvNum + "_jogosult_2"].Value = "X";
                        }
                        else if (elt.JogosultsagJogcim == Allando.EltartottJogJogcim.RokkantsagiJarD)
                        {
                            szem[kedvNum + "_jogosult_3"].Value = "X";
                        }
                        else if (elt.JogosultsagJogcim == Allando.EltartottJogJogcim.MagzatB)
                        {
                            szem[kedvNum + "_jogosult_4"].Value = "X";
                            VanKedvGyermek = true;
                        }
                    }


                }
            }
            // Stores the index of the last sheet written, which is the number of 01 sheets. For
            // example, 7 dependents give 3.
            if (JogviszonySorszam != null) szem["[Főlap]A1"].ValueD = (decimal)JogviszonySorszam;

            if (EltRelJogv != null)
            {
                // Fetus data is not written. Instead a message naming the person is added, which
                // makes this method's return value nonzero.
                if ((EltRelJogv.Magzat1Szam > 0 || EltRelJogv.Magzat2Szam > 0))
                {
                    hibaLista.Add("A magzattal kapcsolatos adatokat kézzel kell a 01/02-es lapra beírni! (" + Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani) + ")");
                }
            }

            return hibaLista.Count;
        }

        /// <summary>
        /// Sheet 02. It is needed only when 611-B is nonzero or Lap1 found an entitled child.
        /// </summary>
        public int Lap2(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            if (M30Mezo("611-B") == 0 && !VanKedvGyermek) return hibaLista.Count;
            JOGVISZONY HazastarsJOGVISZONY;
            szem.JogviszonySorszam = 1;
            szem["02_lapszám"].ValueD = 1;
            szem["02_adózónév"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            szem["02_adóazonosító"].Value = szemely.ADOAZON;
            szem["[Főlap]B1"].ValueD = 1; //Ezzel kell meghívni
            // Uses the first of the person's employments flagged for the first-marriage allowance.
            HazastarsJOGVISZONY = szemely.JOGVISZONY.FirstOrDefault(j => j.JarHazasKedvezmeny);
            if (HazastarsJOGVISZONY != null)
            {
                szem["ElsHazas_adoazon"].Value = szemely.HazasTAdoazonosito;
                szem["ElsHazas_nev"].Value = (szemely.HazasTVezeteknev + " " + szemely.HazasTUtonev).Trim();
                List<SZAMFEJT> AktualisEvSzamfejtesei = HazastarsJOGVISZONY.SZAMFEJT.ToList();
                // For each month, uses the payroll record of that period if there is one,
                // otherwise the employment-level settings. If the allowance period overlaps the
                // month, the code is chosen by the maximum amount: 0 gives TeljesO2, 33335 gives
                // TeljesEn1, and any other amount gives Megosztva3. No overlap gives NemJogosult.
                for (int ho = 1; ho <= 12; ho++)
                {
                    var MaganszemelyiSzamfejtes = AktualisEvSzamfejtesei.FirstOrDefault(hsz => hsz.IDOSZAK == ho);
                    if (MaganszemelyiSzamfejtes != null)
                    {
                        if (MaganszemelyiSzamfejtes.JarHazasKedvezmeny && Segedeszkoz.VanAtfedesazIdoszakokKozott(Segedeszkoz.HonapEleje(ho), Segedeszkoz.HonapVege(ho), MaganszemelyiSzamfejtes.HazasKedvKezdete, MaganszemelyiSzamfejtes.HazasKedvVege))
                        {
                            if (MaganszemelyiSzamfejtes.HazasKedvMaxOsszeg == 0) { szem["ElsHazas_ho" + ho.ToString("D2")].Value = Allando.SZJAElsohazasKod.TeljesO2; continue; }
                            if (MaganszemelyiSzamfejtes.HazasKedvMaxOsszeg == 33335) { szem["ElsHazas_ho" + ho.ToString("D2")].Value = Allando.SZJAElsohazasKod.TeljesEn1; continue; }
                            szem["ElsHazas_ho" + ho.ToString("D2")].Value = Allando.SZJAElsohazasKod.Megosztva3;
                            continue;
                        }
                        szem["ElsHazas_ho" + ho.ToString("D2")].Value = Allando.SZJAElsohazasKod.NemJogosult;
                    }
                    else
                    {
                        if (HazastarsJOGVISZONY.JarHazasKedvezmeny && Segedeszkoz.VanAtfedesazIdoszakokKozott(Segedeszkoz.HonapEleje(ho), Segedeszkoz.HonapVege(ho), HazastarsJOGVISZONY.HazasKedvKezdete, HazastarsJOGVISZONY.HazasKedvVege))
                        {
                            if (HazastarsJOGVISZONY.HazasKedvMaxOsszeg == 0) { szem["ElsHazas_ho" + ho.ToString("D2")].Value = Allando.SZJAElsohazasKod.TeljesO2; continue; }
                            if (HazastarsJOGVISZONY.HazasKedvMaxOsszeg == 33335) { szem["ElsHazas_ho" + ho.ToString("D2")].Value = Allando.SZJAElsohazasKod.TeljesEn1; continue; }
                            szem["ElsHazas_ho" + ho.ToString("D2")].Value = Allando.SZJAElsohazasKod.Megosztva3;
                            continue;
                        }
                        szem["ElsHazas_ho" + ho.ToString("D2")].Value = Allando.SZJAElsohazasKod.NemJogosult;
                    }
                }
                // Sums the twelve codes as numbers. When their average equals January's code, as
                // when all twelve months match, January's code is copied to the whole-year field.
                decimal Osszesen = 0;
                for (int ho = 1; ho <= 12; ho++)
                {
                    Osszesen += Segedeszkoz.toDecimal(szem["ElsHazas_ho" + ho.ToString("D2")].Value);
                }
                if ((Osszesen / 12) == Segedeszkoz.toDecimal(szem["ElsHazas_ho01"].Value))
                {
                    szem["115_egesz_ev"].Value = szem["ElsHazas_ho01"].Value;
                }

            }
            // Per month, when the sharing mode is Nincs1 or OsszegSajatJogv4 and the employment's
            // person has neither a spouse nor a partner type, row 111 is ticked. Otherwise row 112
            // is ticked. The two whole-year flags start true and are cleared by any month that
            // went the other way.
            if (VanKedvGyermek)
            {
                JOGVISZONY EltRelJogv = EltartottRelevansJogviszony(szemely);
                bool voltMegoszt = false;
                bool voltEgyedul = false;
                bool VanSajatEgesz = true;
                bool VanHazTarsEgesz = true;
                for (int ho = 1; ho <= 12; ho++)
                {
                    if (EltRelJogv.EltartottKedvMegosztasModH(ho) == Allando.EltartottMegosztasMod.Nincs1 || EltRelJogv.EltartottKedvMegosztasModH(ho) == Allando.EltartottMegosztasMod.OsszegSajatJogv4)
                    {
                        // This check reads the spouse type of the employment's person, while the
                        // 112 block below reads it from the szemely field.
                        if (EltRelJogv.SZEMELY.HazasTTipus != Allando.HazastarsTipus.Hazastars1 && EltRelJogv.SZEMELY.HazasTTipus != Allando.HazastarsTipus.Elettars2)
                        {
                            szem["111_ho" + ho.ToString("D2")].Value = "X";
                            voltEgyedul = true;
                            VanHazTarsEgesz = false;
                            continue;
                        }
                    }
                    szem["112_ho" + ho.ToString("D2")].Value = "X";
                    voltMegoszt = true;
                    VanSajatEgesz = false;
                }
                szem["111_egesz_ev"].Value = VanSajatEgesz ? "X" : "";
                szem["112_egesz_ev"].Value = VanHazTarsEgesz ? "X" : "";
                if (voltMegoszt)
                {
                    szem["112_megoszt"].Value = "X";
                    if (szemely.HazasTTipus != Allando.HazastarsTipus.Nincs0)
                    {
                        szem["112_adoazon"].Value = szemely.HazasTAdoazonosito;
                        // The spouse's name is trimmed and cut to 40 characters. Both the name and
                        // the tax id are written only when a spouse type other than Nincs0 is set.
                        szem["112_nev"].Value = (szemely.HazasTVezeteknev + " " + szemely.HazasTUtonev).Trim().Left(40);
                    }
                }
                if (voltEgyedul)
                {
                    szem["111_egyedul"].Value = "X";
                }
            }
            return hibaLista.Count;
        }

        /// <summary>
        /// Sheet 04. It copies rows 165, 167, 173 and 175 from M30 columns C and D into sheet
        /// columns D and E, then totals them into row 176.
        /// </summary>
        public int Lap4(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            szem["[04]D165"].ValueD_Ures = M30Mezo("165-C");
            szem["[04]E165"].ValueD_Ures = M30Mezo("165-D");
            szem["[04]D167"].ValueD_Ures = M30Mezo("167-C");
            szem["[04]E167"].ValueD_Ures = M30Mezo("167-D");
            szem["[04]D173"].ValueD_Ures = M30Mezo("173-C");
            szem["[04]E173"].ValueD_Ures = M30Mezo("173-D");
            szem["[04]A175"].Value = M30MezoSzoveg("175-A");
            szem["[04]D175"].ValueD_Ures = M30Mezo("175-C");
            szem["[04]E175"].ValueD_Ures = M30Mezo("175-D");

            // The totals are read back from the dictionary, so they reflect the values just
            // stored.
            decimal D176 = szem["[04]D165"].ValueD + szem["[04]D167"].ValueD + szem["[04]D173"].ValueD + szem["[04]D175"].ValueD;
            decimal E176 = szem["[04]E165"].ValueD + szem["[04]E167"].ValueD + szem["[04]E173"].ValueD + szem["[04]E175"].ValueD;
            // Header, main-sheet flag D1 and the row-176 totals are written only when the two
            // totals together are nonzero. LapC then uses E176.
            if ((D176 + E176) != 0)
            {
                szem["L4_teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
                szem["L4_adoazonosito"].Value = szemely.ADOAZON;
                szem["[Főlap]D1"].ValueD = 1;
                szem["[04]D176"].ValueD_Ures = D176;
                szem["[04]E176"].ValueD_Ures = E176;
            }
            return hibaLista.Count;
        }

        /// <summary>
        /// Sheet 08-01. It fills from the first row of the first data source of an EKHOIgazolas
        /// report covering all of the person's employments. The sheet is skipped when any K91 limit
        /// amounts are recorded for the person.
        /// </summary>
        public int Lap801(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            var SzEgeszEvAdat = szemely.SzemelySZJAAdat.FirstOrDefault();
            // Only the first SzemelySZJAAdat row is checked. A nonzero sum of its twelve K91 limit
            // fields ends the method without writing the sheet.
            if (SzEgeszEvAdat != null && (SzEgeszEvAdat.K91Hatar60N1 + SzEgeszEvAdat.K91Hatar60N2 + SzEgeszEvAdat.K91Hatar60N3 + SzEgeszEvAdat.K91Hatar60N4 +
                SzEgeszEvAdat.K91Hatar250N1 + SzEgeszEvAdat.K91Hatar250N2 + SzEgeszEvAdat.K91Hatar250N3 + SzEgeszEvAdat.K91Hatar250N4 +
                SzEgeszEvAdat.K91Hatar500N1 + SzEgeszEvAdat.K91Hatar500N2 + SzEgeszEvAdat.K91Hatar500N3 + SzEgeszEvAdat.K91Hatar500N4) != 0)
            {
                return hibaLista.Count;
            }

            var EKHONy = new EKHOIgazolas(szemely.JOGVISZONY.Select(j => j.JOGAZON).ToList(), new List<int>() { szemely.SZEMELYAZ }, true);
            ReportDataSource adatForras = EKHONy.AdatForras().FirstOrDefault();
            if (adatForras != null)
            {
                var egyetlenSorAdatForrasbol = (adatForras.Value as List<object>).FirstOrDefault();
                if (egyetlenSorAdatForrasbol != null)
                {
                    // Values are read by property name through reflection. A missing property or a
                    // null value reaches toDecimal as a null string. The sheet is written only
                    // when Bevetel_4 converts to a nonzero amount.
                    if (Segedeszkoz.toDecimal(egyetlenSorAdatForrasbol.GetType().GetProperty("Bevetel_4")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString()) != 0)
                    {
                        szem.JogviszonySorszam = 1;
                        szem["0801_lapszám"].ValueD = 1;
                        szem["0801_adózónév"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
                        szem["0801_adóazonosító"].Value = szemely.ADOAZON;
                        szem["[Főlap]H1"].ValueD = 1; //Ezzel kell meghívni
                        szem["08_01_etipus"].Value = egyetlenSorAdatForrasbol.GetType().GetProperty("EKHOErtekhatar")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString();
                        // Each column of row 253 is the sum of the three sub-items with suffixes
                        // _3_1, _3_2 and _3_3 of one property family.
                        szem["[0801]B253"].ValueD =
                            Segedeszkoz.toDecimal(egyetlenSorAdatForrasbol.GetType().GetProperty("Bevetel_3_1_b")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString()) +
                            Segedeszkoz.toDecimal(egyetlenSorAdatForrasbol.GetType().GetProperty("Bevetel_3_2_b")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString()) +
                            Segedeszkoz.toDecimal(egyetlenSorAdatForrasbol.GetType().GetProperty("Bevetel_3_3_b")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString());
                        szem["[0801]C253"].ValueD =
                            Segedeszkoz.toDecimal(egyetlenSorAdatForrasbol.GetType().GetProperty("EKHO15Szaz_3_1")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString()) +
                            Segedeszkoz.toDecimal(egyetlenSorAdatForrasbol.GetType().GetProperty("EKHO15Szaz_3_2")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString()) +
                            Segedeszkoz.toDecimal(egyetlenSorAdatForrasbol.GetType().GetProperty("EKHO15Szaz_3_3")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString());
                        szem["[0801]D253"].ValueD =
                            Segedeszkoz.toDecimal(egyetlenSorAdatForrasbol.GetType().GetProperty("Bevetel_3_1_f")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString()) +
                            Segedeszkoz.toDecimal(egyetlenSorAdatForrasbol.GetType().GetProperty("Bevetel_3_2_f")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString()) +
                            Segedeszkoz.toDecimal(egyetlenSorAdatForrasbol.GetType().GetProperty("Bevetel_3_3_f")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString());
                        szem["[0801]E253"].ValueD =
                            Segedeszkoz.toDecimal(egyetlenSorAdatForrasbol.GetType().GetProperty("EKHONY9Szaz_3_1")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString()) +
                            Segedeszkoz.toDecimal(egyetlenSorAdatForrasbol.GetType().GetProperty("EKHONY9Szaz_3_2")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString()) +
                            Segedeszkoz.toDecimal(egyetlenSorAdatForrasbol.GetType().GetProperty("EKHONY9Szaz_3_3")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString());
                        szem["[0801]F253"].ValueD =
                            Segedeszkoz.toDecimal(egyetlenSorAdatForrasbol.GetType().GetProperty("Bevetel_3_1_h")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString()) +
                            Segedeszkoz.toDecimal(egyetlenSorAdatForrasbol.GetType().GetProperty("Bevetel_3_2_h")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString()) +
                            Segedeszkoz.toDecimal(egyetlenSorAdatForrasbol.GetType().GetProperty("Bevetel_3_3_h")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString());
                        szem["[0801]G253"].ValueD =
                            Segedeszkoz.toDecimal(egyetlenSorAdatForrasbol.GetType().GetProperty("EKHOEGT9Szaz_3_1")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString()) +
                            Segedeszkoz.toDecimal(egyetlenSorAdatForrasbol.GetType().GetProperty("EKHOEGT9Szaz_3_2")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString()) +
                            Segedeszkoz.toDecimal(egyetlenSorAdatForrasbol.GetType().GetProperty("EKHOEGT9Szaz_3_3")?.GetValue(egyetlenSorAdatForrasbol, null)?.ToString());
                        // Row 254 repeats row 253 column by column, copied as the stored strings.
                        szem["[0801]B254"].Value = szem["[0801]B253"].Value;
                        szem["[0801]C254"].Value = szem["[0801]C253"].Value;
                        szem["[0801]D254"].Value = szem["[0801]D253"].Value;
                        szem["[0801]E254"].Value = szem["[0801]E253"].Value;
                        szem["[0801]F254"].Value = szem["[0801]F253"].Value;
                        szem["[0801]G254"].Value = szem["[0801]G253"].Value;
                    }
                }
            }
            return hibaLista.Count;
        }

        /// <summary>
        /// Sheet 09. It caps the claimed base 287-B by the remaining room under
        /// SzocjMaganszemelyMaximumAdoalap, applies the month-12 rate, and nets the result against
        /// 289-B. It writes the outcome to C95 and C96.
        /// </summary>
        public int Lap9(NyomtatvanyElemDictionary szem, nyomtatvany ny53)
        {
            decimal AdzIgenyeltAdoalap = M30Mezo("287-B");
            // A zero or negative claimed base skips the sheet entirely.
            if (AdzIgenyeltAdoalap <= 0) return hibaLista.Count;
            szem["kitoltott9esLapSzam"].ValueD = 1;
            // G286 sums column D of rows 1–7 directly from M30, not from the dictionary values
            // written by LapA.
            szem["[09]G286"].ValueD = M30Mezo("1-D") + M30Mezo("2-D") + M30Mezo("3-D") + M30Mezo("4-D") + M30Mezo("5-D") + M30Mezo("6-D") + M30Mezo("7-D");
            szem["[09]G287"].ValueD = AdzIgenyeltAdoalap;
            // F288 is the claimed base, capped by the maximum minus G286, with that room floored
            // at zero. For example, a room of 500,000 and a claim of 800,000 give 500,000. With an
            // illustrative rate of 10, G288 would then be 50,000.
            szem["[09]F288"].ValueD = Math.Min(szem["[09]G287"].ValueD, (Allando.SzocjMaganszemelyMaximumAdoalap - szem["[09]G286"].ValueD).HaNegativLegyenNulla());
            szem["[09]G288"].ValueD = (szem["[09]F288"].ValueD * Allando.SzocialHozzajarulasiAdoSzazalekH(12) / 100).Kerekit();
            szem["[09]F289"].ValueD = M30Mezo("289-A");
            szem["[09]G289"].ValueD = M30Mezo("289-B");
            // Both differences are reset to 0 first, so when G289 equals G288 both stay 0.
            // Otherwise exactly one of them holds the absolute difference; for example, 60,000
            // against 50,000 puts 10,000 in G290.
            szem["[09]G290"].ValueD = 0;
            szem["[09]G291"].ValueD = 0;
            if (szem["[09]G289"].ValueD > szem["[09]G288"].ValueD) szem["[09]G290"].ValueD_Ures = (szem["[09]G289"].ValueD - szem["[09]G288"].ValueD);
            if (szem["[09]G289"].ValueD < szem["[09]G288"].ValueD) szem["[09]G291"].ValueD_Ures = (szem["[09]G288"].ValueD - szem["[09]G289"].ValueD);

            // G297 and G298 are the two floored differences of G295 and G290. At most one of them
            // is positive, and the pair is copied to sheet C.
            szem["[09]G295"].ValueD = szem["[09]G291"].ValueD;
            szem["[09]G297"].ValueD = (szem["[09]G295"].ValueD - szem["[09]G290"].ValueD).HaNegativLegyenNulla();
            szem["[09]G298"].ValueD = (szem["[09]G290"].ValueD - szem["[09]G295"].ValueD).HaNegativLegyenNulla();
            szem["[C]C95"].ValueD = szem["[09]G297"].ValueD;
            szem["[C]C96"].ValueD = szem["[09]G298"].ValueD;
            return hibaLista.Count;
        }

        /// <summary>
        /// Returns the numeric value of the first SZJAAdatlapAdat row whose Cimke matches the label
        /// exactly. A missing row and a null number both give 0, so an absent label cannot be told
        /// apart from a zero amount.
        /// </summary>
        private decimal M30Mezo(string mezoNev)
        {
            var Mezo = szemely.SZJAAdatlapAdat.FirstOrDefault(m => m.Cimke == mezoNev);
            if (Mezo != null)
                if (Mezo.SzamErtek != null)
                    return (decimal)Mezo.SzamErtek;
            return 0;
        }
        /// <summary>
        /// Returns the text of the first row with a matching label, or "" when there is none. A
        /// matching row's StringErtek is returned as is, even if it is null.
        /// </summary>
        private string M30MezoSzoveg(string mezoNev)
        {
            var Mezo = szemely.SZJAAdatlapAdat.FirstOrDefault(m => m.Cimke == mezoNev);
            if (Mezo != null)
                return Mezo.StringErtek;
            return "";
        }

        /// <summary>
        /// Not cached: every read calls EltartottRelevansJogviszony and queries months 1–12 of that
        /// employment again. It adds up the Maximum that CsaladiKedvezmenyMaximuma reports for each
        /// payroll record.
        /// </summary>
        private decimal CsaladiKedvezmenyMaximuKeretOsszeg
        {
            get
            {
                decimal Sum = 0;
                JOGVISZONY EltRelJogv = EltartottRelevansJogviszony(szemely);
                foreach (var SZ in Adatbazis.DB.AktualisSzamfejtesekJogviszony(EltRelJogv.JOGAZON, 1, 12, false))
                {
                    Szamfejtes.CsaladiKedvezmenyMaximuma(out var Maximum, SZ);
                    Sum += Maximum;
                }
                return Sum;
            }
        }

        /// <summary>
        /// Picks the employment that dependent allowances are tied to. The candidates are the
        /// distinct employments holding a dependent link of a type other than NemSzamit0. The order
        /// of preference is: an Alkalmazott2 candidate with no exit date, then the Alkalmazott2
        /// candidate with the latest exit date, then any candidate, then the person's first
        /// employment. With no employments at all, the result is null.
        /// </summary>
        public JOGVISZONY EltartottRelevansJogviszony(SZEMELY szemely)
        {
            var EltKedvezmenyezettJogviszonyok = szemely.JOGVISZONY.SelectMany(j => j.JOGEltartott).Where(je => je.Tipus != Allando.EltartottTipus.NemSzamit0).Select(je => je.JOGVISZONY).Distinct();
            var PreferaltJogviszonyJellege = EltKedvezmenyezettJogviszonyok.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2);
            var PreferJogAktiv = PreferaltJogviszonyJellege.FirstOrDefault(j => j.KILEPES == null);
            if (PreferJogAktiv != null)
            {
                //Foglalkoztatottak, nem volt kilépési dátumuk
                return PreferJogAktiv;
            }
            // Any candidate with a null KILEPES was already returned above, so this ordering
            // compares real exit dates, and the latest comes first.
            var PreferJogInAktiv = PreferaltJogviszonyJellege.OrderByDescending(j => j.KILEPES).FirstOrDefault();
            if (PreferJogInAktiv != null)
            {
                //Foglalkoztltak, volt kilépési dátumuk (inaktív jogviszonyok között a kilépési dátum csökkenő sorrendjében)
                return PreferJogInAktiv;
            }

            var EltKedvJogviszony = EltKedvezmenyezettJogviszonyok.FirstOrDefault();
            if (EltKedvJogviszony != null)
            {
                return EltKedvJogviszony;
            }
            return szemely.JOGVISZONY.FirstOrDefault();

        }

        /// <summary>
        /// Logger named after this class's type, taken from the static initializer's declaring
        /// type.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
