/*
 * Builds the text values for an employee master-card report and hands them to an RTF template
 * named "torzskarton.rtf". The constructor takes one employment record and the person linked to
 * it. Letrehoz first clears the shared MezoErtekek.dict, then adds one named field after another
 * through MezoHozzaad. Each value is composed from person and employment properties, from lookup
 * classes in Allando, from the CSVReader country list and from tables read through
 * Adatbazis.DB.DbForintBer. Most optional sections start with "\n" and are added as an empty
 * string when there is nothing to show, so they take up no line in the output.
 */
using ClassExtensions;
using System;
using System.Linq;
using System.Data.Entity;
using System.Windows.Forms;
using log4net;
using System.Reflection;
using Ber.Konstans;

namespace Ber
{
    /// <summary>
    /// A report whose only input is the employment record given to the constructor. Letrehoz relies
    /// on the jogviszony and szemely fields that the constructor sets.
    /// </summary>
    public class TorzsKarton:RTFRiportAlap
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Stores the employment record, and takes the person from its SZEMELY property only when
        /// the record is non-null. A null record leaves szemely unset, and Letrehoz then fails on
        /// its first dereference.
        /// </summary>
        public TorzsKarton(JOGVISZONY jogv)
        {
            this.jogviszony = jogv;
            if (this.jogviszony != null)
                this.szemely = jogviszony.SZEMELY;
            // The template file whose fields are filled by the values that Letrehoz adds.
            RiportFileNev = "torzskarton.rtf";
        }

        /// <summary>
        /// Composes every field value in a fixed order. Both jogviszony and szemely must be
        /// non-null, because nearly every step reads them without a check. Collections such as
        /// EMLEKEZ, HuzamosTavollet, JOGEJUT, JOGPOTLEK, JOGLEVON and JOGTBELL must also be
        /// non-null, since their Count is read directly.
        /// </summary>
        public override void Letrehoz()
        {
            // Clears the dictionary before any field is added, so values from an earlier run of
            // Letrehoz cannot leak into this card.
            MezoErtekek.dict.Clear();

            // An empty result means the person has no previous name. In that case ELOZONEV stays
            // empty and the name-change date is not read.
            string elonev = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Elozo);
            if (elonev != "")
            {
                elonev = "Előző név: " + elonev;
                if (szemely.NEVVALTDATUM != null)
                    elonev += " (" + szemely.NEVVALTDATUM.toStringSpecHu() + ")";
            }
            MezoHozzaad("ELOZONEV", elonev);

            // Looks up the citizenship code in the CSV country list. When no row matches, the
            // ALLAMPOLG field is not added at all, unlike most other fields, which get an empty
            // string.
            Orszag orszag = CSVReader.Orszag.Where(o => o.OrszagAzon == szemely.ALLAMPOLG).FirstOrDefault();
            if (orszag != null)
                MezoHozzaad("ALLAMPOLG", orszag.AllamNev + " " + orszag.OrszagAzon + " " + orszag.ISO3166);

            // LEVVAN is compared with true, so both null and false give an empty mailing-address
            // field.
            if (szemely.LEVVAN == true)
                MezoHozzaad("LEVELEZESICIM", "Levelezési cím: " + Segedeszkoz.TeljesLevCim(szemely));
            else
                MezoHozzaad("LEVELEZESICIM", "");

            Allando.IskolaiVegzettseg iskvegz = new Allando.IskolaiVegzettseg();
            // Turns the stored education code into its display text through the IskolaiVegzettseg
            // lookup.
            MezoHozzaad("ISKVEGZ", iskvegz.KeresSzoveg(szemely.ISKVEGZ));

            string banksz = "";

            // Only an exact empty string counts as "no account". The foreign-format flag defaults
            // to false when it is null.
            if (szemely.BANKSZ != "")
            {
                banksz = "\nBankszámla: " + Segedeszkoz.BankszamlaszamFormazas(szemely.BANKSZ, false, szemely.KulfoldiBankszFormatum ?? false);
            }

            MezoHozzaad("BANKSZAMLA", banksz);

