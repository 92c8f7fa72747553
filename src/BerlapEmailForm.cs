/*
 * Lets the user pick which payslips to email and then sends each one. The constructor stores the
 * print options and presets the three I/N boxes from saved settings. The grid is filled once the
 * form is shown: rows are sorted by name, and only unsent payslips are preselected. A per-row
 * status icon is kept up to date by cell validation. OKButton_Click checks the input, saves
 * settings, then loops over the selected rows that have an address. For each row it renders a PDF,
 * mails it and records the send date in the database. During the loop a second click on the same
 * button acts as an interrupt request.
 */
using ClassExtensions;
using Ber.CustomControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Net.Mail;
using System.Net.Mime;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using log4net.Repository.Hierarchy;
using System.Runtime.InteropServices;
using Ber.Segedeszkozok;
using Ber.Properties;

namespace Ber
{
	public partial class BerlapEmailForm : OsForm
	{
		/// <summary>
		/// Payslips passed in by the caller; only used to fill the grid, since sending reloads each
		/// record by the ID kept in the row's Tag.
		/// </summary>
		List<SZAMFEJT> szamfejtesek;
		Szamfejtes.Tipus tipus;
		bool szabadsagokNelkul;
		bool latszikMKeret;
		bool latszikLedolgIdo;
		bool latszikSzocho;
		bool latszikAtvettemSzoveg;
		bool kifnapDatum;
		string BerlapNyelv;
		bool TelepulesNelkul;
		bool Felosztassal;
		bool berfizmodReszletesMegjelenites;
		/// <summary>
		/// Set while the send loop runs. A re-entrant click clears it, and the loop reads it to ask
		/// whether to stop.
		/// </summary>
		bool KuldesFolyamatban = false;
		/// <summary>
		/// Shown in the sent-date column for unsent rows, and compared against in
		/// GridView_CellValidated, so the two uses must stay identical.
		/// </summary>
		const String MEG_NINCS = "még nincs";
		EmailBeallitasManager emailManager = new EmailBeallitasManager(Allando.EMailTipus.Berlap_1);
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		public BerlapEmailForm(List<SZAMFEJT> Szamfejtesek, Szamfejtes.Tipus Tipus, bool SzabadsagokNelkul,
			bool LatszikMKeret, bool LatszikLedolgIdo, bool LatszikSzocho,
			bool LatszikAtvettemSzoveg, bool KifnapDatum, String berlapNyelv, bool telepulesNelkul, bool felosztassal, 
			bool BerfizmodReszletesMegjelenites)
		{
			InitializeComponent();
			BillentyukezelesOsFormon = true;
			EscGomb = megseButton;
			CtrlEnterGomb = OKButton;
			AltalanosEventekBeallitasa(this);

			tipus = Tipus;
			szabadsagokNelkul = SzabadsagokNelkul;
			latszikMKeret = LatszikMKeret;
			latszikLedolgIdo = LatszikLedolgIdo;
			latszikSzocho = LatszikSzocho;
			latszikAtvettemSzoveg = LatszikAtvettemSzoveg;
			kifnapDatum = KifnapDatum;
			szamfejtesek = Szamfejtesek;
			BerlapNyelv = berlapNyelv;
			TelepulesNelkul = telepulesNelkul;
			Felosztassal = felosztassal;
			berfizmodReszletesMegjelenites = BerfizmodReszletesMegjelenites;

			// The grid gets the form's error provider, the same one NincsHiba checks before
			// sending.
			GridView.errorProvider = errorProviderAll;
			((DataGridViewImageColumn)GridView.Columns[FELDOLGOZVA.Index]).DefaultCellStyle.NullValue = null;

			// Boxes hold "I" or "N". The PDF size box shows "I" only when the stored PDFMeret
			// parameter equals Kicsi1.
			EMailMasolatChBox.Text = emailManager.KellMasolatLevel ? "I" : "N";
			JelszoChBox.Text = emailManager.EMailTitkositas ? "I" : "N";
			PdfMereteChBox.Text = KozosParameter.Lekerdez("PDFMeret", false) == Allando.PDFMeret.Kicsi1 ? "I" : "N";

			ActiveControl = GridView;
		}

