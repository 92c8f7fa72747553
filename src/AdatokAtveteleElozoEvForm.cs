/*
 * Copies data from a previous-year database file into the current database, driven by one form.
 * When the form appears, the user picks the file, and ElozoEviAdatbazisMegnyitasa opens it through
 * two contexts: one for the code tables and one in the program's own model for companies. The
 * companies are then listed for ticking. On OK, the code tables (bérpótlék, levonás, TB-ellátás,
 * biztosító, juttatás) are optionally cleared and copied first. Any renumbered codes are recorded
 * in TorzsKodSzotar, and then the ticked companies with their people and employments are copied,
 * with codes translated through that mapping; users follow last. Every step saves through
 * Adatbazis.DB.SaveDB and reports to a message grid that can be printed.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Net.Http;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using log4net;
using ClassExtensions;
using System.Reflection;

namespace Ber
{
    //Elõzõ évi adatok visszatöltése
    public partial class AdatokAtveteleElozoEvForm : OsForm
    {
        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by megseButton_Click just before the form closes, including when the file dialog
        /// is cancelled or the file cannot be opened; the null-conditional call allows no
        /// subscriber.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        /// <summary>
        /// Upper bound of the free-code search in HozzaadTorzsBejegyzes: codes 1 to MAXAZON-1 are
        /// tried, and if all are taken the current maximum plus one is used.
        /// </summary>
        const int MAXAZON = 1000;
        /// <summary>
        /// Context over the previous-year file for the code tables; it stays null until a file has
        /// been opened, and OKButton_Click does nothing while it is null.
        /// </summary>
        Ber.ElozoEviDB.DBForintBerElozoEvEntities elozoEviDB;
        /// <summary>Ugyanaz az előző évi fájl a program saját modelljével: cégek, személyek, jogviszonyok, felhasználók.</summary>
        DBForintBerEntities elozoEviAdatok;
        /// <summary>Az előző évi fájl éve (VERZIO), megnyitáskor olvasva.</summary>
        int elozoEv;

        /// <summary>
        /// Esc triggers the cancel button and the print key the message-list print button; the
        /// person filter starts on the active-employment-and-simplified option that CegAtvetele
        /// reads as its only-active filter.
        /// </summary>
        public AdatokAtveteleElozoEvForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            NyomtatGomb = HibaListaButton;
            AtveendoSzemelyekLista.ListaMegadas(new Allando.AtveendoSzemlyek());
            AtveendoSzemelyekLista.KivalasztottAzon = (string)Allando.AtveendoSzemlyek.AktivJogviszonyesEgysz;
        }

        private void AdatokAtveteleElozoEvForm_MegjelentEvent()
        {
            // The previous-year database is chosen by its file; without it there is nothing to take over.
            using (OpenFileDialog dlg = new OpenFileDialog { Title = "Előző évi adatbázis", Filter = "Adatbázis (*.sdf)|*.sdf|Minden állomány (*.*)|*.*" })
            {
                // Cancelling the dialog closes the form through megseButton_Click, so subscribers
                // to BezarEvent are still notified.
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    megseButton_Click(this, EventArgs.Empty);
                    return;
                }
                // A file that cannot be opened leaves nothing to take over, so the error is shown
                // and the form closes the same way.
                if (!ElozoEviAdatbazisMegnyitasa(dlg.FileName))
                {
                    MsgBox.Show("Az előző évi adatbázis nem nyitható meg!", "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                    megseButton_Click(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Megnyitja az előző évi fájlt (kódtáblák: ElozoEviDB; cégek, személyek, jogviszonyok: a program saját
        /// modellje), élő cégeit a választó táblába teszi; a levonásként kezelt átutalt bér kódja ekkor látszik.
        /// </summary>
        bool ElozoEviAdatbazisMegnyitasa(string fajl)
        {
            // The code-table context is built first; if that fails nothing else is opened and the
            // caller reports the failure.
            if (!Adatbazis.AdatbazisContextFelepiteseElozoEvi(ref elozoEviDB, new KozoasApplikaciosAdatok { SQLCEDBEleresiUt = fajl }))
                return false;
            try
            {
                // The second context reads the same file through the program's own model; any
                // exception from here until the grid is filled is logged and turned into a false
                // return.
                Adatbazis.AdatbazisContextFelepiteseEF(ref elozoEviAdatok, fajl);
                // The file's year comes from the first VERZIO row; it later gives the year-end
                // date for the active filter and the year for turning payroll day numbers into
                // dates. An empty VERZIO table makes First throw, which ends in the catch.
                elozoEv = elozoEviAdatok.VERZIO.First().Ev;
                // Only company codes starting with "0" are listed, except "0000": "0012" appears,
                // "1012" and "0000" do not. Rows are added unticked, in code order.
                foreach (VALLAL v in elozoEviAdatok.VALLAL.Where(v => v.VAzon != "0000" && v.VAzon.Substring(0, 1) == "0").OrderBy(v => v.VAzon))
                    GridView.Rows.Add(false, v.VAzon, v.VNEV, Segedeszkoz.TeljesCim(v), v.ALAKUL.toStringSpecHu(), v.ADOSZAM);
                // Only these four text columns are sized to their content; the tick and address
                // columns keep their designed widths.
                foreach (DataGridViewColumn oszlop in new[] { KOD, NEV, ALAKULAS, ADOSZAM })
                    GridView.AutoResizeColumn(oszlop.Index);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return false;
            }
            // The transferred-wage deduction code list is shown only after a successful open,
            // because its items come from elozoEviDB.
            berLevonasKodLabel.Visible = berLevonasKodLista.Visible = true;
            return true;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Notifies subscribers before closing; this is also the exit path when the file dialog
            // is cancelled or the open fails.
            BezarEvent?.Invoke();
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Without an opened previous-year file there is nothing to copy.
            if (elozoEviDB == null)
                return;
            // The button stays disabled afterwards, so one form runs the takeover at most once;
            // the company grid is replaced by the message grid that Uzenet fills.
            OKButton.Enabled = false;
            HibaGridView.Rows.Clear();
            GridView.Visible = false;
            HibaGridView.Visible = true;
            Cursor = Cursors.WaitCursor;
            try
            {
                // Removing the general entries (those with no VAzon) and every TB-ellátás and
                // biztosító row means codes used only by them no longer collide. The previous-year
                // entries with those codes are then added unchanged instead of being compared and
                // renumbered. The save puts the deletions in the store before
                // HozzaadTorzsBejegyzes queries it.
                if (TorzsadatokChBox.Checked && TorzsadatokTolreseChBox.Checked)
                {
                    var db = Adatbazis.DB.DbForintBer;
                    foreach (var t in db.POTLEK.Where(t => t.VAzon == null).ToList()) db.DeleteObject(t);
                    foreach (var t in db.NemRend.Where(t => t.VAzon == null).ToList()) db.DeleteObject(t);
                    foreach (var t in db.Levonas.Where(t => t.VAzon == null).ToList()) db.DeleteObject(t);
                    foreach (var t in db.TBELLATAS.ToList()) db.DeleteObject(t);
                    foreach (var t in db.Biztosito.ToList()) db.DeleteObject(t);
                    foreach (var t in db.EGYEBJUT.Where(t => t.VAzon == null).ToList()) db.DeleteObject(t);
                    Adatbazis.DB.SaveDB(false, false, false);
                }
                // Biztosító entries are copied before egyéb juttatás because a juttatás entry
                // translates its Biztosito code through the mapping recorded for biztosítók; each
                // call saves on its own.
                if (TorzsadatokChBox.Checked)
                {
                    foreach (var t in elozoEviDB.POTLEK.ToList()) HozzaadTorzsBejegyzes(t, Allando.TorzsTipus.Berpotlek);
                    foreach (var t in elozoEviDB.NemRend.ToList()) HozzaadTorzsBejegyzes(t, Allando.TorzsTipus.NemRendszeresJovedelem);
                    foreach (var t in elozoEviDB.Levonas.ToList()) HozzaadTorzsBejegyzes(t, Allando.TorzsTipus.Levonas);
                    foreach (var t in elozoEviDB.TBELLATAS.ToList()) HozzaadTorzsBejegyzes(t, Allando.TorzsTipus.TBellatas);
                    foreach (var t in elozoEviDB.Biztosito.ToList()) HozzaadTorzsBejegyzes(t, Allando.TorzsTipus.Biztosito);
                    foreach (var t in elozoEviDB.EGYEBJUT.ToList()) HozzaadTorzsBejegyzes(t, Allando.TorzsTipus.EgyebJuttatas);
                }
                // A kódok után a cégek, hogy a jogviszonyok az átszámozott kódokra mutassanak; a felhasználók az átvett cégekkel.
                foreach (DataGridViewRow sor in GridView.Rows)
                {
                    string vazon = (string)sor.Cells[KOD.Index].Value;
                    // A tick cell that was never touched holds null and counts as not selected.
                    if (sor.Cells[KIVALASZT.Index].Value as bool? == true)
                        CegAtvetele(elozoEviAdatok.VALLAL.First(v => v.VAzon == vazon));
                }
                // Users come after the companies so that their company links can include companies
                // taken over in this run.
                if (TorzsadatokChBox.Checked)
                    FelhasznalokAtvetele();
                // Written even when some companies were skipped with red lines; only an exception
                // replaces it with an error line.
                Uzenet("Az átvétel befejeződött.", false);
            }
            catch (Exception ex)
            {
                // Steps before the exception have already been passed to SaveDB, so a failure
                // leaves the takeover partly done in the database.
                log.Error(ex);
                Uzenet("Hiba az átvétel közben: " + ex.Message, true);
            }
            finally
            {
                Cursor = Cursors.Default;
                // Printing the message list becomes possible once a run has ended, whether it
                // succeeded or failed.
                HibaListaButton.Enabled = true;
            }
        }

        /// <summary>
        /// Appends one line to the message grid, which is also what HibaListaButton_Click prints;
        /// error lines are shown in red, but the printout draws everything in black.
        /// </summary>
        void Uzenet(string szoveg, bool hiba)
        {
            int i = HibaGridView.Rows.Add(szoveg);
            if (hiba)
                HibaGridView.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
        }

        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double click on the selection column's header ticks or clears every company.
            if (e.ColumnIndex != KIVALASZT.Index)
                return;
            // If any row is unticked, every row is ticked; only when all are already ticked are
            // they all cleared. For example, with 3 rows and 2 ticked, all 3 become ticked, and a
            // second double click clears them.
            bool mind = GridView.Rows.Cast<DataGridViewRow>().Any(r => !(r.Cells[KIVALASZT.Index].Value as bool? ?? false));
            foreach (DataGridViewRow r in GridView.Rows)
                r.Cells[KIVALASZT.Index].Value = mind;
        }

        private void berLevonasKodLista_Enter(object sender, EventArgs e)
        {
            // Filled on entry from the previous-year deduction codes, because the chosen code is
            // compared with the previous-year LEVAZON of each JOGLEVON row before any renumbering.
            if (elozoEviDB != null)
                berLevonasKodLista.ListaMegadas(elozoEviDB.Levonas.ToList(), "LEVAZON", "LEVNEV");
        }

        private void HibaListaButton_Click(object sender, EventArgs e)
        {
            // Prints the takeover messages, one per line.
            var sorok = HibaGridView.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[UZENET.Index].Value)).ToList();
            // Index of the next line to print; the PrintPage handler closes over it, so each page
            // carries on where the previous one stopped.
            int kovetkezo = 0;
            using (var doc = new System.Drawing.Printing.PrintDocument())
            using (var betu = new System.Drawing.Font("Verdana", 9F))
            {
                doc.DocumentName = "Átvételi riport";
                doc.PrintPage += (s, pe) =>
                {
                    float y = pe.MarginBounds.Top;
                    // Lines are laid out top-down, each in a box as tall as its wrapped text
                    // measures at the margin width, until the lines run out or y reaches the
                    // bottom margin.
                    while (kovetkezo < sorok.Count && y < pe.MarginBounds.Bottom)
                    {
                        var meret = pe.Graphics.MeasureString(sorok[kovetkezo], betu, pe.MarginBounds.Width);
                        pe.Graphics.DrawString(sorok[kovetkezo++], betu, System.Drawing.Brushes.Black, new System.Drawing.RectangleF(pe.MarginBounds.Left, y, pe.MarginBounds.Width, meret.Height));
                        y += meret.Height;
                    }
                    // The print system requests another page as long as lines remain.
                    pe.HasMorePages = kovetkezo < sorok.Count;
                };
                using (var dlg = new PrintDialog { Document = doc })
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        doc.Print();
            }
        }

        /// <summary>
        /// Egy kijelölt cég átvétele. Céges törzsadatokkal: a cég, költséghelyei, nem magánszemélyei, a választott személyek
        /// eltartottjaikkal, végzettségükkel, lakhatási ingatlanaikkal és minden jogviszonyukkal; anélkül a
        /// már átvett cég meglévő jogviszonyai kapják a számfejtéshez kapcsolódó adatokat.
        /// </summary>
        void CegAtvetele(VALLAL regiCeg)
        {
            var db = Adatbazis.DB.DbForintBer;
            string cegNev = "A(z) " + regiCeg.VAzon + " kódú cég (" + regiCeg.VNEV + ")";
            // The company is looked up by the same code in the current database; whether finding
            // it is an error depends on the company master data option.
            VALLAL ceg = db.VALLAL.FirstOrDefault(v => v.VAzon == regiCeg.VAzon);
            var ktghelyek = new Dictionary<int, KTGHELY>();
            if (cegTorzsadatChBox.Checked)
            {
                // With company master data an existing company is never overwritten or merged; it
                // is reported and skipped with all its people.
                if (ceg != null)
                {
                    Uzenet(cegNev + " már szerepel az adatbázisban, nem kerül átvételre.", true);
                    return;
                }
                ceg = Masolat(regiCeg);
                db.VALLAL.AddObject(ceg);
                // Cost centers are keyed by their previous-year KTGHELYAZON, so SzemelyAtvetele
                // can point copied employments at the matching new cost center.
                foreach (KTGHELY k in regiCeg.KTGHELY)
                    ceg.KTGHELY.Add(ktghelyek[k.KTGHELYAZON] = Masolat(k));
                foreach (NemMaganszemely n in regiCeg.NemMaganszemely)
                    ceg.NemMaganszemely.Add(Masolat(n));
                // The current user gets access to the new company, and the save stores the copied
                // cost centers before SzemelyAtvetele reads their KTGHELYAZON.
                Globalis.Felhasznalo.CegFelvetele(ceg.VAzon);
                Adatbazis.DB.SaveDB(false, false, false);
            }
            else if (ceg == null)
            {
                Uzenet(cegNev + " nem szerepel az adatbázisban, a számfejtési adatai nem kerülnek átvételre.", true);
                return;
            }
            // Aktív az a jogviszony, amely az előző évi fájl évének végén még tart.
            bool csakAktiv = AtveendoSzemelyekLista.KivalasztottAzon == (string)Allando.AtveendoSzemlyek.AktivJogviszonyesEgysz;
            DateTime evVege = new DateTime(elozoEv, 12, 31);
            int szemelyek = 0;
            foreach (SZEMELY regiSzemely in regiCeg.SZEMELY.ToList())
            {
                // A person passes the only-active filter if any employment has no KILEPES (treated
                // as Segedeszkoz.TavoliJovo) or leaves after 31 December of the file's year, or is
                // of the simplified-employment kind regardless of dates. For year 2023, KILEPES
                // 2023-12-31 fails and 2024-01-15 passes.
                if (csakAktiv && !regiSzemely.JOGVISZONY.Any(j => (j.KILEPES ?? Segedeszkoz.TavoliJovo) > evVege
                    || j.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6))
                    continue;
                // With master data the person is copied with everything attached. Otherwise the
                // existing person is searched by ADOAZON within this company, and a person who is
                // not found is skipped without a message.
                SZEMELY szemely = cegTorzsadatChBox.Checked ? SzemelyAtvetele(regiSzemely, ceg, ktghelyek)
                    : ceg.SZEMELY.FirstOrDefault(s => s.ADOAZON == regiSzemely.ADOAZON);
                if (szemely == null)
                    continue;
                // Counts only the persons copied or matched, for the closing message.
                szemelyek++;
                if (SzamfejtesAdatokChBox.Checked)
                    foreach (JOGVISZONY regiJogviszony in regiSzemely.JOGVISZONY)
                    {
                        // Employments are paired by start date and employment kind; a
                        // previous-year employment without a counterpart gets no payroll data.
                        JOGVISZONY jogviszony = szemely.JOGVISZONY.FirstOrDefault(j => j.BELEPES == regiJogviszony.BELEPES && j.FoglalkozasJellege == regiJogviszony.FoglalkozasJellege);
                        if (jogviszony != null)
                            SzamfejtesiAdatokAtvetele(regiJogviszony, jogviszony);
                    }
                // Saved after each person, so a later failure keeps the persons already processed.
                Adatbazis.DB.SaveDB(false, false, false);
            }
            Uzenet(cegNev + " átvéve, személyek száma: " + szemelyek, false);
        }

        /// <summary>A személy a saját adataival, majd a jogviszonyai; az eltartottak és ingatlanok új azonosítóját a mentés adja.</summary>
        SZEMELY SzemelyAtvetele(SZEMELY regiSzemely, VALLAL ceg, Dictionary<int, KTGHELY> ktghelyek)
        {
            // The copy is placed under the new company. Dependants and properties are kept by
            // their previous-year IDs so that employment rows referring to them can be redirected
            // once the save below has assigned new IDs.
            SZEMELY szemely = Masolat(regiSzemely);
            ceg.SZEMELY.Add(szemely);
            var eltartottak = new Dictionary<int, ELTARTOTT>();
            var ingatlanok = new Dictionary<int, LakhatasiTamIngatlan>();
            foreach (ELTARTOTT e in regiSzemely.ELTARTOTT)
                szemely.ELTARTOTT.Add(eltartottak[e.ELTARTAZ] = Masolat(e));
            foreach (LakhatasiTamIngatlan i in regiSzemely.LakhatasiTamIngatlan)
                szemely.LakhatasiTamIngatlan.Add(ingatlanok[i.ID] = Masolat(i));
            foreach (Vegzettseg v in regiSzemely.Vegzettseg)
                szemely.Vegzettseg.Add(Masolat(v));
            // This save must come before the employments are copied: only after it do the copies
            // in the dictionaries carry the new ELTARTAZ and ID values that are read below.
            Adatbazis.DB.SaveDB(false, false, false);

            // Prefix for report lines about dropped codes; JogviszonyKod appends the code and the
            // item, giving "<name>: a(z) 15 kódú levonás nem szerepel …".
            string nev = szemely.TeljesNev(Segedeszkoz.NevTipus.Mostani) + ": a(z) ";
            foreach (JOGVISZONY regi in regiSzemely.JOGVISZONY)
            {
                JOGVISZONY j = Masolat(regi);
                // The cost center is redirected to the copy of the same previous-year cost center;
                // if that cost center was not copied with this company, the employment gets none.
                j.KTGHELY = regi.KTGHELY != null && ktghelyek.TryGetValue(regi.KTGHELY.Value, out KTGHELY k) ? k.KTGHELYAZON : (int?)null;
                szemely.JOGVISZONY.Add(j);
                // These child rows are copied as they are, with no code translation.
                foreach (EHAVIBER x in regi.EHAVIBER) j.EHAVIBER.Add(Masolat(x));
                foreach (EMUNKAKOR x in regi.EMUNKAKOR) j.EMUNKAKOR.Add(Masolat(x));
                foreach (EMUNKAIDO x in regi.EMUNKAIDO) j.EMUNKAIDO.Add(Masolat(x));
                foreach (HuzamosTavollet x in regi.HuzamosTavollet) j.HuzamosTavollet.Add(Masolat(x));
                foreach (JOGEltartottKedvezmeny x in regi.JOGEltartottKedvezmeny) j.JOGEltartottKedvezmeny.Add(Masolat(x));
                foreach (KilepoAdatlapAdat x in regi.KilepoAdatlapAdat) j.KilepoAdatlapAdat.Add(Masolat(x));
                // Only links to dependants copied with this person are kept, now pointing at the
                // new ELTARTAZ.
                foreach (JOGEltartott x in regi.JOGEltartott.Where(x => eltartottak.ContainsKey(x.ELTARTAZ)))
                {
                    JOGEltartott uj = Masolat(x);
                    uj.ELTARTAZ = eltartottak[x.ELTARTAZ].ELTARTAZ;
                    j.JOGEltartott.Add(uj);
                }
                foreach (JOGLEVON x in regi.JOGLEVON)
                {
                    // Az előző évben levonásként kezelt átutalt bér nem levonás: a bér átutalással fizetendő.
                    if (berLevonasKodLista.KivalasztottAzon == x.LEVAZON.ToString())
                        j.BERFIZMOD = Allando.BerfizetesModja.Atutalas2;
                    else if (JogviszonyKod(Allando.TorzsTipus.Levonas, x.LEVAZON, nev, "levonás") is int kod)
                    {
                        // The deduction is copied with its code translated into the current table,
                        // and its detail rows follow unchanged.
                        JOGLEVON uj = Masolat(x);
                        uj.LEVAZON = kod;
                        j.JOGLEVON.Add(uj);
                        foreach (JOGLevonasReszlet r in x.JOGLevonasReszlet) uj.JOGLevonasReszlet.Add(Masolat(r));
                    }
                }
                // Bérpótlék, juttatás and TB-ellátás rows follow the same pattern: the code is
                // translated, and the row is dropped with a red message if the translated code is
                // absent.
                foreach (JOGPOTLEK x in regi.JOGPOTLEK)
                    if (JogviszonyKod(Allando.TorzsTipus.Berpotlek, x.POTAZON, nev, "bérpótlék") is int kod)
                    {
                        JOGPOTLEK uj = Masolat(x);
                        uj.POTAZON = kod;
                        j.JOGPOTLEK.Add(uj);
                    }
                foreach (JOGEJUT x in regi.JOGEJUT)
                    if (JogviszonyKod(Allando.TorzsTipus.EgyebJuttatas, x.EGYEBAZ, nev, "juttatás") is int kod)
                    {
                        JOGEJUT uj = Masolat(x);
                        uj.EGYEBAZ = kod;
                        // A juttatás tied to a property is redirected to the copied property, or
                        // the link is cleared if that property was not copied.
                        uj.Ingatlan = x.Ingatlan != null && ingatlanok.TryGetValue(x.Ingatlan.Value, out LakhatasiTamIngatlan i) ? i.ID : (int?)null;
                        j.JOGEJUT.Add(uj);
                    }
                foreach (JOGTBELL x in regi.JOGTBELL)
                    if (JogviszonyKod(Allando.TorzsTipus.TBellatas, x.ELLAZON, nev, "TB-ellátás") is int kod)
                    {
                        JOGTBELL uj = Masolat(x);
                        uj.ELLAZON = kod;
                        // In the same way, a TB-ellátás tied to a dependant points at the copied
                        // dependant, or at none.
                        uj.ELTARTAZ = x.ELTARTAZ != null && eltartottak.TryGetValue(x.ELTARTAZ.Value, out ELTARTOTT e) ? e.ELTARTAZ : (int?)null;
                        j.JOGTBELL.Add(uj);
                    }
            }
            return szemely;
        }

        /// <summary>
        /// A jogviszony bérpótlékának, juttatásának, levonásának vagy TB-ellátásának kódja a jelenlegi
        /// törzsben (az átvételkor átszámozott kód, TorzsAzonosito); ha ott nincs, null, és az átvételi riportba kerül.
        /// </summary>
        int? JogviszonyKod(Allando.TorzsTipus tipus, int kod, string nev, string tetel)
        {
            var db = Adatbazis.DB.DbForintBer;
            // The previous-year code is first translated through TorzsKodSzotar and stays
            // unchanged if no mapping exists. For example, levonás 15 renumbered to 40 yields 40.
            int uj = TorzsAzonosito(tipus, kod);
            // The translated code must exist in the matching current table; any kind other than
            // the three named ones is checked against TBELLATAS.
            if (tipus == Allando.TorzsTipus.Levonas ? db.Levonas.Any(t => t.LEVAZON == uj)
                : tipus == Allando.TorzsTipus.Berpotlek ? db.POTLEK.Any(t => t.POTAZON == uj)
                : tipus == Allando.TorzsTipus.EgyebJuttatas ? db.EGYEBJUT.Any(t => t.EGYEBAZ == uj)
                : db.TBELLATAS.Any(t => t.ELLAZON == uj))
                return uj;
            Uzenet(nev + kod + " kódú " + tetel + " nem szerepel a jelenlegi törzsben, törlődik.", true);
            return null;
        }

        /// <summary>
        /// Amit a program a korábbi hónapokról olvas: az előző év számfejtéseinek havi járulékalapja (táppénz)
        /// és távollétei, a korábbi távollétek (foglalkoztatói igazolás) és a negyedéves járulékalapok (kilépéskor).
        /// </summary>
        void SzamfejtesiAdatokAtvetele(JOGVISZONY regi, JOGVISZONY jogviszony)
        {
            // Only AKTUALIS payroll runs count, grouped by period; the key is used as the month of
            // the file's year, so it must be 1–12 or the DateTime constructor below throws.
            foreach (var ho in regi.SZAMFEJT.Where(s => s.AKTUALIS).GroupBy(s => (int)s.IDOSZAK))
            {
                // A month that already exists is left alone, so a repeated takeover does not
                // double the base; a new month's base is the sum of TbJarulekAlap over its runs,
                // e.g. 250000 and 50000 give 300000.
                if (!jogviszony.EGBiztJarulekElozoEv.Any(e => e.Ho == ho.Key))
                    jogviszony.EGBiztJarulekElozoEv.Add(new EGBiztJarulekElozoEv { Ho = ho.Key, RendszeresJarulekAlap = ho.Sum(s => s.TbJarulekAlap) });
                // Absences lacking either day number are skipped. TOL and IG are days of that
                // month, so month 3 with TOL 5 and IG 9 in 2023 gives 5 to 9 March 2023, and a
                // manual day count takes precedence over the computed one.
                foreach (SZTAVOL t in ho.SelectMany(s => s.SZTAVOL).Where(t => t.TOL != null && t.IG != null))
                    Tavollet(jogviszony, new ElozoTavollet { TAVOKAZ = t.TAVOKAZ, TavolletOKAzonosito = t.TAVOKAZ, DatumTol = new DateTime(elozoEv, ho.Key, t.TOL.Value),
                        DatumIg = new DateTime(elozoEv, ho.Key, t.IG.Value), Napok = t.KeziNapokSzama ?? t.NapokSzama });
            }
            // Absences the previous year already held are copied too; Tavollet drops any whose
            // kind and start date are already present, including those just built from payroll.
            foreach (ElozoTavollet t in regi.ElozoTavollet)
                Tavollet(jogviszony, Masolat(t));
            // Quarterly bases are added only for an Ev and Negyed pair not yet present.
            foreach (MunkPJarulekNegyedevek n in regi.MunkPJarulekNegyedevek)
                if (!jogviszony.MunkPJarulekNegyedevek.Any(x => x.Ev == n.Ev && x.Negyed == n.Negyed))
                    jogviszony.MunkPJarulekNegyedevek.Add(Masolat(n));
        }

        /// <summary>
        /// Adds an absence unless one with the same TAVOKAZ and DatumTol exists; end date and day
        /// count are not compared, so the first one added is kept.
        /// </summary>
        static void Tavollet(JOGVISZONY jogviszony, ElozoTavollet t)
        {
            if (!jogviszony.ElozoTavollet.Any(x => x.TAVOKAZ == t.TAVOKAZ && x.DatumTol == t.DatumTol))
                jogviszony.ElozoTavollet.Add(t);
        }

        /// <summary>A felhasználók név szerint, cégeik közül azokkal, amelyek az adatbázisban vannak.</summary>
        void FelhasznalokAtvetele()
        {
            var db = Adatbazis.DB.DbForintBer;
            foreach (Felhasznalo regi in elozoEviAdatok.Felhasznalo.ToList())
            {
                // Users are matched by FelhasznaloNev; an existing user is left as it is and only
                // gains company links.
                Felhasznalo f = db.Felhasznalo.FirstOrDefault(x => x.FelhasznaloNev == regi.FelhasznaloNev);
                if (f == null)
                    db.Felhasznalo.AddObject(f = Masolat(regi));
                foreach (FelhasznaloCege c in regi.FelhasznaloCege)
                    if (db.VALLAL.Any(v => v.VAzon == c.VAzon) && !f.FelhasznaloCege.Any(x => x.VAzon == c.VAzon))
                        f.FelhasznaloCege.Add(new FelhasznaloCege { VAzon = c.VAzon });
            }
            // One save stores all users and links.
            Adatbazis.DB.SaveDB(false, false, false);
        }

        /// <summary>
        /// Creates a new entity of the same type and fills it with CopyDifferentType from the
        /// previous-year object; callers then attach the copy to the current context through a
        /// collection or an add.
        /// </summary>
        static T Masolat<T>(T regi) where T : EntityObject, new()
        {
            T uj = new T();
            uj.CopyDifferentType(regi);
            return uj;
        }

        /// <summary>
        /// Copies one previous-year code-table entry. With no current entry under the same code, it
        /// is added unchanged. If the entry under that code is identical, nothing is added.
        /// Otherwise the current table is searched for an equivalent entry under another code and
        /// the old code is mapped to it. If none is found, the copy gets a new free code, the old
        /// code is mapped to it, and the copy is added.
        /// </summary>
        public int HozzaadTorzsBejegyzes(EntityObject elem, Allando.TorzsTipus tipus)
        {
			// Stays 0 unless a new code is assigned, and that code is returned.
			int ujAzon = 0;
			if (tipus == Allando.TorzsTipus.Berpotlek) {
                POTLEK ujElem = new POTLEK();
                ujElem.CopyDifferentType(elem);
                // Clearing VAzon makes the copy a general entry, the kind that the optional
                // deletion removes.
                ujElem.VAzon = null;
                POTLEK regiElem = Adatbazis.DB.DbForintBer.POTLEK.FirstOrDefault(e => e.POTAZON == ujElem.POTAZON);
                if (regiElem != null)
                {
                    string kulonbsegSzoveg = "";
                    // The comparison against the entry with the same code is the only one that
                    // fills kulonbsegSzoveg; the loop calls leave it unchanged, so the log lists
                    // the fields that differ from that entry.
                    if(SorKulonbsegekSzama(ujElem,regiElem,tipus,ref kulonbsegSzoveg, true) != 0)
                    {
                    bool volt = false;
                    // The code field takes part in the comparison (only MODDATE, MODNEV and VAzon
                    // are skipped), so an entry under another code that matches in every other
                    // field scores exactly 1. Its code is then used through the mapping and no
                    // copy is added. An entry under the same code scoring 1 does not qualify, and
                    // the loop stops at the first hit.
                    foreach (POTLEK m in Adatbazis.DB.DbForintBer.POTLEK)
                    {
                        int kulonbsegek = SorKulonbsegekSzama(ujElem, m, tipus, ref kulonbsegSzoveg);
                        if (kulonbsegek == 0) //Volt már ilyen bejegyzés
                        {
                            volt = true;
                            break;
                        }
                        else if (kulonbsegek == 1 && ujElem.POTAZON != m.POTAZON)
                        {
                            TorzsKodSzotarUjElem(ujElem.POTAZON, m.POTAZON, tipus);
                            volt = true;
                            break;
                        }
                    }
                    if (!volt)
                    {
                        ujAzon = 1;
                        // Takes the smallest code from 1 upward that is free in both the current
                        // and the previous-year table, so it cannot collide with a previous-year
                        // code still to be copied. With current codes 1, 2 and 4 and previous-year
                        // codes 1–3, the result is 5.
                        while (ujAzon < MAXAZON)
                        {
                            if ((!Adatbazis.DB.DbForintBer.POTLEK.Any(a => a.POTAZON == ujAzon)) && (!elozoEviDB.POTLEK.Any(a => a.POTAZON == ujAzon)))
                                break;
                            ujAzon++;
                        }
                        // If every code from 1 to MAXAZON-1 is taken, the current maximum plus one
                        // is used.
                        if (ujAzon == MAXAZON)
                        {
                            ujAzon = Adatbazis.DB.DbForintBer.POTLEK.Max(e => (int?)e.POTAZON).GetValueOrDefault() + 1;
                        }

                        Uzenet("A(z) " + ujElem.POTAZON + " kódú bérpótlék(" + regiElem.POTNEV + ") bejegyzés új kódja:" + ujAzon.ToString(), false);
                        log.Info("A(z) " + ujElem.POTAZON + " kódú bérpótlék bejegyzés új kódja:" + ujAzon.ToString() + kulonbsegSzoveg);
                        // This mapping is what TorzsAzonosito later returns for employments using
                        // the old code.
                        TorzsKodSzotarUjElem(ujElem.POTAZON, ujAzon, tipus);
                        ujElem.POTAZON = ujAzon;
                        Adatbazis.DB.DbForintBer.AddToPOTLEK(ujElem);
                    }
                    }
                }
                else
                {
                    // With no entry under this code, the copy keeps its code and no mapping is
                    // recorded, so TorzsAzonosito returns the code itself.
                    Adatbazis.DB.DbForintBer.AddToPOTLEK(ujElem);
                }
            }
            else if (tipus == Allando.TorzsTipus.NemRendszeresJovedelem)
            {
                NemRend ujElem = new NemRend();
                ujElem.CopyDifferentType(elem);
                ujElem.VAzon = null;
                // The adatlap row code is converted with ujKileposor before comparing, so the copy
                // is compared in the current numbering.
                ujElem.ADLAPSOR = ujKileposor(ujElem.ADLAPSOR);
                // The same steps as for bérpótlék, keyed by NEMRAZ.
                NemRend regiElem = Adatbazis.DB.DbForintBer.NemRend.FirstOrDefault(e => e.NEMRAZ == ujElem.NEMRAZ);
                if (regiElem != null)
                {
                    string kulonbsegSzoveg = "";
                    if (SorKulonbsegekSzama(ujElem, regiElem, tipus, ref kulonbsegSzoveg,true) != 0)
                    {
                    bool volt = false;
                    foreach (NemRend m in Adatbazis.DB.DbForintBer.NemRend)
                    {
                        int kulonbsegek = SorKulonbsegekSzama(ujElem, m, tipus, ref kulonbsegSzoveg);
                        if (kulonbsegek == 0) //Volt már ilyen bejegyzés
                        {
                            volt = true;
                            break;
                        }
                        else if (kulonbsegek == 1 && ujElem.NEMRAZ != m.NEMRAZ)
                        {
                            TorzsKodSzotarUjElem(ujElem.NEMRAZ, m.NEMRAZ, tipus);
                            volt = true;
                            break;
                        }
                    }
                    if (!volt)
                    {
                        ujAzon = 1;
                        while (ujAzon < MAXAZON)
                        {
                            if ((!Adatbazis.DB.DbForintBer.NemRend.Any(a => a.NEMRAZ == ujAzon)) && (!elozoEviDB.NemRend.Any(a => a.NEMRAZ == ujAzon)))
                                break;
                            ujAzon++;
                        }
                        if (ujAzon == MAXAZON)
                        {
                            ujAzon = Adatbazis.DB.DbForintBer.NemRend.Max(e => (int?)e.NEMRAZ).GetValueOrDefault() + 1;
                        }
                        Uzenet("A(z) " + ujElem.NEMRAZ + " kódú nem rendszeres juttatás bejegyzés új kódja:" + ujAzon.ToString(), false);
                        log.Info("A(z) " + ujElem.NEMRAZ + " kódú nem rendszeres juttatás bejegyzés új kódja:" + ujAzon.ToString() + kulonbsegSzoveg);
                        TorzsKodSzotarUjElem(ujElem.NEMRAZ, ujAzon, tipus);
                        ujElem.NEMRAZ = ujAzon;
                        Adatbazis.DB.DbForintBer.AddToNemRend(ujElem);
                    }
                    }
                }
                else
                {
                    Adatbazis.DB.DbForintBer.AddToNemRend(ujElem);
                }
            } 
            else if (tipus == Allando.TorzsTipus.Levonas)
            {
                Levonas ujElem = new Levonas();
                ujElem.CopyDifferentType(elem);
                ujElem.VAzon = null;
                ujElem.ADLAPSOR = ujKileposor(ujElem.ADLAPSOR);
                // For these listed deduction codes Vht63szerint is switched on before the copy is
                // compared.
                if (ujElem.LEVAZON == 11 || ujElem.LEVAZON == 12 || ujElem.LEVAZON == 13 || ujElem.LEVAZON == 21 || ujElem.LEVAZON == 22 || ujElem.LEVAZON == 23)
                {
                    ujElem.Vht63szerint = true;
                }
                // The same steps as for bérpótlék, keyed by LEVAZON.
                Levonas regiElem = Adatbazis.DB.DbForintBer.Levonas.FirstOrDefault(e => e.LEVAZON == ujElem.LEVAZON);
                if (regiElem != null)
                {
                    string kulonbsegSzoveg = "";
                    if (SorKulonbsegekSzama(ujElem, regiElem, tipus, ref kulonbsegSzoveg, true) != 0)
                    {
                    bool volt = false;
                    foreach (Levonas m in Adatbazis.DB.DbForintBer.Levonas)
                    {
                        int kulonbsegek = SorKulonbsegekSzama(ujElem, m, tipus, ref kulonbsegSzoveg);
                        if (kulonbsegek == 0) //Volt már ilyen bejegyzés
                        {
                            volt = true;
                            break;
                        }
                        else if (kulonbsegek == 1 && ujElem.LEVAZON != m.LEVAZON)
                        {
                            TorzsKodSzotarUjElem(ujElem.LEVAZON, m.LEVAZON, tipus);
                            volt = true;
                            break;
                        }
                    }
                    if (!volt)
                    {
                        ujAzon = 1;
                        while (ujAzon < MAXAZON)
                        {
                            if ((!Adatbazis.DB.DbForintBer.Levonas.Any(a => a.LEVAZON == ujAzon)) && (!elozoEviDB.Levonas.Any(a => a.LEVAZON == ujAzon)))
                                break;
                            ujAzon++;
                        }
                        if (ujAzon == MAXAZON)
                        {
                            ujAzon = Adatbazis.DB.DbForintBer.Levonas.Max(e => (int?)e.LEVAZON).GetValueOrDefault() + 1;
                        }
                        Uzenet("A(z) " + ujElem.LEVAZON + " kódú levonás bejegyzés új kódja:" + ujAzon.ToString(), false);
                        log.Info("A(z) " + ujElem.LEVAZON + " kódú levonás bejegyzés új kódja:" + ujAzon.ToString() + kulonbsegSzoveg);
                        TorzsKodSzotarUjElem(ujElem.LEVAZON, ujAzon, tipus);
                        ujElem.LEVAZON = ujAzon;
                        Adatbazis.DB.DbForintBer.AddToLevonas(ujElem);
                    }
                    }
                }
                else
                {
                    Adatbazis.DB.DbForintBer.AddToLevonas(ujElem);
                }
            } 
            else if (tipus == Allando.TorzsTipus.TBellatas)
            {
                TBELLATAS ujElem = new TBELLATAS();
                ujElem.CopyDifferentType(elem);
                //az idõbélyeg nem másolható
                TBELLATAS regiElem = Adatbazis.DB.DbForintBer.TBELLATAS.FirstOrDefault(e => e.ELLAZON == ujElem.ELLAZON);
                if (regiElem != null)
                {
                    string kulonbsegSzoveg = "";
                    if (SorKulonbsegekSzama(ujElem, regiElem, tipus, ref kulonbsegSzoveg, true) != 0)
                    {
                    bool volt = false;
                    foreach (TBELLATAS m in Adatbazis.DB.DbForintBer.TBELLATAS)
                    {
                        int kulonbsegek = SorKulonbsegekSzama(ujElem, m, tipus, ref kulonbsegSzoveg);
                        if (kulonbsegek == 0) //Volt már ilyen bejegyzés
                        {
                            volt = true;
                            break;
                        }
                        else if (kulonbsegek == 1 && ujElem.ELLAZON != m.ELLAZON)
                        {
                            TorzsKodSzotarUjElem(ujElem.ELLAZON, m.ELLAZON, tipus);
                            volt = true;
                            break;
                        }
                    }
                    if (!volt)
                    {
                        ujAzon = 1;
                        while (ujAzon < MAXAZON)
                        {
                            if ((!Adatbazis.DB.DbForintBer.TBELLATAS.Any(a => a.ELLAZON == ujAzon)) && (!elozoEviDB.TBELLATAS.Any(a => a.ELLAZON == ujAzon)))
                                break;
                            ujAzon++;
                        }
                        if (ujAzon == MAXAZON)
                        {
                            ujAzon = Adatbazis.DB.DbForintBer.TBELLATAS.Max(e => (int?)e.ELLAZON).GetValueOrDefault() + 1;
                        }
                        Uzenet("A(z) " + ujElem.ELLAZON + " kódú TB ellátás bejegyzés új kódja:" + ujAzon.ToString(), false);
                        log.Info("A(z) " + ujElem.ELLAZON + " kódú TB ellátás bejegyzés új kódja:" + ujAzon.ToString() + kulonbsegSzoveg);
                        TorzsKodSzotarUjElem(ujElem.ELLAZON, ujAzon, tipus);
                        ujElem.ELLAZON = ujAzon;
                        Adatbazis.DB.DbForintBer.AddToTBELLATAS(ujElem);
                    }
                    }
                }
                else
                {
                    Adatbazis.DB.DbForintBer.AddToTBELLATAS(ujElem);
                }
            }
            else if (tipus == Allando.TorzsTipus.Biztosito)
            {
                Biztosito ujElem = new Biztosito();
                ujElem.CopyDifferentType(elem);
                // Biztosító entries are keyed by Azon; a renumbering here is what egyéb juttatás
                // entries pick up through TorzsAzonosito.
                Biztosito regiElem = Adatbazis.DB.DbForintBer.Biztosito.FirstOrDefault(e => e.Azon == ujElem.Azon);
                if (regiElem != null)
                {
                    string kulonbsegSzoveg = "";
                    if (SorKulonbsegekSzama(ujElem, regiElem, tipus, ref kulonbsegSzoveg, true) != 0)
                    {
                    bool volt = false;
                    foreach (Biztosito m in Adatbazis.DB.DbForintBer.Biztosito)
                    {
                        int kulonbsegek = SorKulonbsegekSzama(ujElem, m, tipus, ref kulonbsegSzoveg);
                        if (kulonbsegek == 0) //Volt már ilyen bejegyzés
                        {
                            volt = true;
                            break;
                        }
                        else if (kulonbsegek == 1 && ujElem.Azon != m.Azon)
                        {
                            TorzsKodSzotarUjElem(ujElem.Azon, m.Azon, tipus);
                            volt = true;
                            break;
                        }
                    }
                    if (!volt)
                    {
                        ujAzon = 1;
                        while (ujAzon < MAXAZON)
                        {
                            if ((!Adatbazis.DB.DbForintBer.Biztosito.Any(a => a.Azon == ujAzon)) && (!elozoEviDB.Biztosito.Any(a => a.Azon == ujAzon)))
                                break;
                            ujAzon++;
                        }
                        if (ujAzon == MAXAZON)
                        {
                            ujAzon = Adatbazis.DB.DbForintBer.Biztosito.Max(e => (int?)e.Azon).GetValueOrDefault() + 1;
                        }
                        Uzenet("A(z) " + ujElem.Azon + " kódú biztosító bejegyzés új kódja:" + ujAzon.ToString(), false);
                        log.Info("A(z) " + ujElem.Azon + " kódú biztosító bejegyzés új kódja:" + ujAzon.ToString() + kulonbsegSzoveg);
                        TorzsKodSzotarUjElem(ujElem.Azon, ujAzon, tipus);
                        ujElem.Azon = ujAzon;
                        Adatbazis.DB.DbForintBer.AddToBiztosito(ujElem);
                    }
                    }
                }
                else
                {
                    Adatbazis.DB.DbForintBer.AddToBiztosito(ujElem);
                }
            }
            else if (tipus == Allando.TorzsTipus.EgyebJuttatas)
            {
                EGYEBJUT ujElem = new EGYEBJUT();
                ujElem.CopyDifferentType(elem);
                ujElem.VAzon = null;
                ujElem.ADLAPSOR = ujKileposor(ujElem.ADLAPSOR);
                // A LevonhatoFT equal to this fixed amount is replaced with Allando.MinimalBer(1)
                // before the comparison.
                if (ujElem.LevonhatoFT == new decimal(290800))
                {
                    ujElem.LevonhatoFT = Allando.MinimalBer(1);
                }
                if (ujElem.BerenKivuliErthatFT == new decimal(450000))
                {
                    ujElem.BerenKivuliErthatFT = new decimal(450000);
                }

                // Keyed by EGYEBAZ. The comparison uses the previous-year Biztosito code, which is
                // translated only in the two paths that actually add the entry.
                EGYEBJUT regiElem = Adatbazis.DB.DbForintBer.EGYEBJUT.FirstOrDefault(e => e.EGYEBAZ == ujElem.EGYEBAZ);
                if (regiElem != null)
                {
                    string kulonbsegSzoveg = "";
                    if (SorKulonbsegekSzama(ujElem, regiElem, tipus, ref kulonbsegSzoveg, true) != 0)
                    {
                    bool volt = false;
                    foreach (EGYEBJUT m in Adatbazis.DB.DbForintBer.EGYEBJUT)
                    {
                        int kulonbsegek = SorKulonbsegekSzama(ujElem, m, tipus, ref kulonbsegSzoveg);
                        if (kulonbsegek == 0) //Volt már ilyen bejegyzés
                        {
                            volt = true;
                            break;
                        }
                        else if (kulonbsegek == 1 && ujElem.EGYEBAZ != m.EGYEBAZ)
                        {
                            TorzsKodSzotarUjElem(ujElem.EGYEBAZ, m.EGYEBAZ, tipus);
                            volt = true;
                            break;
                        }
                    }
                    if (!volt)
                    {
                        ujAzon = 1;
                        while (ujAzon < MAXAZON)
                        {
                            if ((!Adatbazis.DB.DbForintBer.EGYEBJUT.Any(a => a.EGYEBAZ == ujAzon)) && (!elozoEviDB.EGYEBJUT.Any(a => a.EGYEBAZ == ujAzon)))
                                break;
                            ujAzon++;
                        }
                        if (ujAzon == MAXAZON)
                        {
                            ujAzon = Adatbazis.DB.DbForintBer.EGYEBJUT.Max(e => (int?)e.EGYEBAZ).GetValueOrDefault() + 1;
                        }
                        Uzenet("A(z) " + ujElem.EGYEBAZ + " kódú egyéb juttatás bejegyzés új kódja:" + ujAzon.ToString(), false);
                        log.Info("A(z) " + ujElem.EGYEBAZ + " kódú egyéb juttatás bejegyzés új kódja:" + ujAzon.ToString() + kulonbsegSzoveg);
                        TorzsKodSzotarUjElem(ujElem.EGYEBAZ, ujAzon, tipus);
                        ujElem.EGYEBAZ = ujAzon;
                        if (ujElem.Biztosito != null)
                        {
                            ujElem.Biztosito = TorzsAzonosito(Allando.TorzsTipus.Biztosito, ujElem.Biztosito.Value);
                        }
                        Adatbazis.DB.DbForintBer.AddToEGYEBJUT(ujElem);
                    }
                    }
                }
                else
                {
                    if (ujElem.Biztosito != null)
                    {
                        ujElem.Biztosito = TorzsAzonosito(Allando.TorzsTipus.Biztosito, ujElem.Biztosito.Value);
                    }
                    Adatbazis.DB.DbForintBer.AddToEGYEBJUT(ujElem);
                }
            }
            // Every call ends with a save, even when nothing was added; this also stores the new
            // TorzsKodSzotar rows before TorzsAzonosito queries them.
            Adatbazis.DB.SaveDB(false, false, false);
            return ujAzon;
        }

        int TorzsAzonosito(Allando.TorzsTipus tipus, int Azonosito)
        {
            // Translates a previous-year code of the given kind: it returns the first mapping's
            // UjAzon (0 if that is null), or the code unchanged when there is no mapping. For
            // example, 15 mapped to 40 gives 40, and an unmapped 16 gives 16.
            var eredmeny = Adatbazis.DB.DbForintBer.TorzsKodSzotar.Where(l => l.TorzsTipus == (int)tipus && l.RegiAzon == Azonosito);
            if (eredmeny.Count() > 0)
                return eredmeny.First().UjAzon.GetValueOrDefault();
            return Azonosito;
        }
        void TorzsKodSzotarUjElem(int eredetiAzon, int ujAzon, Allando.TorzsTipus tipus)
        {
            // Records that previous-year code eredetiAzon of this kind is now ujAzon; it is not
            // saved here, and the save at the end of HozzaadTorzsBejegyzes stores it.
            TorzsKodSzotar ujElem = new TorzsKodSzotar();
            ujElem.TorzsTipus = (int)tipus;
            ujElem.RegiAzon = eredetiAzon;
            ujElem.UjAzon = ujAzon;
            Adatbazis.DB.DbForintBer.AddToTorzsKodSzotar(ujElem);
        }
        /* a bazis és a lehetőség EntityObject azonos típusúak kell legyenek, ha nem, akkor 
         * int.MaxValue a visszatérési érték. kellKulonbsegSzoveg esetén a kulonbsegSzoveg a különbözõ mezõk neveit tartalmazza - visszatérés: az eltérõ mezõk száma, 0 - nincs különbség
         */
        static int SorKulonbsegekSzama(EntityObject bazis, EntityObject lehetoseg, Allando.TorzsTipus tipus, ref string kulonbsegSzoveg, bool kellKulonbsegSzoveg= false)
        {
            int kulonbsegek = 0;
            if(kellKulonbsegSzoveg)
            {
                // The text restarts with its label on each call that asks for it, and names of
                // differing fields are appended after it.
                kulonbsegSzoveg = " Különbségek:";
            }
            string torzsnev, torzsMezo, torzsLeiras;
            SorOsszehasonlito.TorzsInformacio(tipus, out torzsnev, out torzsMezo, out torzsLeiras);

            Type bazisTipus, lehetosegtipus;
            bazisTipus = bazis.GetType();
            lehetosegtipus = lehetoseg.GetType();

            if (bazisTipus != lehetosegtipus)
            {
                return int.MaxValue;
            }

            // Only public instance properties declared on the entity type itself are examined; the
            // checks below skip references, collections and related objects, leaving the scalar
            // columns.
            foreach (PropertyInfo tulajdonsag in bazisTipus.GetProperties(BindingFlags.DeclaredOnly |

                 BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.SetProperty))
            {
                if (tulajdonsag.PropertyType.IsGenericType && tulajdonsag.PropertyType.GetGenericTypeDefinition() == typeof(EntityReference<>))
                {// Референция
                    continue;
                }
                if (tulajdonsag.PropertyType.IsGenericType && tulajdonsag.PropertyType.GetGenericTypeDefinition() == typeof(EntityCollection<>))
                {// Коллекция связанных объектов
                    continue;
                }
                if (tulajdonsag.PropertyType.IsSubclassOf(typeof(EntityObject)))
                {// Связанный объект
                    continue;
                }
                if (tulajdonsag.Name == "MODDATE" || tulajdonsag.Name == "MODNEV" || tulajdonsag.Name == "VAzon" || tulajdonsag.CanRead == false)
                {//MODDATE, MODNEV, VAzon, не имеет смысла сравнивать
                    continue;
                }
                //Сравнить значения полей
                PropertyInfo tulajdonsag2 = lehetosegtipus.GetProperty(tulajdonsag.Name);
                if (tulajdonsag2 == null)
                {
                    //Поле с именем для чтения в foreach (PropertyInfo поле в bazisTop) отсутствует
                    kulonbsegek++;
                    continue;
                }
                object ertek1 = tulajdonsag.GetValue(bazis, null);
                object ertek2 = tulajdonsag2.GetValue(lehetoseg, null);
                // A pair counts as different when exactly one side is null or Equals fails, and
                // two nulls are equal. The checks below then forgive null against false, null
                // against 0, and null against an empty string, so null vs 0m is not counted but 0m
                // vs 0.5m is.
                if ((ertek1 == null && ertek2 != null) || (ertek1 != null && ertek1.Equals(ertek2) == false))
                {
                    if (tulajdonsag.PropertyType == typeof(Boolean?))
                    { //Значения Boolean?, различие бьы только по типу null != false
                        if ((ertek1 == null && (Boolean)ertek2 == false) || (ertek2 == null && (Boolean)ertek1 == false))
                        {
                            continue;
                        }
                    }

                    if (tulajdonsag.PropertyType == typeof(Decimal?))
                    { //Значения Decimal?, различие бьы только по типу null != 0
                        if (ertek1 == null && ((Decimal)ertek2 == 0))
                        {
                            continue;
                        }
                        if (ertek2 == null && ((Decimal)ertek1 == 0))
                        {
                            continue;
                        }
                    }

                    if (tulajdonsag.PropertyType == typeof(String))
                    { //Значения strign, различие бьы только по типу null !="" 
                        if ((String)ertek1 == null && ((String)ertek2).NullOrEmpty())
                            continue;

                        if ((String)ertek2 == null && ((String)ertek1).NullOrEmpty())
                            continue;
                    }
                    // Each differing field adds 1, and when text is requested its name is
                    // appended, giving e.g. " Különbségek:POTNEV, ".
                    kulonbsegek++;
                    if(kellKulonbsegSzoveg)
                    {
                        kulonbsegSzoveg += tulajdonsag.Name + ", ";
                    }
                }
            }

            return kulonbsegek;
        }


        private void cegTorzsadatChBox_CheckedChanged(object sender, EventArgs e)
        {
            // Turning company master data off also unticks and locks code-table copying and
            // deletion. It resets the person filter to its default and clears the transferred-wage
            // code, because without it CegAtvetele only adds payroll data to existing companies
            // and SzemelyAtvetele does not run.
            if (!cegTorzsadatChBox.Checked)
            {
                TorzsadatokChBox.Checked = TorzsadatokChBox.Enabled = false;
                TorzsadatokTolreseChBox.Checked = TorzsadatokTolreseChBox.Enabled = false;
                AtveendoSzemelyekLista.Enabled = false;
                AtveendoSzemelyekLista.KivalasztottAzon = (string)Allando.AtveendoSzemlyek.AktivJogviszonyesEgysz;
                berLevonasKodLista.Enabled = false;
                berLevonasKodLista.KivalasztottAzon = "";
            }
            else
            {
                // Turning it on re-enables these controls, but the ticks cleared earlier stay off.
                TorzsadatokChBox.Enabled = true;
                TorzsadatokTolreseChBox.Enabled = true;
                cegTorzsadatChBox.Enabled = true;
                SzamfejtesAdatokChBox.Enabled = true;
                AtveendoSzemelyekLista.Enabled = true;
                berLevonasKodLista.Enabled = true;
            }
        }
        //2017. 11. -29. Kiléposor változás
        public static string ujKileposor(string regisor)
        {
            // Converts an adatlap row code to the current numbering: null gives an empty string,
            // the code is trimmed, listed codes are mapped, and any other code is returned
            // trimmed.
            if (regisor == null)
            {
                return "";
            }
            regisor = regisor.Trim();
            string ujkod = regisor;
            // Every test reads the trimmed input, not ujkod, so the mappings do not chain: "600"
            // becomes "608" and stays there even though "608" itself maps to "609".
            if (regisor == "7")
            {
                ujkod = "714";
            }
            if (regisor == "8")
            {
                ujkod = "708";
            }
            if (regisor == "9")
            {
                ujkod = "709";
            }
            if (regisor == "10")
            {
                ujkod = "710";
            }
            if (regisor == "11")
            {
                ujkod = "711";
            }
            if (regisor == "12")
            {
                ujkod = "712";
            }
            if (regisor == "609")
            {
                ujkod = "604";
            }
            if (regisor == "608")
            {
                ujkod = "609";
            }
            if (regisor == "600")
            {
                ujkod = "608";
            }
            if (regisor == "6001")
            {
                ujkod = "6081";
            }
            if (regisor == "6002")
            {
                ujkod = "6082";
            }
            if (regisor == "6003")
            {
                ujkod = "6083";
            }
            return ujkod;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components before the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