            // The phone number has 15 spaces appended before Left(15) is taken, so a short number
            // still fills a fixed 15-character column and the "E-mail:" label stays aligned. Both
            // values must be non-null, because Length is read on each.
            if (szemely.TELEFON.Length > 0 || szemely.EMAIL.Length > 0)
                MezoHozzaad("TELEFON_EMAIL", "\nTelefon: " + (szemely.TELEFON + "               ").Left(15) +
                    "   E-mail: " + szemely.EMAIL);
            else
                MezoHozzaad("TELEFON_EMAIL", "");

            string nyugdijas = "";


            // The pension block is built only when the code differs from NemReszesul0. It holds
            // the code, then the pension period when either end date is set, and then an optional
            // second line.
            if (szemely.NYUGDKOD != Allando.NyugdijKod08.NemReszesul0)
            {
                nyugdijas = "\nNyugdíjra vonatkozó adatok:\n";
                nyugdijas += "’08-as kód: " + szemely.NYUGDKOD + " ";
                if (szemely.NyugdijasIdoszakKezdet != null || szemely.NyugdijasIdoszakVeg != null)
                    nyugdijas += "Nyugdíjas időszak: " + szemely.NyugdijasIdoszakKezdet.toStringSpecHu() + "-" + szemely.NyugdijasIdoszakVeg.toStringSpecHu() + " ";

                // Starts a new line only when the second line will have content, either a registry
                // number or a suspension. This keeps a trailing blank line out of the block.
                if (szemely.NYUGTSZ != "" || szemely.NyugdijasIdoszakSzuneteltetes == true)
                    nyugdijas += "\n";
                if (szemely.NYUGTSZ != "")
                    nyugdijas += "Nyugdíjas törzsszám: " + szemely.NYUGTSZ + " ";
                if (szemely.NyugdijasIdoszakSzuneteltetes == true)
                    nyugdijas += "Szüneteltetés: " + szemely.NyugdijasIdoszakSzunetKezdet.toStringSpecHu() + "-" +
                        szemely.NyugdijasIdoszakSzunetVeg.toStringSpecHu();
            }

            MezoHozzaad("NYUGDIJAS_ADATOK", nyugdijas);


            string emlekezetok = "";
            if (szemely.EMLEKEZ.Count > 0)
            {
                emlekezetok += "\nEmlékeztető";
                int cnt = 0;
                // Sorts the reminders newest first and stops after the second one. With five
                // reminders, only the two with the latest EMLEKD dates are printed.
                foreach (EMLEKEZ em in szemely.EMLEKEZ.OrderByDescending(em => em.EMLEKD))
                {
                    cnt++;
                    emlekezetok += "\n" + em.EMLEKD.toStringSpecHu() + "  " + em.EMLEKSZ;
                    if (cnt >= 2) break;
                }
            }

            MezoHozzaad("EMLKEZTETOK", emlekezetok);

            string feor93 = "";
            // FEORREGI is compared with "" only. A null value passes the check and yields
            // "FEOR-93: " with nothing after it.
            if (jogviszony.FEORREGI != "")
                feor93 = "FEOR-93: " + jogviszony.FEORREGI;
            MezoHozzaad("FEOR93", feor93);


            string munkaido = "";
            // Working hours are printed for every employment kind except Ostermelo_Vallakozo1 and
            // Egyeb5. The same two kinds also drop the leave section further down.
            if (jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 &&
                jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Egyeb5)
            {
                // The [!#TELJES_RESZ] and [!#HETI_MUNKAIDO] tokens are written into the text
                // literally. This method computes no value for them.
                munkaido += "\nHeti munkaidő: [!#TELJES_RESZ] [!#HETI_MUNKAIDO] óra     Napimunkaidő: ";
                string napk = jogviszony.NAPKEZD;
                if (napk != null && napk.Trim() != "")
                {
                    // Puts a dot between the first two and last two characters. For example, a
                    // stored "0800" becomes "08.00". A null or blank value is left as it is.
                    napk = napk.Left(2) + "." + Segedeszkoz.Right(napk, 2);
                }

                string napv = jogviszony.NAPVEG;
                if (napv != null && napv.Trim() != "")
                {
                    napv = napv.Left(2) + "." + Segedeszkoz.Right(napv, 2);
                }

                // When both times are missing, the line ends in a lone "-" after the daily-hours
                // label.
                munkaido += napk + "-" + napv;
            }

