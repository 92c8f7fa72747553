/*
 * Base payroll form logic that drives one payroll calculator and checks its result before saving.
 * Derived forms set szamfejtes and the flags, fill the controls through KontrollokInitializalasa,
 * and recalculate through Szamol, which then calls their AdatokFrissitese. The check methods take
 * the read-only flag and calculator as arguments, and in read-only view each one does nothing. The
 * save checks return whether the save may go on, either from the user's Yes/No answer or, for
 * TeljesitmenyberOraszamEllenrozes, true meaning stop. Closing discards an unsaved new record and
 * resets the shared database context.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Base of the payroll forms: holds the calculator (szamfejtes), the common controls,
    /// recalculation and the warnings shown before saving.
    /// </summary>
    public partial class SzamfejtesAlapForm : OsForm
    {
        public delegate void BezarEventHandler();
        /// <summary>
        /// Invoked by BezarButton_Click just before the form closes.
        /// </summary>
        public BezarEventHandler BezarEvent;

        /// <summary>
        /// Set to null on close so that the Validated handlers and KeziErtekekAtvetele return early
        /// instead of writing into the dropped context.
        /// </summary>
        protected Szamfejtes szamfejtes;
        protected bool CsakMegtekintes, UjSzamfejtes, berEloleg, UresLegyenaJogcim;
        protected SZEJUT juttatas;
        protected JogviszonyTorzsForm jogviszonyTorzsForm;
        protected Form TeljesitmenyBerForm, FizTavolForm, EgyebjuttatForm, NemRendszeresForm, TBEllatasForm, BerpotlekForm;
        protected Szamfejtes_NemFizTavol NemFizTavolForm;
        protected Szamfejtes_Levonas LevonasForm;
        /// <summary>Refills the controls after a calculation (set by the derived form).</summary>
        protected Action AdatokFrissitese;

        public SzamfejtesAlapForm()
        {
            InitializeComponent();
        }

        protected string NapokOrakMagyarazat(bool reszletes) => szamfejtes.NapokOrakMagyarazat(reszletes);

        /// <summary>Recalculates the payroll and refreshes the controls; a record with hand-modified results is not recalculated.</summary>
        protected void Szamol()
        {
            // With no calculator, nothing is refreshed either.
            if (szamfejtes == null) return;
            // In read-only view no recalculation happens, but the controls are still refilled; a
            // false result from the calculator means it refused to recalculate.
            if (!CsakMegtekintes && !szamfejtes.Szamol())
                MsgBox.Figyelmeztetes("A számfejtés kézzel módosított adatokat tartalmaz, ezért nem számolható újra!", "Figyelem!");
            AdatokFrissitese?.Invoke();
        }

        /// <summary>Read-only view disables the inputs; the cost centre list (the company's cost centres) shows only when the company uses cost centres.</summary>
        protected virtual void KontrollokInitializalasa()
        {
            // Every input and the calculate button follow the read-only flag together.
            foreach (Control c in new Control[] { kifnapTextBox, SzamolButton, kltsHelyListaControl, LedolgozottNapokCalcBox, LedolgozottOrakCalcBox, LedolgozotIdoreCalcBox })
                c.Enabled = !CsakMegtekintes;
            kltsHelyListaControl.Visible = kltsHelyLabel.Visible = Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1;
            // The list shows each cost centre's code and name; the code is mapped back to its id
            // in kltsHelyListaControl_Validated.
            kltsHelyListaControl.ListaMegadas(Adatbazis.DB.vallalat.KTGHELY.Select(k => new ListBoxDataSource(k.Kod, k.KTGNEV)).ToList());
            MentesButton.Text = CsakMegtekintes ? "Bezár" : "Mentés";
        }

        public bool Figyelmeztetesek() => Figyelmeztetesek(CsakMegtekintes, szamfejtes);

        /// <summary>Warnings after the calculation; true when the data changed and a recalculation is needed.</summary>
        public bool Figyelmeztetesek(bool csakMegtekintes, Szamfejtes sz)
        {
            if (csakMegtekintes) return false;
            // Only a negative payable amount gives a warning here.
            if (sz.szDB.KifizetedoOsszeg < 0)
                MsgBox.Figyelmeztetes("A kifizetendő összeg negatív!", "Figyelem!");
            return false;
        }

        protected void TulorakMaximalisSzamaEllenorzes(bool csakMegtekintes, Szamfejtes sz)
        {
            if (csakMegtekintes) return;
            // Overtime hours of this record, taken from supplements whose type is overtime; a
            // missing hour count adds 0.
            decimal tulora = sz.szDB.SZBERPOT.Where(b => b.POTLEK != null && b.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).Sum(b => b.ORA ?? 0);
            // Mt. 109. §: 250 hours of overtime a year (300 with a collective agreement).
            decimal eves = tulora + sz.szDB.JOGVISZONY.SZAMFEJT.Where(s => s.AKTUALIS && s.IDOSZAK < sz.szDB.IDOSZAK).SelectMany(s => s.SZBERPOT)
                .Where(b => b.POTLEK != null && b.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).Sum(b => b.ORA ?? 0);
            if (eves > 250) MsgBox.Figyelmeztetes($"Az éves túlórák száma ({eves.toStringHu()}) meghaladja a 250 órát!", "Figyelem!");
        }

        protected void KerethoVegeFigyelmeztetes(bool csakMegtekintes, Szamfejtes sz)
        {
            // A frame of one month or less, or one with no start or length (a null length counts
            // as 0), is never checked.
            if (csakMegtekintes || sz.szDB.MunkKeretKezdete == null || (sz.szDB.KERETHO ?? 0) <= 1) return;
            // The frame ends the day before start plus length: a start on 1 January with 3 months
            // ends on 31 March, so the notice appears in any payroll period ending on or after
            // that day.
            if (sz.szDB.MunkKeretKezdete.Value.AddMonths(sz.szDB.KERETHO.Value).AddDays(-1) <= sz.szDB.SzamfejtesVeg)
                MsgBox.Informacio("A munkaidőkeret ebben a hónapban lejár, a keret elszámolását el kell végezni!", "Figyelem!");
        }

        protected bool TBEllatasFigyelmeztetes(bool csakMegtekintes, Szamfejtes sz, bool mentes)
        {
            // Only asked when saving; true lets the save go on.
            if (csakMegtekintes || !mentes) return true;
            // An absence with code 1, 2 or 3 and no social insurance benefit row triggers the
            // question.
            if (sz.szDB.SZTAVOL.Any(t => t.TAVOKAZ == 1 || t.TAVOKAZ == 2 || t.TAVOKAZ == 3) && !sz.szDB.SZTBEL.Any())
                return MsgBox.Show("Táppénz, CSED vagy GYED miatti távollét van, de TB ellátás nincs rögzítve. Menti a számfejtést?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Warning) == MsgBoxDialogResult.Yes;
            return true;
        }

        /// <summary>True (the save stops) when performance pay has no worked hours.</summary>
        protected bool TeljesitmenyberOraszamEllenrozes(bool csakMegtekintes, Szamfejtes sz, bool csendes)
        {
            // Stops the save only when there is performance pay, its hour count is zero, and the
            // worked hours (the hand-entered value if set, else the calculated one) are zero too.
            if (csakMegtekintes || sz.szDB.TeljesitmenyBer == 0 || sz.szDB.TeljesitemenyBeresOra != 0 || (sz.szDB.KeziLedolgozottOrakSzama ?? sz.szDB.LedolgozottOrakSzama) != 0) return false;
            // In quiet mode the caller gets true without any message.
            if (!csendes) MsgBox.Figyelmeztetes("Teljesítménybér mellett a teljesítménybéres órák számát meg kell adni!", "Figyelem!");
            return true;
        }

        protected void KifutoLevonasFigyelmeztetes(bool csakMegtekintes, Szamfejtes sz)
        {
            if (csakMegtekintes || sz.KifutoLevonasok.Count == 0) return;
            // Each expiring deduction is named by its deduction's name, or by its id when there is
            // none.
            MsgBox.Informacio("Ebben a hónapban kifut a levonás: " + string.Join(", ", sz.KifutoLevonasok.Select(l => l.Levonas?.LEVNEV ?? l.LEVAZON.ToString())), "Figyelem!");
        }

        protected void LakahatasiTamogatasFigyelmeztetes(bool csakMegtekintes, Szamfejtes sz, bool mentes = true)
        {
            if (csakMegtekintes) return;
            if (sz.szDB.SZEJUT.Any(e => e.TermeszetbeniTipus == Allando.TermeszetbeniTipus.LakhatasiTamogatas6 && e.Ingatlan == null))
                MsgBox.Figyelmeztetes("Lakhatási támogatásnál meg kell adni az ingatlant!", "Figyelem!");
        }

        /// <summary>EKHO for a leaver whose year limit was set: ask before saving.</summary>
        protected bool EKHOsKilepobeiranyitottFigyelmeztetes(bool csakMegtekintes, Szamfejtes sz, bool mentes = true)
        {
            // Asked only for an EKHO-taxed employee whose leaving date falls on or before the end
            // of the payroll period.
            if (csakMegtekintes || !sz.szDB.EKHOSzerintAdozik || sz.szDB.Kilepes == null || sz.szDB.Kilepes > sz.szDB.SzamfejtesVeg) return true;
            return MsgBox.Show("Kilépő EKHO szerint adózó munkavállaló: az EKHO igazolást ki kell adni. Menti a számfejtést?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Question) == MsgBoxDialogResult.Yes;
        }

        /// <summary>In the month of leaving the leave not taken must be paid off: asks when leave is left.</summary>
        protected bool UtolsoHonapSzabadsagFigyelmeztetes()
        {
            // Salary advance records and employees not leaving in this period are let through.
            if (CsakMegtekintes || berEloleg || szamfejtes.szDB.Kilepes == null || szamfejtes.szDB.Kilepes > szamfejtes.szDB.SzamfejtesVeg) return true;
            decimal maradek = szamfejtes.FelhasznalhatoSzabadsag();
            // A leave redemption item already recorded counts as settled, whatever its amount.
            if (maradek <= 0 || szamfejtes.szDB.SZNEMREND.Any(n => n.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5)) return true;
            return MsgBox.Show($"A kilépő személynek {maradek.toStringHu(0, 2)} nap ki nem vett szabadsága van, de szabadságmegváltás nincs rögzítve. Menti a számfejtést?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Warning) == MsgBoxDialogResult.Yes;
        }

        protected void BezarButton_Click(object sender, EventArgs e)
        {
            if (!CsakMegtekintes && szamfejtes != null)
            {
                // A new record never saved with Mentés (no MODDATE) was only written by the calculation: it goes, so that
                // reopening does not copy the employment's items again.
                int eldobott = UjSzamfejtes && szamfejtes.szDB.MODDATE == null ? szamfejtes.szDB.SZAMFAZON : 0;
                // Closing still validates the boxes: without the calculator their handlers neither recalculate nor touch the dropped context.
                szamfejtes = null;
                // The deletion runs in a fresh context, so the record is read again by id and
                // deleted only if it is found.
                Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer);
                SZAMFEJT sz = Adatbazis.DB.DbForintBer.SZAMFEJT.FirstOrDefault(x => x.SZAMFAZON == eldobott);
                if (sz != null)
                {
                    Adatbazis.DB.DbForintBer.DeleteObject(sz);
                    Adatbazis.DB.SaveDB();
                }
            }
            // Listeners are told before the form closes.
            BezarEvent?.Invoke();
            Close(MegjelenitesiMod.Lentrol);
        }

        protected void SzamolButton_Click(object sender, EventArgs e) => Szamol();

        protected Szamfejtes_Levonas Popup(Szamfejtes_Levonas form, Action bezar)
        {
            // This form stays disabled while the popup is open; the bezar callback runs when the
            // popup raises BezarEvent.
            Enabled = false;
            form.BezarEvent += () => bezar();
            PopupFormBeallitas(form, MegjelenitesiMod.Jobbrol);
            return form;
        }

        protected Szamfejtes_Levonas Popup(object adatok, string cim, Action bezar) => Popup(new Szamfejtes_Levonas(szamfejtes, CsakMegtekintes, adatok, cim), bezar);

        protected void kltsHelyListaControl_Validated(object sender, EventArgs e)
        {
            if (szamfejtes == null || CsakMegtekintes) return;
            // An unmatched code sets the cost centre to null.
            szamfejtes.szDB.KoltsegHely = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(x => x.Kod == kltsHelyListaControl.KivalasztottAzon)?.KTGHELYAZON;
        }

        protected void KeziErtekekAtvetele()
        {
            if (szamfejtes == null || CsakMegtekintes) return;
            // Hand-entered values override the calculated ones; the performance pay check reads
            // KeziLedolgozottOrakSzama first for this reason.
            szamfejtes.szDB.KeziLedolgozottNapokSzama = LedolgozottNapokCalcBox.ValueDecimal_Kezi;
            szamfejtes.szDB.KeziLedolgozottOrakSzama = LedolgozottOrakCalcBox.ValueDecimal_Kezi;
            szamfejtes.szDB.KeziAlapBer = LedolgozotIdoreCalcBox.ValueDecimal_Kezi;
        }
    }
}
