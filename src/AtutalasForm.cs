/*
 * Builds the list of transfers for the current payroll month and hands it to an embedded control
 * for display and onward electronic transfer. AtutalandokLekerdezese turns each current payroll
 * record into salary and benefit items, all tagged with the payer account the user typed. Frissit
 * reruns it whenever the payer account, the per-cost-centre switch or the cost-centre choice
 * changes. The transfer button first checks the payer account through the form's error provider,
 * then opens the electronic transfer form with the items currently shown. The list is rebuilt once
 * that form returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;
using static Ber.CustomControls.AtutalasiMegbizasControl;

namespace Ber
{
    /// <summary>
    /// Átutalási megbízás: a hónap átutalással fizetendő összegei (bér, SZÉP-kártya juttatás) a
    /// terhelendő számláról, innen az elektronikus banki állomány (banki modul) vagy e-mail.
    /// </summary>
    public partial class AtutalasForm : OsForm
    {
        /// <summary>
        /// Raised by the cancel button just before the form closes.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public AtutalasForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = UtalasButton;

            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;
            // The empty first entry stands for payroll records that have no cost centre.
            KoltseghelyComboBox.Items.Add("");
            KoltseghelyComboBox.Items.AddRange(new OsszesitoSzamitas().HasznaltKoltseghelyKodok().ToArray());
            KoltseghelyComboBox.SelectedIndex = 0; // Szures_Changed tölti a listát
            AltalanosEventekBeallitasa(this);
        }

        /// <summary>
        /// A hónap aktuális számfejtéseiből: átutalásos bérfizetésnél a kifizetendő összeg a dolgozó
        /// számlájára, a bankszámlaszámos egyéb juttatás (SZÉP-kártya) a megadott számlára.
        /// Költséghelyenként csak a megadott (üresnél a költséghely nélküli) számfejtések.
        /// </summary>
        internal static List<AtutalandoElem> AtutalandokLekerdezese(string fizetoSzamla, bool koltseghelyenkent, string koltseghely)
        {
            // The payer account is formatted once and the same string goes into every item.
            string fizeto = Segedeszkoz.BankszamlaszamFormazas(fizetoSzamla, false, false);
            // Prefix of every remittance text: the payroll year, a dot, the current month and a
            // trailing dot and space.
            string idoszak = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap + ". ";
            List<AtutalandoElem> lista = new List<AtutalandoElem>();
            short honap = (short)Globalis.AktualisHonapInt;
            // The same month is passed as both bounds, so only this month's records are read.
            // ToList materialises them before the loop starts.
            foreach (SZAMFEJT sz in Adatbazis.DB.AktualisSzamfejtesek(honap, honap).ToList())
            {
                // A missing cost centre and a null filter both compare as empty. With the empty
                // entry selected, only records without a cost centre remain; with the switch off,
                // every record passes.
                if (koltseghelyenkent && (sz.KTGHELY?.Kod ?? "") != (koltseghely ?? "")) continue;
                SZEMELY szemely = sz.JOGVISZONY.SZEMELY;
                string nev = szemely.TeljesNev(Segedeszkoz.NevTipus.Mostani);
                // A salary item needs the Atutalas2 payment method and a positive net amount, with
                // a null amount counting as zero. The employee's account is formatted using the
                // person's foreign-format flag, where null means false.
                if (sz.BERFIZMOD == Allando.BerfizetesModja.Atutalas2 && sz.KifizetedoOsszeg.GetValueOrDefault() > 0)
                    lista.Add(new AtutalandoElem { tipus = "Bér", Kedvezmenyezett = nev, KedvSzamlaszamFormazott = Segedeszkoz.BankszamlaszamFormazas(szemely.BANKSZ, false, szemely.KulfoldiBankszFormatum ?? false), Osszeg = sz.KifizetedoOsszeg.Value, Kozlemeny = idoszak + "havi munkabér", FizetoSzamlaszamFormazott = fizeto });
                // Each benefit row with an account number and a positive amount becomes its own
                // item paid to that account, so one record can yield several items. Its remittance
                // text names the benefit and the employee.
                foreach (SZEJUT ej in sz.SZEJUT.Where(e => e.Bankszamlaszam.NotNullOrEmpty() && e.OSSZEG > 0))
                    lista.Add(new AtutalandoElem { tipus = "SZÉP-kártya", Kedvezmenyezett = nev, KedvSzamlaszamFormazott = Segedeszkoz.BankszamlaszamFormazas(ej.Bankszamlaszam, false, false), Osszeg = ej.OSSZEG, Kozlemeny = idoszak + ej.EGYEBJUT.EGYEBNEV + " " + nev, FizetoSzamlaszamFormazott = fizeto });
            }
            return lista;
        }

        private void Frissit()
        {
            // The combo box text is used as the filter, so the empty entry selects the records
            // without a cost centre.
            atutalasiMegbizasControl.Atutalandok = AtutalandokLekerdezese(FizetoSzamlaTextBox.Text, KoltseghelyenkentChBox.Checked, KoltseghelyComboBox.Text);
        }

        private void FizetoSzamlaTextBox_Validating(object sender, CancelEventArgs e)
        {
            string szamla = FizetoSzamlaTextBox.Text;
            // Runs when focus leaves the box and again from ValidateChildren in the transfer
            // handler.
            bool jo = Segedeszkoz.BankszamlaEllenorzes(szamla, true, false);
            errorProviderAll.SetError(FizetoSzamlaTextBox, jo ? "" : "Hibás bankszámlaszám!");
            // Only a valid number is rewritten in formatted form. An invalid one stays as typed,
            // and the list is still rebuilt with that text as the payer account.
            if (jo) FizetoSzamlaTextBox.Text = Segedeszkoz.BankszamlaszamFormazas(szamla, false, false);
            Frissit();
        }

        private void Szures_Changed(object sender, EventArgs e)
        {
            KoltseghelyComboBox.Enabled = KoltseghelyenkentChBox.Checked;
            Frissit();
        }

        private void UtalasButton_Click(object sender, EventArgs e)
        {
            // ValidateChildren fires the Validating handlers first, so the error provider is
            // current when NincsHiba reads it.
            ValidateChildren();
            if (!NincsHiba(this, errorProviderAll, out Control control))
            {
                HibasKontrolKezeles(control);
                return;
            }
            // The items handed over are the ones the control shows now, together with the current
            // filter settings.
            ElektronikusUtalasForm form = new ElektronikusUtalasForm(atutalasiMegbizasControl.Atutalandok, KoltseghelyenkentChBox.Checked, KoltseghelyComboBox.Text);
            // This form stays disabled until VarAmigKeszenlesz returns. The list is then rebuilt
            // from the database.
            Enabled = false;
            PopupFormBeallitas(form, MegjelenitesiMod.Jobbrol, false, true);
            form.VarAmigKeszenlesz();
            Enabled = true;
            Frissit();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Subscribers are notified before Close runs.
            BezarEvent?.Invoke();
            Close();
        }
    }
}