            MezoHozzaad("MUNKAIDO", munkaido);

            string huzamostartavollet = "";
            if (jogviszony.HuzamosTavollet.Count > 0)
            {
                // Lists extended absences oldest first. Each absence type name is looked up in the
                // TAVOK table by TAVOKAZ, so every listed absence needs a matching TAVOK row or
                // tav is null.
                foreach (var htavol in jogviszony.HuzamosTavollet.OrderBy(ht => ht.DATUMTOL))
                {
                    TAVOK tav = Adatbazis.DB.DbForintBer.TAVOK.FirstOrDefault(t => t.TAVOKAZ == htavol.TAVOKAZ);
                    // Only the first row carries the "Huzamos távollét: " label. Later rows are
                    // indented by 18 spaces, the label's width, so that the names line up in one
                    // column.
                    if (huzamostartavollet == "")
                        huzamostartavollet += "\nHuzamos távollét: " + tav.NEV.FixHossz(30) + " " + htavol.DATUMTOL.toStringSpecHu() + "-" +
                        htavol.DATUMIG.toStringSpecHu();
                    else
                        huzamostartavollet += "\n                  " + tav.NEV.FixHossz(30) + " " + htavol.DATUMTOL.toStringSpecHu() + "-" +
                        htavol.DATUMIG.toStringSpecHu();
                }
            }

            MezoHozzaad("HUZAMOSTAV", huzamostartavollet);

            string eltmunkarend = "";
            if (jogviszony.ELTERO == true)
            {
                eltmunkarend += "\n";
                // When MunkKeretKezdete is null, the start shown comes from
                // Segedeszkoz.HonapEleje(1). Either date is cut to its first 8 characters.
                eltmunkarend += "Eltérő munkarend: -keret:" + jogviszony.KERETHO + "-hó,–kezdete: "
                    + (jogviszony.MunkKeretKezdete != null ? jogviszony.MunkKeretKezdete.toStringSpecHu().Left(8) : Segedeszkoz.HonapEleje(1).toStringSpecHu().Left(8))
                    + " Beosztás nélküli órák: " + (jogviszony.BeosztasNelkOrakKezelese == true ? "I" : "N");
            }

            MezoHozzaad("ELTEROMUNKAREND", eltmunkarend);
            // Only the NemN mode prints "N". Every other stored mode prints "I".
            MezoHozzaad("ELLEVONMOD", jogviszony.ELLEVONMOD == Allando.SZJAFizetesModja.NemN ? "N" : "I");
            MezoHozzaad("SZEMKEDV", jogviszony.JarSzemelyiKedv == true ? "I" : "N");
            MezoHozzaad("EKHO", szemely.HozottEKHO.toStringHu());
            MezoHozzaad("ELTARTOTT", jogviszony.EltartottakSzama.ToString());
            MezoHozzaad("KELTARTOTT", jogviszony.KedvezEltartottakSzama.ToString());

            string csaladikedv = "nincs";
            // The sharing mode is compared as a string, so the Allando.EltartottMegosztasMod
            // members must be strings that match the stored mode. Any mode other than the three
            // listed, or none stored, prints "nincs".
            if (jogviszony.EltartottKedvMegosztasMod == Allando.EltartottMegosztasMod.Osszeg2)
                csaladikedv = "összeg -" + jogviszony.EltartottKedvMegosztasErteke.toStringHu();
            else if (jogviszony.EltartottKedvMegosztasMod == Allando.EltartottMegosztasMod.GyerekekSzama3)
                csaladikedv = "gyermekek száma -" + jogviszony.EltartottKedvMegosztasErteke.toStringHu();
            else if (jogviszony.EltartottKedvMegosztasMod == Allando.EltartottMegosztasMod.OsszegSajatJogv4)
                csaladikedv = "saját jogv. -" + jogviszony.EltartottKedvMegosztasErteke.toStringHu();

