/*
 * Turns one DataRow into a new JOGVISZONY. Each column is read as a string and either passed
 * through a Konvertal* helper or Levag, or compared against a single flag letter such as "I", "X"
 * or "N". The order of steps matters. The employment kind and mode are set first because the
 * defaults for hours, leave and allowances later branch on them. The entry date gets its default
 * before any allowance start date falls back to it. Problems are reported through Hibauzenet and
 * the conversion carries on. The method also writes spouse fields onto the SZEMELY it is given. It
 * ends by passing the relationship to four helpers keyed by SZEMSZAM, FOGJEL and FOMENY, then
 * returns it.
 */
using ClassExtensions;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2025Form : OsForm
    {
        /// <summary>
        /// The method never throws on a bad value itself: unparsable dates and numbers come back as
        /// null from the Konvertal* helpers and are then defaulted or warned about. The ujSzemely
        /// argument is read (employer, birth date, Diak flag) and also changed (spouse data,
        /// dependants).
        /// </summary>
        private JOGVISZONY AtveszJogviszony(DataRow regiJogviszony, SZEMELY ujSzemely)
        {
            JOGVISZONY ujJogviszony = new JOGVISZONY();
            string FoglJelleg = "";
            string FOGMOD = "";
            // The employment kind and mode come back through the two ref strings. FOGJEL, FOMENY
            // and EGYSZFOGL are passed raw. BEDOLG and the public-work flags are reduced to
            // booleans, where "I" counts as yes and either KOZCELU or KOZFOGL is enough for the
            // second one. Almost every later branch tests FoglalkozasJellege or FOGMOD, so this
            // call has to come first.
            KonvertalFoglalkoztatas(regiJogviszony["FOGJEL"].ToString(), regiJogviszony["FOMENY"].ToString(), regiJogviszony["EGYSZFOGL"].ToString(),
                regiJogviszony["BEDOLG"].ToString() == "I", regiJogviszony["KOZCELU"].ToString() == "I" || regiJogviszony["KOZFOGL"].ToString() == "I",
                ref FoglJelleg, ref FOGMOD);
            ujJogviszony.FoglalkozasJellege = FoglJelleg;
            ujJogviszony.FOGMOD = FOGMOD;

            // The second argument is a label for the field. The null check below shows that
            // KonvertalDatum returns null for an empty or unusable date.
            ujJogviszony.BELEPES = KonvertalDatum(regiJogviszony["BELEPES"].ToString(), "Belépés");
            if (ujJogviszony.BELEPES == null)
            {
                // Kinds other than EgyszerusitettFoglalkoztats6 get HonapEleje(1). That kind gets
                // HonapEleje(12) moved back one year, which is month 12 of the year before.
                if (ujJogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                {
                    Hibauzenet("Nincs belépés dátum, az alapértelmezettként az év eleje lett beállítva!");
                    ujJogviszony.BELEPES = Segedeszkoz.HonapEleje(1);
                }
                else
                {
                    Hibauzenet("Nincs belépés dátum, az alapértelmezettként az előző év vége lett beállítva!");
                    ujJogviszony.BELEPES = Segedeszkoz.HonapEleje(12).AddYears(-1);
                }
            }
            ujJogviszony.KILEPES = KonvertalDatum(regiJogviszony["KILEPES"].ToString(), "Kilépés");
            // For Kozfoglalkoztatott4 a missing exit date only produces a warning. KILEPES stays
            // null.
            if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 && ujJogviszony.KILEPES == null)
            {
                Hibauzenet("Közfoglalkoztatás határozott időre jöhet létre, a kilépés dátuma nincs kitöltve.");
            }

            ujJogviszony.KILEPOK = KonvertalKilepesOk(regiJogviszony["KILEPOK"].ToString());
            ujJogviszony.UTMUNKNAP = KonvertalDatum(regiJogviszony["UTMUNKNAP"].ToString(), "Utolsó munkanap");
            // Each text column goes through Levag together with the target property name and the
            // target object. The same pattern is used for every string field below and for the
            // spouse names on ujSzemely.
            ujJogviszony.FEORSZAM = Levag(regiJogviszony["FEOR"].ToString(), "FEORSZAM", ujJogviszony);
            ujJogviszony.FEORREGI = Levag(regiJogviszony["FEOR93"].ToString(), "FEORREGI", ujJogviszony);
            ujJogviszony.MUNKAKOR = Levag(regiJogviszony["MUNKAKOR"].ToString(), "MUNKAKOR", ujJogviszony);
            // Only the value "2" marks a fixed-term contract. Any other value, including empty,
            // gives false.
            ujJogviszony.HatarozottIdejuSzerzodes = regiJogviszony["HATMSZER"].ToString() == "2";
            // A non-null absence code means one long-absence record is wanted. It is created only
            // if both the start and end dates parse. If either date is null, the whole record is
            // dropped with a message and no partial entry is kept.
            int? HuzamosTav = KonvertalHuzamosTavollet(regiJogviszony["HUZAMOK"].ToString());
            if (HuzamosTav != null)
            {
                DateTime? tol = KonvertalDatum(regiJogviszony["HUZAMTOL"].ToString(), "Huzamos távollét kezdete");
                DateTime? ig = KonvertalDatum(regiJogviszony["HUZAMIG"].ToString(), "Huzamos távollét vége");
                if (tol == null || ig == null)
                {
                    Hibauzenet("Érvénytelen dátum a huzamos távollétnél, nem kerül átvételre!");
                }
                else
                {
                    HuzamosTavollet ujHuzamosTav = new HuzamosTavollet();
                    ujHuzamosTav.TAVOKAZ = (int)HuzamosTav;
                    ujHuzamosTav.DATUMTOL = (DateTime)tol;
                    ujHuzamosTav.DATUMIG = (DateTime)ig;
                    ujHuzamosTav.MODDATE = DateTime.Now;
                    ujHuzamosTav.MODNEV = Globalis.Felhasznalo.Nev;
                    ujJogviszony.HuzamosTavollet.Add(ujHuzamosTav);
                }
            }
            // Only "R" gives part-time. Every other value, including an empty column, gives
            // full-time.
            ujJogviszony.MUNKATR = (regiJogviszony["TELJ_RESZ"].ToString() == "R") ? Allando.MunkaidoTipus.ReszR : Allando.MunkaidoTipus.TeljesT;
            int? RegiHeti = KonvertalInt(regiJogviszony["HETIMIDO"].ToString(), "Heti munkaidő", 0);
            // Weekly hours that are missing or zero become 40, except for SzakmunkasTanulo3. For
            // that kind a 0 stays 0, while a null still reaches the fallback 40 on the next line.
            if (RegiHeti == null || RegiHeti == 0)
            {
                if (ujJogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                    RegiHeti = 40;
            }
            // Worked cases: HETIMIDO "" gives null, so 40 for any kind. "0" gives 40 for most
            // kinds but 0 for SzakmunkasTanulo3. "20" gives 20.
            ujJogviszony.HETIMIDO = (decimal)(RegiHeti == null ? 40 : (int)RegiHeti);
            ujJogviszony.NAPKEZD = Levag(regiJogviszony["NAPKEZD"].ToString(), "NAPKEZD", ujJogviszony);
            ujJogviszony.NAPVEG = Levag(regiJogviszony["NAPVEG"].ToString(), "NAPVEG", ujJogviszony);
            // The employer's calendar type decides whether the working-time frame columns are used
            // at all. With Altalanos1 they are ignored and reset to off, zero and null, whatever
            // the row contains.
            if (ujSzemely.VALLAL.NAPTARKUL.ToString() == Allando.NaptarTipus.Altalanos1)
            {
                ujJogviszony.ELTERO = false;
                ujJogviszony.BeosztasNelkOrakKezelese = false;
                ujJogviszony.KERETHO = 0;
                ujJogviszony.MunkKeretKezdete = null;
            }
            else
            {
                // ELTERO is on only for "X". NOLENDBER is inverted on the next line, so "X" there
                // switches BeosztasNelkOrakKezelese off.
                ujJogviszony.ELTERO = regiJogviszony["ELTERO"].ToString() == "X" ? true : false;
                ujJogviszony.BeosztasNelkOrakKezelese = !(regiJogviszony["NOLENDBER"].ToString() == "X");
                // An unparsable or empty frame length becomes 0 rather than null.
                ujJogviszony.KERETHO = KonvertalShort(regiJogviszony["KERETHO"].ToString(), "Munkaidőkeret hónapjai", 0) ?? 0;
                ujJogviszony.MunkKeretKezdete = KonvertalKerteHoKezdet(regiJogviszony["KERETKEZD"].ToString().ToString());
            }

            // The cost-centre code is converted against the person's employer (VALLAL), not on its
            // own.
            ujJogviszony.KTGHELY = KonvertalKoltseghelyKod(regiJogviszony["KTGHELY"].ToString(), ujSzemely.VALLAL);
            ujJogviszony.KIFNAP = regiJogviszony["KIFNAP"].ToString() ?? "";
            ujJogviszony.BERFORM = KonvertalBerezesiForma(regiJogviszony["BERFORM"].ToString(), ujJogviszony);
            ujJogviszony.HAVIBER = KonvertalDecimal(regiJogviszony["HAVIBER"].ToString(), "Havibér", 0);
            ujJogviszony.ORABER = KonvertalDecimal(regiJogviszony["ORABER"].ToString(), "Órabér", 0);
            // When both the monthly and the hourly wage are missing, HAVIBER becomes 0 so that at
            // least one wage field is non-null. If only ORABER is present, HAVIBER stays null.
            if (ujJogviszony.HAVIBER == null && ujJogviszony.ORABER == null) ujJogviszony.HAVIBER = 0;
            ujJogviszony.KTGELSZ = KonvertalKoltsegelszamolasiNyilatkozat(regiJogviszony["KTGNYIL"].ToString());

            // "I" maps to IgenI. Anything else, empty included, maps to NemN.
            ujJogviszony.ELLEVONMOD = (regiJogviszony["FIZETADOT"].ToString() == "I") ? Allando.SZJAFizetesModja.IgenI : Allando.SZJAFizetesModja.NemN;
            ujJogviszony.MASHOLTAG = regiJogviszony["MASHOLTAG"].ToString() == "V" ? true : false;
            ujJogviszony.MASHOLASZ = Levag(regiJogviszony["TVADOSZAM"].ToString(), "MASHOLASZ", ujJogviszony);
            ujJogviszony.MASHOLNEV = Levag(regiJogviszony["TVELNEV"].ToString(), "MASHOLNEV", ujJogviszony);
            ujJogviszony.MASHOL36 = regiJogviszony["MASHOL36"].ToString() == "I" ? true : false;
            // A secondary employment (MellekFoglalkozas2) of a student always gets MASHOL36 set,
            // whatever the row says.
            if (ujJogviszony.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2 && ujSzemely.Diak) ujJogviszony.MASHOL36 = true;
            // For a main employment both "elsewhere" flags are cleared. The casts are safe because
            // both values were just set from non-null booleans.
            if (ujJogviszony.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1 && ((bool)ujJogviszony.MASHOLTAG || (bool)ujJogviszony.MASHOL36))
            {
                ujJogviszony.MASHOLTAG = false;
                ujJogviszony.MASHOL36 = false;
            }
            // A secondary employment with neither flag set is only reported for
            // Ostermelo_Vallakozo1. Other kinds pass silently and the flags stay false.
            if (ujJogviszony.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2
                && (ujJogviszony.MASHOLTAG == false && ujJogviszony.MASHOL36 == false))
            {
                if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                    Hibauzenet("Mellékfoglalkozás esetén a tag más vállalkozásban vagy a legalább 36 órás más jogviszony jelölve kell legyen. Kérjük, ellenőrizze!");
            }
            // Both flags true is only reported. Both values are kept as read.
            if (ujJogviszony.MASHOLTAG == true && ujJogviszony.MASHOL36 == true)
            {
                Hibauzenet("A tag más vállalkozásban és a legalább 36 órás más jogviszony jelölések közül csak egy lehet IGEN, ellenőrizze!");
            }
            // "X" selects the guaranteed wage minimum. Any other value selects the minimum wage.
            ujJogviszony.EgyszKotelezoenFizBer =
                regiJogviszony["EFGARBER"].ToString() == "X" ? Allando.KotelezoenFizetendoBer.GarantalberminimumG : Allando.KotelezoenFizetendoBer.MinimalberM;

            ujJogviszony.ONALLSZAZ = KonvertalDecimal(regiJogviszony["ONALLSZAZ"].ToString(), "Önálló költséghányad", 0);
            ujJogviszony.EVSZJAMOD = KonvertalEgyeniVallSZJAMod(regiJogviszony["PK97MOD"].ToString());
            // OSTNEMH is stored inverted: "X" gives false and an empty column gives true.
            ujJogviszony.OSTNEMH = !(regiJogviszony["OSTNEMH"].ToString() == "X");
            ujJogviszony.OSTMAGAS = regiJogviszony["OSTMAGAS"].ToString() == "X" ? true : false;
            // The quarter conversion also receives the relationship, as several other helpers here
            // do.
            ujJogviszony.OstermeloMagasJarNegyedev = KonvertalOstermeloMEgemeltJarNegyedev(regiJogviszony["OSTMAGNEV"].ToString(), ujJogviszony);
            ujJogviszony.OSTHAVI = KonvertalDecimal(regiJogviszony["OSTHAVI"].ToString(), "Őstermelő havi járulékalap", 0);

            ujJogviszony.TavolletiDijSzamitasiMod = KonvertalTavolletiDijSzamMod(regiJogviszony["BERMOD13"].ToString(), ujJogviszony);
            ujJogviszony.KOZCELUFOGL = KonvertalKozceluFogl(regiJogviszony["KOZCELU"].ToString(), ujJogviszony.FoglalkozasJellege);

            ujJogviszony.KULFDOLG = regiJogviszony["KULFDOLG"].ToString() == "I" ? true : false;
            ujJogviszony.KULFDOLGTOL = KonvertalDatum(regiJogviszony["KULFDTOL"].ToString(), "Külföldön dolgozik kezdet");
            ujJogviszony.KULFDOLGIG = KonvertalDatum(regiJogviszony["KULFDIG"].ToString(), "Külföldön dolgozik vége");

            ujJogviszony.ISKSZOVTAG = regiJogviszony["ISKSZOV"].ToString() == "I" ? true : false;

            ujJogviszony.OSZTONDIJAS = regiJogviszony["OSZTFOGL"].ToString() == "I" ? true : false;
            // An apprentice (SzakmunkasTanulo3) is never marked as a scholarship holder, even if
            // OSZTFOGL is "I".
            if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) //szakmunkástanuló
                ujJogviszony.OSZTONDIJAS = false;
            ujJogviszony.EGYHAZISZEM = regiJogviszony["EGYHAZI"].ToString() == "I" ? true : false;
            ujJogviszony.SzochoTvCsokkKedv = Allando.SzochoTvCsokkentettOsszeguKedvezmeny.Egyiksem_0;
            ujJogviszony.TAVDIJNAP = KonvertalDecimal(regiJogviszony["TAVDIJNAP"].ToString(), "Távolléti napidíj", 0);
            ujJogviszony.TAVDIJORA = KonvertalDecimal(regiJogviszony["TAVDIJORA"].ToString(), "Távolléti óradíj", 0);
            ujJogviszony.SzakkepzesiSzerzodes = regiJogviszony["SZKMSZER"].ToString() == "I" ? true : false;
            ujJogviszony.SzakkepzesiSzerzodesMtSzerint = regiJogviszony["SZKMKIEG"].ToString() == "I" ? true : false;
            ujJogviszony.SzakkepzesiSzerzodesMtSzerintBere = KonvertalDecimal(regiJogviszony["SZKMABER"].ToString(), " Szakképzési sz. mt. szerint: bér", 0);
            ujJogviszony.SzakkepzesiSzerzodesNemDualis = regiJogviszony["SZKMDUAL"].ToString() == "X";
            // IALAPSZAB is true unless the column holds "X". When true, the base leave is
            // calculated from birth date, kind and contract. When false, the stored ALAPSZAB value
            // is taken.
            ujJogviszony.IALAPSZAB = !(regiJogviszony["IALAPSZAB"].ToString() == "X");
            if (ujJogviszony.IALAPSZAB != false)
                ujJogviszony.ALAPSZAB = (short)Segedeszkoz.SzabadsagSzamitas(ujSzemely.SZULIDO, ujJogviszony.FoglalkozasJellege, ujJogviszony.SzakkepzesiSzerzodesMtModosNelkul);
            else
                ujJogviszony.ALAPSZAB = KonvertalShort(regiJogviszony["ALAPSZAB"].ToString(), "Alapszabadság", 0);
            ujJogviszony.SZABGYER = KonvertalShort(regiJogviszony["SZABGYER"].ToString(), "Gyermek utáni szabadság", 0);
            short? SZABTAN = KonvertalShort(regiJogviszony["SZABTAN"].ToString(), "Tanulmányi szabadság", 0);
            if (SZABTAN != null) ujJogviszony.SzabadsagEgyebAranyositando = (int)SZABTAN;
            ujJogviszony.SZABEGY = 0;
            short? SZABAREGY = KonvertalShort(regiJogviszony["SZABAREGY"].ToString(), "Egyéb arányosított szabadság", 0);
            ujJogviszony.SzabadsagEgyebAranyositando = ujJogviszony.SzabadsagEgyebAranyositando + (SZABAREGY ?? 0);

            // The raw ALAPSZAB column is read again whether or not IALAPSZAB is set. It is then
            // scaled to the entry date and counted into the carried-over leave below.
            short? LZALAPSZAB = KonvertalShort(regiJogviszony["ALAPSZAB"].ToString(), "alapszabadság", 0);
            LZALAPSZAB = IdoaranyosSzabadsagIdeiglenes(LZALAPSZAB, ujJogviszony.BELEPES);

            ujJogviszony.SZABELEV = KonvertalDecimal(regiJogviszony["SZABELEV"].ToString(), "Előző évi szabadság", 0);
            ujJogviszony.SZABELEV = (ujJogviszony.SZABELEV ?? 0) + ((decimal)(ujJogviszony.SZABEGY ?? 0) + (decimal)(ujJogviszony.SZABGYER ?? 0) + (decimal)(LZALAPSZAB ?? 0) + (decimal)(SZABAREGY ?? 0));
            // Leave already taken is looked up by the row's SZEMSZAM and subtracted. The
            // subtraction must follow the sum above for the clamp to make sense.
            decimal ElozoEviListaEv = OsszesKivettSzabadsag(ujJogviszony, regiJogviszony["SZEMSZAM"].ToString());
            ujJogviszony.SZABELEV = ujJogviszony.SZABELEV - ElozoEviListaEv;
            if (ujJogviszony.SZABELEV < 0) ujJogviszony.SZABELEV = 0;
            // The time-proportional actual leave is computed only after every component is final,
            // including the clamped SZABELEV and the defaulted BELEPES.
            ujJogviszony.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(ujJogviszony, ujJogviszony.ALAPSZAB, ujJogviszony.SZABGYER, ujJogviszony.SzabadsagEgyebAranyositando, ujJogviszony.SZABELEV, ujJogviszony.SZABEGY, 
                ujJogviszony.BELEPES, ujJogviszony.KILEPES);
            ujJogviszony.SzabadsagApasagi = 0;
            ujJogviszony.SzabadsagSzuloi = 0;

            // For Ostermelo_Vallakozo1 and Egyeb5 all leave values are zeroed after they were
            // computed, so the calculation above has no effect for these kinds.
            if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 || ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                ujJogviszony.IALAPSZAB = false;
                ujJogviszony.ALAPSZAB = 0;
                ujJogviszony.SZABGYER = 0;
                ujJogviszony.SZABEGY = 0;
                ujJogviszony.SZABELEV = 0;
                ujJogviszony.SZABTENYL = 0;
                ujJogviszony.SzabadsagApasagi = 0;
                ujJogviszony.SzabadsagSzuloi = 0;
            }

            ujJogviszony.JOGCIMAZON = KonvertalJogCimAzonosito(regiJogviszony["JELJC"].ToString());
            ujJogviszony.JOGCIMDAT = KonvertalDatum(regiJogviszony["JELJCDAT"].ToString(), "Jogcímkód biztosítottak bejelentéséhez dátum");
            ujJogviszony.ALKMINAZON = KonvertalAlkalmazasMinosege(regiJogviszony["NYENYALK"].ToString(), ujJogviszony.FoglalkozasJellege);
            ujJogviszony.FELIRszam = Levag(regiJogviszony["FELIR"].ToString(), "FELIRszam", ujJogviszony);
            ujJogviszony.CSALGAZD = Levag(regiJogviszony["CSALGAZD"].ToString(), "CSALGAZD", ujJogviszony);
            ujJogviszony.MGADOSZ = Levag(regiJogviszony["MGADOSZ"].ToString(), "MGADOSZ", ujJogviszony);
            // The two note columns are joined with a newline before Levag, so two empty columns
            // still give a single "\n" rather than an empty note.
            ujJogviszony.MEGJ = Levag(regiJogviszony["MEGJ1"].ToString() + "\n" + regiJogviszony["MEGJ2"].ToString(), "MEGJ", ujJogviszony);
            // The payment method is always set to cash. No column is read for it.
            ujJogviszony.BERFIZMOD = Allando.BerfizetesModja.Keszpenz1;

            // The contribution setting depends on whether the relationship is SzakmunkasTanulo3.
            ujJogviszony.SZAKMTEBE = KonvertalSzakmunkJarulekFizetes(regiJogviszony["SZAKMTEBE"].ToString(), ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3);
            // The brought-in contribution flag is read only for Egyeb5. Every other kind gets
            // false.
            if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
                ujJogviszony.VanHozottSzochjMaganszemely = regiJogviszony["VANEUHOZZ"].ToString() == "I" ? true : false;
            else
                ujJogviszony.VanHozottSzochjMaganszemely = false;
            // The reason column NOMINTBOK gates its two dates. Without a reason the dates are not
            // read, and only the reason is cleared to null.
            if (((string)regiJogviszony["NOMINTBOK"].ToString()).NotNullOrEmpty())
            {
                ujJogviszony.JarulekFizAlsoHatarNemAlkalmazottDatumTol = KonvertalDatum(regiJogviszony["NOMINTBAK"].ToString(), "Járulékfizetés alsó határa nem alkalmazott kezdete");
                ujJogviszony.JarulekFizAlsoHatarNemAlkalmazottDatumIg = KonvertalDatum(regiJogviszony["NOMINTBAV"].ToString(), "Járulékfizetés alsó határa nem alkalmazott vége");
                ujJogviszony.JarulekFizAlsoHatarNemAlkalmazottOk = regiJogviszony["NOMINTBOK"].ToString();
            }
            else
                ujJogviszony.JarulekFizAlsoHatarNemAlkalmazottOk = null;
            DateTime? jarOrok12Tol = KonvertalDatum(regiJogviszony["OROKBEK"].ToString(), "Örökbefogadás melletti munkavégzés kedvezmény kezdete");
            DateTime? jarOrok12Ig = KonvertalDatum(regiJogviszony["OROKBEV"].ToString(), "Örökbefogadás melletti munkavégzés kedvezmény vége");
            // Either date alone is enough to switch the allowance on. The missing date is stored
            // as null. The same rule applies to the two allowances that follow.
            if (jarOrok12Tol != null || jarOrok12Ig != null)
            {
                ujJogviszony.OrokdijMelletiMunkavegzesDatumTol = jarOrok12Tol;
                ujJogviszony.OrokdijMelletiMunkavegzesDatumIg = jarOrok12Ig;
                ujJogviszony.OrokdijMelletiMunkavegzes = true;
            }
            else
                ujJogviszony.OrokdijMelletiMunkavegzes = false;
            DateTime? jarAnya4Gy12Tol = KonvertalDatum(regiJogviszony["NEGYGYK"].ToString(), "4 gyermeket nevelő anyák kedvezménye kezdete");
            DateTime? jarAnya4Gy12Ig = KonvertalDatum(regiJogviszony["NEGYGYV"].ToString(), "4 gyermeket nevelő anyák kedvezménye vége");
            if (jarAnya4Gy12Tol != null || jarAnya4Gy12Ig != null)
            {
                ujJogviszony.Anya4GyermekKedvKezdete = jarAnya4Gy12Tol;
                ujJogviszony.Anya4GyermekKedvVege = jarAnya4Gy12Ig;
                ujJogviszony.JarAnya4GyermekKedvezmeny = true;
            }
            else
                ujJogviszony.JarAnya4GyermekKedvezmeny = false;

            DateTime? hazaKedv12Tol = KonvertalDatum(regiJogviszony["ELSOHAZK"].ToString(), "Első házasok kedvezménye kezdete");
            DateTime? hazaKedv12Ig = KonvertalDatum(regiJogviszony["ELSOHAZV"].ToString(), "Első házasok kedvezménye vége");
            if (hazaKedv12Tol != null || hazaKedv12Ig != null)
            {
                ujJogviszony.JarHazasKedvezmeny = true;
                ujJogviszony.HazasKedvKezdete = hazaKedv12Tol;
                ujJogviszony.HazasKedvVege = hazaKedv12Ig;
                // An empty or unparsable amount becomes 0 while the allowance stays on.
                ujJogviszony.HazasKedvMaxOsszeg = KonvertalDecimal(regiJogviszony["ELSOHAZFT"].ToString(), "Első házasok kedvezménye összeg", 0) ?? 0;
            }
            else ujJogviszony.JarHazasKedvezmeny = false;
            ujJogviszony.CsaladiKedvErvenyesitesModja = KonvertalCsaladiKedvErvMod(regiJogviszony["CSALKNYIL"].ToString());

            string ha_t = regiJogviszony["ELSOHADOA"].ToString().Left(10);
            if (ha_t.NotNullOrEmpty()) ujSzemely.HazasTAdoazonosito = ha_t;
            string ht_vn = Levag(regiJogviszony["ELSOHVNEV"].ToString(), "HazasTVezeteknev", ujSzemely);
            if (ht_vn.NotNullOrEmpty()) ujSzemely.HazasTVezeteknev = ht_vn;
            string ht_n = Levag(regiJogviszony["ELSOHUNEV"].ToString(), "HazasTUtonev", ujSzemely);
            if (ht_n.NotNullOrEmpty()) ujSzemely.HazasTUtonev = ht_n;
            ujSzemely.HazasTValtozasDatum = KonvertalDatum(regiJogviszony["ELSOHVDAT"].ToString(), "Első házasok kedvezménye, változás dátuma");
            // The spouse type is only ever raised from Nincs0 to Hazastars1, and only when some
            // spouse identifier or name is present. Any other existing type is left alone.
            if (ujSzemely.HazasTTipus == Allando.HazastarsTipus.Nincs0)
            {
                if (ujSzemely.HazasTAdoazonosito.NotNullOrEmpty() ||
                    ujSzemely.HazasTVezeteknev.NotNullOrEmpty() ||
                    ujSzemely.HazasTUtonev.NotNullOrEmpty())
                {
                    ujSzemely.HazasTTipus = Allando.HazastarsTipus.Hazastars1;
                }
            }
            // Dependants are converted with the row, the relationship and the person. This happens
            // after the spouse fields above are set on ujSzemely.
            EltartotakAtveszt(regiJogviszony, ujJogviszony, ujSzemely);

            ujJogviszony.JarSzemelyiKedv = regiJogviszony["JARFOGYAT"].ToString() == "I" ? true : false;
            ujJogviszony.SzemelyiKedvKezdete = KonvertalDatum(regiJogviszony["FOGYATJK"].ToString(), "Személyi kedvezmény kezdete");
            ujJogviszony.SzemelyiKedvVege = KonvertalDatum(regiJogviszony["FOGYATJV"].ToString(), "Személyi kedvezmény vége");

            // GYEDSZC picks at most one of three allowances: "3", "4" or "5". All three share the
            // GYEDSZCD and GYEDSZCZ date columns. Any other value turns none of them on and reads
            // no dates.
            if (regiJogviszony["GYEDSZC"].ToString() == "3")
            {
                ujJogviszony.GyedetKoveto3GYKedv = true;
                ujJogviszony.GyedetKoveto3GYKedvDatumtol = KonvertalDatum(regiJogviszony["GYEDSZCD"].ToString(), "GYED/GYES-t követő 3-5. év kedvezmény kezdete");
                ujJogviszony.GyedetKoveto3GYKedvDatumig = KonvertalDatum(regiJogviszony["GYEDSZCZ"].ToString(), "GYED/GYES-t követő 3-5. év kedvezmény vége");
            }
            else
                if (regiJogviszony["GYEDSZC"].ToString() == "4")
            {
                ujJogviszony.MunkaeroPiacraKedv = true;
                ujJogviszony.MunkaeroPiacraKedvDatumtol = KonvertalDatum(regiJogviszony["GYEDSZCD"].ToString(), "munkaerőpiacra lépők (1-2 gyermek) utáni kedvezmény kezdete");
                ujJogviszony.MunkaeroPiacraKedvDatumig = KonvertalDatum(regiJogviszony["GYEDSZCZ"].ToString(), "munkaerőpiacra lépők (1-2 gyermek) utáni kedvezmény vége");
            }
            else
                if (regiJogviszony["GYEDSZC"].ToString() == "5")
            {
                ujJogviszony.MunkaeroPiacra3GyerKedv = true;
                ujJogviszony.MunkaeroPiacra3GyerKedvDatumtol = KonvertalDatum(regiJogviszony["GYEDSZCD"].ToString(), "munkaerőpiacra lépők min. 3 gyermek utáni kedvezmény kezdete");
                ujJogviszony.MunkaeroPiacra3GyerKedvDatumig = KonvertalDatum(regiJogviszony["GYEDSZCZ"].ToString(), "munkaerőpiacra lépők min. 3 gyermek utáni kedvezmény vége");
            }

            ujJogviszony.KutatokUtaniKedv = regiJogviszony["KUTAK"].ToString() == "I" ? true : false;
            ujJogviszony.KutatokUtaniKedvDatumtol = KonvertalDatum(regiJogviszony["KUTAKD"].ToString(), "Kutatók utáni kedvezmény kezdete");

            // An "N" in any one of the three columns sets the prohibition. Otherwise the property
            // is not touched and keeps its default.
            if (regiJogviszony["FEOR9"].ToString() == "N" || regiJogviszony["KEDV55"].ToString() == "N" || regiJogviszony["MGSZC"].ToString() == "N")
            {
                ujJogviszony.FEOR9VEletkoerAlapjanTiltas = true;
            }

            ujJogviszony.NemEKHOSzerintAdozoOsszeg = KonvertalDecimal(regiJogviszony["NEMEKHO"].ToString(), "Nem EKHO szerint adózó összeg", 0);
            // Only "N" selects the minimum wage. Every other value, including empty, selects the
            // guaranteed minimum wage.
            if (regiJogviszony["MINJARAL"].ToString() == "N") ujJogviszony.MinimumJarulekAlap = Allando.MinJarulekAlap.MinimalberM;
            else ujJogviszony.MinimumJarulekAlap = Allando.MinJarulekAlap.GarantaltMinimalberG;

            ujJogviszony.MegvaltozottMunkakepesseg = regiJogviszony["REHABK"].ToString() == "I" ? true : false;
            ujJogviszony.MegvaltozottMunkakepessegDatumtol = KonvertalDatum(regiJogviszony["REHABKTOL"].ToString(), "Megváltozott munkaképesség kedvezmény kezdete");
            ujJogviszony.MegvaltozottMunkakepessegDatumig = KonvertalDatum(regiJogviszony["REHABKIG"].ToString(), "Megváltozott munkaképesség kedvezmény vége");

            ujJogviszony.VedettKoruKedv = regiJogviszony["VEDETT"].ToString() == "I" ? true : false;
            ujJogviszony.VedettKoruKedvDatumtol = KonvertalDatum(regiJogviszony["VEDETTD"].ToString(), "védett korban elbocsátott köztisztviselő kedvezménye - kezdő dátum");

            ujJogviszony.MunkaeroPiacraAdokedvKerelem = regiJogviszony["GYEDSZCIG"].ToString() == "X" ? true : false;
            ujJogviszony.MunkaeroPiacraGyerKedvKerelemDatum = KonvertalRovidDatum(regiJogviszony["GYEDSZCHO"].ToString(), "munkaerőpiacra lépők utáni kedvezmény kérelem dátuma");

            ujJogviszony.MgOstJarulekfizNemKotelezett = regiJogviszony["OSTJNKOT"].ToString() == "X" ? true : false;
            // SZOCHO457 "1" maps to the guaranteed minimum and "2" to the minimum wage. Anything
            // else maps to NincsN.
            if (regiJogviszony["SZOCHO457"].ToString() == "1") ujJogviszony.MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.GarantaltMinimalberG;
            else if (regiJogviszony["SZOCHO457"].ToString() == "2") ujJogviszony.MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.MinimalberM;
            else ujJogviszony.MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.NincsN;
            ujJogviszony.MunkakepessegCsokkenesSzazalek = KonvertalDecimal(regiJogviszony["MKEPCS"].ToString(), "Munkaképesség csökkenés százalék", 0);

            // Any non-empty EKHOHAT value, whatever it is, turns EKHO on.
            ujJogviszony.EKHOValasztasa = regiJogviszony["EKHOHAT"].ToString() != "" ? true : false;

            // The default training-time setting, with a message, is applied only to
            // SzakmunkasTanulo3 with ElsoFelevtol1. It also requires an open relationship or one
            // whose exit date is after the end of month 12 of the previous year.
            if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && ujJogviszony.SZAKMTEBE == Allando.SzakmunkasTanJarulekFiz.ElsoFelevtol1)
            {
                if (ujJogviszony.KILEPES == null || ujJogviszony.KILEPES > Segedeszkoz.HonapVege(12).AddYears(-1))
                {
                    Hibauzenet("Az UJTB programban nincs szakmunkástanuló gyakorlati képzési ideje mező. Az alapértelmezett válasz (gyakorlati képzési idő eléri a 80%-ot, a minimálbér 15%-ának 1,3-szerese adómentes) lett jelölve.");
                    ujJogviszony.SzakmunkasTanuloKepzseiIdeje = Allando.SzakmunkasTanKikepIdeje.Mentes_13_1;
                }
            }
            ujJogviszony.MasikTagallambanBiztositott = regiJogviszony["EFMASALL"].ToString() == "X" ? true : false;
            // These carried-in counters and the last insurance report date are always reset. No
            // column is read for them.
            ujJogviszony.HozottElozolegKivettBetegszabadsagNapok = 0;
            ujJogviszony.HozottEddigiEgyszFoglNapok = 0;
            ujJogviszony.UtolsoBiztBejelentesDatum = null;
            ujJogviszony.HallgatoiMunkaszerzodes = regiJogviszony["HALLGMSZ"].ToString() == "I" ? true : false;
            ujJogviszony.SzocSzovetkezetTagja = regiJogviszony["SZOCSZOV"].ToString() == "I" ? true : false;
            ujJogviszony.SzocSzovetkezetTagjaDatumtol = KonvertalDatum(regiJogviszony["SZOCSZOVD"].ToString(), "Szociális szövetkezet tagja kedvezmény kezdete");
            ujJogviszony.DoktorjeloltUtaniKedv = regiJogviszony["DOKIJEL"].ToString() == "I" ? true : false;
            ujJogviszony.DoktorjeloltUtaniKedvDatumtol = KonvertalDatum(regiJogviszony["DOKIJELD"].ToString(), "Doktorjelöltek utáni kedvezmény kezdete");
            ujJogviszony.GYEDMelletiMunkavegzesDatumTol = KonvertalDatum(regiJogviszony["GYEDMELLK"].ToString(), "GYED melletti munkavégzés kezdete");
            ujJogviszony.GYEDMelletiMunkavegzesDatumIg = KonvertalDatum(regiJogviszony["GYEDMELLV"].ToString(), "GYED melletti munkavégzés vége");
            // The GYED and GYES flags are only ever set to true here, when either of their dates
            // is present. Otherwise they keep the object's default.
            if (ujJogviszony.GYEDMelletiMunkavegzesDatumTol != null || ujJogviszony.GYEDMelletiMunkavegzesDatumIg != null) ujJogviszony.GYEDMelletiMunkavegzes = true;
            ujJogviszony.GYESMelletiMunkavegzesDatumTol = KonvertalDatum(regiJogviszony["GYESMELLK"].ToString(), "GYES melletti munkavégzés kezdete");
            ujJogviszony.GYESMelletiMunkavegzesDatumIg = KonvertalDatum(regiJogviszony["GYESMELLV"].ToString(), "GYES melletti munkavégzés vége");
            if (ujJogviszony.GYESMelletiMunkavegzesDatumTol != null || ujJogviszony.GYESMelletiMunkavegzesDatumIg != null) ujJogviszony.GYESMelletiMunkavegzes = true;
            ujJogviszony.EKHOsKozteherTeljesites = regiJogviszony["EKHOT33C"].ToString() == "X" ? true : false;
            ujJogviszony.EKHOHivatasosSportolo = regiJogviszony["HIVSPORT"].ToString() == "H" ? true : false;
            ujJogviszony.KozfoglMunkszunDijazas = regiJogviszony["KOZFOGLMK"].ToString() == "M" ? true : false;
            ujJogviszony.NyugdijasSzovetkezetTag = regiJogviszony["NYUGSZOV"].ToString() == "I" ? true : false;
            ujJogviszony.KIVAMagasabbAlap = regiJogviszony["KIVAMINJAR"].ToString() == "I" ? true : false;
            // A missing birth date is replaced by Segedeszkoz.RegesregiMult, so the age test below
            // never dereferences a null.
            DateTime x = ujSzemely.SZULIDO == null ? Segedeszkoz.RegesregiMult : (DateTime)ujSzemely.SZULIDO;
            // The allowance is enabled when the 25th birthday is on or after Allando.EvElsoNapja
            // and HUSZON5 is not "N". With "R" the stored amount is used, falling back to 499952
            // when it is empty or unparsable. Any other value uses 499952 directly.
            if (x.AddYears(25) >= Allando.EvElsoNapja && regiJogviszony["HUSZON5"].ToString() != "N")
            {
                ujJogviszony.FiatalKedvezmenyEnged = true;
                if (regiJogviszony["HUSZON5"].ToString() == "R")
                    ujJogviszony.FiatalKedvezmenyMaxOsszeg = KonvertalDecimal(regiJogviszony["HUSZON5FT"].ToString(), "25 alatti fiatalok kedvezménye: max. összeg", 0) ?? 499952;
                else ujJogviszony.FiatalKedvezmenyMaxOsszeg = 499952;
            }
            else
            {
                ujJogviszony.FiatalKedvezmenyEnged = false;
                ujJogviszony.FiatalKedvezmenyMaxOsszeg = null;
            }
            // The prefix is always added, so an empty NEBIH column still yields "NEBIH".
            ujJogviszony.NEBIHTevekenysegAzon = "NEBIH" + Levag(regiJogviszony["NEBIH"].ToString(), "NEBIH", ujJogviszony);
            ujJogviszony.BenzinkutKedvErvenyesit = regiJogviszony["BENZIN"].ToString() == "I" ? true : false;
            // Allowances that are switched on but have no start date take the entry date. This is
            // why BELEPES must already be non-null.
            if (ujJogviszony.GyedetKoveto3GYKedv == true && ujJogviszony.GyedetKoveto3GYKedvDatumtol == null) ujJogviszony.GyedetKoveto3GYKedvDatumtol = ujJogviszony.BELEPES;
            if ((bool)ujJogviszony.KutatokUtaniKedv && ujJogviszony.KutatokUtaniKedvDatumtol == null) ujJogviszony.KutatokUtaniKedvDatumtol = ujJogviszony.BELEPES;
            if ((bool)ujJogviszony.DoktorjeloltUtaniKedv && ujJogviszony.DoktorjeloltUtaniKedvDatumtol == null) ujJogviszony.DoktorjeloltUtaniKedvDatumtol = ujJogviszony.BELEPES;
            if ((bool)ujJogviszony.MegvaltozottMunkakepesseg && ujJogviszony.MegvaltozottMunkakepessegDatumtol == null) ujJogviszony.MegvaltozottMunkakepessegDatumtol = ujJogviszony.BELEPES;
            ujJogviszony.FejlesztoFoglalkoztatas = regiJogviszony["FEJLFOGL"].ToString() == "I" ? true : false;
            ujJogviszony.RendszeresJovedelemArt1 = false;
            ujJogviszony.Anya30KedvezmenyEnged = false;
            ujJogviszony.Anya30KedvezmenyMaxOsszeg = 499952;
            // A stored maximum of exactly 433700 is replaced with 499952. Any other value, or
            // null, is kept.
            if (ujJogviszony.FiatalKedvezmenyMaxOsszeg == 433700) ujJogviszony.FiatalKedvezmenyMaxOsszeg = 499952;
            // The modification stamp and user name are set on the relationship before the child
            // conversions run.
            ujJogviszony.MODDATE = DateTime.Now;
            ujJogviszony.MODNEV = Globalis.Felhasznalo.Nev;
            string szemszam = regiJogviszony["SZEMSZAM"].ToString();
            string FOGJEL = regiJogviszony["FOGJEL"].ToString();
            string FOGMENY = regiJogviszony["FOMENY"].ToString();
            // The four helpers receive the same SZEMSZAM, FOGJEL and FOMENY values that identified
            // this row. They run only after every field above is set. Deductions and social
            // insurance benefits also get the person.
            AtveszJogviszonyLevonas(ujJogviszony, szemszam, FOGJEL, FOGMENY, ujSzemely);
            AtveszJogviszonyBerpotlek(ujJogviszony, szemszam, FOGJEL, FOGMENY);
            AtveszJogviszonyEgyebJuttatas(ujJogviszony, szemszam, FOGJEL, FOGMENY);
            AtveszJogviszonyTBEllatas(ujJogviszony, szemszam, FOGJEL, FOGMENY, ujSzemely);

            return ujJogviszony;
        }
    }
}