		/// <summary>
		/// Runs from MegjelentEvent, so the grid is rebuilt each time that event fires.
		/// </summary>
		private void GridBetoltese()
		{
			try
			{
				int hianyzoCim = 0;
				// The warning about missing addresses is shown only after the hourglass scope
				// ends, so it appears without the wait cursor.
				using (HourGlass HG = new HourGlass())
				{
					GridView.Rows.Clear();
					foreach (SZAMFEJT szf in szamfejtesek
						.OrderBy(s => s.NevVezeteknev)
						.ThenBy(s => s.NevUtonev))
					{
						// The checkbox is ticked exactly when no send date exists, so earlier
						// recipients start unselected.
						int rowIndx = GridView.Rows.Add(
							!szf.EmailbanElkuldveDatum.HasValue,
							!szf.EmailbanElkuldveDatum.HasValue ? MEG_NINCS : szf.EmailbanElkuldveDatum.toStringSpecHu(false),
							Segedeszkoz.TeljesNev(szf), szf.Adoazonosito, szf.JOGVISZONY.SZEMELY.EMAIL);

						// The SZAMFAZON kept here is the key used to reload the record from the
						// database at send time.
						GridView.Rows[rowIndx].Tag = szf.SZAMFAZON;

						// Warning icon only for unsent rows without a stored address; sent rows
						// get the OK icon whatever their address.
						if (szf.JOGVISZONY.SZEMELY.EMAIL.NullOrEmpty() && !szf.EmailbanElkuldveDatum.HasValue)
						{
							hianyzoCim++;
							GridView.Rows[rowIndx].Cells[FELDOLGOZVA.Index].Value = Ber.Properties.Resources.figyelem;
						}
						else if (szf.EmailbanElkuldveDatum.HasValue)
						{
							GridView.Rows[rowIndx].Cells[FELDOLGOZVA.Index].Value = Ber.Properties.Resources.OK_level;
						}
					}
				}
				if (hianyzoCim > 0)
					MsgBox.Figyelmeztetes($"{hianyzoCim} bérlaphoz nincs eltárolt e-mail cím! A hiányzó címeket megadhatja ideiglenesen itt vagy a személy törzsadatában mentheti.", "Figyelem");
			}
			catch (Exception ex)
			{
				log.Error(ex);
				MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
			}
		}

		/// <summary>
		/// BezarEvent is raised before Close so subscribers run while the form still exists.
		/// </summary>
		private void megseButton_Click(object sender, EventArgs e)
		{
			BezarEvent?.Invoke();
			Close();
		}

		private void OKButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Re-entrant click during sending: DoEvents in the loop lets this handler run
				// again. It detaches itself so further clicks are ignored, and clears the flag.
				// The loop asks for confirmation at its next selected row with an address.
				if (KuldesFolyamatban)
				{
					OKButton.Click -= new System.EventHandler(this.OKButton_Click);
					KuldesFolyamatban = false;
					return;
				}

				if (GridView.Rows.Count == 0)
					return;

				// Both validation passes fill errorProviderAll before NincsHiba reads it, so an
				// invalid address cell blocks sending.
				GridView.ValidateAllCell();
				ValidateChildren();
				Control firstInvalidChild;
				if (!NincsHiba(this, errorProviderAll, out firstInvalidChild))
				{
					HibasKontrolKezeles(firstInvalidChild);
					return;
				}

				if (JelszoChBox.Text == "I" && MsgBox.Kerdes($"A bérlapok jelszavas védelemmel ellátva lesznek elküldve! Folytatja?", "Figyelmeztetés!",
					MessageBoxDefaultButton.Button1) == MsgBoxDialogResult.No)
					return;