            MezoHozzaad("CSKEDVMEG", csaladikedv);
            MezoHozzaad("CSKEDVJAR", jogviszony.CsaladiKedvJarulekokbol ? "I" : "N");
            MezoHozzaad("ELSOHAZASKEDV", jogviszony.JarHazasKedvezmeny ? "I" : "N");
            // The 2-child and 3-child mothers' flags require the general mothers' benefit for the
            // current month as well as their own check.
            MezoHozzaad("ANYA2GYERMEKKEDV", jogviszony.VanAnyakGyermekKedv(Globalis.AktualisHonapInt) && jogviszony.VanAnyak2gyermekKedv(Globalis.AktualisHonapInt) ? "I" : "N");
            MezoHozzaad("ANYA3GYERMEKKEDV", jogviszony.VanAnyakGyermekKedv(Globalis.AktualisHonapInt) && jogviszony.VanAnyak3gyermekKedv(Globalis.AktualisHonapInt) ? "I" : "N");
            // The 4-child flag is the remaining case: the general benefit applies, but neither the
            // 2-child nor the 3-child variant does. If both variants are false, the result is "I"
            // here.
            MezoHozzaad("ANYA4GYERMEKKEDV", jogviszony.VanAnyakGyermekKedv(Globalis.AktualisHonapInt) && !jogviszony.VanAnyak2gyermekKedv(Globalis.AktualisHonapInt) && !jogviszony.VanAnyak3gyermekKedv(Globalis.AktualisHonapInt) ? "I" : "N");
            MezoHozzaad("FIATALKEDV", jogviszony.FiatalKedvezmenyEnged == true ? "I" : "N");
            MezoHozzaad("ANYA30KEDV", jogviszony.Anya30KedvezmenyEnged == true ? "I" : "N");

            // These three lines exist only for the Ostermelo_Vallakozo1 kind. For any other kind
            // they are set to empty strings, so the template shows nothing.
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
            {
                MezoHozzaad("MINJARALAP", "\nMinimum járulékalap: " + jogviszony.MinimumJarulekAlap);
                // For membership elsewhere, the other company's name and formatted tax number are
                // shown in parentheses. Otherwise only "N" is shown.
                MezoHozzaad("TAGMASIKVALL", "\nTagság másik vállalkozásban: " + (jogviszony.MASHOLTAG == true ? "I (" +
                    jogviszony.MASHOLNEV + "," + Segedeszkoz.AdoszamFormazasa(jogviszony.MASHOLASZ) + ")" : "N"));
                MezoHozzaad("MASHOL36ORAS", "\n36 órát elérő más jogviszony: " + (jogviszony.MASHOL36 == true ? "I" : "N"));
            }
            else
            {
                MezoHozzaad("MINJARALAP", "");
                MezoHozzaad("TAGMASIKVALL", "");
                MezoHozzaad("MASHOL36ORAS", "");
            }

            string cseddoltmunka = "";
            // Each of the CSED, GYED and GYES lines is printed only when its flag is exactly true,
            // together with its from-to dates.
            if (jogviszony.CSEDMelletiMunkavegzes == true)
                cseddoltmunka = "\nCSED melletti munkavégzés: " + jogviszony.CSEDMelletiMunkavegzesDatumTol.toStringSpecHu()
                    + "-" + jogviszony.CSEDMelletiMunkavegzesDatumIg.toStringSpecHu();

            MezoHozzaad("CSEDMUNK", cseddoltmunka);

            string gyeddoltmunka = "";
            if (jogviszony.GYEDMelletiMunkavegzes == true)
                gyeddoltmunka = "\nGYED melletti munkavégzés: " + jogviszony.GYEDMelletiMunkavegzesDatumTol.toStringSpecHu()
                    + "-" + jogviszony.GYEDMelletiMunkavegzesDatumIg.toStringSpecHu();

            MezoHozzaad("GYEDMUNK", gyeddoltmunka);

            string gyesdoltmunka = "";
            if (jogviszony.GYESMelletiMunkavegzes == true)
                gyesdoltmunka = "\nGYES melletti munkavégzés: " + jogviszony.GYESMelletiMunkavegzesDatumTol.toStringSpecHu()
                    + "-" + jogviszony.GYESMelletiMunkavegzesDatumIg.toStringSpecHu();

