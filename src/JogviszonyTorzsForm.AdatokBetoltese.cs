/*
 * Fills the controls of this employment-record form from a JOGVISZONY object and returns whether
 * the form can be shown. With no jogviszony set, it creates a new record, attaches it to szemely,
 * numbers it and fills only a few defaults. Otherwise it calls Ujratolt on the company object and
 * the record, loads the detail grids, then copies each stored field into its control. Every
 * lookup-list assignment through KivalasztottAzonEx is wrapped in try/catch and hands the failing
 * control to ErvenytelenDBErtek. Layout is suspended for the whole fill and resumed before each
 * true return, after validation has run over the filled controls.
 */
using ClassExtensions;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class JogviszonyTorzsForm : OsForm
    {
        private bool AdatokBetoltese()
        {
            SuspendLayout();
            // The property is read and its value discarded, so only whatever its getter does
            // matters at this point; it runs before either branch.
            _ = Adatbazis.DB.DbForintBer;
            // New-record branch. It uses szemely without a null check, so szemely must already be
            // set when jogviszony is null; the null check further down only guards the
            // existing-record path.
            if (jogviszony == null)
            {
                jogviszony = new JOGVISZONY();
                // The new record is added to szemely's JOGVISZONY collection before
                // kovetkezoSorszam is read, and the sequence number shown in jogvSorszamTextBox is
                // the one stored on the record.
                szemely.JOGVISZONY.Add(jogviszony);
                jogviszony.JogviszonySorszama = jogviszony.kovetkezoSorszam;
                KontrollKonfiguracioBeallitasa(true, true);
                // Only a handful of controls are filled for a new record; every other control
                // keeps whatever it already holds.
                kifNapTextBox.Text = "";
                jogvSorszamTextBox.Text = jogviszony.JogviszonySorszama?.ToString() ?? "";
                nevLabel.Text = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
                // Default for the youth allowance box: "I" when the person's 25th birthday falls
                // on or after Allando.EvElsoNapja, otherwise "N". A missing birth date is replaced
                // by Segedeszkoz.RegesregiMult before the 25 years are added.
                FiatalKedvezmenyChBox.Text = (szemely.SZULIDO ?? Segedeszkoz.RegesregiMult).AddYears(25) >= Allando.EvElsoNapja ? "I" : "N";
                ResumeLayout();
                return true;
            }

            // Existing-record path: without a person the lookup cannot be shown, so the user gets
            // an error box and the caller receives false.
            if (szemely == null)
            {
                _ = MsgBox.Show("Az adatbázisban a kért objektum nem található", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
                return false;
            }

            // Ujratolt runs on the company object and on the record before any field is read, so
            // every control below is filled from the state these calls leave on the two objects.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat);
            Adatbazis.DB.Ujratolt(jogviszony);
            // Both foglalkozás lists are disabled before their values are set, and this method
            // does not enable them again.
            foglJellListaControl.Enabled = false;
            foglModListaControl.Enabled = false;
            // The detail grids are loaded before the scalar fields, so they are already filled by
            // the time ValidateChildren runs at the end.
            HuzamosTavolletDataGridBetoltese();
            EgyebJuttatasokGridBetoltese();
            BerpotlekGridBetoltese();
            LevGridBetoltese();
            TBellatasokGridBetoltese();
            ElozoHaviBerDataGridBetoltese();
            ElozoMunkKorDataGridBetoltese();
            ElozoMunkIdoDataGridBetoltese();
            // KivalasztottAzonEx is expected to throw when the stored code is not in the list; the
            // exception is swallowed and ErvenytelenDBErtek gets the control. The second argument
            // is false only for the two foglalkozás lists and true for every other list below.
            try
            {
                foglJellListaControl.KivalasztottAzonEx = jogviszony.FoglalkozasJellege;
            }
            catch
            {
                ErvenytelenDBErtek(foglJellListaControl, false);
            }

            try
            {
                foglModListaControl.KivalasztottAzonEx = jogviszony.FOGMOD;
            }
            catch
            {
                ErvenytelenDBErtek(foglModListaControl, false);
            }

            // The validating handlers are called directly with null sender and event arguments,
            // after both list values are set, so they must not rely on either argument.
            foglJellListaControl_Validating(null, null);
            foglModListaControl_Validating(null, null);
            nevLabel.Text = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            // Dates go through toStringSpecHu; the same conversion is used for every date field in
            // this method.
            belepDatumTextBox.Text = jogviszony.BELEPES.toStringSpecHu();
            kilepDatumTextBox.Text = jogviszony.KILEPES.toStringSpecHu();
            try
            {
                kilepOkListaControl.KivalasztottAzonEx = jogviszony.KILEPOK.ToString();
            }
            catch
            {
                ErvenytelenDBErtek(kilepOkListaControl, true);
            }

            utolsoMnapTextBox.Text = jogviszony.UTMUNKNAP.toStringSpecHu();
            jogvSorszamTextBox.Text = jogviszony.JogviszonySorszama?.ToString() ?? "";
            munkaKorTextBox.Text = jogviszony.MUNKAKOR;
            try
            {
                munkaidoListaControl.KivalasztottAzonEx = jogviszony.MUNKATR;
            }
            catch
            {
                ErvenytelenDBErtek(munkaidoListaControl, true);
            }

            // A vocational trainee (SzakmunkasTanulo3) with a weekly working time of 0 shows an
            // empty box instead of 0; any other combination shows HETIMIDO as a decimal.
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && jogviszony.HETIMIDO == 0)
            {
                hetiMunkaidoTextBox.Value = "";
            }
            else
            {
                hetiMunkaidoTextBox.ValueDecimal = jogviszony.HETIMIDO;
            }

            // Null start and end times become empty strings rather than null text.
            mIdoKezdTextBox.Text = jogviszony.NAPKEZD ?? "";
            mIdoVegTextBox.Text = jogviszony.NAPVEG ?? "";
            // A null yearly overtime limit is shown as an empty box, kept apart from an explicit
            // 0, which is shown as 0; the ?? 0 below is only reached with a non-null value.
            if (jogviszony.MaximalisEvesTulorakSzama == null)
            {
                maxTuloraCalcBox.Value = "";
            }
            else
            {
                maxTuloraCalcBox.ValueDecimal = jogviszony.MaximalisEvesTulorakSzama ?? 0;
            }

            // Nullable flags are compared with == true, so null counts as false. Display boxes use
            // either "X"/empty or "I"/"N", depending on the control.
            eltMunkrnTextBox.Text = jogviszony.ELTERO == true ? "X" : "";
            eltKeretTextBox.Value = jogviszony.KERETHO.ToString();
            // The cost-centre list is set inside try/catch only when a KTGHELY1 object exists;
            // without one it is cleared directly, outside any try.
            if (jogviszony.KTGHELY1 != null)
            {
                try
                {
                    kltsHelyListaControl.KivalasztottAzonEx = jogviszony.KTGHELY1.Kod.ToString();
                }
                catch
                {
                    ErvenytelenDBErtek(kltsHelyListaControl, true);
                }
            }
            else
            {
                kltsHelyListaControl.KivalasztottAzonEx = "";
            }

            // KIFNAP is assigned as is to the Value of the paying-day box, with no conversion or
            // null handling here.
            kifNapTextBox.Value = jogviszony.KIFNAP;
            try
            {
                berFormListaControl.KivalasztottAzonEx = jogviszony.BERFORM;
            }
            catch
            {
                ErvenytelenDBErtek(berFormListaControl, true);
            }
            
            // Only an explicit true selects Hatarozott2; false and null both select
            // Hatarozattlan1.
            munkaszerzodesTipusaLista.KivalasztottAzon = jogviszony.HatarozottIdejuSzerzodes == true
                ? Allando.MunkaszerzodesTipusa.Hatarozott2
                : Allando.MunkaszerzodesTipusa.Hatarozattlan1;
            // Amount boxes get the ToString() of the stored value through Value, while other boxes
            // use ValueDecimal; both are used below.
            haviberTextBox.Value = jogviszony.HAVIBER.ToString();
            oraBerTextBox.Value = jogviszony.ORABER.ToString();
            SzochoCsokkentettLista.KivalasztottAzon = jogviszony.SzochoTvCsokkKedv;
            try
            {
                berfizListaControl.KivalasztottAzonEx = jogviszony.BERFIZMOD;
            }
            catch
            {
                ErvenytelenDBErtek(berfizListaControl, true);
            }

            KozlemenyTextBox.Text = jogviszony.UtalasKozlemeny;
            MunkKeretKezdetTextBox.Text = jogviszony.MunkKeretKezdete.toStringSpecHu();
            // BeosztasNelkOrakKezelese is a plain bool, so it needs no null handling and maps
            // directly to "I" or "N".
            BeosztasNelkOrakKezeleseChBox.Text = jogviszony.BeosztasNelkOrakKezelese ? "I" : "N";
            try
            {
                KotelezoenFizBerLista.KivalasztottAzonEx = jogviszony.EgyszKotelezoenFizBer;
            }
            catch
            {
                ErvenytelenDBErtek(KotelezoenFizBerLista, true);
            }

            NEBIHTevekenysegAzonTextBox.Text = jogviszony.NEBIHTevekenysegAzon;
            ostermFELIRTextBox.Text = jogviszony.FELIRszam;
            ostermCsalGazdSzamTextBox.Text = jogviszony.CSALGAZD;
            ostermAdoTextBox.Text = jogviszony.MGADOSZ;
            ostermMegjTextBox.Text = jogviszony.MEGJ;
            elozo8millTextBox.Text = jogviszony.OSTNEMH == true ? "I" : "N";
            magJarAlapTextBox.Text = jogviszony.OSTMAGAS == true ? "I" : "N";
            MgostNemJarulekkotChBox.Text = jogviszony.MgOstJarulekfizNemKotelezett == true ? "I" : "N";
            ostermHavJarAlapTextBox.Value = jogviszony.OSTHAVI.ToString();
            // A missing quarter for the higher contribution base defaults to 1 before it is turned
            // into the list key.
            OstermMagasabbLista.KivalasztottAzon = (jogviszony.OstermeloMagasJarNegyedev ?? 1).ToString();
            NincsSzochoJarulekChBox.Text = jogviszony.NincsSzochoEsEgyeniJarulek == true ? "X" : "";
            TbjSzerintNemBiztositottChBox.Text = jogviszony.TbjszerintNemBiztositott == true ? "X" : "";
            try
            {
                minJarAlapTextBoxListaUserControl.KivalasztottAzonEx = jogviszony.MinimumJarulekAlap;
            }
            catch
            {
                ErvenytelenDBErtek(minJarAlapTextBoxListaUserControl, true);
            }

            try
            {
                minJarAlapTagSzochoLista.KivalasztottAzonEx = jogviszony.MinimumJarulekAlapTagSzocho;
            }
            catch
            {
                ErvenytelenDBErtek(minJarAlapTagSzochoLista, true);
            }

            // The tax-deduction box receives the raw ELLEVONMOD string rather than an "I"/"N"
            // mapping.
            AdoLevonChBox.Text = jogviszony.ELLEVONMOD;
            masholTagTextBox.Text = jogviszony.MASHOLTAG == true ? "I" : "N";
            masikVallAdoTextBox.Text = jogviszony.MASHOLASZ ?? "";
            masikVallNevTextBox.Text = jogviszony.MASHOLNEV;
            mas36TextBox.Text = jogviszony.MASHOL36 == true ? "I" : "N";
            try
            {
                egyeniSZJAListaControl.KivalasztottAzonEx = jogviszony.EVSZJAMOD;
            }
            catch
            {
                ErvenytelenDBErtek(egyeniSZJAListaControl, true);
            }

            try
            {
                szakmTanJarFizModListaControl.KivalasztottAzonEx = jogviszony.SZAKMTEBE;
            }
            catch
            {
                ErvenytelenDBErtek(szakmTanJarFizModListaControl, true);
            }

            try
            {
                szakmTanKepzesiIdoListaControl.KivalasztottAzonEx = jogviszony.SzakmunkasTanuloKepzseiIdeje;
            }
            catch
            {
                ErvenytelenDBErtek(szakmTanKepzesiIdoListaControl, true);
            }

            // The allowance blocks that follow each pair an enable flag with from/to dates, and
            // their boxes are filled the same way.
            fogyatKedvTextBox.Text = jogviszony.JarSzemelyiKedv == true ? "I" : "N";
            fogyKedvKezdTextBox.Text = jogviszony.SzemelyiKedvKezdete.toStringSpecHu();
            fogyKedvVegTextBox.Text = jogviszony.SzemelyiKedvVege.toStringSpecHu();
            hazasKedvTextBox.Text = jogviszony.JarHazasKedvezmeny ? "I" : "N";
            hazasKedvKezdTextBox.Text = jogviszony.HazasKedvKezdete.toStringSpecHu();
            hazasKedvVegTextBox.Text = jogviszony.HazasKedvVege.toStringSpecHu();
            // HazasKedvMaxOsszeg goes into ValueDecimal without ??, unlike the nullable amounts
            // around it.
            hazasOsszegKedvTextBox.ValueDecimal = jogviszony.HazasKedvMaxOsszeg;
            AnyaGyermekChBox.Text = jogviszony.JarAnya4GyermekKedvezmeny == true ? "I" : "N";
            AnyaGyermekKezdTextBox.Text = jogviszony.Anya4GyermekKedvKezdete.toStringSpecHu();
            AnyaGyermekVegTextBox.Text = jogviszony.Anya4GyermekKedvVege.toStringSpecHu();
            AnyakGyemKedvTipusListaControl.KivalasztottAzon = jogviszony.AnyaGyermekKedvTipus;
            AnyaGyermekValtasTextBox.Text = jogviszony.AnyaGyermek34ValtasDatum.toStringSpecHu();

            // For an existing record the youth allowance box comes from the stored
            // FiatalKedvezmenyEnged flag, not from the birth-date rule used for new records.
            FiatalKedvezmenyChBox.Text = jogviszony.FiatalKedvezmenyEnged == true ? "I" : "N";
            FiatalKedvezmenyKezdTextBox.Text = jogviszony.FiatalKedvezmenyKezdete.toStringSpecHu();
            FiatalKedvezmenyVegTextBox.Text = jogviszony.FiatalKedvezmenyVege.toStringSpecHu();
            // A null maximum amount is shown as 715765; any stored value, including 0, is shown
            // unchanged.
            FiatalKedvezmenyOsszegTextBox.ValueDecimal = jogviszony.FiatalKedvezmenyMaxOsszeg ?? 715765;

            Anya30KedvChBox.Text = jogviszony.Anya30KedvezmenyEnged == true ? "I" : "N";
            Anya30KedvKezdTextBox.Text = jogviszony.Anya30KedvezmenyKezdete.toStringSpecHu();
            Anya30KedvVegTextBox.Text = jogviszony.Anya30KedvezmenyVege.toStringSpecHu();

            // Nullable amounts and percentages below are shown as 0 when missing, so a null and a
            // stored 0 look the same in these boxes.
            nemEKHOSzerintAdozoCalcBox.ValueDecimal = jogviszony.NemEKHOSzerintAdozoOsszeg ?? 0;
            EKHOsKozteherTeljTextBox.Text = jogviszony.EKHOsKozteherTeljesites ? "X" : "";
            EKHO36OrasChBox.Text = jogviszony.EKHO36Oras == true ? "X" : "";
            EKHOAtvallalasChBox.Text = jogviszony.EKHOMaganszemlyAtvallalas == true ? "I" : "N";

            try
            {
                kltsElszNyilatUserControl.KivalasztottAzonEx = jogviszony.KTGELSZ;
            }
            catch
            {
                ErvenytelenDBErtek(kltsElszNyilatUserControl, true);
            }

            onTevKltsgTextBox.Value = jogviszony.ONALLSZAZ.ToString();
            try
            {
                fEORListaControl.KivalasztottAzonEx = jogviszony.FEORSZAM;
            }
            catch
            {
                ErvenytelenDBErtek(fEORListaControl, true);
            }

            try
            {
                regiFEORListaControl.KivalasztottAzonEx = jogviszony.FEORREGI;
            }
            catch
            {
                ErvenytelenDBErtek(regiFEORListaControl, true);
            }

            try
            {
                jogcimListaControl.KivalasztottAzonEx = jogviszony.JOGCIMAZON;
            }
            catch
            {
                ErvenytelenDBErtek(jogcimListaControl, true);
            }

            jogcDatumTextBox.Text = jogviszony.JOGCIMDAT.toStringSpecHu();
            try
            {
                nyenyiListaControl.KivalasztottAzonEx = jogviszony.ALKMINAZON;
            }
            catch
            {
                ErvenytelenDBErtek(nyenyiListaControl, true);
            }

            // MunkakepessegCsokkenesSzazalek is shown as 0 when null.
            MunkakepessegCsokkenesCalcBox.ValueDecimal = jogviszony.MunkakepessegCsokkenesSzazalek ?? 0;
            // Each work-alongside-benefit block (CSED, GYED, GYES, orphan's benefit) shows an "X"
            // flag followed by its from and to dates.
            CSEDMelletiMunkavegzesTextBox.Text = jogviszony.CSEDMelletiMunkavegzes == true ? "X" : "";
            CSEDMelletiMunkavegzesDatumTolTextBox.Text = jogviszony.CSEDMelletiMunkavegzesDatumTol.toStringSpecHu();
            CSEDMelletiMunkavegzesDatumIgTextBox.Text = jogviszony.CSEDMelletiMunkavegzesDatumIg.toStringSpecHu();
            GYEDMelletiMunkavegzesTextBox.Text = jogviszony.GYEDMelletiMunkavegzes ? "X" : "";
            GYEDMelletiMunkavegzesDatumTolTextBox.Text = jogviszony.GYEDMelletiMunkavegzesDatumTol.toStringSpecHu();
            GYEDMelletiMunkavegzesDatumIgTextBox.Text = jogviszony.GYEDMelletiMunkavegzesDatumIg.toStringSpecHu();
            GYESMelletiMunkavegzesTextBox.Text = jogviszony.GYESMelletiMunkavegzes ? "X" : "";
            GYESMelletiMunkavegzesDatumTolTextBox.Text = jogviszony.GYESMelletiMunkavegzesDatumTol.toStringSpecHu();
            GYESMelletiMunkavegzesDatumIgTextBox.Text = jogviszony.GYESMelletiMunkavegzesDatumIg.toStringSpecHu();
            OrokdijMelletiMunkavegzesTextBox.Text = jogviszony.OrokdijMelletiMunkavegzes == true ? "X" : "";
            OrokdijMelletiMunkavegzesDatumTolTextBox.Text = jogviszony.OrokdijMelletiMunkavegzesDatumTol.toStringSpecHu();
            OrokdijMelletiMunkavegzesDatumIgTextBox.Text = jogviszony.OrokdijMelletiMunkavegzesDatumIg.toStringSpecHu();
            // The contribution-floor exception reason and the changed-work-capacity type are
            // assigned with KivalasztottAzon, outside any try/catch.
            JarFizAlsoHatarNemAlkOkLista.KivalasztottAzon = jogviszony.JarulekFizAlsoHatarNemAlkalmazottOk;
            JarFizAlsoHatarNemDatumTolTextBox.Text = jogviszony.JarulekFizAlsoHatarNemAlkalmazottDatumTol.toStringSpecHu();
            JarFizAlsoHatarNemDatumIgTextBox.Text = jogviszony.JarulekFizAlsoHatarNemAlkalmazottDatumIg.toStringSpecHu();
            MegvaltozottMunkakepessegTipusLista.KivalasztottAzon = jogviszony.MegvaltozottMunkakepessegTipus;
            MegvaltozottMunkakepessegTipusDatumTolTextBox.Text = jogviszony.MegvaltozottMunkakepessegTipusDatumTol.toStringSpecHu();
            MegvaltozottMunkakepessegTipusDatumIgTextBox.Text = jogviszony.MegvaltozottMunkakepessegTipusDatumIg.toStringSpecHu();
            TartosMegbizasiJogviszonyChBox.Text = jogviszony.EgyebTartosMegbizasiJogviszony == true ? "I" : "N";
            Art1ChBox.Text = jogviszony.RendszeresJovedelemArt1 == true ? "X" : "";
            TorzsSzamTextBox.Text = jogviszony.Torzsszam;
            szabAlapaSzerkTextBox.Text = jogviszony.IALAPSZAB == true ? "I" : "N";
            szabAlapTextBox.Value = jogviszony.ALAPSZAB.ToString();
            // A null carried-over leave (SZABELEV) shows as 0, while the other leave components
            // use Value with ToString().
            szabElozoTextBox.ValueDecimal = jogviszony.SZABELEV ?? 0;
            szabGyerTextBox.Value = jogviszony.SZABGYER.ToString();
            szabTanTextBox.Value = jogviszony.SzabadsagEgyebAranyositando.ToString();
            szabEgyebTextBox.Value = jogviszony.SZABEGY.ToString();

            // The time-proportional leave is not read from a stored field;
            // Segedeszkoz.IdoaranyosSzabadsag computes it each time from the leave components just
            // shown and the entry and exit dates, so the box changes whenever any of them changes.
            szabIdoAranyBox.ValueDecimal = Segedeszkoz.IdoaranyosSzabadsag(jogviszony, jogviszony.ALAPSZAB, jogviszony.SZABGYER,
                jogviszony.SzabadsagEgyebAranyositando, jogviszony.SZABELEV, jogviszony.SZABEGY, jogviszony.BELEPES, jogviszony.KILEPES);
            szabApasagiTextBox.ValueDecimal = jogviszony.SzabadsagApasagi ?? 0;
            szabSzuloiiTextBox.ValueDecimal = jogviszony.SzabadsagSzuloi ?? 0;
            try
            {
                // The absence-pay method list uses the same try/catch fallback as the other lookup
                // lists.
                tavDijVaneListaUserControl.KivalasztottAzonEx = jogviszony.TavolletiDijSzamitasiMod;
            }
            catch
            {
                ErvenytelenDBErtek(tavDijVaneListaUserControl, true);
            }

            // Daily and hourly absence-pay rates are shown as stored, with no recalculation here.
            tavdijEgyNapTextBox.Value = jogviszony.TAVDIJNAP.ToString();
            tavdijEgyOraTextBox.Value = jogviszony.TAVDIJORA.ToString();
            EKHOValasztasaChBox.Text = jogviszony.EKHOValasztasa == true ? "I" : "N";
            egyebKulfTextBox.Text = jogviszony.KULFDOLG == true ? "I" : "N";
            egyebKulfTolTextBox.Text = jogviszony.KULFDOLGTOL.toStringSpecHu();
            egyebKulfIgTextBox.Text = jogviszony.KULFDOLGIG.toStringSpecHu();
            egyebIskSzovTextBox.Text = jogviszony.ISKSZOVTAG == true ? "I" : "N";
            egyebOsztDijTextBox.Text = jogviszony.OSZTONDIJAS == true ? "I" : "N";
            egyebEgyhaziSzemlTextBox.Text = jogviszony.EGYHAZISZEM == true ? "I" : "N";
            FejlesztoFoglChBox.Text = jogviszony.FejlesztoFoglalkoztatas == true ? "I" : "N";
            NyugdijasSzovChBox.Text = jogviszony.NyugdijasSzovetkezetTag == true ? "I" : "N";
            hallgatoiMunkTextBox.Text = jogviszony.HallgatoiMunkaszerzodes ? "I" : "N";
            SzakkepzesiSzerzChBox.Text = jogviszony.SzakkepzesiSzerzodes == true ? "I" : "N";
            SzakkepzesiSzerzTipuslChBox.Text = jogviszony.SzakkepzesiSzerzodesTipus == true ? "X" : "";
            SzakkepzesiSzerzMtChBox.Text = jogviszony.SzakkepzesiSzerzodesMtSzerint == true ? "I" : "N";
            SzakkepzesiSzerzNemDualChBox.Text = jogviszony.SzakkepzesiSzerzodesNemDualis == true ? "X" : "";
            SzakkepzesiSzerzMtBereCalcBox.ValueDecimal = jogviszony.SzakkepzesiSzerzodesMtSzerintBere ?? 0;
            SzakkepzesiSzerzMtSzochoMentesChBox.Text = jogviszony.SzakkepzesiSzerzodesMtSzerintSzochomentes == true ? "X" : "";
            pedagogusTextBox.Text = jogviszony.Pedagogus == true ? "I" : "N";
            egyebKozcFoglTextBox.Text = jogviszony.KOZCELUFOGL == true ? "I" : "N";
            FEOREletkortiltasChBox.Text = jogviszony.FEOR9VEletkoerAlapjanTiltas == true ? "X" : "";
            KutatoKedvChBox.Text = jogviszony.KutatokUtaniKedv == true ? "I" : "N";
            KutatoKedvMTextBox.Text = jogviszony.KutatokUtaniKedvDatumtol.toStringSpecHu();
            doktorjeloltekUtaniKedvTextBox.Text = jogviszony.DoktorjeloltUtaniKedv == true ? "I" : "N";
            doktorjeloltekUtaniKedvMDateTextBox.Text = jogviszony.DoktorjeloltUtaniKedvDatumtol.toStringSpecHu();
            MegvaltozottMunkakepessegChBox.Text = jogviszony.MegvaltozottMunkakepesseg == true ? "I" : "N";
            MegvaltozottMunkakepessegTolTextBox.Text = jogviszony.MegvaltozottMunkakepessegDatumtol.toStringSpecHu();
            MegvaltozottMunkakepessegIGTextBox.Text = jogviszony.MegvaltozottMunkakepessegDatumig.toStringSpecHu();
            szocSzovTextBox.Text = jogviszony.SzocSzovetkezetTagja == true ? "I" : "N";
            szocSzovTolTextBox.Text = jogviszony.SzocSzovetkezetTagjaDatumtol.toStringSpecHu();
            VedettKoruChBox.Text = jogviszony.VedettKoruKedv == true ? "I" : "N";
            VedettKoruMTextBox.Text = jogviszony.VedettKoruKedvDatumtol.toStringSpecHu();
            MunkaeroPiacraChBox.Text = jogviszony.MunkaeroPiacraKedv == true ? "I" : "N";
            MunkaeroPiacraTolTextBox.Text = jogviszony.MunkaeroPiacraKedvDatumtol.toStringSpecHu();
            MunkaeroPiacraIgTextBox.Text = jogviszony.MunkaeroPiacraKedvDatumig.toStringSpecHu();
            MunkaeroPiacra3GyerChBox.Text = jogviszony.MunkaeroPiacra3GyerKedv == true ? "I" : "N";
            MunkaeroPiacra3GyerTolTextBox.Text = jogviszony.MunkaeroPiacra3GyerKedvDatumtol.toStringSpecHu();
            MunkaeroPiacra3GyerIgTextBox.Text = jogviszony.MunkaeroPiacra3GyerKedvDatumig.toStringSpecHu();
            AdokedvKerelemChBox.Text = jogviszony.MunkaeroPiacraAdokedvKerelem == true ? "X" : "";
            AdokedvKerelemDatumTextBox.Text = jogviszony.MunkaeroPiacraGyerKedvKerelemDatum.toStringSpecHu();
            SzakOktChBox.Text = jogviszony.SzakOkSzochoKedv == true ? "I" : "N";
            // Status and trade code lists are assigned directly with KivalasztottAzon, outside any
            // try/catch.
            SzakOktStatuszLista.KivalasztottAzon = jogviszony.SzakOktStatusz;
            SzakOktSzakmaKodLista.KivalasztottAzon = jogviszony.SzakOktSzakmaKod;
            // The three multipliers use ?. so a null multiplier leaves the box Text null rather
            // than "0".
            SzakOktSzakmaSzorzoCalcBox.Text = jogviszony.SzakOktSzakmaSzorzo?.toStringHu();
            SzakOktEvfolyamSzorzoCalcBox.Text = jogviszony.SzakOktEvfolyamiSzorzo?.toStringHu();
            SzakOktKepzTerSzorzoCalcBox.Text = jogviszony.SzakOktKepzTerSulySzorzo?.toStringHu();
            masikTagallBiztChooseBox.Text = jogviszony.MasikTagallambanBiztositott == true ? "I" : "N";
            egyszNapiBerChBox.Text = jogviszony.EgyszFoglBerNapi == true ? "X" : "";
            // When vallalt's tax payment mode equals the KIVA5 constant, three controls that were
            // filled from the record above are overwritten, so for such a company the stored
            // values for public-purpose employment and protected age are not shown.
            if (vallalt.AdofizetesModja.ToString() == Allando.AdofizetesModja.KIVA5)
            {
                egyebKozcFoglTextBox.Text = "N";
                VedettKoruChBox.Text = "N";
                VedettKoruMTextBox.Text = "";
            }

            // Validation runs only after every control, including the KIVA5 overrides, is filled,
            // so the validators see the final values.
            ValidateChildren(tabControl);
            // For simplified employment (EgyszerusitettFoglalkoztats6), the entry and exit dates
            // become read-only when the first element of SZAMFEJT is non-null; an empty SZAMFEJT
            // leaves them editable.
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 &&
                jogviszony.SZAMFEJT.FirstOrDefault() != null)
            {
                belepDatumTextBox.ReadOnly = true;
                kilepDatumTextBox.ReadOnly = true;
            }

            // Layout is resumed only after all values, validation and read-only flags are in
            // place, so the form lays out once.
            ResumeLayout();
            return true;
        }
    }
}