				// The copy setting is saved only when the company does not use its own SMTP
				// server.
				if (!Adatbazis.DB.vallalat.EMailSajatSMTPHasznalata.GetValueOrDefault()) KozosParameter.Elment("EMailMasolatCegnek", EMailMasolatChBox.Text, false, false);
				KozosParameter.Elment("EMailBerlapTitkositas", JelszoChBox.Text, false, false);

				int kivalasztottNemKuldottak = 0;
				// Counts warning icons. Given GridView_CellValidated, these are selected rows with
				// an empty or invalid address; such rows are skipped by the loop.
				foreach (DataGridViewRow row in GridView.Rows)
				{
					if (row.Cells[FELDOLGOZVA.Index].Value == Ber.Properties.Resources.figyelem)
						kivalasztottNemKuldottak++;
				}
				if (kivalasztottNemKuldottak > 0)
				{
					if (MsgBox.Kerdes($"{kivalasztottNemKuldottak} olyan bérlap van amit elküldésre jelölt de nincs e-mail címe! Folytatja?", "Kérdés",
					MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
						return;
				}

				bool emailCopy = false;
				bool emailBCC = false;

				// When the CC/BCC check returns false, the send is abandoned. Its ref outputs
				// decide whether CC and BCC addresses are added later.
				if (EMailMasolatChBox.Text == "I" && !emailManager.cc_bcc_ellenorzes(ref emailCopy, ref emailBCC))
					return;

				MsgBox.Informacio($"A bérprogram megkezdi a kijelölt, címmel rendelkező bérlapok küldését, ez percekig is eltarthat! A folyamatot bármikor leállíthatja a megszakít gombbal!", "Információ");

				this.OKButton.Text = "Megszakít (Ctrl-Enter)";
				this.megseButton.Enabled = false;
				this.GridView.Enabled = false;
				this.EMailMasolatChBox.Enabled = false;
				this.JelszoChBox.Enabled = false;

				Cursor = Cursors.WaitCursor;
				// The bar advances once per grid row, selected or not, so it ends at Maximum.
				Program.foForm.progressBar.Maximum = GridView.Rows.Count;
				Program.foForm.progressBar.Value = 0;
				Program.foForm.progressBar.Visible = true;

				Segedeszkozok.SMTPClientEx client = new Segedeszkozok.SMTPClientEx();
				MailMessage message = null;
				this.KuldesFolyamatban = true;

				int berlapokSzama = 0;

				foreach (DataGridViewRow sor in GridView.Rows)
				{
					Program.foForm.progressBar.Value++;
					Application.DoEvents();

					if ((bool)sor.Cells[KIVALASZT.Index].FormattedValue && sor.Cells[CIM.Index].FormattedValue.ToString().NotNullOrEmpty())
					{
						// Ha a megszakít gombbal megszakítottuk akkor kérdez vissza, hogy mégse szakítsuk meg.
						if (!KuldesFolyamatban)
						{
							if (MsgBox.Kerdes("Meg akarja szakítani a bérlapok küldését?", "Kérdés",
												MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
								break;
							this.KuldesFolyamatban = true;
							OKButton.Click += new System.EventHandler(this.OKButton_Click);
						}
						// Fresh database record, so the send date set below is saved by SaveDB.
						SZAMFEJT szamfejt = Adatbazis.DB.DbForintBer.SZAMFEJT.FirstOrDefault(sz => sz.SZAMFAZON == (int)sor.Tag);
						RiportAlap riport;

						// Egyeb and Egyszerusitett payslips use the income settlement title; every
						// other type uses the payslip title.
						if (tipus == Szamfejtes.Tipus.Egyeb || tipus == Szamfejtes.Tipus.Egyszerusitett)
							riport = new RiportKeretVallalati(BerlapRiport.f("JÖVEDELEM ELSZÁMOLÁS", BerlapNyelv), null, null, false, BerlapNyelv, true, null, true);
						else
							riport = new RiportKeretVallalati(BerlapRiport.f("Bérlap", BerlapNyelv), null, null, false, BerlapNyelv, true, null, true);

						riport.ParameterHozzaad(new ReportParameter("DatumEltuntet", "True"));
						riport.ParameterHozzaad(new ReportParameter("ExtraString", BerlapRiport.f("Adószám: ", BerlapNyelv)
							+ Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM)));
						riport.ParameterHozzaad(new ReportParameter("ExtraString2", Segedeszkoz.TeljesNev(szamfejt)));
						riport.ParameterHozzaad(new ReportParameter("ExtraString3", BerlapRiport.f("Adóazonosító: ", BerlapNyelv) + szamfejt.Adoazonosito));
						BerlapRiport rp = new BerlapRiport(szamfejt.SZAMFAZON, tipus, kifnapDatum, BerlapNyelv, TelepulesNelkul, Felosztassal);

						rp.LatszikSzabadsag = !szabadsagokNelkul;
						rp.LatszikMKeret = latszikMKeret;
						rp.LatszikLedolgIdo = latszikLedolgIdo;
						rp.LatszikSzocho = latszikSzocho;
						rp.LatszikAtvettemSzoveg = latszikAtvettemSzoveg;
						rp.BerfizmodReszletesMegjelenites = berfizmodReszletesMegjelenites;

						using (RiportNyomtatas report = new RiportNyomtatas(riport, rp, false))
						{
							// The period is padded to two digits, e.g. 3 becomes "03". Accents are
							// removed before the name is cut.
							string fajlNev = "berlap_" + Globalis.szamfejtesiEv + "_" + szamfejt.IDOSZAK.ToString("D2") + "_ho_" + Segedeszkoz.TeljesNev(szamfejt);
							fajlNev = Segedeszkoz.Ekezetmentesites(fajlNev).Left(36) + ".pdf";/*40 -ból 36 -ra redukálva, mert ha mégis 40 karakterhosszú a fájlnév, akkor nem tudta elküldeni a levelet!*/
							string jelszo = "";
							// The password is the TAJ number followed by the birth date as
							// yyyyMMdd. Without a birth date it is the TAJ number alone.
							if (JelszoChBox.Text == "I")
								jelszo = (szamfejt.JOGVISZONY.SZEMELY.TAJ + (szamfejt.JOGVISZONY.SZEMELY.SZULIDO.HasValue ? szamfejt.JOGVISZONY.SZEMELY.SZULIDO.Value.ToString("yyyyMMdd") : ""));
							var mem = report.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF, "", true, null, 0, 0, jelszo, PdfMereteChBox.Text == "I");
							// Rewinds the rendered stream so the attachment is read from its first
							// byte.
							mem.Position = 0;
							string cimzett = sor.Cells[CIM.Index].FormattedValue.ToString();

							message = new MailMessage(emailManager.SMTPFeladoNev + " " + emailManager.SMTPFeladoCim, cimzett
								, emailManager.SzovegBehelyetesit(emailManager.Targy, szamfejt.JOGVISZONY.SZEMELY, szamfejt.IDOSZAK)
								, emailManager.SzovegBehelyetesit(emailManager.Test, szamfejt.JOGVISZONY.SZEMELY, szamfejt.IDOSZAK));

							message.BodyEncoding = System.Text.Encoding.UTF8;
							message.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;

							Attachment at = new Attachment(mem, fajlNev, "application/pdf");
							message.Attachments.Add(at);

							if (emailCopy)
								message.CC.Add(new MailAddress(emailManager.Cc));
							if (emailBCC)
								message.Bcc.Add(new MailAddress(emailManager.Bcc));
							Application.DoEvents();
							client.Send(message);
							// The configured pause is waited out after each message.
							System.Threading.Thread.Sleep(emailManager.EMailIntervallum);
						}
						if (!sor.Displayed)
							GridView.FirstDisplayedScrollingRowIndex = sor.Index;
						sor.Cells[FELDOLGOZVA.Index].Value = Ber.Properties.Resources.OK_level;

						// Ezt bele teszem, hogy mar El van kuldve a berlap. Ezzel elkerulheto lesz a duplazas!
						szamfejt.EmailbanElkuldveDatum = DateTime.Now;
						sor.Cells[ELKULDVE.Index].Value = szamfejt.EmailbanElkuldveDatum.toStringSpecHu(false);
						Adatbazis.DB.SaveDB();
						berlapokSzama++;
					}					
				}

				Program.foForm.progressBar.Visible = false;
				Cursor = Cursors.Default;
				MsgBox.Informacio($"{berlapokSzama} bérlap sikeresen fel lett adva!", "Információ");
			}
			catch (Exception ex)
			{
				MsgBox.Hiba(EmailBeallitasManager.HibaEmailKuldesSzoveg, "Hiba!");
				log.Error("Hiba az e-mail küldés közben!", ex);
			}

			// Runs after success, an interrupt or an exception alike. OK stays disabled, so the
			// form has to be left and reopened to send again.
			Program.foForm.progressBar.Visible = false;
			Cursor = Cursors.Default;
			this.OKButton.Enabled = false;
			this.megseButton.Text = "Kilépés (Esc)";
			this.megseButton.Enabled = true;
			this.megseButton.Focus();
		}