            MezoHozzaad("GYESMUNK", gyesdoltmunka);

            Allando.KoltsegelszamoloasiNyilatkozat koltsnyil = new Allando.KoltsegelszamoloasiNyilatkozat();
            // When the lookup yields no text for KTGELSZ, the field shows "nincs kitöltve" instead
            // of an empty string.
            string str = koltsnyil.KeresSzoveg(jogviszony.KTGELSZ);
            MezoHozzaad("KOLTSNYIL", str == "" ? "nincs kitöltve" : str);


            string onalltev = "";
            // Both null and zero omit the cost-share line, so a 0 % share is never printed.
            if (jogviszony.ONALLSZAZ != null && jogviszony.ONALLSZAZ != 0)
                onalltev = "   Önálló tev. ktghányad: " + jogviszony.ONALLSZAZ.toStringHu(0, 2) + " %";

            MezoHozzaad("ONTEVKTH", onalltev);

            string munkkepcsokk = "";
            // Only a positive reduced-work-capacity percentage is printed. Null, zero and negative
            // values leave the field empty.
            if (jogviszony.MunkakepessegCsokkenesSzazalek != null && jogviszony.MunkakepessegCsokkenesSzazalek > 0)
                munkkepcsokk = "\nMunkaképesség-csökkenés: " + jogviszony.MunkakepessegCsokkenesSzazalek.toStringHu() + " %";

            MezoHozzaad("MUNKKEPCSOKK", munkkepcsokk);

            // Speciális esetek blokk elejének összeállítása

            string speciális = "";
            // Each special-case flag adds one line through SorDatummal. Some lines also pass from
            // and, where one exists, to dates; the others print just the label.
            if (jogviszony.ISKSZOVTAG == true)
                speciális += "\n" + SorDatummal("Iskolaszövetkezeti tag");

            if (jogviszony.KULFDOLG == true)
                speciális += "\n" + SorDatummal("Külföldön dolgozik", "",
                    jogviszony.KULFDOLGTOL, jogviszony.KULFDOLGIG);

            if (jogviszony.EGYHAZISZEM == true)
                speciális += "\n" + SorDatummal("Egyházi személy");

            if (jogviszony.FejlesztoFoglalkoztatas == true)
                speciális += "\n" + SorDatummal("Fejlesztő foglalkoztatás");

            if (jogviszony.NyugdijasSzovetkezetTag == true)
                speciális += "\n" + SorDatummal("Közérdekű nyugdíjas szövetkezet");

            if (jogviszony.OSZTONDIJAS == true)
                speciális += "\n" + SorDatummal("Ösztöndíjas foglalkoztatás");

            if (jogviszony.Pedagogus == true)
                speciális += "\n" + SorDatummal("Pedagógus");

            if (jogviszony.HallgatoiMunkaszerzodes == true)
                speciális += "\n" + SorDatummal("Hallgatói munkaszerződés");

            if (jogviszony.SzakkepzesiSzerzodes == true)
                speciális += "\n" + SorDatummal("Szakképzési munkaszerződés");

            if (jogviszony.SzocSzovetkezetTagja == true)
                speciális += "\n" + SorDatummal("Szociális szövetkezet", "",
                    jogviszony.SzocSzovetkezetTagjaDatumtol, null);

            if (jogviszony.KutatokUtaniKedv == true)
                speciális += "\n" + SorDatummal("Kutatók utáni kedvezmény", "",
                    jogviszony.KutatokUtaniKedvDatumtol, null);

            if (jogviszony.KOZCELUFOGL == true)
                speciális += "\n" + SorDatummal("Közfoglalkoztatási kedvezmény");

            if (jogviszony.DoktorjeloltUtaniKedv == true)
                speciális += "\n" + SorDatummal("Doktorjelöltek utáni kedvezmény", "",
                    jogviszony.DoktorjeloltUtaniKedvDatumtol, null);

