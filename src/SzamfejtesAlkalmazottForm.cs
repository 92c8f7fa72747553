/*
 * Runs the employee pay-run form: it copies the stored and calculated values of the current pay
 * record (szamfejtes.szDB) into its controls, reacts when the sub-dialogs it opens are closed, and
 * saves the record. Each button handler disables this form and opens a popup, and the matching
 * close handler re-enables it, runs Szamol, closes the popup and moves focus to the next step.
 * Szamol has to run before FormAdatokFrissitese, because the refresh only reads values from szDB
 * and never computes them. Saving runs a chain of warnings, a duplicate check against the
 * database, validation and a leave check before the final save.
 */
using ClassExtensions;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class SzamfejtesAlkalmazottForm : SzamfejtesAlapForm
    {
        /// <summary>
        /// Only reads szDB and writes control texts, values, visibility and tooltips, so it shows
        /// whatever the last Szamol left in the record. JogviszonyBezarEvent calls it after Szamol
        /// and KontrollokInitializalasa; being virtual, a derived form can replace it.
        /// </summary>
        protected virtual void FormAdatokFrissitese()
        {
            kifnapTextBox.Text = szamfejtes.szDB.KIFNAP.toStringSpecHu().ToString();
            tavolletFTextBox.Text = szamfejtes.szDB.FizTavolletNapokSzama.toStringHu().ToString();
            tavolletFOraTextBox.Text = szamfejtes.szDB.FizetettTavolletOrakSzama.toStringHu().ToString();
            // The unpaid-absence box shows more than the stored count: KiesoNapokSzama() is added
            // to it. For example, 2 stored days plus 3 lost days display as 5.
            tavolletNFTextBox.Text = (szamfejtes.szDB.NemFizTavolletNapokSzama + szamfejtes.KiesoNapokSzama()).toStringHu().ToString();

            // The cost-centre selector is set only when the company's KELLKTG is not Nincs1. A
            // record without KTGHELY selects the empty key.
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
            {
                kltsHelyListaControl.KivalasztottAzon = szamfejtes.szDB.KTGHELY != null ? szamfejtes.szDB.KTGHELY.Kod.ToString() : "";
            }

            // Each calc box gets two values, the calculated one in ValueDecimal and the manually
            // entered one in ValueDecimal_Kezi.
            LedolgozottNapokCalcBox.ValueDecimal = szamfejtes.szDB.LedolgozottNapokSzama;
            LedolgozottNapokCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.KeziLedolgozottNapokSzama;
            LedolgozottOrakCalcBox.ValueDecimal = szamfejtes.szDB.LedolgozottOrakSzama;
            LedolgozottOrakCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.KeziLedolgozottOrakSzama;
            LedolgozotIdoreCalcBox.ValueDecimal = szamfejtes.szDB.AlapBer;
            LedolgozotIdoreCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.KeziAlapBer;
            // The difference row appears only when ElteroBeosztasKulonbozet has a value and the
            // pay run is not a SzamfejtesEgyszerusitett. Its sign picks the label text: a negative
            // value gets the first text, zero or a positive value gets the second.
            if (szamfejtes.szDB.ElteroBeosztasKulonbozet != null && !(szamfejtes is SzamfejtesEgyszerusitett))
            {
                elteroBeosztasKulonbozetLabel.Text = szamfejtes.szDB.ElteroBeosztasKulonbozet < 0 ? "-ebből idősz.v.elsz.ledolg.időre:" : "-ebből beosztás nélküli időre:";
                elteroBeosztasKulonbozetTextBox.Visible = elteroBeosztasKulonbozetLabel.Visible = true;
                elteroBeosztasKulonbozetTextBox.ValueDecimal = (decimal)szamfejtes.szDB.ElteroBeosztasKulonbozet;
            }
            else
            {
                elteroBeosztasKulonbozetTextBox.Visible = elteroBeosztasKulonbozetLabel.Visible = false;
            }
            tavIdoCalcBox.Text = szamfejtes.szDB.FizTavolletBere.toStringHu().ToString();
            teljBerOCalcBox.Value = szamfejtes.szDB.TeljesitmenyBer.toStringHu().ToString();
            berpotlekTextBox.Value = szamfejtes.szDB.BerpotlekokBere.toStringHu().ToString();
            BetegszabadsagraJaroDijCalcBox.Text = szamfejtes.szDB.BetegSzabEllatasDija.toStringHu().ToString();

            osszesJovedelemCalcBox.Value = szamfejtes.szDB.OsszesBer.toStringHu().ToString();
            nemRendszTextBox.Text = szamfejtes.szDB.NemRendszeresJovedelemDija.toStringHu().ToString();
            // Each SZEJUT item counts with its manual KeziOsszeg when that is set, and with OSSZEG
            // otherwise. For example, items (null, 1000) and (1500, 1200) add up to 1000 + 1500 =
            // 2500.
            egyebJuttOsszegTextBox.Text = szamfejtes.szDB.SZEJUT.Sum(s => s.KeziOsszeg ?? s.OSSZEG).toStringHu().ToString();
            levonasokOsszegTextBox.Text = (szamfejtes.szDB.LevonasokDijaAdoAlap + szamfejtes.szDB.LevonasokDijaNemAdoAlap).toStringHu().ToString();
            tbEllatasokTextBox.Text = szamfejtes.szDB.SZTBEL.Sum(s => s.ELLATAS).toStringHu().ToString();
            // Missing foreign-work amounts are displayed as 0.
            AdokotelesOsszegCalcBox.ValueDecimal = szamfejtes.szDB.KulfoldonDolgozikAdokotelesOsszeg ?? 0;
            KulfoldonDolgozikJarulekAlapCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.KeziKulfoldonDolgozikJarulekAlap;
            KulfoldonDolgozikJarulekAlapCalcBox.ValueDecimal = szamfejtes.szDB.KulfoldonDolgozikJarulekAlap ?? 0;
            // Which tax-exempt amount fills AdomentesOsszegCalcBox depends on
            // SzakkepzesiSzerzodes. The matching Kezi flag decides whether the amount goes into
            // the manual slot or the calculated slot, and a null flag counts as false.
            if (szamfejtes.szDB.SzakkepzesiSzerzodes)
            {
                if (szamfejtes.szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi ?? false)
                {
                    AdomentesOsszegCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJA;
                }
                else
                {
                    AdomentesOsszegCalcBox.ValueDecimal = szamfejtes.szDB.SzakkepzesiSzerzodesAdomentesOsszegSZJA;
                }
                // The box for SzakkepzesiSzerzodesMtSzerintBere is filled only when the MtSzerint
                // flag is true. Otherwise it keeps its earlier content.
                if (szamfejtes.szDB.SzakkepzesiSzerzodesMtSzerint ?? false)
                {
                    if (szamfejtes.szDB.SzakkepzesiSzerzodesMtSzerintBereKezi ?? false)
                    {
                        SzakkepzesiSzerzodesMtSzerintBereCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.SzakkepzesiSzerzodesMtSzerintBere;
                    }
                    else
                    {
                        SzakkepzesiSzerzodesMtSzerintBereCalcBox.ValueDecimal = szamfejtes.szDB.SzakkepzesiSzerzodesMtSzerintBere ?? 0;
                    }
                }
            }
            else
            {
                if (szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJAKezi ?? false)
                {
                    AdomentesOsszegCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJA;
                }
                else
                {
                    AdomentesOsszegCalcBox.ValueDecimal = szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJA;
                }
            }

            szjaLabel.Text = szamfejtes.szDB.SZJAMerteke.toStringHu().ToString();
            csalKedvLabel.Text = szamfejtes.szDB.EltartottKedvezmenyErteke.toStringHu().ToString();
            // The label shows the sum of the four family-allowance amounts, and the tooltip lists
            // each one formatted with toStringHu(12).
            csalJarKedvLabel.Text = (szamfejtes.szDB.CsaladiKedvNyugdijjarOsszeg + szamfejtes.szDB.CsaladiKedvPenzbenijarOsszeg + szamfejtes.szDB.CsaladiKedvTermbenijarOsszeg + szamfejtes.szDB.CsaladiKedvTbJarulekOsszeg).toStringHu().ToString();
            toolTip_auto.SetToolTip(csalJarKedvLabel, $"term.:{szamfejtes.szDB.CsaladiKedvTermbenijarOsszeg.toStringHu(12)}\npenz.:{szamfejtes.szDB.CsaladiKedvPenzbenijarOsszeg.toStringHu(12)}\nnyug.:{szamfejtes.szDB.CsaladiKedvNyugdijjarOsszeg.toStringHu(12)}\ntb.:  {szamfejtes.szDB.CsaladiKedvTbJarulekOsszeg.toStringHu(12)}");

            // egyebKedv adds up every allowance that is present, and the tooltip gets one line per
            // allowance. For example, a mothers' allowance of 10000 and the under-25 allowance of
            // 5000 give a label of 15000 and a two-line tooltip.
            decimal egyebKedv = 0m;
            string egyebKedvekTooltip = "";
            // Only one of the three mothers' texts is used, chosen in order: the 2-child flag
            // first, then the 3-child flag, otherwise the 4-or-more text. All three show the same
            // Anya4GyermekSZJAKedvOsszeg amount.
            if (szamfejtes.szDB.VanAnyakGyermekKedv)
            {
                if (szamfejtes.szDB.VanAnyak2gyermekKedv)
                {
                    egyebKedvekTooltip += $"2 gyerm. anyák kedvezménye:\t\t{szamfejtes.szDB.Anya4GyermekSZJAKedvOsszeg.toStringHu(10)}\n";
                }
                else if (szamfejtes.szDB.VanAnyak3gyermekKedv)
                {
                    egyebKedvekTooltip += $"3 gyerm. anyák kedvezménye:\t\t{szamfejtes.szDB.Anya4GyermekSZJAKedvOsszeg.toStringHu(10)}\n";
                }
                else
                {
                    egyebKedvekTooltip += $"4 v.több gyerm.anyák kedvezménye:\t\t{szamfejtes.szDB.Anya4GyermekSZJAKedvOsszeg.toStringHu(10)}\n";
                }
                egyebKedv += szamfejtes.szDB.Anya4GyermekSZJAKedvOsszeg;
            }
            if (szamfejtes.szDB.VanFiatalKedvezmeny)
            {
                egyebKedvekTooltip += $"25 év alatti kedvezménye:\t\t{szamfejtes.szDB.FiatalKedvezmenySZJAKedvOsszeg.toStringHu(10)}\n";
                egyebKedv += szamfejtes.szDB.FiatalKedvezmenySZJAKedvOsszeg;
            }
            // The marriage allowance and the CSED/GYED amount are included only when they are
            // greater than zero. The CSED/GYED value is cast to decimal both for the tooltip and
            // for the sum.
            if (szamfejtes.szDB.HazasKedvezmenyErteke > 0)
            {
                egyebKedvekTooltip += $"Első házasok kedvezménye:\t\t{szamfejtes.szDB.HazasKedvezmenyErteke.toStringHu(10)}\n";
                egyebKedv += szamfejtes.szDB.HazasKedvezmenyErteke;
            }
            if (szamfejtes.szDB.VanAnya30Kedvezmeny)
            {
                egyebKedvekTooltip += $"30 év alatti anyák kedvezménye:\t\t{szamfejtes.szDB.Anya30KedvezmenySZJAKedvOsszeg.toStringHu(10)}\n";
                egyebKedv += szamfejtes.szDB.Anya30KedvezmenySZJAKedvOsszeg;
            }
            if (szamfejtes.szDB.CSEDGYEDSZJAKedvErteke > 0)
            {
                egyebKedvekTooltip += $"CSED,GYED,ÖDF kedvezménye:\t\t{((decimal)szamfejtes.szDB.CSEDGYEDSZJAKedvErteke).toStringHu(10)}\n";
                egyebKedv += (decimal)szamfejtes.szDB.CSEDGYEDSZJAKedvErteke;
            }
            egyebKedvekLabel.Text = egyebKedv.toStringHu().ToString();
            // The same tooltip text is attached both to the value label and to its static caption.
            toolTip_auto.SetToolTip(egyebKedvekLabel, egyebKedvekTooltip);
            toolTip_auto.SetToolTip(egyebKedvekLabelStatikus, egyebKedvekTooltip);

            fogyKedvLabel.Text = szamfejtes.szDB.SzemelyiKedvErteke.toStringHu().ToString();
            nyugdJarLabel.Text = szamfejtes.szDB.NyugdijjJarulekOsszeg.toStringHu().ToString();
            termEBjarLabel.Text = szamfejtes.szDB.TermEgeszsegBiztJarulekOsszeg.toStringHu().ToString();
            // The tooltip of the in-kind health label shows the total of the three contributions:
            // in-kind, cash and labour-market.
            toolTip_auto.SetToolTip(termEBjarLabel, (szamfejtes.szDB.TermEgeszsegBiztJarulekOsszeg + szamfejtes.szDB.PenzbeliEgeszsegBiztJarulekOsszeg + szamfejtes.szDB.MunkaeroPiaciJarulekOsszeg).toStringHu());
            penzEBjarLabel.Text = szamfejtes.szDB.PenzbeliEgeszsegBiztJarulekOsszeg.toStringHu().ToString();
            munkPiaciJarLabel.Text = szamfejtes.szDB.MunkaeroPiaciJarulekOsszeg.toStringHu().ToString();
            // The private-person social tax row is hidden when the amount is exactly 0m. In that
            // case its text is not updated.
            if (szamfejtes.szDB.SzochjMaganszemelyOsszeg == 0m)
            {
                SzochjMaganszemelyOsszegLabelStatikus.Visible = false;
                SzochjMaganszemelyOsszegLabel.Visible = false;
            }
            else
            {
                SzochjMaganszemelyOsszegLabelStatikus.Visible = true;
                SzochjMaganszemelyOsszegLabel.Visible = true;
                SzochjMaganszemelyOsszegLabel.Text = szamfejtes.szDB.SzochjMaganszemelyOsszeg.toStringHu().ToString();
            }
            kifizetendoTextBox.Text = Segedeszkoz.KifizetendoBerfizModSzerint(szamfejtes.szDB);
            // KIVASzerintAdozik() chooses which employer tax set is displayed. When the discount
            // base or discount is non-zero, the label uses the "amount/discount" format, for
            // example "50 000/10 000"; otherwise it shows the amount alone.
            if (szamfejtes.KIVASzerintAdozik())
            {
                szochoKIVAAdoLabel.Text = szamfejtes.szDB.KIVAKedvAlap == 0 ? $"{szamfejtes.szDB.KIVAAdoOsszeg.toStringHu()}" : $"{szamfejtes.szDB.KIVAAdoOsszeg.toStringHu()}/{Szamfejtes.KIVAKedvezmenyOsszege(szamfejtes.szDB).toStringHu()}";
                SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Text = szamfejtes.szDB.KIVAMunkaltatoBerenKivuliOsszeg.toStringHu().ToString();
                SzochjKIVANEMBerenkivuliOsszeg.Text = szamfejtes.szDB.KIVAMunkaltatoNEMBerenKivuliOsszeg.toStringHu().ToString();
            }
            else
            {
                // Outside KIVA the displayed tax is SzocHoOsszeg plus the apprentice amount, with
                // SzocHoKedvezmeny appended after a slash when it is non-zero.
                szochoKIVAAdoLabel.Text = szamfejtes.szDB.SzocHoKedvezmeny == 0 ? $"{(szamfejtes.szDB.SzocHoOsszeg + szamfejtes.szDB.SzochjMunkaltatoSzakmunkasTanuloOsszeg).toStringHu()}" : $"{(szamfejtes.szDB.SzocHoOsszeg + szamfejtes.szDB.SzochjMunkaltatoSzakmunkasTanuloOsszeg).toStringHu()}/{szamfejtes.szDB.SzocHoKedvezmeny.toStringHu()}";
                SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Text = szamfejtes.szDB.SzochjMunkaltatoBerenKivuliOsszeg.toStringHu().ToString();
                SzochjKIVANEMBerenkivuliOsszeg.Text = szamfejtes.szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg.toStringHu().ToString();
            }
            szjaCegLabel.Text = (szamfejtes.szDB.SZJAMunkaltatoBerenKivuli + szamfejtes.szDB.SZJAMunkaltatoNemBerenKivuli).toStringHu().ToString();
            // The EKHO total combines the record's four EKHO amounts with the same four amounts
            // summed over every SZEJUT item.
            ekhoLabelOssz.Text = (szamfejtes.szDB.EKHOSZJAMaganszemelyOszeg + szamfejtes.szDB.EKHOTbJarulekMaganszemelyOsszeg + szamfejtes.szDB.EKHOEGTOsszeg + szamfejtes.szDB.EKHONyugdijasOssszeg + szamfejtes.szDB.SZEJUT.Sum(s => s.EKHOEGTOsszeg + s.EKHONyugdijasOssszeg + s.EKHOSZJAMaganszemelyOszeg + s.EKHOTbJarulekMaganszemelyOsszeg)).toStringHu().ToString();
            // The tax-exempt row is shown if at least one of three conditions holds. Its value
            // sums three sources, with a missing foreign-work amount counted as 0.
            if (!szamfejtes.szDB.OsztonDijas && !szamfejtes.KulfoldonDolgozikAktualisHonapban && !szamfejtes.SzakmunkasTanulo())
            {
                adomentesLabelStatikus.Visible = false;
                adomentesLabel.Visible = false;
            }
            else
            {
                adomentesLabelStatikus.Visible = true;
                adomentesLabel.Visible = true;
                adomentesLabel.Text = (szamfejtes.szDB.OsztondijasAdomentesOsszeg + (szamfejtes.szDB.KulfoldonDolgozikAdomentesOsszeg ?? 0) + szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJA).toStringHu().ToString();
            }
            // The static Szamfejtes.TBJ56ASzerint() picks the source fields. TbJarLabel shows the
            // total minus the company-borne part, for example 20000 - 5000 = 15000, and null parts
            // in the TBJA56 branch count as 0.
            if (Szamfejtes.TBJ56ASzerint())
            {
                TbJarLabel.Text = ((szamfejtes.szDB.TBJA56BiztFoglJarulekOsszeg ?? 0) - (szamfejtes.szDB.INTCegetTerheloTbJarulekOsszeg ?? 0)).toStringHu().ToString();
                CegetTerheloTbJarLabel.Text = (szamfejtes.szDB.INTCegetTerheloTbJarulekOsszeg ?? 0).toStringHu().ToString();
            }
            else
            {
                TbJarLabel.Text = (szamfejtes.szDB.TbJarulekOsszeg - szamfejtes.szDB.CegetTerheloTbJarulekOsszeg).toStringHu().ToString();
                CegetTerheloTbJarLabel.Text = szamfejtes.szDB.CegetTerheloTbJarulekOsszeg.toStringHu().ToString();
            }
            // Only in pay-advance mode, and only when the record holds a deduction ID, is that ID
            // selected in the list.
            if (berEloleg)
            {
                if (szamfejtes.szDB.BerelolegLevonasAzonosito.HasValue)
                {
                    berElolegLevonasJogcimListaControl.KivalasztottAzon = szamfejtes.szDB.BerelolegLevonasAzonosito.GetValueOrDefault(1).ToString();
                }
            }
            // The EU contribution labels are hidden every time this method runs.
            EUSzolgJarulekLabel.Visible = false;
            EUSzolgJarulekLabelStatikus.Visible = false;
            toolTip_auto.SetToolTip(LedolgozotIdoreLabel, NapokOrakMagyarazat(false));
        }

        /// <summary>
        /// Re-enables the form that JogviszonyButton_Click disabled. The pay run is recalculated
        /// and redisplayed only when the dialog returned OK and the user accepted the refresh. If
        /// Figyelmeztetesek returns true, Szamol runs a second time. Focus returns to kifnapTextBox
        /// in every case.
        /// </summary>
        private void JogviszonyBezarEvent()
        {
            Enabled = true;
            if (jogviszonyTorzsForm.DialogResult == DialogResult.OK && JogviszonybolUjraInitializalKerdes())
            {
                Szamol();
                if (Figyelmeztetesek(CsakMegtekintes, szamfejtes))
                {
                    Szamol();
                }
                KontrollokInitializalasa();
                FormAdatokFrissitese();
            }
            ActiveControl = kifnapTextBox;
        }

        /// <summary>
        /// Returns false without asking in read-only or pay-advance mode. On Yes it calls
        /// UjraInitializalas before returning true, so the caller's Szamol works on the reloaded
        /// employment data.
        /// </summary>
        protected bool JogviszonybolUjraInitializalKerdes()
        {
            if (CsakMegtekintes)
                return false;
            if (berEloleg)
                return false;
            if (MsgBox.Show("Frissíteni akarja az adatokat a jogviszonyból? (vagy a számfejtésben eltárolt adatokat használja) Frissítés esetén a kapcsolódó adatokat mint távollét, bérpótlék, egyéb juttatás stb. nem írja felül a rendszer, ezért ha ezeket érintő adat is változik (mint ki/belépés, utolsó munkanap, huzamosabb távollét, bankszámlaszám) a számfejtést törölni kell majd újra számfejteni!", "Megerősítés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.Yes)
            {
                szamfejtes.UjraInitializalas();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Close handlers share one order: re-enable this form (the opener disabled it),
        /// recalculate, close the popup, then move focus to the next input step.
        /// </summary>
        private void TeljesitmenyBerBezarEvent()
        {
            Enabled = true;
            Szamol();
            TeljesitmenyBerForm.Close();
            ActiveControl = BerPotlekButton;
        }

        /// <summary>
        /// In editable mode three calls run before recalculation: public holidays go into paid
        /// absence, the calendar is copied, and work and holiday days are taken from the personal
        /// calendar. The overtime and frame-end warnings then check the new figures.
        /// </summary>
        private void NaptarBezarEvent()
        {
            if (!CsakMegtekintes)
            {
                szamfejtes.UnnepnapokNaptarbolFizetettTavolletbe();
                szamfejtes.NaptarMasolasa();
                szamfejtes.MunkaEsUnnepnapokSzemelyesNaptarbol();
            }
            Enabled = true;
            Szamol();
            TulorakMaximalisSzamaEllenorzes(CsakMegtekintes, szamfejtes);
            KerethoVegeFigyelmeztetes(CsakMegtekintes, szamfejtes);
            ActiveControl = FizetettTavolletButton;
        }

        /// <summary>
        /// Work and holiday days are re-read from the personal calendar so that Szamol sees the
        /// changed paid absences.
        /// </summary>
        private void FizTavolBezarEvent()
        {
            szamfejtes.MunkaEsUnnepnapokSzemelyesNaptarbol();
            Enabled = true;
            Szamol();
            FizTavolForm.Close();
            ActiveControl = NemFizetettTavolletButton;
        }

        private void NemFizTavolBezarEvent()
        {
            Enabled = true;
            Szamol();
            NemFizTavolForm.Close();
            // Focus moves to the next tab-stop control after the unpaid-absence button, wrapping
            // around at the end.
            SelectNextControl(NemFizetettTavolletButton, true, true, true, true);
        }

        private void EgyebjuttatBezarEvent()
        {
            Enabled = true;
            Szamol();
            EgyebjuttatForm.Close();
            // Focus skips the TB benefits button when it is disabled and goes to deductions
            // instead.
            if (TBEllatasokButton.Enabled)
            {
                ActiveControl = TBEllatasokButton;
            }
            else
            {
                ActiveControl = LevonasokButton;
            }
        }

        private void NemRendszeresBezarEvent()
        {
            Enabled = true;
            Szamol();
            NemRendszeresForm.Close();
            ActiveControl = EgyebJuttatasokButton;
        }

        private void TBEllatasBezarEvent()
        {
            Enabled = true;
            Szamol();
            TBEllatasForm.Close();
            ActiveControl = LevonasokButton;
        }

        private void LevonasBezarEvent()
        {
            Enabled = true;
            Szamol();
            LevonasForm.Close();
            ActiveControl = SzamolButton;
        }

        private void BerpotlekBezarEvent()
        {
            Enabled = true;
            Szamol();
            BerpotlekForm.Close();
            ActiveControl = BetegszabadsagraJaroDijCalcBox;
        }

        /// <summary>
        /// In read-only mode the form raises BezarEvent and closes without saving. Otherwise the
        /// warnings run in a fixed order. Some only inform the user, while others stop the save: a
        /// false result from the leave, TB or EKHO checks, or a true result from
        /// TeljesitmenyberOraszamEllenrozes.
        /// </summary>
        private void MentesButton_Click(object sender, EventArgs e)
        {
            if (CsakMegtekintes)
            {
                BezarEvent?.Invoke();
                Close(MegjelenitesiMod.Lentrol);
                return;
            }
            if (!UtolsoHonapSzabadsagFigyelmeztetes())
                return;
            TulorakMaximalisSzamaEllenorzes(CsakMegtekintes, szamfejtes);
            KerethoVegeFigyelmeztetes(CsakMegtekintes, szamfejtes);
            if (!TBEllatasFigyelmeztetes(false, szamfejtes, true))
            {
                return;
            }
            if (TeljesitmenyberOraszamEllenrozes(CsakMegtekintes, szamfejtes, false))
            {
                return;
            }
            KifutoLevonasFigyelmeztetes(CsakMegtekintes, szamfejtes);
            LakahatasiTamogatasFigyelmeztetes(CsakMegtekintes, szamfejtes, false);
            if (!EKHOsKilepobeiranyitottFigyelmeztetes(CsakMegtekintes, szamfejtes, true))
                return;
            // The record is recalculated before the duplicate check and the save, so the stored
            // values match the latest inputs.
            Szamol();
            Control hibasControl;
            if (!berEloleg)
            {
                // Re-reads every other pay run with the same employment link, period, current flag
                // and mid-month flag from the database before saving, so rows saved from another
                // workstation are seen; one such row means a duplicate and the save is refused.
                SZAMFEJT ez = szamfejtes.szDB;
                // The query looks for other records with the same JOGAZON, IDOSZAK, AKTUALIS and
                // HOKOZI, excluding this record's own SZAMFAZON.
                System.Linq.IQueryable<SZAMFEJT> xszamfejt = Adatbazis.DB.DbForintBer.SZAMFEJT.Where(sz => sz.JOGAZON == ez.JOGAZON && sz.IDOSZAK == ez.IDOSZAK && sz.AKTUALIS == ez.AKTUALIS && sz.HOKOZI == ez.HOKOZI && sz.SZAMFAZON != ez.SZAMFAZON);
                Adatbazis.DB.Ujratolt(xszamfejt);
                if (xszamfejt.Count() > 0)
                {
                    MsgBox.Hiba("Egy másik munkaállomásról időközben felvittek egy számfejtést azonos paraméterekkel, így ezt a számfejtést nem tudja elmenteni!", "Hiba!");
                    return;
                }
            }
            // A first save happens before validation. If validation finds an erroneous control,
            // HibasKontrolKezeles receives it and the method returns without stamping
            // MODDATE/MODNEV or running the final save.
            Adatbazis.DB.SaveDB(true, true);
            ValidateChildren(tabControl);
            if (!this.NincsHiba(errorProviderAll, out hibasControl))
            {
                HibasKontrolKezeles(hibasControl);
                return;
            }
            if (!berEloleg)
            {
                // A negative remaining balance means overuse, shown as a positive number. For
                // example, -1.5 displays as 1.5 with toStringHu(0, 2). The question is asked only
                // for a new pay run. Yes is the default button here, and No is the default for the
                // sick-leave question.
                decimal felhasznaltHibasSzabadsag = szamfejtes.FelhasznalhatoSzabadsag();
                if (UjSzamfejtes && felhasznaltHibasSzabadsag < 0)
                {
                    if (MsgBox.Show($"A személy {(-1 * felhasznaltHibasSzabadsag).toStringHu(0, 2)} nappal több szabadságot vett ki! Menti a számfejtést?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.No)
                    {
                        return;
                    }
                }

                decimal felhasznaltHibasBetegszabadsag = szamfejtes.FelhasznalhatoBetegszabadsag();
                if (UjSzamfejtes && felhasznaltHibasBetegszabadsag < 0)
                {
                    if (MsgBox.Show($"A személy {(-1 * felhasznaltHibasBetegszabadsag)} nappal több betegszabadságot használt fel! Menti a számfejtést?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.No)
                    {
                        return;
                    }
                }
            }
            // The modification time and the current user's name are stamped just before the final
            // save.
            szamfejtes.szDB.MODDATE = DateTime.Now;
            szamfejtes.szDB.MODNEV = Globalis.Felhasznalo.Nev;
            try
            {
                Adatbazis.DB.SaveDB(true, true);
            }
            catch (Exception ex)
            {
                Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, true);
                MsgBox.Show($"Hiba a mentés közben: {ex.Message}({(ex.InnerException != null ? ex.InnerException.Message : "")})", "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                return;
            }
            // Only after a successful save does the form raise BezarEvent and close with the
            // Lentrol display mode.
            BezarEvent?.Invoke();
            Close(MegjelenitesiMod.Lentrol);
        }

        private void NemFizetettTavolletButton_Click(object sender, EventArgs e)
        {
            // This form stays disabled until NemFizTavolBezarEvent re-enables it.
            Enabled = false;
            NemFizTavolForm = new Szamfejtes_NemFizTavol(szamfejtes, CsakMegtekintes);
            NemFizTavolForm.BezarEvent += new Szamfejtes_NemFizTavol.BezarEventHandler(NemFizTavolBezarEvent);
            PopupFormBeallitas(NemFizTavolForm, MegjelenitesiMod.Fentrol);
        }

        private void JogviszonyButton_Click(object sender, EventArgs e)
        {
            Enabled = false;
            // The employment form is opened on the record's JOGVISZONY. Its close event leads to
            // JogviszonyBezarEvent, which decides whether to reload.
            jogviszonyTorzsForm = new JogviszonyTorzsForm(szamfejtes.szDB.JOGVISZONY, null);
            jogviszonyTorzsForm.JogviszonyTorzsBezarEvent += JogviszonyBezarEvent;
            PopupFormBeallitas(jogviszonyTorzsForm, MegjelenitesiMod.Balrol);
        }
    }
}