		private void BerlapEmailForm_MegjelentEvent()
		{
			GridBetoltese();
		}

		public delegate void BezarEventHandler();
		public event BezarEventHandler BezarEvent;

		/// <summary>
		/// Double-clicking the selector header inverts every editable checkbox. CurrentCell is
		/// cleared first so a cell in edit mode takes the new value, then restored afterwards.
		/// ValidateAllCell runs for a double-click on any header.
		/// </summary>
		private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			DataGridViewCell actCell = GridView.CurrentCell;
			GridView.CurrentCell = null;
			if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
			{
				foreach (DataGridViewRow item in GridView.Rows)
				{
					if (!item.Cells["KIVALASZT"].ReadOnly)
						item.Cells["KIVALASZT"].Value = !(bool)item.Cells["KIVALASZT"].FormattedValue;
				}
			}
			GridView.ValidateAllCell();
			GridView.CurrentCell = actCell;
		}

		/// <summary>
		/// The first block sets or clears the address format error, but only while the row is
		/// selected and the address is non-empty. The second block picks the status icon. Example:
		/// an unselected row whose sent column shows a date gets the OK icon; a selected row with
		/// an empty address gets the warning icon.
		/// </summary>
		private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == CIM.Index || e.ColumnIndex == KIVALASZT.Index)
			{
				if (GridView.Rows[e.RowIndex].Cells[CIM.Index].FormattedValue.ToString().NotNullOrEmpty() && (bool)GridView.Rows[e.RowIndex].Cells[KIVALASZT.Index].FormattedValue
					&& !Segedeszkoz.JoEmailFormatum(GridView.Rows[e.RowIndex].Cells[CIM.Index].FormattedValue.ToString()))
					GridView.Rows[e.RowIndex].Cells[CIM.Index].ErrorText = "Nem megfelelő e-mail cím formátum! (xxx@yyy.zzz, nem tartalmazhat szóköz karaktert)";
				else
					GridView.Rows[e.RowIndex].Cells[CIM.Index].ErrorText = "";
			}

			if ((bool)GridView.Rows[e.RowIndex].Cells[KIVALASZT.Index].FormattedValue)
			{
				if (GridView.Rows[e.RowIndex].Cells[CIM.Index].FormattedValue.ToString().NullOrEmpty() || GridView.Rows[e.RowIndex].Cells[CIM.Index].ErrorText.NotNullOrEmpty())
					GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = Ber.Properties.Resources.figyelem;
				else
					GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = null;
			}
			else                   
			{
				if (GridView.Rows[e.RowIndex].Cells[ELKULDVE.Index].FormattedValue.ToString() != MEG_NINCS)
					GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = Ber.Properties.Resources.OK_level;
				else
					GridView.Rows[e.RowIndex].Cells[FELDOLGOZVA.Index].Value = null;
			}
		}
	}
}