            if (jogviszony.MegvaltozottMunkakepesseg == true)
                speciális += "\n" + SorDatummal("Megváltozott munkaképesség", "", jogviszony.MegvaltozottMunkakepessegDatumtol,
                    jogviszony.MegvaltozottMunkakepessegDatumig);

            if (jogviszony.VedettKoruKedv == true)
                speciális += "\n" + SorDatummal("Védett korban elbocsátott köztisztviselők", "",
                    jogviszony.VedettKoruKedvDatumtol, null);

            if (jogviszony.MunkaeroPiacraKedv == true)
                speciális += "\n" + SorDatummal("Munkaerő-piacra lépők utáni kedvezmény", "", jogviszony.MunkaeroPiacraKedvDatumtol,
                    jogviszony.MunkaeroPiacraKedvDatumig);

            if (jogviszony.MunkaeroPiacra3GyerKedv == true)
                speciális += "\n" + SorDatummal("Munkaerő-piacra lépők utáni kedvezmény (3 gyer.)", "", jogviszony.MunkaeroPiacra3GyerKedvDatumtol,
                    jogviszony.MunkaeroPiacra3GyerKedvDatumig);

            // The "Speciális esetek" heading is prepended only when at least one flag matched, so
            // an empty block stays an empty string.
            if (speciális != "")
                speciális = "\nSpeciális esetek" + speciális;

            MezoHozzaad("SPECIALISESETEK", speciális);

            // Prints all leave components on one line, for every employment kind except
            // Ostermelo_Vallakozo1 and Egyeb5.
            if (jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 &&
                jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Egyeb5)

                MezoHozzaad("SZABADSAGOK", "\nSzabadság\n- alap:" + jogviszony.ALAPSZAB + " –előző évi:" + jogviszony.SZABELEV.toStringHu(0, 2)
                    + " -gyermek után:" + jogviszony.SZABGYER + " -egyéb arányosítandó:" + jogviszony.SzabadsagEgyebAranyositando
                    + " -időarányos:" + jogviszony.SZABTENYL.toStringHu(0, 2) + " -egyéb:"
                    + jogviszony.SZABEGY
                    + " -apasági:" + jogviszony.SzabadsagApasagi.toStringHu(0, 2)
                    + " -szülői:" + jogviszony.SzabadsagSzuloi.toStringHu(0, 2));
            else
                MezoHozzaad("SZABADSAGOK", "");


            // Only the T and A calculation modes set TavolletiDij. For a mode that matches
            // neither, this step adds no such field. The Egyeb5 kind sets an empty string.
            if (jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Egyeb5)
            {
                if (jogviszony.TavolletiDijSzamitasiMod == Allando.TavolletiDijSzamMod.TModszerT)
                    MezoHozzaad("TavolletiDij", "\nTávolléti díj: T");
                // The A mode also shows the TAVDIJORA value followed by "/nap".
                if (jogviszony.TavolletiDijSzamitasiMod == Allando.TavolletiDijSzamMod.AModszerA)
                    MezoHozzaad("TavolletiDij", "\nTávolléti díj: A " + jogviszony.TAVDIJORA.toStringHu(0, 0, true) + "/nap");
            }
            else
                MezoHozzaad("TavolletiDij", "");


            string egyebjutt = "";
            if (jogviszony.JOGEJUT.Count > 0)
            {
                Allando.EgyebjutSzamitasiMod szamitasmod = new Allando.EgyebjutSzamitasiMod();

                egyebjutt = "\nEgyéb juttatások";
                egyebjutt += "\nKód  Megnevezés                             Összeg Számítási mód";
                // Benefits are ordered by their record id. Each row is a fixed-width line of code,
                // name cut to 35 characters, amount and calculation-mode text, to match the column
                // header above.
                foreach (JOGEJUT ej in jogviszony.JOGEJUT.OrderBy(j => j.JOGEJUTAZ))
                {
                    egyebjutt += "\n" + ((decimal)ej.EGYEBAZ).toStringHu(3, 0) + "  " + ej.EGYEBJUT.EGYEBNEV.FixHossz(35) + " " +
                        ej.OSSZEG.toStringHu(9, 2) + " " +
                        szamitasmod.KeresSzoveg(ej.EGYEBJUT.SzamitasiMod);
                }
            }

