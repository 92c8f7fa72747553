/*
 * Drives the tax-allowance and deduction parts of the employment record form. The Validating
 * handlers for the "I"/"N" allowance boxes show or hide their start, end and amount fields. When a
 * box turns off, they also clear those fields and their errors in errorProviderAll. The date
 * handlers check each end date against its start date, and the Enter handlers show help text
 * through the shared toolTip. The deductions grid is filled from jogviszony.JOGLEVON and then
 * checked cell by cell as the user edits it. Most handlers first ask KellEMutatni about their
 * control and do nothing when it returns false.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using static Ber.Adatbazis;
using System.Diagnostics.CodeAnalysis;
using ClassExtensions;
using static Ber.Allando;

namespace Ber
{
    public partial class JogviszonyTorzsForm : OsForm
    {
        #region EventHandlersKZTF
        /// <summary>
        /// Switches the youth allowance's start date, end date and amount fields on or off
        /// together, depending on whether the box holds "I". None of the handlers in this file set
        /// e.Cancel, so focus always moves on, and problems only show as errorProviderAll messages.
        /// </summary>
        private void FiatalKedvezmenyChBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(FiatalKedvezmenyChBox, false))
            {
                return;
            }

            if (FiatalKedvezmenyChBox.Text == "I")
            {
                FiatalKedvezmenyKezdTextBox.Enabled = FiatalKedvezmenyKezdTextBox.Visible = true;
                FiatalKedvezmenyKezdLabel.Enabled = FiatalKedvezmenyKezdLabel.Visible = true;

                FiatalKedvezmenyVegTextBox.Enabled = FiatalKedvezmenyVegTextBox.Visible = true;
                FiatalKedvezmenyVegOsszegLabel.Enabled = FiatalKedvezmenyVegOsszegLabel.Visible = true;

                FiatalKedvezmenyOsszegTextBox.Enabled = FiatalKedvezmenyOsszegTextBox.Visible = true;

                // A zero amount is taken as "not yet filled", so switching the allowance on fills
                // in 715765. That is the same value FiatalKedvezmenyOsszegTextBox_Validating
                // accepts as its maximum.
                if (FiatalKedvezmenyOsszegTextBox.ValueDecimal == 0)
                {
                    FiatalKedvezmenyOsszegTextBox.ValueDecimal = 715765;
                }
            }
            else
            {
                // Any text other than "I" counts as off. The dates are cleared along with their
                // error marks, so a hidden field cannot keep a stale error. The amount field is
                // only hidden; its value is kept.
                FiatalKedvezmenyKezdTextBox.Enabled = FiatalKedvezmenyKezdTextBox.Visible = false;
                FiatalKedvezmenyKezdLabel.Enabled = FiatalKedvezmenyKezdLabel.Visible = false;
                FiatalKedvezmenyKezdTextBox.Text = "";
                errorProviderAll.SetError(FiatalKedvezmenyKezdTextBox, "");

                FiatalKedvezmenyVegTextBox.Enabled = FiatalKedvezmenyVegTextBox.Visible = false;
                FiatalKedvezmenyVegOsszegLabel.Enabled = FiatalKedvezmenyVegOsszegLabel.Visible = false;
                FiatalKedvezmenyVegTextBox.Text = "";
                errorProviderAll.SetError(FiatalKedvezmenyVegTextBox, "");

                FiatalKedvezmenyOsszegTextBox.Enabled = FiatalKedvezmenyOsszegTextBox.Visible = false;
            }
        }

        /// <summary>
        /// Does the same show/hide work for the marriage allowance fields. Unlike the youth
        /// allowance handler, it also zeroes the amount when the box is turned off.
        /// </summary>
        private void hazasKedvTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(hazasKedvTextBox, false))
            {
                return;
            }

            if (hazasKedvTextBox.Text == "I")
            {
                hazasKedvKezdTextBox.Enabled = hazasKedvKezdTextBox.Visible = true;
                hazasKedvKezdLabel.Enabled = hazasKedvKezdLabel.Visible = true;

                hazasKedvVegTextBox.Enabled = hazasKedvVegTextBox.Visible = true;
                hazasKedvVegLabel.Enabled = hazasKedvVegLabel.Visible = true;

                hazasOsszegKedvTextBox.Enabled = hazasOsszegKedvTextBox.Visible = true;

                if (hazasOsszegKedvTextBox.ValueDecimal == 0)
                {
                    // 16667.5 is half of the 33335 cap checked in
                    // hazasOsszegKedvTextBox_Validating. It goes through Kerekit before it is
                    // stored, and is filled in only while the amount is still zero.
                    hazasOsszegKedvTextBox.ValueDecimal = (16667.5m).Kerekit();
                }
            }
            else
            {
                hazasKedvKezdTextBox.Enabled = hazasKedvKezdTextBox.Visible = false;
                hazasKedvKezdLabel.Enabled = hazasKedvKezdLabel.Visible = false;
                hazasKedvKezdTextBox.Text = "";
                errorProviderAll.SetError(hazasKedvKezdTextBox, "");

                hazasKedvVegTextBox.Enabled = hazasKedvVegTextBox.Visible = false;
                hazasKedvVegLabel.Enabled = hazasKedvVegLabel.Visible = false;
                hazasKedvVegTextBox.Text = "";
                errorProviderAll.SetError(hazasKedvVegTextBox, "");

                hazasOsszegKedvTextBox.Enabled = hazasOsszegKedvTextBox.Visible = false;
                // Zeroing the amount here means that turning the box back on fills in the default
                // again, because the check above sees 0.
                hazasOsszegKedvTextBox.ValueDecimal = 0;
                errorProviderAll.SetError(hazasOsszegKedvTextBox, "");
            }
        }

        private void FiatalKedvezmenyKezdTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(FiatalKedvezmenyKezdTextBox, false))
            {
                return;
            }
            // Only the date itself is checked here. Whether the start comes before the end is
            // decided in FiatalKedvezmenyVegTextBox_Validating, which reads this field again.
            DatumValidalas(FiatalKedvezmenyKezdTextBox, errorProviderAll);
        }

        private void FiatalKedvezmenyVegTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(FiatalKedvezmenyVegTextBox, false))
            {
                return;
            }
            // DatumValidalas returns DateTime.MinValue when it cannot use the text, and the
            // callers here treat that value as "no valid date". On that result this handler stops,
            // leaving whatever error DatumValidalas set on the end field.
            DateTime CHVeg = DatumValidalas(FiatalKedvezmenyVegTextBox, errorProviderAll);
            if (CHVeg == DateTime.MinValue)
            {
                return;
            }
            // The start date is read again without the error provider, so this call only yields a
            // value. Any error on the start field stays with that field's own handler.
            DateTime CHKezd = DatumValidalas(FiatalKedvezmenyKezdTextBox);
            // A missing start date blocks the end date too. Equal start and end dates pass,
            // because only a start strictly later than the end is refused. For example, a start
            // later than the end puts the message on the end field.
            if (CHKezd > CHVeg || CHKezd == DateTime.MinValue)
            {
                errorProviderAll.SetError(FiatalKedvezmenyVegTextBox, "A vége dátumnak a kezdő dátumnál későbbinek kell lennie!");
                return;
            }
            errorProviderAll.SetError(FiatalKedvezmenyVegTextBox, "");

        }

        private void FiatalKedvezmenyOsszegTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the upper bound is checked. Zero and any smaller amount clear the error. The
            // error is set on sender, which is this amount box when the event comes from it.
            if (FiatalKedvezmenyOsszegTextBox.ValueDecimal > 715765m)
            {
                errorProviderAll.SetError(sender as Control, "A kedvezmény maximum értéke " + 715765m.toStringHu() + "!");
                return;
            }
            errorProviderAll.SetError(sender as Control, "");
        }

        private void AnyaGyermekKezdTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(AnyaGyermekKezdTextBox, false))
            {
                return;
            }
            // The third argument to DatumValidalas is passed here and for the marriage dates, but
            // not for the youth or mother-under-30 dates.
            DatumValidalas(AnyaGyermekKezdTextBox, errorProviderAll, false);
        }

        private void AnyaGyermekVegTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(AnyaGyermekVegTextBox, false))
            {
                return;
            }
            // Uses the same end-after-start rule as the youth allowance dates, but for the
            // mothers' child allowance pair.
            DateTime CHVeg = DatumValidalas(AnyaGyermekVegTextBox, errorProviderAll);
            if (CHVeg == DateTime.MinValue)
            {
                return;
            }
            DateTime CHKezd = DatumValidalas(AnyaGyermekKezdTextBox);
            if (CHKezd > CHVeg || CHKezd == DateTime.MinValue)
            {
                errorProviderAll.SetError(AnyaGyermekVegTextBox, "A vége dátumnak a kezdő dátumnál későbbinek kell lennie!");
                return;
            }
            errorProviderAll.SetError(AnyaGyermekVegTextBox, "");
        }

        private void AnyaGyermekValtasTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(AnyaGyermekValtasTextBox, false))
            {
                return;
            }

            // The switch date is measured against the allowance start. It may equal the start but
            // not come before it. AnyakGyemKedvTipusListaControl_Validating hides this field and
            // clears its error when type 2 is chosen.
            DateTime CHVeg = DatumValidalas(AnyaGyermekValtasTextBox, errorProviderAll);
            if (CHVeg == DateTime.MinValue)
            {
                return;
            }
            DateTime CHKezd = DatumValidalas(AnyaGyermekKezdTextBox);
            if (CHKezd > CHVeg || CHKezd == DateTime.MinValue)
            {
                errorProviderAll.SetError(AnyaGyermekValtasTextBox, "A váltás dátum a kezdő dátumnál nem lehet korábbi!");
                return;
            }
            errorProviderAll.SetError(AnyaGyermekValtasTextBox, "");
        }

        private void hazasKedvKezdTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(hazasKedvKezdTextBox, false))
            {
                return;
            }
            DatumValidalas(hazasKedvKezdTextBox, errorProviderAll, false);
        }

        private void hazasKedvVegTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(hazasKedvVegTextBox, false))
            {
                return;
            }

            // Unlike the other end-date handlers, this one also passes false as the third argument
            // when it reads the end date.
            DateTime CHVeg = DatumValidalas(hazasKedvVegTextBox, errorProviderAll, false);
            if (CHVeg == DateTime.MinValue)
            {
                return;
            }
            DateTime CHKezd = DatumValidalas(hazasKedvKezdTextBox);
            if (CHKezd > CHVeg || CHKezd == DateTime.MinValue)
            {
                errorProviderAll.SetError(hazasKedvVegTextBox, "A vége dátum az érvényes kezdődátumnál későbbinek kell lennie!");
                return;
            }
            errorProviderAll.SetError(hazasKedvVegTextBox, "");
        }

        private void hazasOsszegKedvTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Caps the marriage allowance amount at 33335. The default of 16667.5 filled in by
            // hazasKedvTextBox_Validating stays under this cap.
            if (hazasOsszegKedvTextBox.ValueDecimal > 33335m)
            {
                errorProviderAll.SetError(sender as Control, "A kedvezmény maximum értéke " + 33335m.toStringHu() + "!");
                return;
            }
            errorProviderAll.SetError(sender as Control, "");
        }

        /// <summary>
        /// Shows the EKHO sub-fields when the box holds "I". The 36-hour and takeover boxes appear
        /// only if the employment type is Egyeb5. For any other type, those two keep whatever
        /// visibility they already had.
        /// </summary>
        private void EKHOValasztasaChBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(EKHOValasztasaChBox, false))
            {
                return;
            }

            if (EKHOValasztasaChBox.Text == "I")
            {
                nemEKHOSzerintAdozoCalcBox.Visible = true;
                nemEKHOSzerintAdozoCalcBox.Enabled = true;

                nemEKHOSzerintAdozoLabel.Visible = true;
                nemEKHOSzerintAdozoLabel.Enabled = true;

                EKHOsKozteherTeljTextBox.Visible = true;
                EKHOsKozteherTeljTextBox.Enabled = true;

                EKHOsKozteherTeljTextBoxLabel.Visible = true;
                EKHOsKozteherTeljTextBoxLabel.Enabled = true;

                if (foglJellListaControl.KivalasztottAzon == FoglalkoztatasJellege.Egyeb5)
                {
                    EKHO36OrasLabel.Visible = EKHO36OrasChBox.Visible = true;
                    EKHO36OrasLabel.Enabled = EKHO36OrasChBox.Enabled = true;

                    EKHOAtvalallasLabel.Enabled = EKHOAtvalallasLabel.Visible = true;
                    EKHOAtvallalasChBox.Enabled = EKHOAtvallalasChBox.Visible = true;
                }
            }
            else
            {
                // Turning EKHO off hides every EKHO sub-field whatever the employment type. Only
                // the takeover box is reset to "N"; the 36-hour box keeps its text.
                nemEKHOSzerintAdozoCalcBox.Visible = false;
                nemEKHOSzerintAdozoCalcBox.Enabled = false;

                nemEKHOSzerintAdozoLabel.Visible = false;
                nemEKHOSzerintAdozoLabel.Enabled = false;

                EKHOsKozteherTeljTextBox.Visible = false;
                EKHOsKozteherTeljTextBox.Enabled = false;

                EKHOsKozteherTeljTextBoxLabel.Visible = false;
                EKHOsKozteherTeljTextBoxLabel.Enabled = false;

                EKHO36OrasLabel.Visible = EKHO36OrasChBox.Visible = false;
                EKHO36OrasLabel.Enabled = EKHO36OrasChBox.Enabled = false;

                EKHOAtvalallasLabel.Enabled = EKHOAtvalallasLabel.Visible = false;
                EKHOAtvallalasChBox.Enabled = EKHOAtvallalasChBox.Visible = false;
                EKHOAtvallalasChBox.Text = "N";
            }
        }

        private void nemEKHOSzerintAdozoCalcBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(nemEKHOSzerintAdozoCalcBox, false))
            {
                return;
            }
            // The non-EKHO taxed part is compared with the monthly wage read from haviberTextBox.
            // An amount equal to the wage passes; only a larger one is refused.
            if (haviberTextBox.ValueDecimal < nemEKHOSzerintAdozoCalcBox.ValueDecimal)
            {
                errorProviderAll.SetError(sender as Control, "Nem lehet több a havibérnél!");
                return;
            }

            errorProviderAll.SetError(sender as Control, "");
        }

        private void szakmTanJarFizModListaControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(szakmTanJarFizModListaControl, false))
            {
                return;
            }

            // The training-period list matters only for the first-semester payment mode, so every
            // other mode hides it.
            if (szakmTanJarFizModListaControl.KivalasztottAzon == SzakmunkasTanJarulekFiz.ElsoFelevtol1)
            {
                szakmTanKepzesiIdoListaControl.Enabled = true;
                szakmTanKepzesiIdoListaControl.Visible = true;
                szakmTanKepzesiIdoLabel.Enabled = true;
                szakmTanKepzesiIdoLabel.Visible = true;
            }
            else
            {
                szakmTanKepzesiIdoListaControl.Enabled = false;
                szakmTanKepzesiIdoListaControl.Visible = false;
                szakmTanKepzesiIdoLabel.Enabled = false;
                szakmTanKepzesiIdoLabel.Visible = false;
                // When the list is hidden, its selection is forced back to Mentes_13_1. That way,
                // whatever was chosen before is not kept behind the hidden control.
                szakmTanKepzesiIdoListaControl.KivalasztottAzon = SzakmunkasTanKikepIdeje.Mentes_13_1;
            }
        }

        /// <summary>
        /// Runs on Leave rather than Validating and only warns; it never changes a value. The
        /// warning appears when the box is "N" and the stored ELLEVONMOD is not NemN.
        /// </summary>
        private void AdoLevonChBox_Leave(object sender, EventArgs e)
        {

            if (AdoLevonChBox.Text == "N")
            {
                if (jogviszony.ELLEVONMOD != SZJAFizetesModja.NemN)
                {
                    // The warning applies to Egyeb5 whatever the employment mode. For the types
                    // Ostermelo_Vallakozo1, Alkalmazott2 and Bedolgozo7, it applies only with one
                    // of the two Kulfoldi modes. Since && binds tighter than ||, each line is its
                    // own type-and-mode pair.
                    if ((
foglJellListaControl.KivalasztottAzon == FoglalkoztatasJellege.Ostermelo_Vallakozo1 && foglModListaControl.KivalasztottAzon == FoglalkoztatasModja.KulfoldiSZMentes4
|| foglJellListaControl.KivalasztottAzon == FoglalkoztatasJellege.Ostermelo_Vallakozo1 && foglModListaControl.KivalasztottAzon == FoglalkoztatasModja.KulfoldiSZKoteles5
|| foglJellListaControl.KivalasztottAzon == FoglalkoztatasJellege.Alkalmazott2 && foglModListaControl.KivalasztottAzon == FoglalkoztatasModja.KulfoldiSZMentes4
|| foglJellListaControl.KivalasztottAzon == FoglalkoztatasJellege.Alkalmazott2 && foglModListaControl.KivalasztottAzon == FoglalkoztatasModja.KulfoldiSZKoteles5
|| foglJellListaControl.KivalasztottAzon == FoglalkoztatasJellege.Bedolgozo7 && foglModListaControl.KivalasztottAzon == FoglalkoztatasModja.KulfoldiSZMentes4
|| foglJellListaControl.KivalasztottAzon == FoglalkoztatasJellege.Bedolgozo7 && foglModListaControl.KivalasztottAzon == FoglalkoztatasModja.KulfoldiSZKoteles5
|| foglJellListaControl.KivalasztottAzon == FoglalkoztatasJellege.Egyeb5
))
                    {
                        MsgBox.Figyelmeztetes("Ön azt választotta, hogy nem szeretne SZJA-előleget vonni!", "Figyelem");
                    }
                }
            }
        }
        #endregion EventHandlersKZTF

        /// <summary>
        /// The mother-under-30 allowance has no amount field, so this handler only shows or hides,
        /// and clears, the start and end dates.
        /// </summary>
        private void Anya30KedvChBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(Anya30KedvChBox, false))
            {
                return;
            }

            if (Anya30KedvChBox.Text == "I")
            {
                Anya30KedvKezdTextBox.Enabled = Anya30KedvKezdTextBox.Visible = true;
                Anya30KedvKezdLabel.Enabled = Anya30KedvKezdLabel.Visible = true;

                Anya30KedvVegTextBox.Enabled = Anya30KedvVegTextBox.Visible = true;
                Anya30KedvVegLabel.Enabled = Anya30KedvVegLabel.Visible = true;
            }
            else
            {
                Anya30KedvKezdTextBox.Enabled = Anya30KedvKezdTextBox.Visible = false;
                Anya30KedvKezdLabel.Enabled = Anya30KedvKezdLabel.Visible = false;
                Anya30KedvKezdTextBox.Text = "";
                errorProviderAll.SetError(Anya30KedvKezdTextBox, "");

                Anya30KedvVegTextBox.Enabled = Anya30KedvVegTextBox.Visible = false;
                Anya30KedvVegLabel.Enabled = Anya30KedvVegLabel.Visible = false;
                Anya30KedvVegTextBox.Text = "";
                errorProviderAll.SetError(Anya30KedvVegTextBox, "");
            }
        }

        private void Anya30KedvKezdTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(Anya30KedvKezdTextBox, false))
            {
                return;
            }
            DatumValidalas(Anya30KedvKezdTextBox, errorProviderAll);
        }

        private void Anya30KedvVegTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(Anya30KedvVegTextBox, false))
            {
                return;
            }
            // Uses the same end-after-start rule as the other date pairs: a missing or later start
            // date puts the error on the end field.
            DateTime CHVeg = DatumValidalas(Anya30KedvVegTextBox, errorProviderAll);
            if (CHVeg == DateTime.MinValue)
            {
                return;
            }
            DateTime CHKezd = DatumValidalas(Anya30KedvKezdTextBox);
            if (CHKezd > CHVeg || CHKezd == DateTime.MinValue)
            {
                errorProviderAll.SetError(Anya30KedvVegTextBox, "A vége dátum az érvényes kezdődátumnál későbbinek kell lennie!");
                return;
            }
            errorProviderAll.SetError(Anya30KedvVegTextBox, "");
        }

        /// <summary>
        /// When tax is withheld (IGEN), each allowance box is shown and enabled only if
        /// KellEMutatni allows it. The boxes' stored values are left untouched.
        /// </summary>
        private void AdoLevonChBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (AdoLevonChBox.IGEN)
            {
                if (KellEMutatni(AnyaGyermekChBox, false))
                {
                    AnyaGyermekLabel.Visible = AnyaGyermekChBox.Visible = AnyaGyermekChBox.Enabled = true;
                }

                if (KellEMutatni(FiatalKedvezmenyChBox, false))
                {
                    FiatalKedvezmenyLabel.Visible = FiatalKedvezmenyChBox.Visible = FiatalKedvezmenyChBox.Enabled = true;
                }

                if (KellEMutatni(Anya30KedvChBox, false))
                {
                    Anya30KedvLabel.Visible = Anya30KedvChBox.Visible = Anya30KedvChBox.Enabled = true;
                }

                if (KellEMutatni(fogyatKedvTextBox, false))
                {
                    fogyatKedvLabel.Visible = fogyatKedvTextBox.Visible = fogyatKedvTextBox.Enabled = true;
                }

                if (KellEMutatni(hazasKedvTextBox, false))
                {
                    hazasKedvLabel.Visible = hazasKedvTextBox.Visible = hazasKedvTextBox.Enabled = true;
                }
            }
            else
            {
                // With no withholding, each allowance box is first set to "N" and then validated.
                // The box's own Validating handler can then see "N", hide its date and amount
                // fields and clear them. The box is disabled only after that call.
                AnyaGyermekChBox.Text = "N";
                AnyaGyermekLabel.Visible = AnyaGyermekChBox.Visible = false;
                ValidateControl(AnyaGyermekChBox);
                AnyaGyermekChBox.Enabled = false;


                FiatalKedvezmenyChBox.Text = "N";
                FiatalKedvezmenyLabel.Visible = FiatalKedvezmenyChBox.Visible = false;
                ValidateControl(FiatalKedvezmenyChBox);
                FiatalKedvezmenyChBox.Enabled = false;

                Anya30KedvChBox.Text = "N";
                Anya30KedvLabel.Visible = Anya30KedvChBox.Visible = false;
                ValidateControl(Anya30KedvChBox);
                Anya30KedvChBox.Enabled = false;

                fogyatKedvTextBox.Text = "N";
                fogyatKedvLabel.Visible = fogyatKedvTextBox.Visible = false;
                ValidateControl(fogyatKedvTextBox);
                fogyatKedvTextBox.Enabled = false;

                hazasKedvTextBox.Text = "N";
                hazasKedvLabel.Visible = hazasKedvTextBox.Visible = false;
                ValidateControl(hazasKedvTextBox);
                hazasKedvTextBox.Enabled = false;
            }
        }

        private void AnyakGyemKedvTipusListaControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(AnyakGyemKedvTipusListaControl, false))
            {
                return;
            }

            // Two-child allowances have no switch date, so type 2 hides and empties that field.
            // Every other type shows it.
            if (AnyakGyemKedvTipusListaControl.KivalasztottAzon == AnyakGyermekKedvezmenyTipus.Ketto2)
            {
                AnyaGyermekValtasTextBox.Enabled = AnyaGyermekValtasTextBox.Visible = false;
                AnyaGyermekValtasTextBox.Text = "";
                errorProviderAll.SetError(AnyaGyermekValtasTextBox, "");
            }
            else
            {
                AnyaGyermekValtasTextBox.Enabled = AnyaGyermekValtasTextBox.Visible = true;
            }
        }

        private void minJarAlapTagSzochoLista_Enter_1(object sender, EventArgs e)
        {
            // Shows a legal excerpt as help while the minimum-contribution-base list has focus.
            // The text sits 90 pixels below the control's top-left corner.
            toolTip.Show
            ("2011. évi CLVI. törvény\n" +
            "457. § (1) A közkereseti társaságot, a betéti társaságot, a korlátolt felelősségű társaságot, a közös vállalatot, az egyesülést, \n" +
            "az európai gazdasági egyesülést, a szabadalmi ügyvivői irodát, a szabadalmi ügyvivői társaságot, az ügyvédi irodát, \n" +
            "a közjegyzői irodát, a végrehajtói irodát, az egyéni céget a TAGJÁVAL FENNÁLLÓ ADÓFIZETÉSI KÖTELEZETTSÉGET \n" +
            "EREDMÉNYEZŐ JOGVISZONYÁRA tekintettel havonta terhelő adó alapja legalább a minimálbér. \n" +
            "Az adó alapja legalább az adófizetési kötelezettséget eredményező jogviszony fennállása minden napjára számítva a\n" +
            " minimálbér harmincad része, ha a jogviszony nem áll fenn a hónap minden napján.",
            sender as Control, 0, 90);
        }

        private void belepKilepTextBox_Enter(object sender, EventArgs e)
        {
            // Expects sender to be a MaskedTextBox. The hint appears only when the field is
            // read-only and the record's employment type is EgyszerusitettFoglalkoztats6. It is
            // placed at the control's bottom-right corner.
            if ((sender as MaskedTextBox).ReadOnly && jogviszony.FoglalkozasJellege == FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                toolTip.Show("A be és kilépés nem változtatható meg ha már van számfejtés a jogviszonyhoz!",
                    sender as Control, (sender as Control).Width, (sender as Control).Height);
            }
        }

        private void AnyakGyemKedvTipusListaControl_Enter(object sender, EventArgs e)
        {
            // The negative y offset of two control heights places the type explanation above the
            // list, so it does not cover the list.
            toolTip.Show
                (
                "2 - a kedvezményt két gyermek után veszi igénybe\n" +
                    "3 - a kedvezményt három gyermek után veszi igénybe\n" +
                    "4 - a kedvezményt négy vagy több gyermek után veszi igénybe",
                sender as Control, 0, -2 * (sender as Control).Height
                );
        }

        private void AnyaGyermekValtasTextBox_Enter(object sender, EventArgs e)
        {
            // Places the switch-date explanation two control widths to the left of the field and
            // one height below it.
            toolTip.Show
                (
                "Ha 2 gyermekes kedvezményről 3 gyermekes kedvezményre\n" +
                    "vált, akkor a 3 gyermekes kedvezmény kezdete.\n" +
                    "Ha 3 gyermekes kedvezményről 4 vagy több gyermekes\n" +
                    "kedvezményre vált, akkor a 4 gyermekes kedvezmény kezdete.",
                sender as Control, -2 * (sender as Control).Width, (sender as Control).Height
                );
        }

        #region Levonas
        /// <summary>
        /// Rebuilds the deductions grid from the record's JOGLEVON entries, sorted by Sorrend. The
        /// rows are cleared first, so calling it again does not duplicate them.
        /// </summary>
        private void LevGridBetoltese()
        {
            try
            {
                LevGridView.Rows.Clear();
                // The combo data is loaded before any row is added. The NEV cells are then filled
                // with the LEVAZON value, which the combo column has to show.
                LevonGridComboBetoltese();

                foreach (JOGLEVON jl in jogviszony.JOGLEVON.OrderBy(l => l.Sorrend))
                {
                    string levAzon = jl.LEVAZON.ToString();
                    string levFT = jl.LEVFT.toStringOsszegUres();
                    string levSZAZ = jl.LEVSZAZ.toStringHu(0, 2);
                    string levSZMIN = jl.LEVSZMIN.toStringOsszegUres();
                    string szmax = jl.SZAZMAX.toStringHu();
                    string levMax = jl.LEVMAX.toStringHu();
                    string tilt = jl.LEVTILTMER.toStringHu();

                    // The values are listed in the grid's column order: the code as text for KOD,
                    // then the raw LEVAZON for NEV, then the amount, percentage, minimum,
                    // percentage cap, amount cap and seizure-limit columns.
                    int newRow = LevGridView.Rows.Add(levAzon, jl.LEVAZON, levFT, levSZAZ, levSZMIN, szmax, levMax, tilt);
                    // The JOGLEVON entity is kept in the row's Tag, so later code, such as row
                    // deletion, can reach the record behind a row.
                    LevGridView.Rows[newRow].Tag = jl;

                    LevGridView.Rows[newRow].Cells[KOD.Index].ToolTipText = jl.LEVHAT;
                    LevGridView.Rows[newRow].Cells[NEV.Index].ToolTipText = jl.LEVHAT;

                    // A row is greyed when it has detail entries, no Hatralek left and a non-zero
                    // total. All three must hold. A deduction with no detail entries, or with a
                    // zero total, keeps the default colour.
                    if (jl.JOGLevonasReszlet.Count > 0 && jl.Hatralek == 0m && jl.OsszesFizetendoOsszeg != 0m)
                    {
                        LevGridView.Rows[newRow].DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
                    }

                    // Each row is recalculated as soon as it is added, before the next one is
                    // read.
                    SorUjraszamolas(newRow);
                }
            }
            catch (Exception Ex)
            {
                // Any failure while loading is logged and reported. Rows added before the failure
                // stay in the grid.
                log.Error(Ex);
                MsgBox.Show("Hiba a levonások táblázat feltöltése közben!", "Hiba!",
                    MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }

        private void LevGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Hands the deleted grid row, with its Tag, to LevonasTorlese. The false argument is
            // passed as it stands.
            LevonasTorlese(e.Row, false);
        }

        private void LevGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string colName = LevGridView.Columns[e.ColumnIndex].Name;
            // formattedValue is the cell's value before the edit, and e.FormattedValue is the
            // value just typed. A null new value is treated as an empty string.
            object formattedValue = LevGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue;
            string newFormattedValue = e.FormattedValue == null ? "" : e.FormattedValue.ToString();

            // ha volt érték és az új érték eltér tőle, a sor többi cellája törlődik
            if (colName == NEV.Name
                && formattedValue != null
                && formattedValue.ToString() != ""
                && formattedValue.ToString() != newFormattedValue)
            {
                // Every cell except NEV is emptied, KOD included, and its error is cleared.
                // Choosing a different deduction therefore starts the row over. The clearing
                // happens only when the old name was not empty, so the first choice on a new row
                // keeps anything already typed.
                foreach (DataGridViewCell c in LevGridView.Rows[e.RowIndex].Cells)
                {
                    if (c.OwningColumn.Name != NEV.Name)
                    {
                        c.Value = null;
                        c.ErrorText = "";
                    }
                }
            }
        }

        private void LevGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The placeholder new row is skipped, so an untouched blank line never gets error
            // marks.
            if (LevGridView.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }

            DataGridViewRow gr = LevGridView.Rows[e.RowIndex];
            string colName = LevGridView.Columns[e.ColumnIndex].Name;
            DataGridViewCell gc = LevGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string formattedValue = gc.FormattedValue == null ? "" : gc.FormattedValue.ToString();
            // The case labels are literal column names, so the grid's column Name values must
            // match them exactly. The NEV.Name and KOD.Name used elsewhere must also match.
            switch (colName)
            {
                //NEV
                case "NEV":
                    // An empty name is flagged, but the row and the KOD cell are left as they are.
                    if (formattedValue == "")
                    {
                        gc.ErrorText = "A megnevezes nem lehet üres!";
                    }
                    else
                    {
                        // The NEV cell's Value is the deduction code, the same LEVAZON written in
                        // at load time, so it is copied into KOD as text. The chained assignment
                        // clears the errors on both cells at once.
                        gr.Cells[KOD.Name].Value = gc.Value.ToString();
                        gr.Cells[KOD.Name].ErrorText =
                        gc.ErrorText = "";
                    }
                    break;
                //LEVAZON
                case "KOD":
                    {
                        int kod = 0;
                        // A non-numeric code is flagged, and the NEV cell keeps its previous
                        // deduction. This break leaves the whole switch, not just the block.
                        if (!int.TryParse(formattedValue, out kod))
                        {
                            gc.ErrorText = "Hibas kód érték!";
                            break;
                        }

                        // The code must exist in DbForintBer.Levonas. For example, a well-formed
                        // number with no matching LEVAZON gets "Nem létező kód érték!", and NEV is
                        // not changed.
                        if (DB.DbForintBer.Levonas.Where(L => L.LEVAZON == kod).FirstOrDefault() == null)
                        {
                            gc.ErrorText = "Nem létező kód érték!";
                            break;
                        }

                        // NEV receives the code as an int, the same type used at load time, so the
                        // name column and the code column now point to the same deduction.
                        gr.Cells[NEV.Name].Value = kod;
                        gr.Cells[NEV.Name].ErrorText =
                        gc.ErrorText = "";
                    }
                    break;
                //LEVFT
                case "LEVFT":
                    {
                        // An empty amount is allowed. Only a non-empty text that
                        // Segedeszkoz.tryToDecimal rejects gets an error. The same rule applies to
                        // each numeric column below.
                        if (formattedValue != "" && !Segedeszkoz.tryToDecimal(formattedValue))
                        {
                            gc.ErrorText = "Hibas érték!";
                            break;
                        }
                        gc.ErrorText = "";
                    }
                    break;
                //LEVSZAZ
                case "LEVSZAZ":
                    {
                        // Percentages follow the same rule, with no range check beyond the decimal
                        // test.
                        if (formattedValue != "" && !Segedeszkoz.tryToDecimal(formattedValue))
                        {
                            gc.ErrorText = "Hibas érték!";
                            break;
                        }
                        gc.ErrorText = "";
                    }
                    break;
                //LEVSZAZMIN
                case "LEVSZMIN":
                    {
                        // The minimum amount is only checked for being a decimal; it is not
                        // compared with the other columns.
                        if (formattedValue != "" && !Segedeszkoz.tryToDecimal(formattedValue))
                        {
                            gc.ErrorText = "Hibas érték!";
                            break;
                        }
                        gc.ErrorText = "";
                    }
                    break;
                //SZAZMAX
                case "SZAZMAX":
                    {
                        // The percentage cap is not compared with the percentage itself; only its
                        // format is checked.
                        if (formattedValue != "" && !Segedeszkoz.tryToDecimal(formattedValue))
                        {
                            gc.ErrorText = "Hibas érték!";
                            break;
                        }
                        gc.ErrorText = "";
                    }
                    break;
                //LEVMAX
                case "LEVMAX":
                    {
                        // The amount cap likewise gets only the format check, whatever the other
                        // amounts in the row.
                        if (formattedValue != "" && !Segedeszkoz.tryToDecimal(formattedValue))
                        {
                            gc.ErrorText = "Hibas érték!";
                            break;
                        }
                        gc.ErrorText = "";
                    }
                    break;
                //LEVTILTMER
                case "LEVTILTMER":
                    {
                        // The seizure-limit value passes when empty or when it reads as a decimal;
                        // otherwise the cell is flagged.
                        if (formattedValue != "" && !Segedeszkoz.tryToDecimal(formattedValue))
                        {
                            gc.ErrorText = "Hibas érték!";
                            break;
                        }
                        gc.ErrorText = "";
                    }
                    break;
            }
        }
        #endregion Levonas
    }
}
