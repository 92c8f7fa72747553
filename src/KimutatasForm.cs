/*
 * Lets the user pick a month range and shows one report row for every item of the chosen kind
 * found in the current payroll settlements of those months. Megjelenit loads the settlements and
 * orders them by surname, first name and month. It then flattens each settlement through Tetelek
 * into rows of name, tax number, month, item name, quantity and amount for KimutatasReport.rdlc.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Kimutatás a hónaptól-hónapig aktuális számfejtések tételeiről (bérpótlék, nem rendszeres
    /// jövedelem, egyéb juttatás, levonás, TB ellátás, betegszabadság), személyenként és havonta.
    /// </summary>
    public class KimutatasForm : RiportValasztoForm
    {
        public enum KimutatasTipus { Berpotlek, NemRendszJovedelem, EgyebJuttatas, Levonas, TBEllatas, Betegszabadsag }

        /// <summary>
        /// Titles for each kind; the constructor looks the kind up here, so a kind missing from
        /// this table throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<KimutatasTipus, string> Cimek = new Dictionary<KimutatasTipus, string>
        {
            [KimutatasTipus.Berpotlek] = "Bérpótlékok", [KimutatasTipus.NemRendszJovedelem] = "Nem rendszeres jövedelmek",
            [KimutatasTipus.EgyebJuttatas] = "Egyéb juttatások", [KimutatasTipus.Levonas] = "Levonások",
            [KimutatasTipus.TBEllatas] = "TB ellátások", [KimutatasTipus.Betegszabadsag] = "Betegszabadságok",
        };

        private readonly KimutatasTipus tipus;
        private readonly NumericUpDown honapTolUpDown = new NumericUpDown { Minimum = 1, Maximum = 12, Value = 1, Location = new Point(200, 50), Size = new Size(50, 23) };
        /// <summary>
        /// The end month starts at the current month, which the constructor sets; the start month
        /// defaults to January.
        /// </summary>
        private readonly NumericUpDown honapIgUpDown = new NumericUpDown { Minimum = 1, Maximum = 12, Location = new Point(270, 50), Size = new Size(50, 23) };

        public KimutatasForm(KimutatasTipus tipus) : base("Kimutatás: " + Cimek[tipus])
        {
            this.tipus = tipus;
            honapIgUpDown.Value = Globalis.AktualisHonapInt;
            var panel = new Panel();
            panel.Controls.AddRange(new Control[] { new Label { Text = "Hónaptól - hónapig:", Location = new Point(20, 52), Size = new Size(170, 20) }, honapTolUpDown, honapIgUpDown });
            Tartalom(panel);
        }

        /// <summary>
        /// Returns one tuple per item, in which a manual amount, where the item has one, takes
        /// precedence over the computed amount. Where a quantity or amount is nullable it falls
        /// back to 0, and kinds without a quantity report 0.
        /// </summary>
        private IEnumerable<(string Megnevezes, decimal Mennyiseg, decimal Osszeg)> Tetelek(SZAMFEJT sz)
        {
            switch (tipus)
            {
                case KimutatasTipus.Berpotlek: return sz.SZBERPOT.Select(b => (b.POTLEK.POTNEV, (decimal?)b.ORA ?? 0, b.KeziOsszeg ?? b.Osszeg ?? 0));
                case KimutatasTipus.NemRendszJovedelem: return sz.SZNEMREND.Select(n => (new Allando.NemRendszJelleg().KeresSzoveg(n.NEMRJELL), n.NAPOK ?? 0, n.KeziOsszeg ?? n.OSSZEG));
                case KimutatasTipus.EgyebJuttatas: return sz.SZEJUT.Select(e => (e.EGYEBJUT.EGYEBNEV, 0m, e.KeziOsszeg ?? e.OSSZEG));
                case KimutatasTipus.Levonas: return sz.SZLEVON.Select(l => (l.Levonas?.LEVNEV, 0m, (decimal?)l.TENYLEV ?? 0));
                case KimutatasTipus.TBEllatas: return sz.SZTBEL.Select(t => (t.TBELLATAS.ELLNEV, 0m, (decimal?)t.ELLATAS ?? 0));
                // The default branch serves Betegszabadsag and keeps only absences with that code;
                // manual day counts override computed ones.
                default: return sz.SZTAVOL.Where(t => t.TAVOKAZ == 16).Select(t => (t.TAVOK.NEV, (decimal?)t.KeziNapokSzama ?? (decimal?)t.NapokSzama ?? 0, t.KeziOsszeg ?? t.Osszeg ?? 0));
            }
        }

        protected override void Megjelenit()
        {
            short tol = (short)honapTolUpDown.Value, ig = (short)honapIgUpDown.Value;
            // ToList loads the settlements first, so the ordering and the item projection run in
            // memory on the loaded entities.
            var sorok = Adatbazis.DB.AktualisSzamfejtesek(tol, ig).ToList().OrderBy(sz => sz.NevVezeteknev).ThenBy(sz => sz.NevUtonev).ThenBy(sz => sz.IDOSZAK)
                .SelectMany(sz => Tetelek(sz).Select(t => new { Nev = Segedeszkoz.TeljesNev(sz), sz.Adoazonosito, Honap = sz.IDOSZAK, t.Megnevezes, t.Mennyiseg, t.Osszeg }))
                .ToList();
            RiportMutat(new RiportKeretVallalati(cimLabel.Text, tol, ig),
                new RiportEgyszeru("DataSet", "KimutatasReport.rdlc", sorok) { FileNev = Segedeszkoz.CegDatumosString("kimutatas_" + tipus) });
        }
    }
}