            MezoHozzaad("EGYEBJUTTATASOK", egyebjutt);

            string berpotlek = "";
            if (jogviszony.JOGPOTLEK.Count > 0)
            {
                berpotlek = "\nBérpótlékok";
                berpotlek += "\nKód  Megnevezés                            Mértéke";
                foreach (JOGPOTLEK pot in jogviszony.JOGPOTLEK.OrderBy(j => j.JOGPOTAZ))
                {
                    // Supplements follow the same layout, with the rate in the last column and
                    // ordered by JOGPOTAZ.
                    berpotlek += "\n" + ((decimal)pot.POTAZON).toStringHu(3, 0) + "  " + pot.POTLEK.POTNEV.FixHossz(35) + " " + pot.POTMERT.toStringHu(9, 0);
                }
            }

            MezoHozzaad("BERPOTLEKOK", berpotlek);

            string levonasok = "";
            if (jogviszony.JOGLEVON.Count > 0)
            {
                levonasok = "\nLevonások";
                levonasok += "\nKód  Megnevezés                  --Ft--     --%--      Min.      Max.     Összes  Max.n.%";
                // Deductions are ordered by their Sorrend field rather than by id. Each row fills
                // the seven columns of the header, with the name cut to 24 characters.
                foreach (JOGLEVON lev in jogviszony.JOGLEVON.OrderBy(j => j.Sorrend))
                {
                    levonasok += "\n" + ((decimal)lev.LEVAZON).toStringHu(3, 0) + "  " +
                        lev.Levonas.LEVNEV.FixHossz(24) + " " + lev.LEVFT.toStringHu(9, 0) + " " +
                        lev.LEVSZAZ.toStringHu(9, 0) + " " + lev.LEVSZMIN.toStringHu(9, 0) + " " +
                        lev.SZAZMAX.toStringHu(9, 0) + " " + lev.LEVMAX.toStringHu(9, 0) + " " +
                        lev.LEVTILTMER.toStringHu(9, 0);

                }
            }

            MezoHozzaad("LEVONASOK", levonasok);

            string tbellatasok = "";
            if (jogviszony.JOGTBELL.Count > 0)
            {
                tbellatasok = "\nTB-ellátások";
                tbellatasok += "\nKód  Megnevezés                          Eltartott              Mértéke ";
                foreach (JOGTBELL ellatas in jogviszony.JOGTBELL.OrderBy(j => j.JOGTBELLAZ))
                {
                    string eltartott = "";
                    // The dependant is looked up by ELTARTAZ for each benefit. When there is no
                    // match, the dependant column is filled with blanks to its 20-character width.
                    ELTARTOTT el = Adatbazis.DB.DbForintBer.ELTARTOTT.FirstOrDefault(e => e.ELTARTAZ == ellatas.ELTARTAZ);
                    if (el != null)
                        eltartott = el.VNEV + " " + el.KNEV;

                    tbellatasok += "\n" + ((decimal)ellatas.ELLAZON).toStringHu(3, 0) + "  " +
                        ellatas.TBELLATAS.ELLNEV.FixHossz(35) + " " + eltartott.FixHossz(20) + " " + ellatas.ELLATAS.toStringHu(9, 0);
                }
            }

            MezoHozzaad("TBELLATASOK", tbellatasok);
        }

        /// <summary>
        /// Builds one special-case line: the label, an optional parameter, then the dates with
        /// "-tól" and "-ig" suffixes. For example, "Külföldön dolgozik" with both dates gives the
        /// label, the from date with "-tól" and the to date with "-ig".
        /// </summary>
        private string SorDatummal(string nev, string parameter = null, DateTime? tol = null, DateTime? ig = null)
        {
            string ki = nev + "  ";
            if (parameter != "") ki += parameter + "  ";

            // A null date is skipped. This lets open-ended cases print only a start date.
            if (tol != null)
                ki += tol.toStringSpecHu() + "-tól ";
            if (ig != null)
                ki += ig.toStringSpecHu() + "-ig ";
            return ki;
        }


    }
}
