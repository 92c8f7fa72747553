/*
 * Edits one LakhatasiTamIngatlan record of a person: the property's type, its address, and the
 * lessor or lender's name, tax number, tax ID, contract number and address. The constructor sets
 * up the controls and calls AdatokBetoltese, which either creates a new entity on the person or
 * copies an existing one into the controls. OK validates every child control, checks the shared
 * error provider, saves through AdatokMentese and closes. Cancel asks for confirmation, detaches a
 * newly added entity and reloads the entity set from the database, so unsaved edits are dropped.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Objects;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public partial class LakhatasiTamIngatlanSzerkForm : OsForm
    {
        public LakhatasiTamIngatlan AktualisElem { get; private set; }

        SZEMELY szemely;

        public LakhatasiTamIngatlanSzerkForm(SZEMELY szemely, LakhatasiTamIngatlan aktualisElem = null)
        {
            InitializeComponent();

            // Both address controls report into the form's shared error provider, so NincsHiba on
            // OK sees their errors too.
            IngatlanCimControl.Init(errorProviderAll);
            cimControl.Init(errorProviderAll);

            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            this.TipusLista.ListaMegadas(new Allando.LakhatasiTamIngatlanTipus());

            AltalanosEventekBeallitasa(this);
            AktualisElem = aktualisElem;

            this.szemely = szemely;
            AdatokBetoltese();
        }

        private Boolean AdatokBetoltese()
        {
            // Reloads the set before the controls are filled, so an existing element shows its
            // stored values.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbForintBer.LakhatasiTamIngatlan);
            if (AktualisElem == null)
            {
                AktualisElem = new LakhatasiTamIngatlan();
                // The new entity joins the person's collection at once and is tracked as Added;
                // MegseButton_Click detaches it if the user cancels.
                this.szemely.LakhatasiTamIngatlan.Add(AktualisElem);
                return true;
            }
            else
            {

                this.TipusLista.KivalasztottAzon = AktualisElem.Tipus;

                this.IngatlanCimControl.Megjelenit(new Ber.Segedeszkozok.CimProxy(AktualisElem.IngatlanCim));
                this.megnevezesTextBox.Text = AktualisElem.Megnevezes;
                this.adoSzamTextBox.Text = AktualisElem.Adoszam;
                this.adoTextBox.Text = AktualisElem.Adoazonosito;
                this.szerzodesSzamTextBox.Text = AktualisElem.SzerzodesSzam;
                this.cimControl.Megjelenit(new Ber.Segedeszkozok.CimProxy(AktualisElem.Cim));

                // Runs every Validating handler now, so invalid stored data is marked before the
                // user touches any field.
                this.ValidateChildren();
                return true;
            }
        }

        // Adatok mentése.
        // Ellenőrizni nem kell csak mentés előtt meg kell győődni arról, hogy semmi hiba nincs.
        // Hibát (return false) jelez vissza ha valami hiba van a mentésnél.
        private Boolean AdatokMentese()
        {
            // Any exception during copying or saving shows an error and returns false, which keeps
            // the form open in OKButton_Click.
            try
            {
                AktualisElem.Tipus = TipusLista.KivalasztottAzon;
                AktualisElem.IngatlanCim = this.IngatlanCimControl.Ment();
                AktualisElem.Megnevezes = megnevezesTextBox.Text;
                AktualisElem.Adoszam = adoSzamTextBox.Text;
                AktualisElem.Adoazonosito = adoTextBox.Text;
                AktualisElem.SzerzodesSzam = szerzodesSzamTextBox.Text;
                AktualisElem.Cim = cimControl.Ment();

                this.AktualisElem.MODDATE = DateTime.Now;

                this.AktualisElem.MODNEV = Globalis.Felhasznalo.Nev;
                Adatbazis.DB.SaveDB(true, true, false);
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba a mentés közben!", ex);
                return false;
            }
            return true;
        }




        private void OKButton_Click(object sender, EventArgs e)
        {
            // Validating handlers normally fire only when focus leaves a control; this makes
            // untouched fields report their errors too.
            ValidateChildren();
            if (!NincsHiba(this, errorProviderAll, out Control hibasControl))
            {
                HibasKontrolKezeles(hibasControl);
                return;
            }
            if (!AdatokMentese())
            {
                return;
            }
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Answering No leaves the form open with its edits intact.
            if (MsgBox.Kerdes("Kilép mentés nélkül?", "Kilépés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;
            if (AktualisElem != null && AktualisElem.EntityState == EntityState.Added)
            {
                Adatbazis.DB.DbForintBer.LakhatasiTamIngatlan.Detach(AktualisElem);
            }
            // StoreWins overwrites in-memory values of the whole set with database values, undoing
            // edits made to an existing element.
            Adatbazis.DB.DbForintBer.Refresh(RefreshMode.StoreWins, Adatbazis.DB.DbForintBer.LakhatasiTamIngatlan);
            Close();
        }

        private void adoSzamTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The mask excludes literals, so Text holds digits only, for example "12345678-1-12"
            // arrives as "12345678112".
            if (!Segedeszkoz.AdoszamEllenorzes(adoSzamTextBox.Text, true))
            {
                errorProviderAll.SetError(adoSzamTextBox, "Hibás adószám!");
            }
            else
            {
                errorProviderAll.SetError(adoSzamTextBox, "");
            }
        }

        private void adoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DateTime dt = new DateTime();
            // An empty tax ID passes; only a non-empty value goes through the check.
            if (adoTextBox.Text.NotNullOrEmpty() && !Segedeszkoz.AdoAzonositoEllenorzes(adoTextBox.Text, ref dt))
            {
                errorProviderAll.SetError(adoTextBox, "Hibás azonosító");
            }
            else
            {
                errorProviderAll.SetError(adoTextBox, "");
            }
        }
    }
}
