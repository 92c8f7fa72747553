/*
 * This partial form shows and edits one settlement for a juttatas record, whose stored data sits
 * in szamfejtes.szDB. FormAdatokFrissitese copies values from szDB and juttatas into the controls
 * and shows only the result labels that the juttatas calculation mode (SzamitasiMod) uses; it also
 * writes zeros or nulls back into szDB for fields that the current juttatas type does not use. The
 * deduction and relationship buttons open popup forms and disable this form. The matching close
 * handlers re-enable it and rerun Szamol. Saving runs the warnings, then Szamol, then an EKHO
 * limit check, then the minimum-wage question, then control validation, and finally copies the
 * header fields into szDB and calls Adatbazis.DB.SaveDB. Keyboard shortcuts are routed to the same
 * buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
	public partial class SzamfejtesEgyebForm : SzamfejtesAlapForm
	{
		/// <summary>
		/// Refreshes every control from szDB and juttatas, so it can run again after any
		/// recalculation. It also changes szDB by clearing dividend-advance and other-sourced
		/// amounts when the juttatas does not use them. The first part sets the values, the second
		/// hides all result labels and then shows them per mode, and the last part fills the label
		/// texts.
		/// </summary>
		private void FormAdatokFrissitese()
		{
			kifnapTextBox.Text = szamfejtes.szDB.KIFNAP.toStringSpecHu();

			// The cost-centre selection is only touched when the company's KELLKTG setting is not
			// Nincs1. A null KTGHELY selects the empty id.
			if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
				kltsHelyListaControl.KivalasztottAzon = szamfejtes.szDB.KTGHELY != null ? szamfejtes.szDB.KTGHELY.Kod.ToString() : "";

			// When UresLegyenaJogcim is set, the list selection is cleared instead of selecting
			// juttatas.EGYEBAZ.
			if (UresLegyenaJogcim)
				EgyebJuttatasokListaControl.KivalasztottElem = "";
			else
				EgyebJuttatasokListaControl.KivalasztottAzon = juttatas.EGYEBAZ.ToString();

			BruttoJovedelemCalcBox.ValueDecimal = juttatas.OSSZEG;
			// KeziOsszeg goes into the box's separate _Kezi value, next to the OSSZEG value; the
			// tax-base box below is filled the same way.
			BruttoJovedelemCalcBox.ValueDecimal_Kezi = juttatas.KeziOsszeg;

			AdoalapCalcBox.ValueDecimal = juttatas.AdoAlap;
			AdoalapCalcBox.ValueDecimal_Kezi = juttatas.KeziAdoAlap;

			OsztalekelolegAlapCalcBox.ValueDecimal = szamfejtes.szDB.EgyebOsztalekElolegAlapja;

			OsztalekelolegAdoCalcBox.ValueDecimal = szamfejtes.szDB.EgyebOsztalekElolegAdoja;

			// The target-year fields are nullable and show as zero when null.
			OsztalekelolegTargyeviAdoCalcBox.ValueDecimal = szamfejtes.szDB.EgyebOsztalekElolegAdojaTargyevi ?? decimal.Zero;

			OsztalekelolegTargyeviAlapCalcBox.ValueDecimal = szamfejtes.szDB.EgyebOsztalekElolegAlapjaTargyevi ?? decimal.Zero;

			MashonnanHozotSzochjMagCalcBox.ValueDecimal = szamfejtes.szDB.MashonnanHozottSzochjMaganszemelyOsszeg;

			if (juttatas.OsztalekTipus)
			{
				OsztalekelolegGroupBox.Enabled = OsztalekelolegGroupBox.Visible = true;
			}
			else
			{
				// Leaving dividend type resets both current-year amounts to zero and both
				// target-year amounts to null, so these values are not kept in the record that is
				// later saved.
				OsztalekelolegGroupBox.Enabled = OsztalekelolegGroupBox.Visible = false;
				szamfejtes.szDB.EgyebOsztalekElolegAdoja = decimal.Zero;
				szamfejtes.szDB.EgyebOsztalekElolegAdojaTargyevi = null;
				szamfejtes.szDB.EgyebOsztalekElolegAlapja = decimal.Zero;
				szamfejtes.szDB.EgyebOsztalekElolegAlapjaTargyevi = null;
			}

			if (juttatas.SzochjMaganszemelyKoteles)
			{
				MashonnanHozotSzochjMagCalcBox.Visible = MashonnanHozotSzochjMagLabel.Visible = true;
			}
			else
			{
				// Hiding the other-sourced amount also zeroes it in szDB, which works the same way
				// as the dividend fields above.
				MashonnanHozotSzochjMagCalcBox.Visible = MashonnanHozotSzochjMagLabel.Visible = false;
				szamfejtes.szDB.MashonnanHozottSzochjMaganszemelyOsszeg = decimal.Zero;
			}

			// Shows the combined deduction total: an AdoAlap part of 1000 plus a NemAdoAlap part
			// of 500 displays 1500.
			levonasokTextBox.Text = (szamfejtes.szDB.LevonasokDijaAdoAlap + szamfejtes.szDB.LevonasokDijaNemAdoAlap).toStringHu(0, 0, false);

			// Summing as decimal? and falling back to 0m gives 0 when SZTBEL has no items.
			tbEllatasokTextBox.Text = (szamfejtes.szDB.SZTBEL.Sum(s => (decimal?)s.ELLATAS) ?? 0m).toStringHu(0, 0, false);

			//alapból nem látszik semmi:
			KedvezmenyekLabel.Visible = false;
			EgyebNemPenzbeliLabel.Visible = false;
			SzochjMaganszemelyOsszegLabel.Visible = SzochjMaganszemelyOsszegLabelStatikus.Visible = false;
			LeNemVonSZJALabel.Visible = LeNemVonSZJALabelStatikus.Visible = false;
			nyugdJarLabel.Visible = nyugdJarLabelStatikus.Visible = false;
			termEBjarLabel.Visible = termEBjarLabelStatikus.Visible = false;
			penzEBjarLabel.Visible = penzEBjarLabelStatikus.Visible = false;
			TbJarLabelStatikus.Visible = TbJarLabel.Visible = false;
			szjaLabel.Visible = szjaLabelStatikus.Visible = false;
			ekhoMaganszemelyLabel.Visible = EKHOMaganszemelyLabelStatikus.Visible = false;
			OsztalekElolegLabel.Visible = OsztalekElolegLabelStatikus.Visible = false;
			csalKedvLabel.Visible = csalKedvLabelStatikus.Visible = false;
			egyebKedvekLabel.Visible = egyebKedvekLabelStatikus.Visible = false;
			szemKedvLabel.Visible = szemKedvLabelStatikus.Visible = false;
			CsaladiJarKedvLabel.Visible = csalJarKedvLabel.Visible = false;
			SZOCHOKIVALabel.Visible = SZOCHOKIVALabelStatikus.Visible = false;
			berenKivSZJALabel.Visible = berenKivSZJALabelStatikus.Visible = false;
			nemBerenKivSZJALabel.Visible = nemBerenKivSZJALabelStatikus.Visible = false;
			SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Visible = SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Visible = false;
			osszevonandoSzochjLabelStatikus.Visible = osszevonandoSzochjLabel.Visible = false;
			SzochjKIVANEMBerenkivuliOsszeg.Visible = SzochjKIVANEMBerenkivuliOsszegStatikus.Visible = false;
			CegetTerheloTbJarLabelStatikus.Visible = CegetTerheloTbJarLabel.Visible = false;

			// This label pair depends only on SzochjMaganszemelyKoteles, not on the mode, and is
			// set after the reset so the reset does not hide it again.
			if (juttatas.SzochjMaganszemelyKoteles)
				SzochjMaganszemelyOsszegLabel.Visible = SzochjMaganszemelyOsszegLabelStatikus.Visible = true;

			// Each branch shows only the labels of its own mode and sets the two caption texts. A
			// SzamitasiMod matching none of the branches leaves every result label hidden and the
			// captions unchanged.
			if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
			{
				KedvezmenyekLabel.Visible = true;
				nyugdJarLabel.Visible = nyugdJarLabelStatikus.Visible = true;

				// RegiTbJSzerint chooses between the two separate EB contribution labels and the
				// single combined TbJar label; exactly one of these groups is visible.
				if (szamfejtes.RegiTbJSzerint)
				{
					TbJarLabelStatikus.Visible = TbJarLabel.Visible = false;
					termEBjarLabel.Visible = termEBjarLabelStatikus.Visible = true;
					penzEBjarLabel.Visible = penzEBjarLabelStatikus.Visible = true;
				}
				else
				{
					TbJarLabelStatikus.Visible = TbJarLabel.Visible = true;
					termEBjarLabelStatikus.Visible = termEBjarLabel.Visible = false;
					penzEBjarLabelStatikus.Visible = penzEBjarLabel.Visible = false;
				}
				// Exactly one of the two SZJA label pairs is visible: the LeNemVon pair when
				// SZJALenemvonhatoKod has a value, the plain szja pair otherwise.
				szjaLabel.Visible = szjaLabelStatikus.Visible = !szamfejtes.szDB.SZJALenemvonhatoKod.NotNullOrEmpty();
				LeNemVonSZJALabel.Visible = LeNemVonSZJALabelStatikus.Visible = szamfejtes.szDB.SZJALenemvonhatoKod.NotNullOrEmpty();
				csalKedvLabel.Visible = csalKedvLabelStatikus.Visible = true;
				egyebKedvekLabel.Visible = egyebKedvekLabelStatikus.Visible = true;
				szemKedvLabel.Visible = szemKedvLabelStatikus.Visible = true;
				CsaladiJarKedvLabel.Visible = csalJarKedvLabel.Visible = true;
				SZOCHOKIVALabel.Visible = SZOCHOKIVALabelStatikus.Visible = true;
				osszevonandoSzochjLabelStatikus.Visible = osszevonandoSzochjLabel.Visible = true;
				// GetValueOrDefault treats a null EgyebTartosMegbizasiJogviszony as false, so the
				// company-borne TB label stays hidden.
				if (szamfejtes.szDB.EgyebTartosMegbizasiJogviszony.GetValueOrDefault())
					CegetTerheloTbJarLabelStatikus.Visible = CegetTerheloTbJarLabel.Visible = true;

				OsszegLabel.Text = "Bruttó jövedelem:";
				AlapLabel.Text = "Adóalap összege:";
			}
			else if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2 && juttatas.OsztalekTipus)
			{
				szjaLabel.Visible = szjaLabelStatikus.Visible = !szamfejtes.szDB.SZJALenemvonhatoKod.NotNullOrEmpty();
				LeNemVonSZJALabel.Visible = LeNemVonSZJALabelStatikus.Visible = szamfejtes.szDB.SZJALenemvonhatoKod.NotNullOrEmpty();
				OsztalekElolegLabel.Visible = OsztalekElolegLabelStatikus.Visible = true;

				OsszegLabel.Text = "Bruttó jövedelem:";
				AlapLabel.Text = "Adóalap összege:";
			}
			else if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2 && !juttatas.OsztalekTipus)
			{
				szjaLabel.Visible = szjaLabelStatikus.Visible = !szamfejtes.szDB.SZJALenemvonhatoKod.NotNullOrEmpty();
				LeNemVonSZJALabel.Visible = LeNemVonSZJALabelStatikus.Visible = szamfejtes.szDB.SZJALenemvonhatoKod.NotNullOrEmpty();

				OsszegLabel.Text = "Bruttó jövedelem:";
				AlapLabel.Text = "Adóalap összege:";
			}
			else if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3)
			{
				// The non-cash mode shows the employer-side SZJA and contribution labels instead
				// of the employee deductions. It relabels the amount boxes and shows the extra
				// text built further down.
				berenKivSZJALabel.Visible = berenKivSZJALabelStatikus.Visible = true;
				nemBerenKivSZJALabel.Visible = nemBerenKivSZJALabelStatikus.Visible = true;
				SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Visible = SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Visible = true;
				SzochjKIVANEMBerenkivuliOsszeg.Visible = SzochjKIVANEMBerenkivuliOsszegStatikus.Visible = true;

				OsszegLabel.Text = "Összeg:";
				AlapLabel.Text = "Egyéb, nem pénzbeli juttatás összege:";
				EgyebNemPenzbeliLabel.Visible = true;
			}
			else if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4)
			{
				SZOCHOKIVALabel.Visible = SZOCHOKIVALabelStatikus.Visible = true;
				TbJarLabelStatikus.Visible = TbJarLabel.Visible = true;

				OsszegLabel.Text = "Bruttó jövedelem:";
				AlapLabel.Text = "Járulék alap összege:";
			}
			else if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
			{
				ekhoMaganszemelyLabel.Visible = EKHOMaganszemelyLabelStatikus.Visible = true;

				OsszegLabel.Text = "Bruttó jövedelem:";
				AlapLabel.Text = "EKHO alap összege:";
			}

			// EUR entry applies only in Osszevon1 with a non-null, nonzero LevonhatoEUR. There the
			// gross box is locked and switched to automatic via ChangeToAuto. For example, a
			// LevonhatoEUR of null or 0 takes the else branch, which keeps the gross box editable
			// and hides the EUR fields.
			if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 && juttatas.LevonhatoEUR != null && juttatas.LevonhatoEUR != 0)
			{
				BruttoJovedelemCalcBox.Enabled = false;
				BruttoJovedelemCalcBox.ChangeToAuto();
				EURNapCalcBox.Visible = true;
				EURNapLabel.Visible = true;
				EURArfolyamCalcBox.Visible = true;
				EURArfolyamLabel.Visible = true;
				EUROsszegCalcBox.Visible = true;
				EUROsszegLabel.Visible = true;
			}
			else
			{
				BruttoJovedelemCalcBox.Enabled = true;
				EURNapCalcBox.Visible = false;
				EURNapLabel.Visible = false;
				EURArfolyamCalcBox.Visible = false;
				EURArfolyamLabel.Visible = false;
				EUROsszegCalcBox.Visible = false;
				EUROsszegLabel.Visible = false;
			}

			SZJALenemvonLista.KivalasztottAzon = szamfejtes.szDB.SZJALenemvonhatoKod;
			berenKivSZJALabel.Text = szamfejtes.szDB.SZJAMunkaltatoBerenKivuli.toStringHu(0, 0, false);
			nemBerenKivSZJALabel.Text = szamfejtes.szDB.SZJAMunkaltatoNemBerenKivuli.toStringHu(0, 0, false);
			// KIVASzerintAdozik decides whether the three employer contribution labels show the
			// KIVA amounts or the Szoc/Szochj amounts. Which of those labels are visible was
			// already decided above.
			if (szamfejtes.KIVASzerintAdozik())
			{
				SZOCHOKIVALabel.Text = szamfejtes.szDB.KIVAAdoOsszeg.toStringHu(0, 0, false);
				SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Text = szamfejtes.szDB.KIVAMunkaltatoBerenKivuliOsszeg.toStringHu(0, 0, false);
				SzochjKIVANEMBerenkivuliOsszeg.Text = szamfejtes.szDB.KIVAMunkaltatoNEMBerenKivuliOsszeg.toStringHu(0, 0, false);
			}
			else
			{
				SZOCHOKIVALabel.Text = szamfejtes.szDB.SzocHoOsszeg.toStringHu(0, 0, false);
				SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Text = szamfejtes.szDB.SzochjMunkaltatoBerenKivuliOsszeg.toStringHu(0, 0, false);
				SzochjKIVANEMBerenkivuliOsszeg.Text = szamfejtes.szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg.toStringHu(0, 0, false);
			}
			// The manual KeziBerenKivuliOsszeg wins whenever it is non-null; otherwise the
			// computed BerenKivuliOsszeg is shown.
			EgyebNemPenzbeliLabel.Text = "Béren kívüli összeg: " + (juttatas.KeziBerenKivuliOsszeg ?? juttatas.BerenKivuliOsszeg).toStringHu(0, 0, false) + " Ft";
			szjaLabel.Text = (szamfejtes.szDB.SZJAMerteke + szamfejtes.szDB.NemOsszevonandoSZJA_).toStringHu(0, 0, false);
			LeNemVonSZJALabel.Text = szamfejtes.szDB.SZJALenemvonhatoOsszeg.toStringHu(0, 0, false);
			nyugdJarLabel.Text = szamfejtes.szDB.NyugdijjJarulekOsszeg.toStringHu(0, 0, false);
			termEBjarLabel.Text = szamfejtes.szDB.TermEgeszsegBiztJarulekOsszeg.toStringHu(0, 0, false);
			penzEBjarLabel.Text = szamfejtes.szDB.PenzbeliEgeszsegBiztJarulekOsszeg.toStringHu(0, 0, false);
			OsztalekElolegLabel.Text = szamfejtes.szDB.EgyebOsztalekElolegAdoja.toStringHu(0, 0, false);
			osszevonandoSzochjLabel.Text = szamfejtes.szDB.SzochjMunkaltatoOsszevonandoOsszeg.toStringHu(0, 0, false);
			// TbJarLabel shows only the part not borne by the company. For example, a total of
			// 10000 with 3000 company-borne shows 7000 here and 3000 on CegetTerheloTbJarLabel.
			TbJarLabel.Text = (szamfejtes.szDB.TbJarulekOsszeg - szamfejtes.szDB.CegetTerheloTbJarulekOsszeg).toStringHu(0, 0, false);
			CegetTerheloTbJarLabel.Text = szamfejtes.szDB.CegetTerheloTbJarulekOsszeg.toStringHu(0, 0, false);
			// Adds the four EKHO private-person amounts of the juttatas into one figure.
			ekhoMaganszemelyLabel.Text = (juttatas.EKHONyugdijasOssszeg + juttatas.EKHOEGTOsszeg + juttatas.EKHOSZJAMaganszemelyOszeg + juttatas.EKHOTbJarulekMaganszemelyOsszeg).toStringHu(0, 0, false);
			SzochjMaganszemelyOsszegLabel.Text = szamfejtes.szDB.SzochjMaganszemelyOsszeg.toStringHu(0, 0, false);
			kifizetendoTextBox.Text = Segedeszkoz.KifizetendoBerfizModSzerint(szamfejtes.szDB);
			csalKedvLabel.Text = szamfejtes.szDB.EltartottKedvezmenyErteke.toStringHu(0, 0, false);
			csalJarKedvLabel.Text = (szamfejtes.szDB.CsaladiKedvNyugdijjarOsszeg + szamfejtes.szDB.CsaladiKedvPenzbenijarOsszeg + szamfejtes.szDB.CsaladiKedvTermbenijarOsszeg + szamfejtes.szDB.CsaladiKedvTbJarulekOsszeg).toStringHu(0, 0, false);
			// The tooltip breaks the family-allowance total into its four parts, each padded with
			// toStringHu(12, …) so the lines align.
			toolTip_auto.SetToolTip(csalJarKedvLabel, "term.:" + szamfejtes.szDB.CsaladiKedvTermbenijarOsszeg.toStringHu(12, 0, false) + "\npenz.:" + szamfejtes.szDB.CsaladiKedvPenzbenijarOsszeg.toStringHu(12, 0, false) + "\nnyug.:" + szamfejtes.szDB.CsaladiKedvNyugdijjarOsszeg.toStringHu(12, 0, false) + "\ntb.:  " + szamfejtes.szDB.CsaladiKedvTbJarulekOsszeg.toStringHu(12, 0, false));
			// num collects the total of the other SZJA allowances and text collects one
			// tab-separated tooltip line per allowance that applies.
			decimal num = default(decimal);
			string text = "";

			if (szamfejtes.szDB.VanAnyakGyermekKedv)
			{
				// The caption picks the 2-child, 3-child or 4-or-more wording, but every branch
				// shows and adds the same Anya4GyermekSZJAKedvOsszeg amount.
				if (szamfejtes.szDB.VanAnyak2gyermekKedv)
					text += "2 gyerm. anyák kedvezménye:\t\t" + szamfejtes.szDB.Anya4GyermekSZJAKedvOsszeg.toStringHu(10, 0, false) + "\n";
				else if (szamfejtes.szDB.VanAnyak3gyermekKedv)
					text += "3 gyerm. anyák kedvezménye:\t\t" + szamfejtes.szDB.Anya4GyermekSZJAKedvOsszeg.toStringHu(10, 0, false) + "\n";
				else
					text += "4 v.több gyerm.anyák kedvezménye:\t\t" + szamfejtes.szDB.Anya4GyermekSZJAKedvOsszeg.toStringHu(10, 0, false) + "\n";

				num += szamfejtes.szDB.Anya4GyermekSZJAKedvOsszeg;
			}

			if (szamfejtes.szDB.VanFiatalKedvezmeny)
			{
				text += "25 év alatti kedvezménye:\t\t" + szamfejtes.szDB.FiatalKedvezmenySZJAKedvOsszeg.toStringHu(10, 0, false) + "\n";
				num += szamfejtes.szDB.FiatalKedvezmenySZJAKedvOsszeg;
			}

			if (szamfejtes.szDB.HazasKedvezmenyErteke > decimal.Zero)
			{
				text += "Első házasok kedvezménye:\t\t" + szamfejtes.szDB.HazasKedvezmenyErteke.toStringHu(10, 0, false) + "\n";
				num += szamfejtes.szDB.HazasKedvezmenyErteke;
			}

			if (szamfejtes.szDB.VanAnya30Kedvezmeny)
			{
				text += "30 év alatti anyák kedvezménye:\t\t" + szamfejtes.szDB.Anya30KedvezmenySZJAKedvOsszeg.toStringHu(10, 0, false) + "\n";
				num += szamfejtes.szDB.Anya30KedvezmenySZJAKedvOsszeg;
			}

			// A null CSEDGYEDSZJAKedvErteke fails the > 0m test, so .Value is only read when a
			// value is present.
			if (szamfejtes.szDB.CSEDGYEDSZJAKedvErteke > 0m)
			{
				text += "CSED,GYED,ÖDF kedvezménye:\t\t" + szamfejtes.szDB.CSEDGYEDSZJAKedvErteke.Value.toStringHu(10, 0, false) + "\n";
				num += szamfejtes.szDB.CSEDGYEDSZJAKedvErteke.Value;
			}

			// For example, a 25-year-old allowance of 20000 and a marriage allowance of 5000 show
			// 25000, with a two-line tooltip on both labels.
			egyebKedvekLabel.Text = num.toStringHu(0, 0, false);
			toolTip_auto.SetToolTip(egyebKedvekLabel, text);
			toolTip_auto.SetToolTip(egyebKedvekLabelStatikus, text);
			szemKedvLabel.Text = szamfejtes.szDB.SzemelyiKedvErteke.toStringHu(0, 0, false);
			// The amount-payable box is editable only in the two cash modes, Osszevon1 or
			// NemOsszevon2, when juttatas.KifizetendoOsszegben is set.
			if ((juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 || juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2) && juttatas.KifizetendoOsszegben)
				kifizetendoTextBox.ReadOnly = false;
			else
				kifizetendoTextBox.ReadOnly = true;
		}

		private void MashonnanJovedlemKerdes()
		{
			// Nothing is asked in view-only mode, outside Osszevon1, or when the long-term mandate
			// flag is true; in those cases the stored answer is kept. Otherwise the answer is
			// cleared first, so it stays null when the amount is not below the limit.
			if (CsakMegtekintes) return;
			if (juttatas.SzamitasiMod != Allando.EgyebjutSzamitasiMod.Osszevon1) return;
			if (szamfejtes.szDB.EgyebTartosMegbizasiJogviszony == true) return;
			szamfejtes.szDB.EgyebLeszeMasJovedelmeKerdes = null; //törlöm ahhoz hogy ez újra lekérdődjön

			//ha nem éri el a min. 30%-ot, akkor kérdezzünk rá, 
			if (!(szamfejtes as SzamfejtesEgyeb).BiztositasJarulekHatarAlatt()) return;

			//ha igen, akkor az jogcímet adottnak vesszük
			if (MsgBox.Show("Az összeg nem éri el a minimálbér 30%-át.\nMás e havi kifizetésekkel együtt el fogja érni?\n(Ha igen, akkor biztosított lesz.)", "Kérdés",
				MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.Yes)
			{
				// The user's yes or no is stored in szDB and feeds the following Szamol, which
				// reruns the calculation with this answer.
				szamfejtes.szDB.EgyebLeszeMasJovedelmeKerdes = true;
			}
			else
			{
				szamfejtes.szDB.EgyebLeszeMasJovedelmeKerdes = false;
			}

			Szamol(); //ki változhat a jogcím..
		}

		/// <summary>
		/// Runs when the relationship popup opened by JogviszonyButton_Click closes. The form is
		/// re-enabled whatever the result. The re-initialisation steps run only on OK and in this
		/// order. They run whether or not the user agreed to refresh in
		/// JogviszonybolUjraInitializal.
		/// </summary>
		private void JogviszonyBezarEvent()
		{
			Enabled = true;
			if (jogviszonyTorzsForm.DialogResult == DialogResult.OK)
			{
				JogviszonybolUjraInitializal();
				Figyelmeztetesek();
				KontrollokInitializalasa();
				Szamol();
			}
			ActiveControl = kifnapTextBox;
		}

		/// <summary>
		/// Asks whether to reload the data from the relationship and returns true only when the
		/// user agrees and the reload runs. View-only mode returns false without asking.
		/// </summary>
		private bool JogviszonybolUjraInitializal()
		{
			if (CsakMegtekintes) return false;

			if (MsgBox.Show("Frissíteni akarja az adatokat a jogviszonyból? (vagy a számfejtésben eltárolt adatokat használja) Frissítés esetén a kapcsolódó adatokat mint levonasok stb. nem írja felül a rendszer, ezért ha ezeket érintő adat is változik (mint ki/belépés, huzamosabb távollét) a számfejtést törölni kell majd újra számfejteni!", "Megerősítés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.Yes)
			{
				// UjraInitializalas may overwrite the settlement period, so the start and end are
				// saved first. Afterwards they are written back to both szDB and szamfejtes.
				DateTime tmp = szamfejtes.szDB.SzamfejtesKezdet;
				DateTime tmp2 = szamfejtes.szDB.SzamfejtesVeg;
				(szamfejtes as SzamfejtesEgyeb).UjraInitializalas();
				szamfejtes.szDB.SzamfejtesKezdet = szamfejtes.SzamfejtesKezdet = tmp;
				szamfejtes.szDB.SzamfejtesVeg = szamfejtes.SzamfejtesVeg = tmp2;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Recalculates before closing the deduction popup, so the deductions entered there are
		/// included. Then it re-enables this form and focuses the calculate button.
		/// </summary>
		private void LevonasBezarEvent()
		{
			Szamol();
			LevonasForm.Close();
			Enabled = true;
			ActiveControl = SzamolButton;
		}

		/// <summary>
		/// Works the same way as the deduction close handler, but moves focus to the control after
		/// TBEllatasokButton.
		/// </summary>
		private void TBEllatasBezarEvent()
		{
			Szamol();
			TBEllatasForm.Close();
			Enabled = true;
			SelectNextControl(TBEllatasokButton, true, true, true, false);
		}

		private void MentesButton_Click(object sender, EventArgs e)
		{
			//156155  - nézetben csak bezárod
			if (CsakMegtekintes)
			{
				if (BezarEvent != null)
				{
					BezarEvent();
				}

				Close(OsForm.MegjelenitesiMod.Lentrol);
				return;
			}

			// Of the three warnings, only the EKHO one can stop the save, by returning false.
			KifutoLevonasFigyelmeztetes(CsakMegtekintes, szamfejtes);
			LakahatasiTamogatasFigyelmeztetes(CsakMegtekintes, szamfejtes);
			if (!EKHOsKilepobeiranyitottFigyelmeztetes(CsakMegtekintes, szamfejtes)) return;

			// Recalculates before the EKHO check and the question, so both work on current
			// amounts.
			Szamol();

			Control control;
			if (juttatas != null && juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
			{
				// The EKHO limit is checked against the manual tax base when it is set, otherwise
				// the computed one. Any non-empty message blocks saving and leaves the form open.
				string text = (szamfejtes as SzamfejtesEgyeb).EgyebjutEKHOHaterEllenorzes(juttatas.KeziAdoAlap ?? juttatas.AdoAlap, juttatas);
				if (text != "")
				{
					MsgBox.Show(text, "Figyelem!", MsgButtons.OK, MsgBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
					return;
				}
			}

			MashonnanJovedlemKerdes();

			// Validation runs after the question and its recalculation. The first faulty control
			// goes to HibasKontrolKezeles and the save stops.
			ValidateChildren(tabControl);
			if (!NincsHiba(this, errorProviderAll, out control))
			{
				HibasKontrolKezeles(control);
				return;
			}

			// The header fields are only copied into szDB here, just before saving, together with
			// the modifier name and time stamp.
			szamfejtes.szDB.EgyebJogviszonyMegnevezese = MegnevezesTextBox.Text;
			szamfejtes.szDB.FelhasznalioSzerzodesDatum = OsForm.DatumDBFormara(szerzodesDatumTextBox.Text);
			szamfejtes.szDB.FelhasznalioSzerzodesDijarany = szerzDijAranyCalcBox.ValueDecimal;
			szamfejtes.szDB.FelhasznalioSzerzodesTevekenyseg = tevTextBox.Text;
			szamfejtes.szDB.AlkMinAzonosito = AlkMinosegeListaControl.KivalasztottAzon;
			szamfejtes.szDB.MODDATE = DateTime.Now;
			szamfejtes.szDB.MODNEV = Globalis.Felhasznalo.Nev;
			try
			{
				Adatbazis.DB.SaveDB();
			}
			catch (Exception ex)
			{
				// On a failed save the database context is reset and the exception message is
				// shown, plus the inner message if there is one. The form stays open and
				// BezarEvent is not raised.
				Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer);
				MsgBox.Show("Hiba a mentés közben: " + ex.Message + "(" + ((ex.InnerException != null) ? ex.InnerException.Message : "") + ")", "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
				return;
			}
			// Subscribers are notified only after a successful save, and before the form closes.
			if (BezarEvent != null)
			{
				BezarEvent();
			}

			Close(OsForm.MegjelenitesiMod.Lentrol);
		}

		/// <summary>
		/// This form stays disabled until JogviszonyBezarEvent runs when the popup closes.
		/// </summary>
		private void JogviszonyButton_Click(object sender, EventArgs e)
		{
			jogviszonyTorzsForm = new JogviszonyTorzsForm(szamfejtes.szDB.JOGVISZONY, null);
			jogviszonyTorzsForm.JogviszonyTorzsBezarEvent += JogviszonyBezarEvent;
			Enabled = false;
			OsForm.PopupFormBeallitas(jogviszonyTorzsForm, OsForm.MegjelenitesiMod.Lentrol);
		}

		private void LevonasokButton_Click(object sender, EventArgs e)
		{
			// Disabling the form until LevonasBezarEvent re-enables it keeps the user on the
			// popup; CsakMegtekintes passes view-only mode on to it.
			Enabled = false;
			LevonasForm = new Szamfejtes_Levonas(szamfejtes, CsakMegtekintes);
			LevonasForm.BezarEvent += LevonasBezarEvent;
			OsForm.PopupFormBeallitas(LevonasForm, OsForm.MegjelenitesiMod.Jobbrol);
		}

		/// <summary>
		/// e.Handled is set up front and reset in the final else, so only the listed keys count as
		/// handled. S without Ctrl calculates, but not while a TextBox has focus, where S must type
		/// normally. F1 opens the juttatas list when focus is on that list or its button, and the
		/// relationship form otherwise. Page Down moves focus to the save button.
		/// </summary>
		private void SzamfejtesEgyebForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (!e.Handled)
			{
				e.Handled = true;
				if (e.KeyCode == Keys.S && !e.Control && !(ActiveControl is TextBox))
				{
					SzamolButton.PerformClick();
				}
				else if (e.KeyCode == Keys.F1)
				{
					if (ActiveControl == EgyebJuttatasokListaControl || ActiveControl == EgyebJuttatasokButton)
					{
						EgyebJuttatasokButton.PerformClick();
					}
					else
					{
						JogviszonyButton.PerformClick();
					}
				}
				else if (e.KeyCode == Keys.Next)
				{
					ActiveControl = MentesButton;
				}
				else if (e.KeyCode == Keys.F && e.Control)
				{
					FelosztasButton.PerformClick();
				}
				else if (e.KeyCode == Keys.J && e.Control)
				{
					JogviszonyButton.PerformClick();
				}
				else
				{
					e.Handled = false;
				}
			}
		}

		/// <summary>
		/// The date is written to KIFNAP only when DatumValidalas returns something other than
		/// DateTime.MinValue and szamfejtes exists. The event is never cancelled here.
		/// </summary>
		private void kifnapTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			DateTime datum = OsForm.DatumValidalas(kifnapTextBox, errorProviderAll, false);
			if (datum != DateTime.MinValue && szamfejtes != null) szamfejtes.szDB.KIFNAP = datum;
		}
	}
}
