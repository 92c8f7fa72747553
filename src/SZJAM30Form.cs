/*
 * Builds M30 certificates for people picked in a SzemelyGrid. Megjelenit renders the report for
 * the grid's current person. EmailKuldes renders each selected or active person's report to PDF
 * and hands the results to SZJAAdatM30EmailForm. Each report is an M30Riport, which loads the
 * person by id, sets the name and tax id parameters, and lists that person's SZJAAdatlapAdat rows.
 * Keret supplies a yearly frame whose title carries the payroll year.
 */
using Ber.CustomControls;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// M30 igazolás (FoForm menüje): a személyek kiválasztása, a kijelölt személy igazolásának
    /// megjelenítése az SZJA adatlap adataiból (SZJAAdatlapAdat), és a kiválasztottak igazolásának
    /// küldése e-mailben (SZJAAdatM30EmailForm).
    /// </summary>
    public class SZJAM30Form : RiportValasztoForm
    {
        private readonly SzemelyGrid GridView = new SzemelyGrid(new System.ComponentModel.Container());
        private readonly Button emailButton = new Button { Text = "E-mail küldés", Size = new Size(180, 27), Location = new Point(620, 6), Anchor = AnchorStyles.Top | AnchorStyles.Right };

        /// <summary>Egy személy M30 igazolásának tételei: az SZJA adatlap mezői címke szerint.</summary>
        private class M30Riport : RiportAlap
        {
            private readonly SZEMELY sz;

            /// <summary>A név és az adóazonosító paraméter már itt kell: a riport az adatforrások előtt olvassa a paramétereket.</summary>
            public M30Riport(int szemelyAz) : base("M30Report.rdlc")
            {
                // First throws if no SZEMELY has this id, so callers pass ids taken from persons
                // they already hold.
                sz = Adatbazis.DB.DbForintBer.SZEMELY.First(s => s.SZEMELYAZ == szemelyAz);
                string nev = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Mostani);
                FileNev = Segedeszkoz.CegDatumosString("M30_igazolas_" + nev);
                ParameterHozzaad(new ReportParameter("ExtraString2", nev));
                ParameterHozzaad(new ReportParameter("ExtraString3", "Adóazonosító: " + sz.ADOAZON));
            }

            public override List<ReportDataSource> AdatForras()
            {
                // Rows are sorted by Cimke as strings. A numeric value is shown as a whole number
                // with group separators: 1234567.4 gives 1,234,567 under an English culture.
                // StringErtek is used only when SzamErtek is null. The cast to object makes the
                // rows a List<object>.
                var sorok = sz.SZJAAdatlapAdat.OrderBy(a => a.Cimke)
                    .Select(a => (object)new { Sor = a.Cimke, Ertek = a.SzamErtek?.ToString("#,0") ?? a.StringErtek }).ToList();
                return AdatForras(sorok);
            }
        }

        public SZJAM30Form() : base("M30 igazolás")
        {
            Tartalom(GridView);
            // A gombsor a betűmérethez igazodott: a gomb a Megjelenít gomb mellé kerül.
            emailButton.Left = megjelenitButton.Left - emailButton.Width - 10;
            gombPanel.Controls.Add(emailButton);
            // Selection mode is switched on before GridBetoltese loads the rows.
            GridView.Kivalasztas = true;
            GridView.GridBetoltese();
            emailButton.Click += (s, e) => EmailKuldes();
            ActiveControl = GridView;
        }

        /// <summary>
        /// A new frame is built on every call, so each shown or printed report gets its own
        /// instance.
        /// </summary>
        private static RiportKeretVallalati Keret() => new RiportKeretVallalati("IGAZOLÁS A " + Globalis.szamfejtesiEv + ". ÉVBEN KIFIZETETT JÖVEDELEMRŐL (M30)", eves: true);

        protected override void Megjelenit()
        {
            SZEMELY sz = GridView.AktualisSzemelyObjektum();
            // With no current person, nothing is shown.
            if (sz != null) RiportMutat(Keret(), new M30Riport(sz.SZEMELYAZ));
        }

        private void EmailKuldes()
        {
            var nyomtatando = new List<SZJAAdatM30EmailForm.SzemelyNyomtatando>();
            using (new HourGlass())
            {
                // Null entries are skipped. Each RiportNyomtatas prints one PDF copy and is
                // disposed right afterwards; only its output is kept.
                foreach (SZEMELY sz in GridView.KivalsztottVagyAktivSzemelyObjektumok().Where(s => s != null))
                    using (RiportNyomtatas nyomtatas = new RiportNyomtatas(Keret(), new M30Riport(sz.SZEMELYAZ), false))
                        nyomtatando.Add(new SZJAAdatM30EmailForm.SzemelyNyomtatando(sz, nyomtatas.Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF, "", true)));
            }
            // When no person yielded a PDF, the email form is not opened at all.
            if (nyomtatando.Count == 0) return;
            SZJAAdatM30EmailForm emailForm = new SZJAAdatM30EmailForm(nyomtatando);
            // This form stays disabled while VarAmigKeszenlesz waits on the email form. It is then
            // re-enabled and the grid is reloaded.
            Enabled = false;
            PopupFormBeallitas(emailForm, MegjelenitesiMod.Lentrol, false);
            emailForm.VarAmigKeszenlesz();
            Enabled = true;
            GridView.GridBetoltese();
        }
    }
}
