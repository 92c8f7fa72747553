/*
 * Validating, Leave and Enter handlers of the employment-record form keep dependent fields in step
 * with flag boxes and check the values entered. Flag boxes hold text codes compared as "I", "N" or
 * "X". Most handlers first return if KellEMutatni says the box is not shown. A flag change then
 * shows and enables, or hides, clears and de-errors, its dependent controls. Several handlers end
 * by calling SzocHoKedvezmenyekValidalasa. Errors go to errorProviderAll or errorProviderCsillag,
 * and no handler sets e.Cancel, so an invalid value marks the field without holding focus.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Ber.Konstans;
using ClassExtensions;
using static ClassExtensions.MyExtensions;


namespace Ber
{
    public partial class JogviszonyTorzsForm : OsForm
    {
        /// <summary>
        /// Class-wide log4net logger, named after the declaring type found by reflection.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Parameterless delegate types, so their handlers receive no arguments.
        /// </summary>
        public delegate void JogviszonyTorzsBezarEventHandler();
        public delegate void JogviszonyTorzsBezarSzamfejtFelvitelEventHandler();

        #region Metódusok

        #region Ez biztos kell

        /// <summary>
        /// Acts only when the employment type held on jogviszony is Egyeb5, read from that object
        /// rather than from foglJellListaControl. "I" shows the weekly working-hours box and sets
        /// the working-time list to ReszR. Any other value hides the box only if KellEMutatni does
        /// not still require it. Its text is not cleared.
        /// </summary>
        private void FejlesztoFoglChBox_Validating(object sender, CancelEventArgs e)
        {
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                if (FejlesztoFoglChBox.Text == "I")
                {
                    hetiMunkaidoLabel.Visible = hetiMunkaidoTextBox.Visible = true;
                    hetiMunkaidoLabel.Enabled = hetiMunkaidoTextBox.Enabled = true;
                    // Selecting ReszR from here overrides whatever working-time type was chosen
                    // before.
                    munkaidoListaControl.KivalasztottAzon = Allando.MunkaidoTipus.ReszR;
                }
                else if (!KellEMutatni(hetiMunkaidoTextBox, false))
                {
                    hetiMunkaidoLabel.Visible = hetiMunkaidoTextBox.Visible = false;
                    hetiMunkaidoLabel.Enabled = hetiMunkaidoTextBox.Enabled = false;
                }
            }
        }


        /// <summary>
        /// "I" shows the labour-market date range and the tax-allowance request fields. Anything
        /// else hides and clears the range. The request fields are hidden too only when the
        /// three-child flag is exactly "N", so an empty three-child box leaves them visible.
        /// </summary>
        private void MunkaeroPiacraChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(MunkaeroPiacraChBox, false)) { return; }

            if (MunkaeroPiacraChBox.Text == "I")
            {
                MunkaeroPiacraTolLabel.Enabled = true;
                MunkaeroPiacraTolLabel.Visible = true;
                MunkaeroPiacraTolTextBox.Enabled = true;
                MunkaeroPiacraTolTextBox.Visible = true;

                MunkaeroPiacraIgLabel.Enabled = true;
                MunkaeroPiacraIgLabel.Visible = true;
                MunkaeroPiacraIgTextBox.Enabled = true;
                MunkaeroPiacraIgTextBox.Visible = true;

                AdokedvKerelemLabel.Enabled = AdokedvKerelemChBox.Enabled = AdokedvKerelemDatumTextBox.Enabled = true;
                AdokedvKerelemLabel.Visible = AdokedvKerelemChBox.Visible = AdokedvKerelemDatumTextBox.Visible = true;
            }
            else
            {
                MunkaeroPiacraTolLabel.Enabled = false;
                MunkaeroPiacraTolLabel.Visible = false;
                MunkaeroPiacraTolTextBox.Enabled = false;
                MunkaeroPiacraTolTextBox.Visible = false;

                MunkaeroPiacraIgLabel.Enabled = false;
                MunkaeroPiacraIgLabel.Visible = false;
                MunkaeroPiacraIgTextBox.Enabled = false;
                MunkaeroPiacraIgTextBox.Visible = false;

                // Cleared so a hidden, stale date range is not kept with the record, and error
                // marks are removed so no icon stays on a hidden box.
                MunkaeroPiacraTolTextBox.Text = "";
                MunkaeroPiacraIgTextBox.Text = "";

                errorProviderAll.SetError(MunkaeroPiacraTolTextBox, "");
                errorProviderAll.SetError(MunkaeroPiacraIgTextBox, "");

                //Amennyiben nem kap 3 gyerek miatti kedvezményt, ki kell kapcsolni az adókedv. kérelmet:
                if (MunkaeroPiacra3GyerChBox.Text == "N")
                {
                    AdokedvKerelemLabel.Enabled = AdokedvKerelemChBox.Enabled = AdokedvKerelemDatumTextBox.Enabled = false;
                    AdokedvKerelemLabel.Visible = AdokedvKerelemChBox.Visible = AdokedvKerelemDatumTextBox.Visible = false;
                    AdokedvKerelemChBox.Text = "";
                    AdokedvKerelemDatumTextBox.Text = "";

                    errorProviderAll.SetError(AdokedvKerelemDatumTextBox, "");
                }
            }

            // Runs in both branches, after the visibility change, so the combined allowance check
            // sees the new state.
            SzocHoKedvezmenyekValidalasa();
        }



        /// <summary>
        /// The date is checked on its own first, then against the end date. The true argument marks
        /// this call as coming from the start box, while the end-box handler passes false.
        /// </summary>
        private void MunkaeroPiacraTolTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(MunkaeroPiacraTolTextBox, false)) { return; }
            DatumValidalas(MunkaeroPiacraTolTextBox, errorProviderAll, false, false);
            TolIgDatumEllenorzes(MunkaeroPiacraTolTextBox, MunkaeroPiacraIgTextBox, true, errorProviderAll, null);
        }

        /// <summary>
        /// Same two checks as the start box, run from the end side of the same pair.
        /// </summary>
        private void MunkaeroPiacraIgTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(MunkaeroPiacraIgTextBox, false)) { return; }
            DatumValidalas(MunkaeroPiacraIgTextBox, errorProviderAll, false, false);
            TolIgDatumEllenorzes(MunkaeroPiacraTolTextBox, MunkaeroPiacraIgTextBox, false, errorProviderAll, null);
        }

        /// <summary>
        /// Mirror of the labour-market flag for the three-child allowance. Turning it off hides and
        /// clears its date range, and hides the request fields only if the labour-market flag is
        /// exactly "N". Either flag set to "I" keeps the shared request fields visible.
        /// </summary>
        private void MunkaeroPiacra3GyerChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(MunkaeroPiacra3GyerChBox, false)) { return; }

            if (MunkaeroPiacra3GyerChBox.Text == "I")
            {
                MunkaeroPiacra3GyerTolLabel.Enabled = true;
                MunkaeroPiacra3GyerTolLabel.Visible = true;
                MunkaeroPiacra3GyerTolTextBox.Enabled = true;
                MunkaeroPiacra3GyerTolTextBox.Visible = true;

                MunkaeroPiacra3GyerIgLabel.Enabled = true;
                MunkaeroPiacra3GyerIgLabel.Visible = true;
                MunkaeroPiacra3GyerIgTextBox.Enabled = true;
                MunkaeroPiacra3GyerIgTextBox.Visible = true;

                AdokedvKerelemLabel.Enabled = AdokedvKerelemChBox.Enabled = AdokedvKerelemDatumTextBox.Enabled = true;
                AdokedvKerelemLabel.Visible = AdokedvKerelemChBox.Visible = AdokedvKerelemDatumTextBox.Visible = true;
            }
            else
            {
                MunkaeroPiacra3GyerTolLabel.Enabled = false;
                MunkaeroPiacra3GyerTolLabel.Visible = false;
                MunkaeroPiacra3GyerTolTextBox.Enabled = false;
                MunkaeroPiacra3GyerTolTextBox.Visible = false;

                MunkaeroPiacra3GyerIgLabel.Enabled = false;
                MunkaeroPiacra3GyerIgLabel.Visible = false;
                MunkaeroPiacra3GyerIgTextBox.Enabled = false;
                MunkaeroPiacra3GyerIgTextBox.Visible = false;

                MunkaeroPiacra3GyerTolTextBox.Text = "";
                MunkaeroPiacra3GyerIgTextBox.Text = "";

                errorProviderAll.SetError(MunkaeroPiacra3GyerTolTextBox, "");
                errorProviderAll.SetError(MunkaeroPiacra3GyerIgTextBox, "");

                // The request fields are shared by both allowances, so they go only when the other
                // flag is off as well.
                if (MunkaeroPiacraChBox.Text == "N")
                {
                    AdokedvKerelemLabel.Enabled = AdokedvKerelemChBox.Enabled = AdokedvKerelemDatumTextBox.Enabled = false;
                    AdokedvKerelemLabel.Visible = AdokedvKerelemChBox.Visible = AdokedvKerelemDatumTextBox.Visible = false;
                    AdokedvKerelemChBox.Text = "";
                    AdokedvKerelemDatumTextBox.Text = "";

                    errorProviderAll.SetError(AdokedvKerelemDatumTextBox, "");
                }
            }

            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// Start date of the three-child range, checked alone and then against its end date.
        /// </summary>
        private void MunkaeroPiacra3GyerTolTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(MunkaeroPiacra3GyerTolTextBox, false)) { return; }
            DatumValidalas(MunkaeroPiacra3GyerTolTextBox, errorProviderAll, false, false);
            TolIgDatumEllenorzes(MunkaeroPiacra3GyerTolTextBox, MunkaeroPiacra3GyerIgTextBox, true, errorProviderAll, null);
        }

        /// <summary>
        /// End date of the three-child range, the false argument marking the end side.
        /// </summary>
        private void MunkaeroPiacra3GyerIgTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(MunkaeroPiacra3GyerIgTextBox, false)) { return; }
            DatumValidalas(MunkaeroPiacra3GyerIgTextBox, errorProviderAll, false, false);
            TolIgDatumEllenorzes(MunkaeroPiacra3GyerTolTextBox, MunkaeroPiacra3GyerIgTextBox, false, errorProviderAll, null);
        }

        /// <summary>
        /// The third DatumValidalas argument is true unless the request flag is "X", so the date
        /// check changes with that flag.
        /// </summary>
        private void AdokedvKerelemDatumTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(AdokedvKerelemDatumTextBox, false)) { return; }
            DatumValidalas(AdokedvKerelemDatumTextBox, errorProviderAll, AdokedvKerelemChBox.Text != "X", false);
        }

        /// <summary>
        /// "I" shows the protected-age box. Anything else hides it, clears its text and error, then
        /// reruns the combined allowance check.
        /// </summary>
        private void VedettKoruChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(VedettKoruChBox, false)) { return; }

            if (VedettKoruChBox.Text == "I")
            {
                VedettKoruLabel.Visible = true;
                VedettKoruLabel.Enabled = true;

                VedettKoruMTextBox.Enabled = true;
                VedettKoruMTextBox.Visible = true;
            }
            else
            {
                VedettKoruLabel.Visible = false;
                VedettKoruMTextBox.Enabled = false;
                VedettKoruMTextBox.Visible = false;
                VedettKoruMTextBox.Text = "";

                errorProviderAll.SetError(VedettKoruMTextBox, "");
            }

            SzocHoKedvezmenyekValidalasa();
        }



        /// <summary>
        /// Entering one of these boxes at once asks the form to select the next tab-stop control
        /// forward, without wrapping, so the box does not keep focus.
        /// </summary>
        private void tabForwardTextBoxSpecial_Enter(object sender, EventArgs e)
        {
            SelectNextControl(this, true, true, true, false);
        }


        /// <summary>
        /// When the masked box has no typed positions, it is prefilled with the entry date as a
        /// starting value to adjust. A tooltip is then shown under the box, and the shared enter
        /// handling follows.
        /// </summary>
        private void szocSzovTolTextBox_Enter(object sender, EventArgs e)
        {
            // AssignedEditPositionCount of zero means the user has typed nothing into the mask, so
            // no typed date is ever overwritten.
            if (szocSzovTolTextBox.MaskedTextProvider.AssignedEditPositionCount == 0)
            {
                szocSzovTolTextBox.Text = belepDatumTextBox.Text;
            }

            toolTip.Show("Tagi jogviszony kezdete", szocSzovTolTextBox, -50, szocSzovTolTextBox.Height);

            //Most még nem célszerű a levele mezőre küldeni a fókuszt, mert biztosan kell még igazítani a dátumon
            TextBoxs_Enter(sender, e);
        }


        /// <summary>
        /// Fills a default request date only when the flag is "X", the date box holds no valid date
        /// and has no error showing. The default is the current payroll date, replaced by an
        /// earlier allowance start. With the three-child flag at "I", only its start is considered.
        /// If that start is later or unparsable, the payroll date stays even when the labour-market
        /// start is earlier.
        /// </summary>
        private void AdokedvKerelemChBox_Validating(object sender, CancelEventArgs e)
        {
            if (AdokedvKerelemChBox.Text == "X" && !Segedeszkoz.DatumEllenorzes(AdokedvKerelemDatumTextBox.Text, false) && (errorProviderAll.GetError(AdokedvKerelemDatumTextBox) == ""))
            {
                DateTime? default_dt = Globalis.AktualisSzamfejtesiDatum;
                if (MunkaeroPiacra3GyerChBox.Text == "I")
                {
                    // Example: a three-child start one month before the payroll date becomes the
                    // default, and a start on or after it leaves the payroll date.
                    if ((Segedeszkoz.DatumStringbol(MunkaeroPiacra3GyerTolTextBox.Text) is DateTime adok_dt) && (adok_dt < Globalis.AktualisSzamfejtesiDatum))
                        default_dt = adok_dt;
                }
                else if (MunkaeroPiacraChBox.Text == "I")
                {
                    if ((Segedeszkoz.DatumStringbol(MunkaeroPiacraTolTextBox.Text) is DateTime munka_dt) && (munka_dt < Globalis.AktualisSzamfejtesiDatum))
                        default_dt = munka_dt;
                }

                AdokedvKerelemDatumTextBox.Text = default_dt.toStringSpecHu();
            }
        }


        /// <summary>
        /// An empty or unparsable value counts as 0 through the null fallback and clears the error.
        /// Exactly 50 is accepted, and only values above it are flagged.
        /// </summary>
        private void onTevKltsgTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(onTevKltsgTextBox, false)) { return; }

            // Above 50 percent the error is shown, citing the statutory cost-ratio limit.
            if ((CalcBox.Ertelmez(onTevKltsgTextBox.Value) ?? 0) > 50)
                errorProviderAll.SetError(onTevKltsgTextBox, "Az SZJA-tv. 47 (2) szerint a maximális költséghányad nem lehet több 50%-nál!");
            else
                errorProviderAll.SetError(onTevKltsgTextBox, "");
        }

        /// <summary>
        /// A long-term mandate ("I") hides the Art1 flag and clears it. Any other value shows it
        /// again. Unlike the allowance flags, this one does not rerun SzocHoKedvezmenyekValidalasa.
        /// </summary>
        private void TartosMegbizasiJogviszonyChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(TartosMegbizasiJogviszonyChBox, false)) { return; }

            if (TartosMegbizasiJogviszonyChBox.Text == "I")
            {
                Art1Label.Enabled = Art1Label.Visible = false;
                Art1ChBox.Enabled = Art1ChBox.Visible = false;
                Art1ChBox.Text = "";
            }
            else
            {
                Art1Label.Enabled = Art1Label.Visible = true;
                Art1ChBox.Enabled = Art1ChBox.Visible = true;
            }
        }

        /// <summary>
        /// Reads the IGEN property instead of comparing text. Turning it off hides all
        /// vocational-training fields and zeroes the three multipliers. The status and
        /// profession-code selections are hidden but keep their values.
        /// </summary>
        private void SzakOktChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(SzakOktChBox, false)) { return; }

            if (SzakOktChBox.IGEN)
            {
                SzakOktStatuszLabel.Enabled = SzakOktStatuszLabel.Visible = true;
                SzakOktStatuszLista.Enabled = SzakOktStatuszLista.Visible = true;
                SzakOktSzakmaKodLabel.Enabled = SzakOktSzakmaKodLabel.Visible = true;
                SzakOktSzakmaKodLista.Enabled = SzakOktSzakmaKodLista.Visible = true;
                SzakOktSzakmaSzorzoLabel.Enabled = SzakOktSzakmaSzorzoLabel.Visible = true;
                SzakOktSzakmaSzorzoCalcBox.Enabled = SzakOktSzakmaSzorzoCalcBox.Visible = true;
                SzakOktEvfolyamSzorzoLabel.Enabled = SzakOktEvfolyamSzorzoLabel.Visible = true;
                SzakOktEvfolyamSzorzoCalcBox.Enabled = SzakOktEvfolyamSzorzoCalcBox.Visible = true;
                SzakOktKepzTerSzorzoLabel.Enabled = SzakOktKepzTerSzorzoLabel.Visible = true;
                SzakOktKepzTerSzorzoCalcBox.Enabled = SzakOktKepzTerSzorzoCalcBox.Visible = true;
            }
            else
            {
                SzakOktStatuszLabel.Enabled = SzakOktStatuszLabel.Visible = false;
                SzakOktStatuszLista.Enabled = SzakOktStatuszLista.Visible = false;
                SzakOktSzakmaKodLabel.Enabled = SzakOktSzakmaKodLabel.Visible = false;
                SzakOktSzakmaKodLista.Enabled = SzakOktSzakmaKodLista.Visible = false;
                SzakOktSzakmaSzorzoLabel.Enabled = SzakOktSzakmaSzorzoLabel.Visible = false;
                SzakOktSzakmaSzorzoCalcBox.Enabled = SzakOktSzakmaSzorzoCalcBox.Visible = false;
                SzakOktSzakmaSzorzoCalcBox.ValueDecimal = 0;

                SzakOktEvfolyamSzorzoLabel.Enabled = SzakOktEvfolyamSzorzoLabel.Visible = false;
                SzakOktEvfolyamSzorzoCalcBox.Enabled = SzakOktEvfolyamSzorzoCalcBox.Visible = false;
                SzakOktEvfolyamSzorzoCalcBox.ValueDecimal = 0;

                SzakOktKepzTerSzorzoLabel.Enabled = SzakOktKepzTerSzorzoLabel.Visible = false;
                SzakOktKepzTerSzorzoCalcBox.Enabled = SzakOktKepzTerSzorzoCalcBox.Visible = false;
                SzakOktKepzTerSzorzoCalcBox.ValueDecimal = 0;
            }
        }

        /// <summary>
        /// Fills the profession multiplier only when it is empty, so a typed value is never
        /// overwritten. It takes the multiplier of the table row whose code matches the selection,
        /// or 0 when no row matches.
        /// </summary>
        private void SzakOktSzakmaKodLista_Leave(object sender, EventArgs e)
        {
            if (SzakOktSzakmaSzorzoCalcBox.Text.NullOrEmpty())
                SzakOktSzakmaSzorzoCalcBox.ValueDecimal = CSVReader.SzakOktatasiSzakmaKod.FirstOrDefault(x => x.Kod == SzakOktSzakmaKodLista.KivalasztottAzon)?.Szorzo ?? 0;
        }

        /// <summary>
        /// Fills the year multiplier only when empty. Statuses 2 and 3 give 1.0 and status 4 gives
        /// 1.5. Any other status leaves the box empty.
        /// </summary>
        private void SzakOktStatuszLista_Leave(object sender, EventArgs e)
        {
            if (SzakOktEvfolyamSzorzoCalcBox.Text.NullOrEmpty())
            {
                if (SzakOktStatuszLista.KivalasztottAzon == Allando.SzakOktatasiStatusz.KepzesbenResztvevoSzemely2 || SzakOktStatuszLista.KivalasztottAzon == Allando.SzakOktatasiStatusz.KepzesbenResztvevoSajatMunkavallalo3)
                    SzakOktEvfolyamSzorzoCalcBox.ValueDecimal = 1m;
                else if (SzakOktStatuszLista.KivalasztottAzon == Allando.SzakOktatasiStatusz.SzakiskolaiTanulo4)
                    SzakOktEvfolyamSzorzoCalcBox.ValueDecimal = 1.5m;
            }
        }
        #endregion
        #region Ellenőrzés
        /// <summary>
        /// The error is cleared first, and an empty box passes. A value must be one of 2.20, 2.42
        /// or 2.85 and must also equal the table multiplier for the selected code. Example: 2.42
        /// with a code listed at 2.85 gets the second message. If the code has no table row, the
        /// lookup gives null and any non-empty value fails the second check.
        /// </summary>
        private void SzakOktSzakmaSzorzoCalcBox_Validating(object sender, CancelEventArgs e)
        {
            errorProviderCsillag.SetError(SzakOktSzakmaSzorzoCalcBox, "");
            if (!new decimal?[] { 2.20M, 2.42M, 2.85M }.Contains(SzakOktSzakmaSzorzoCalcBox.ValueDecimal) && SzakOktSzakmaSzorzoCalcBox.Text != "")
                errorProviderCsillag.SetError(SzakOktSzakmaSzorzoCalcBox, "A szakmaszorzó csak 2,20; 2,42; 2,85 érték lehet!");
            else if (SzakOktSzakmaSzorzoCalcBox.ValueDecimal != CSVReader.SzakOktatasiSzakmaKod.FirstOrDefault(x => x.Kod == SzakOktSzakmaKodLista.KivalasztottAzon)?.Szorzo && SzakOktSzakmaSzorzoCalcBox.Text != "")
                errorProviderCsillag.SetError(SzakOktSzakmaSzorzoCalcBox, "A szakmaszorzó értéke nem egyezik meg a szakmakódhoz tartozó értékkel!");
        }

        /// <summary>
        /// Empty passes. Decimal equality ignores scale, so the 1m set on status leave matches 1.0M
        /// here.
        /// </summary>
        private void SzakOktEvfolyamSzorzoCalcBox_Validating(object sender, CancelEventArgs e)
        {
            if (!new decimal?[] { 0.8M, 1.0M, 1.2M, 1.5M }.Contains(SzakOktEvfolyamSzorzoCalcBox.ValueDecimal) && SzakOktEvfolyamSzorzoCalcBox.Text != "")
                errorProviderCsillag.SetError(SzakOktEvfolyamSzorzoCalcBox, "Az évfolyamszorzó csak 0,80; 1,00; 1,20; 1,50 érték lehet!");
            else
                errorProviderCsillag.SetError(SzakOktEvfolyamSzorzoCalcBox, "");
        }

        /// <summary>
        /// Only 3.9 and 5.3 are accepted, and an empty box passes. This check uses
        /// errorProviderCsillag, not errorProviderAll.
        /// </summary>
        private void SzakOktKepzTerSzorzoCalcBox_Validating(object sender, CancelEventArgs e)
        {
            if (!new decimal?[] { 3.9M, 5.3M }.Contains(SzakOktKepzTerSzorzoCalcBox.ValueDecimal) && SzakOktKepzTerSzorzoCalcBox.Text != "")
                errorProviderCsillag.SetError(SzakOktKepzTerSzorzoCalcBox, "A képzési térítési szorzó csak 3,90; 5,30 érték lehet!");
            else
                errorProviderCsillag.SetError(SzakOktKepzTerSzorzoCalcBox, "");
        }

        /// <summary>
        /// "I" locks the base-leave box and computes it from the birth date, the employment type,
        /// an apprenticeship contract flagged "I" without the Mt flag at "I", and the contract type
        /// "X". With no person loaded the box is locked but keeps its old text. Any other value
        /// unlocks it and keeps the current number.
        /// </summary>
        private void szabAlapaSzerkTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (szabAlapaSzerkTextBox.Text == "I")
            {
                szabAlapTextBox.Enabled = false;
                if (szemely != null)
                {
                    szabAlapTextBox.Text = Segedeszkoz.SzabadsagSzamitas(szemely.SZULIDO,
                        foglJellListaControl.KivalasztottAzon,
                        SzakkepzesiSzerzChBox.Text == "I" && SzakkepzesiSzerzMtChBox.Text != "I",
                        SzakkepzesiSzerzTipuslChBox.Text == "X").ToString();
                }
            }
            else szabAlapTextBox.Enabled = true;
        }

        /// <summary>
        /// Runs on Validated, so only after validation was not cancelled. Unlike the other
        /// components, the previous-year leave is passed as ValueDecimal without Szam. Both dates
        /// are converted to database form first.
        /// </summary>
        private void szabTextBox_Validated(object sender, EventArgs e)
        {
            // The time-proportional leave is recomputed from all leave components and the entry
            // and exit dates; an empty leave box counts as none.
            szabIdoAranyBox.ValueDecimal = Segedeszkoz.IdoaranyosSzabadsag(jogviszony,
                Szam(szabAlapTextBox.Value),
                Szam(szabGyerTextBox.Value),
                Szam(szabTanTextBox.Value),
                szabElozoTextBox.ValueDecimal,
                Szam(szabEgyebTextBox.Value),
                 DatumDBFormara(belepDatumTextBox.Text),
                 DatumDBFormara(kilepDatumTextBox.Text));

        }

        /// <summary>
        /// The manual absence-pay group is shown only for method A outside simplified employment.
        /// Every other case hides it, and its values are left in place.
        /// </summary>
        private void tavDijVaneListaUserControl_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(tavDijVaneListaUserControl, false))
            {
                return;
            }

            if (tavDijVaneListaUserControl.KivalasztottAzon == Allando.TavolletiDijSzamMod.AModszerA && foglJellListaControl.KivalasztottAzon != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) //A módszer
            {
                //Ha az A módszert választották és nem egyszerűsített foglalkoztatásról van szó, akkor megengedjük a távolléti díj kézi beállítását
                TavolletiDijKeziGroupBox.Visible = true;
                TavolletiDijKeziGroupBox.Enabled = true;
            }
            else
            {
                TavolletiDijKeziGroupBox.Visible = false;
                TavolletiDijKeziGroupBox.Enabled = false;
            }
        }
        #endregion
        #endregion
    }
}
