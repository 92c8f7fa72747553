/*
 * Edits the dependant data of one JOGVISZONY as a grid with a name column and one column per month
 * (H01 to H12), alongside two Magzat count/period pairs, two declaration dates and a
 * validation-mode list. The grid holds five summary rows, then a separator, then one row per
 * ELTARTOTT. The constructor builds the fixed rows, and the first Frissit call loads values from
 * the JOGVISZONY. Each editable cell or Magzat change runs a validation handler and then
 * GridKiszamol, which rewrites the summary rows from the dependant codes, and AdatokMentese writes
 * everything back. Row positions are shared through Sor and NemEltartottSorok, kellGridSzamolas
 * suppresses recomputation during bulk updates, and Frissit must run before AdatokMentese.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using ClassExtensions;
using System.Data;

using log4net;
using System.Reflection;
namespace Ber.CustomControls
{
    public partial class EltarottPanel : UserControl
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Keys of the fixed rows; Sor maps each key to its row index. GridekBeallit gives the five
        /// summary rows indices 0 to 4, and the ElvalasztoSor key is added later as index 5, only
        /// when ElvalasztoSor() runs.
        /// </summary>
        enum Sorok {ElvalasztoSor, EltarottFo, KedvFo, Jarkedv, Megosztas, AttvettKedv};
        Dictionary<Sorok, int> Sor;

        /// <summary>
        /// Number of rows before the first dependant row (five summary rows plus the separator), so
        /// dependant rows start at index 6 in every loop below; this holds only once the separator
        /// exists.
        /// </summary>
        const int NemEltartottSorok = 6;
        const int HonapOszlopOffset = 0;

        /// <summary>
        /// Context stored by Frissit; CsaladiJarkKedvLehetsegesE reads it on every recompute and
        /// AdatokBetoltese uses fogJell for the Jarkedv default.
        /// </summary>
        private string fogJell, fogMod;
        private bool szocialisSzovetkezet;

        /// <summary>
        /// Prefix of the KedvFo cell tooltip: GridKiszamol writes the sick count after it and
        /// GridView_CellValidated strips it to parse that count back, so both sides must keep the
        /// same text and number format.
        /// </summary>
        const string C_TARTOSAN_BETEG = "Ebből tartósan beteg: ";

        JOGVISZONY jogviszony;

        /// <summary>
        /// elsoBetoltes limits loading to the first Frissit call; kellGridSzamolas turns
        /// GridKiszamol off while bulk changes would otherwise trigger one recompute per raised
        /// event.
        /// </summary>
        private bool elsoBetoltes = true;
        private bool kellGridSzamolas = true;
        
        /// <summary>
        /// Forwards to the grid's provider, so panel fields and grid cells report errors through
        /// one object; it must be assigned before any validation handler here runs, since they call
        /// it without a null check.
        /// </summary>
        public ErrorProvider errorProvider
        {
            private get { return GridView.errorProvider; }
            set { GridView.errorProvider = value; }
        }

        /// <summary>
        /// The fixed rows are created here, before any data is loaded, so Sor is valid for every
        /// handler from construction on.
        /// </summary>
        public EltarottPanel()
        {
            InitializeComponent();
            GridekBeallit();

            CsaladiKedvErvenyesitesModjaLista.ListaMegadas(new Allando.CsaladiKedvErvenyesitesMod());
        }

        /// <summary>
        /// Every call refreshes the context fields, but only the first call fills the grid; a later
        /// call with another Jogviszony changes what AdatokMentese writes to without reloading the
        /// displayed rows.
        /// </summary>
        public void Frissit(JOGVISZONY Jogviszony, string FogJell, string FogMod, bool SzocialisSzovetkezet)
        {
            fogJell = FogJell;
            fogMod = FogMod;
            szocialisSzovetkezet = SzocialisSzovetkezet;
            jogviszony = Jogviszony;

            if (elsoBetoltes)
            {
                elsoBetoltes = false;
                AdatokBetoltese();
            }
        }
                
        /// <summary>
        /// Adds the five summary rows in a fixed order and records each index in Sor. EltarottFo
        /// and KedvFo are fully read-only because GridKiszamol computes them; the other three rows
        /// lock only their name cell, so their month cells stay editable.
        /// </summary>
        private void GridekBeallit()
        {
            Sor = new Dictionary<Sorok, int>();
            Sor.Add(Sorok.EltarottFo, GridView.Rows.Add("Eltartott (fő)"));
            Sor.Add(Sorok.KedvFo, GridView.Rows.Add("Kedvezményezett eltartott (fő)"));
            Sor.Add(Sorok.Jarkedv, GridView.Rows.Add("Járulékkedvezmény"));
            Sor.Add(Sorok.Megosztas, GridView.Rows.Add("Megosztás"));
            Sor.Add(Sorok.AttvettKedv, GridView.Rows.Add("Átvett (érv. kívánt) kedvezmény"));

            DataGridViewRow EltarottFo = GridView.Rows[Sor[Sorok.EltarottFo]];
            EltarottFo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            EltarottFo.DefaultCellStyle.BackColor = Color.LightGray;
            EltarottFo.ReadOnly = true;

            DataGridViewRow KedvFo = GridView.Rows[Sor[Sorok.KedvFo]];
            KedvFo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            KedvFo.DefaultCellStyle.BackColor = Color.LightGray;
            KedvFo.ReadOnly = true;

            DataGridViewRow Jarkedv = GridView.Rows[Sor[Sorok.Jarkedv]];
            Jarkedv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Jarkedv.Cells[MEGNEVEZES.Index].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Jarkedv.Cells[MEGNEVEZES.Index].ReadOnly = true;

            DataGridViewRow Megosztas = GridView.Rows[Sor[Sorok.Megosztas]];
            Megosztas.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Megosztas.Cells[MEGNEVEZES.Index].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Megosztas.Cells[MEGNEVEZES.Index].ReadOnly = true;

            DataGridViewRow AttvettKedv = GridView.Rows[Sor[Sorok.AttvettKedv]];
            AttvettKedv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            AttvettKedv.Cells[MEGNEVEZES.Index].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            AttvettKedv.Cells[MEGNEVEZES.Index].ReadOnly = true;

            GridmeretBeallitas();
        }

        /// <summary>
        /// Fills the grid and the side fields from jogviszony, recomputes the summary rows,
        /// validates all cells once and sets the starting focus.
        /// </summary>
        private void AdatokBetoltese()
        {
            // Recomputation is off while cells and period boxes are filled, because each
            // TextChanged and ValueChanged raised below would otherwise run GridKiszamol on a
            // half-loaded grid.
            kellGridSzamolas = false;
            // The separator is added only when there is a dependant or a Magzat count in the
            // current month; otherwise the grid keeps five rows and the whole filling block below,
            // including the Jarkedv and Megosztas defaults, is skipped.
            if (jogviszony.SZEMELY.ELTARTOTT.Count > 0 || jogviszony.MagzatSzam(Globalis.AktualisHonapInt) > 0)
            {
                ElvalasztoSor();
            }

            #region Gridek feltöltése
            // név és típusok betöltése
            if (GridView.Rows.Count == NemEltartottSorok)
            {
                // Each dependant row starts with all 12 months set to ujersor, then stored
                // JOGEltartott records overwrite their own month, using Honap directly as the
                // column index because H01 is column 1.
                foreach (ELTARTOTT elem in jogviszony.SZEMELY.ELTARTOTT)
                {
                    int ujersor = 0;
                    // For a newly added JOGVISZONY the months are preset from ELTKOD converted to
                    // a number; otherwise they start at 0.
                    if (jogviszony.EntityState == EntityState.Added)
                    {
                        ujersor = (int)(Segedeszkoz.toDecimal(elem.ELTKOD));
                    }
                    // The row's Tag carries ELTARTAZ, which AdatokMentese uses to find the
                    // ELTARTOTT record again when saving.
                    int i = GridView.Rows.AddTagged(elem.ELTARTAZ, Segedeszkoz.TeljesNevEltarott(elem, Segedeszkoz.NevTipus.Mostani),
                        ujersor, ujersor, ujersor, ujersor, ujersor, ujersor, ujersor, ujersor, ujersor, ujersor, ujersor, ujersor);
                    GridView.Rows[i].Cells[MEGNEVEZES.Index].ReadOnly = true;

                    // cellák feltöltése
                    foreach (JOGEltartott rekord in jogviszony.JOGEltartott.Where(e => e.ELTARTAZ == elem.ELTARTAZ))
                    {
                        GridView.Rows[i].Cells[rekord.Honap].Value = rekord.Tipus;
                    }
                }

                // járulék letiltása
                string LetiltasIoVagyN = "N";
                if (jogviszony.JOGEltartottKedvezmeny.Count() == 0 && fogJell == Allando.FoglalkoztatasJellege.Alkalmazott2)
                {
                    LetiltasIoVagyN = "I";
                }

                for (int honap = 1; honap <= 12; honap++)
                {
                    GridView.Rows[Sor[Sorok.Jarkedv]].Cells[honap].Value = LetiltasIoVagyN;
                    GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].Value = (string)Allando.EltartottMegosztasMod.Nincs1;
                    GridView.Rows[Sor[Sorok.AttvettKedv]].Cells[honap].Value = 0;
                }

                foreach (JOGEltartottKedvezmeny rekord in jogviszony.JOGEltartottKedvezmeny)
                {
                    GridView.Rows[Sor[Sorok.Jarkedv]].Cells[rekord.Honap].Value = rekord.CsaladiKedvJarulekokbol ? "I" : "N";
                    GridView.Rows[Sor[Sorok.Megosztas]].Cells[rekord.Honap].Value = rekord.KedvMegosztasMod;
                    GridView.Rows[Sor[Sorok.AttvettKedv]].Cells[rekord.Honap].Value = rekord.KedvMegosztasErteke.toStringHu();
                }
            }
            #endregion

            NyilModdatum.Text = jogviszony.EltartottKedvNyilatDatum.toStringSpecHu(false);
            NyilBekovdatum.Text = jogviszony.EltartottKedvNyilatBekovDatum.toStringSpecHu(false);
            // Magzat boxes are filled only for counts above zero, so an empty pair leaves its
            // count and dates untouched.
            if (jogviszony.Magzat1Szam > 0)
            {
                Magzat1UpDown.Value = jogviszony.Magzat1Szam ?? 0;
                Varando1TolTextBox.Text = jogviszony.Magzat1Kezdet.toStringSpecHu(false);
                Varando1IgTextBox.Text = jogviszony.Magzat1Veg.toStringSpecHu(false);
            }
            if (jogviszony.Magzat2Szam > 0)
            {
                Magzat2UpDown.Value = jogviszony.Magzat2Szam ?? 0;
                Varando2TolTextBox.Text = jogviszony.Magzat2Kezdet.toStringSpecHu(false);
                Varando2IgTextBox.Text = jogviszony.Magzat2Veg.toStringSpecHu(false);
            }
            // One explicit recompute and resize after loading, then ValidateAllCell with
            // recomputation off so the per-cell CellValidated events do not each call
            // GridKiszamol; the flag is restored for user edits.
            kellGridSzamolas = true;
            GridKiszamol();
            GridmeretBeallitas();
            kellGridSzamolas = false;

            GridView.ValidateAllCell();
            kellGridSzamolas = true;

            // With dependants, focus lands on the first dependant row in the current month's
            // column; otherwise on the add button.
            if (GridView.Rows.Count > NemEltartottSorok)
            {
                GridView.Focus();
                GridView.CurrentCell = GridView.Rows[NemEltartottSorok]
                    .Cells[Globalis.AktualisHonapInt];
            }
            else UjEltartottButton.Focus();

            CsaladiKedvErvenyesitesModjaLista.KivalasztottAzon = jogviszony.CsaladiKedvErvenyesitesModja;
        }

        /// <summary>
        /// Writes the grid and fields back into jogviszony's collections and properties; only a
        /// newly created ELTARTOTT is saved to the database from here.
        /// </summary>
        public void AdatokMentese()
        {
            #region Eltartottak, típusok mentése

            for (int sor = NemEltartottSorok; sor < GridView.Rows.Count; sor++)
            {
                DataGridViewRow GridSor = GridView.Rows[sor];
                // A row without a Tag, such as one added with the button, is looked up with -1.
                ELTARTOTT eltartott = Adatbazis.DB.DbForintBer.ELTARTOTT.FirstOrDefault(e => e.ELTARTAZ == ((int?)GridSor.Tag ?? -1));
                if (eltartott == null)
                {
                    string eltartottNeve = GridSor.Cells[MEGNEVEZES.Index].FormattedValue.ToString();
                    // Answering No skips the whole row, so none of its months are written.
                    if (MsgBox.Kerdes("Fel akarja venni a " + eltartottNeve + " nevű eltartottat?", "Kérdés", MessageBoxDefaultButton.Button1) == MsgBoxDialogResult.No)
                    {
                        continue;
                    }

                    eltartott = new ELTARTOTT();
                    eltartott.VNEV = Segedeszkoz.Nev1(eltartottNeve);
                    eltartott.KNEV = Segedeszkoz.Nev2Tobbi(eltartottNeve);
                    eltartott.KOZTJEL = "";
                    // The new record's ELTKOD is taken from the January cell, column 1.
                    eltartott.ELTKOD = GridSor.Cells[1].FormattedValue.ToString();

                    eltartott.Anyak4Kedvezmenybe = true;
                    eltartott.MODDATE = DateTime.Now;
                    eltartott.MODNEV = Globalis.Felhasznalo.Nev;
                    jogviszony.SZEMELY.ELTARTOTT.Add(eltartott);
                    // Saved at once so the record's ELTARTAZ can become the row Tag and the key of
                    // the month records written just below.
                    Adatbazis.DB.SaveDB(true, true, false);
                    GridSor.Tag = eltartott.ELTARTAZ;
                }
                // Upsert per month: an existing JOGEltartott for this dependant and month is
                // reused, otherwise one is created, so saving twice does not add duplicate
                // records.
                for (int honap = 1; honap <= 12; honap++)
                {
                    JOGEltartott kedv = jogviszony.JOGEltartott.FirstOrDefault(e => e.ELTARTAZ == eltartott.ELTARTAZ && e.Honap == honap);
                    if (kedv == null)
                    {
                        kedv = new JOGEltartott();
                        kedv.Honap = honap;
                        kedv.ELTARTAZ = eltartott.ELTARTAZ;
                        jogviszony.JOGEltartott.Add(kedv);
                    }
                    kedv.Tipus = GridSor.Cells[honap].FormattedValue.ToString();
                    kedv.MODDATE = DateTime.Now;
                    kedv.MODNEV = Globalis.Felhasznalo.Nev;
                }
            }
            #endregion

            // Same upsert for the monthly JOGEltartottKedvezmeny record; Megosztas cells emptied
            // by GridKiszamol when there are no beneficiaries are stored as Nincs1.
            for (int honap = 1; honap <= 12; honap++)
            {
                JOGEltartottKedvezmeny kedv = jogviszony.JOGEltartottKedvezmeny.FirstOrDefault(e => e.Honap == honap);
                if (kedv == null)
                {
                    kedv = new JOGEltartottKedvezmeny();
                    kedv.Honap = honap;
                    jogviszony.JOGEltartottKedvezmeny.Add(kedv);
                }
                kedv.CsaladiKedvJarulekokbol = GridView.Rows[Sor[Sorok.Jarkedv]].Cells[honap].FormattedValue.ToString() == "I";
                kedv.KedvMegosztasMod = GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].FormattedValue.ToString();
                if (kedv.KedvMegosztasMod.NullOrEmpty())
                {
                    kedv.KedvMegosztasMod = Allando.EltartottMegosztasMod.Nincs1;
                }
                kedv.KedvMegosztasErteke = Segedeszkoz.toDecimal(GridView.Rows[Sor[Sorok.AttvettKedv]].Cells[honap].FormattedValue.ToString());
                kedv.MODDATE = DateTime.Now;
                kedv.MODNEV = Globalis.Felhasznalo.Nev;
            }
            jogviszony.EltartottKedvNyilatDatum = OsForm.DatumDBFormara(NyilModdatum.Text);
            jogviszony.EltartottKedvNyilatBekovDatum = OsForm.DatumDBFormara(NyilBekovdatum.Text);
            // A zero count sets the count and both dates to null, whatever the date boxes contain.
            if (Magzat1UpDown.Value > 0)
            {
                jogviszony.Magzat1Szam = (int)Magzat1UpDown.Value;
                jogviszony.Magzat1Kezdet = OsForm.DatumDBFormara(Varando1TolTextBox.Text);
                jogviszony.Magzat1Veg = OsForm.DatumDBFormara(Varando1IgTextBox.Text);
            }
            else
            {
                jogviszony.Magzat1Szam = null;
                jogviszony.Magzat1Kezdet = null;
                jogviszony.Magzat1Veg = null;
            }
            if (Magzat2UpDown.Value > 0)
            {
                jogviszony.Magzat2Szam = (int)Magzat2UpDown.Value;
                jogviszony.Magzat2Kezdet = OsForm.DatumDBFormara(Varando2TolTextBox.Text);
                jogviszony.Magzat2Veg = OsForm.DatumDBFormara(Varando2IgTextBox.Text);
            }
            else
            {
                jogviszony.Magzat2Szam = null;
                jogviszony.Magzat2Kezdet = null;
                jogviszony.Magzat2Veg = null;
            }
            jogviszony.CsaladiKedvErvenyesitesModja = CsaladiKedvErvenyesitesModjaLista.KivalasztottAzon;
        }

        /// <summary>
        /// Adds the separator as index 5 at most once: the five-row check keeps Sor from receiving
        /// a duplicate key on later button clicks. The row is read-only, so GridView_Leave never
        /// removes it.
        /// </summary>
        private void ElvalasztoSor()
        {
            if (GridView.Rows.Count < NemEltartottSorok)
            {
                Sor.Add(Sorok.ElvalasztoSor, GridView.Rows.Add());
                DataGridViewRow ElvalasztoSor = GridView.Rows[Sor[Sorok.ElvalasztoSor]];
                ElvalasztoSor.DefaultCellStyle.BackColor = Color.DarkGray;
                ElvalasztoSor.ReadOnly = true;
            }
        }

        /// <summary>
        /// Sizes the grid so it needs no scrolling of its own: header height plus the heights of
        /// the first ten rows, plus 20% of the first row's height as margin. When an eleventh row
        /// exists, a vertical scroll bar is switched on and the sum stops at ten rows. Example: a
        /// header of 25 and rows of 22 with twelve rows give 25 + 220 = 245, plus 4.4, truncated to
        /// 249.
        /// </summary>
        private void GridmeretBeallitas()
        {
            int AktGridViewMagassag = GridView.ColumnHeadersHeight;
            foreach (DataGridViewRow r in GridView.Rows)
            {
                if (r.Index > 9)
                {
                    GridView.ScrollBars = ScrollBars.Vertical;
                    break;
                }
                AktGridViewMagassag += r.Height;
            }
            GridView.Height = (int)(AktGridViewMagassag + GridView.Rows[0].Height * 0.2M);
        }

        /// <summary>
        /// Sum of the Magzat counts whose from-to period overlaps the given month. Example: Magzat1
        /// = 2 over a period covering March and Magzat2 = 1 over a period ending in January give 2
        /// for month 3.
        /// </summary>
        private int Magzatszam(int honap)
        {
            int ret = 0;
            if (Magzat1UpDown.Value > 0)
            {
                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(Segedeszkoz.HonapEleje(honap), Segedeszkoz.HonapVege(honap), Segedeszkoz.DatumStringbol(Varando1TolTextBox.Text), Segedeszkoz.DatumStringbol(Varando1IgTextBox.Text)))
                {
                    ret += (int)Magzat1UpDown.Value;
                }
            }
            if (Magzat2UpDown.Value > 0)
            {
                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(Segedeszkoz.HonapEleje(honap), Segedeszkoz.HonapVege(honap), Segedeszkoz.DatumStringbol(Varando2TolTextBox.Text), Segedeszkoz.DatumStringbol(Varando2IgTextBox.Text)))
                {
                    ret += (int)Magzat2UpDown.Value;
                }
            }
            return ret;
        }


        /// <summary>
        /// For each month, derives the read-only head-count and beneficiary cells from the
        /// dependant type codes and Magzatszam, then decides which editable summary cells apply and
        /// fills their defaults.
        /// </summary>
        private void GridKiszamol()
        {
            if (!kellGridSzamolas)
            {
                return;
            }

            for (int honap = 1; honap <= 12; honap++)
            {
                // Magzat counts enter both the head count and the beneficiary count as whole
                // units.
                int EltarottSzam = Magzatszam(honap);
                decimal GyermekKedvOszto = EltarottSzam;
                decimal BetegekOszto = 0;

                for (int sor = NemEltartottSorok; sor < GridView.Rows.Count; sor++)
                {
                    // Kedvezmenyezett1, Eltartott2, Felvaltva3, Beteg4 and BetegFelvaltva5 count
                    // as heads; Kedvezmenyezett1 and Beteg4 add a whole beneficiary, the two
                    // Felvaltva types a half; Beteg4 and BetegFelvaltva5 also add a whole or half
                    // sick one. Example: one Magzat and rows typed Kedvezmenyezett1, Felvaltva3,
                    // BetegFelvaltva5 and Eltartott2 give 5 heads, 3 beneficiaries and 0.5 sick.
                    string KedvTipus = GridView.Rows[sor].Cells[honap].FormattedValue.ToString();
                    if (KedvTipus == Allando.EltartottTipus.Kedvezmenyezett1 ||
                        KedvTipus == Allando.EltartottTipus.Eltartott2 ||
                        KedvTipus == Allando.EltartottTipus.Felvaltva3 ||
                        KedvTipus == Allando.EltartottTipus.Beteg4 ||
                        KedvTipus == Allando.EltartottTipus.BetegFelvaltva5)
                    {
                        EltarottSzam++;
                    }
                    if (KedvTipus == Allando.EltartottTipus.Kedvezmenyezett1 || KedvTipus == Allando.EltartottTipus.Beteg4)
                    {
                        GyermekKedvOszto += 1.0M;
                    }
                    else if (KedvTipus == Allando.EltartottTipus.Felvaltva3 || KedvTipus == Allando.EltartottTipus.BetegFelvaltva5)
                    {
                        GyermekKedvOszto += 0.5M;
                    }
                    if (KedvTipus == Allando.EltartottTipus.Beteg4)
                    {
                        BetegekOszto += 1.0M;
                    }
                    else if (KedvTipus == Allando.EltartottTipus.BetegFelvaltva5)
                    {
                        BetegekOszto += 0.5M;
                    }
                }
                GridView.Rows[Sor[Sorok.EltarottFo]].Cells[honap].Value = EltarottSzam.ToString();

                GridView.Rows[Sor[Sorok.KedvFo]].Cells[honap].Value = GyermekKedvOszto.toStringHu(0, 1);
                // The sick count travels only in this tooltip text; GridView_CellValidated parses
                // it back from there.
                GridView.Rows[Sor[Sorok.KedvFo]].Cells[honap].ToolTipText = C_TARTOSAN_BETEG + BetegekOszto.toStringHu(0, 1);

                if (GyermekKedvOszto == 0 || !CsaladiJarkKedvLehetsegesE)
                {
                    GridView.Rows[Sor[Sorok.Jarkedv]].Cells[honap].VakMezo(true);
                    GridView.Rows[Sor[Sorok.Jarkedv]].Cells[honap].Value = "";
                }
                else
                {
                    GridView.Rows[Sor[Sorok.Jarkedv]].Cells[honap].VakMezo(false);
                    if (GridView.Rows[Sor[Sorok.Jarkedv]].Cells[honap].FormattedValue.ToString().NullOrEmpty())
                    {
                        GridView.Rows[Sor[Sorok.Jarkedv]].Cells[honap].Value = "I";
                    }
                }
                // Megosztas depends only on the beneficiary count and defaults to 1 when it
                // becomes applicable.
                if (GyermekKedvOszto == 0)
                {
                    GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].VakMezo(true);
                    GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].Value = "";
                }
                else
                {
                    GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].VakMezo(false);
                    if (GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].FormattedValue.ToString().NullOrEmpty())
                    {
                        GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].Value = "1";
                    }
                }
                // AttvettKedv applies only when Megosztas is editable, filled, not Nincs1 and free
                // of errors, so it relies on Megosztas having been settled earlier in this same
                // iteration.
                if (GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].ReadOnly ||
                    GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].FormattedValue.ToString().NullOrEmpty() ||
                    GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].FormattedValue.ToString() == Allando.EltartottMegosztasMod.Nincs1 ||
                    GridView.Rows[Sor[Sorok.Megosztas]].Cells[honap].ErrorText.NotNullOrEmpty())
                {
                    GridView.Rows[Sor[Sorok.AttvettKedv]].Cells[honap].VakMezo(true);
                    GridView.Rows[Sor[Sorok.AttvettKedv]].Cells[honap].Value = "";
                }
                else
                {
                    GridView.Rows[Sor[Sorok.AttvettKedv]].Cells[honap].VakMezo(false);
                    if (GridView.Rows[Sor[Sorok.AttvettKedv]].Cells[honap].FormattedValue.ToString().NullOrEmpty())
                    {
                        GridView.Rows[Sor[Sorok.AttvettKedv]].Cells[honap].Value = "0";
                    }
                }
            }

        }

        /// <summary>
        /// False for a social cooperative, or for Ostermelo_Vallakozo1 combined with Nyugdijas3;
        /// GridKiszamol then blanks the whole Jarkedv row.
        /// </summary>
        private bool CsaladiJarkKedvLehetsegesE
        {
            get
            {
                if ((fogJell == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 &&
                    fogMod == Allando.FoglalkoztatasModja.Nyugdijas3) || szocialisSzovetkezet)
                {
                    return false;
                }
                return true;
            }
        }

        private void UjEltartottButton_Click(object sender, EventArgs e)
        {
            // The separator is created first so the new empty row lands at index 6 or later; it
            // has no Tag, which AdatokMentese treats as a new dependant.
            ElvalasztoSor();

            int i = GridView.Rows.Add();
            GridmeretBeallitas();
            GridView.Focus();
            GridView.CurrentCell = GridView.Rows[i].Cells[MEGNEVEZES.Index];
        }


        private void EltarottPanel_VisibleChanged(object sender, EventArgs e)
        {
            GridmeretBeallitas();
        }

        /// <summary>
        /// Handles both CellValidated and CellEndEdit: checks the cell by its position, sets its
        /// ErrorText, writes back a normalised value when valid, and finally recomputes the summary
        /// rows.
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Stays 0, so the month passed to the amount functions below is the column index
            // itself.
            int SzamitottElteroHonap = 0;
            DataGridViewCell AktCella = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

            // Read-only cells (computed rows, the separator, locked name cells) return here, which
            // also skips the recompute.
            if (AktCella.ReadOnly)
            {
                return;
            }

            //Név oszlop
            if (e.ColumnIndex == MEGNEVEZES.Index)
            {
                if (AktCella.FormattedValue.ToString().NullOrEmpty())
                {
                    AktCella.ErrorText = "Nem lehet Üres!";
                }
                else
                {
                    AktCella.ErrorText = "";
                }
            }
            //Eltartott járulékkedvezménye
            else if (e.RowIndex == Sor[Sorok.Jarkedv])
            {
                string Jarkedv = AktCella.FormattedValue.ToString().ToUpper();
                if (Jarkedv != "I" && Jarkedv != "N")
                {
                    AktCella.ErrorText = "Hibás érték! Csak I vagy N lehet.";
                }
                else
                {
                    AktCella.ErrorText = "";
                    AktCella.Value = Jarkedv;
                }
            }
            //Eltartott megosztása
            else if (e.RowIndex == Sor[Sorok.Megosztas])
            {
                string megoszt = AktCella.FormattedValue.ToString();
                if (megoszt != Allando.EltartottMegosztasMod.Nincs1 &&
                    megoszt != Allando.EltartottMegosztasMod.Osszeg2 &&
                    megoszt != Allando.EltartottMegosztasMod.GyerekekSzama3 &&
                    megoszt != Allando.EltartottMegosztasMod.OsszegSajatJogv4)
                {
                    AktCella.ErrorText = "Hibás érték! Csak 1,2,3 vagy 4 lehet.";
                }
                else
                {
                    AktCella.ErrorText = "";
                    AktCella.Value = megoszt;
                }
            }
            //Átvett kedvezmény
            else if (e.RowIndex == Sor[Sorok.AttvettKedv])
            {
                // Counts come from the computed rows of the same month column; the sick count is
                // recovered from the KedvFo tooltip by removing C_TARTOSAN_BETEG.
                int Eltszam = (int)Segedeszkoz.toDecimal( GridView.Rows[Sor[Sorok.EltarottFo]].Cells[e.ColumnIndex].FormattedValue.ToString());

                decimal KedvSzam = Segedeszkoz.toDecimal(GridView.Rows[Sor[Sorok.KedvFo]].Cells[e.ColumnIndex].FormattedValue.ToString());
                string Megosztmod = GridView.Rows[Sor[Sorok.Megosztas]].Cells[e.ColumnIndex].FormattedValue.ToString();

                decimal BetegSzam = Segedeszkoz.toDecimal(GridView.Rows[Sor[Sorok.KedvFo]].Cells[e.ColumnIndex].ToolTipText.Replace(C_TARTOSAN_BETEG, ""));

                decimal EltKedv = Segedeszkoz.toDecimal(AktCella.FormattedValue.ToString());
                // Rules are tried in order and the first failing one sets the message. For
                // GyerekekSzama3 the value may not exceed the beneficiary count; for Osszeg2 and
                // OsszegSajatJogv4 it may not exceed SZJAGyermekKedvezmeny(heads, month) times
                // beneficiaries plus BetegGyermekKedvezmeny(month) times sick ones; for
                // GyerekekSzama3 it must also be at least the sick count. Example: 3
                // beneficiaries, 0.5 sick and value 2 under GyerekekSzama3 passes.
                if (Megosztmod == Allando.EltartottMegosztasMod.GyerekekSzama3 && KedvSzam < EltKedv)
                {
                    AktCella.ErrorText = "Nem lehet nagyobb az kedvezményezett eltartottak számánál!";
                }
                else if ((Megosztmod == Allando.EltartottMegosztasMod.Osszeg2 || Megosztmod == Allando.EltartottMegosztasMod.OsszegSajatJogv4) &&
                    (Segedeszkoz.SZJAGyermekKedvezmeny(Eltszam, e.ColumnIndex+SzamitottElteroHonap) * KedvSzam + Allando.BetegGyermekKedvezmeny(e.ColumnIndex + SzamitottElteroHonap) * BetegSzam < EltKedv))
                {
                    AktCella.ErrorText = "Nem lehet nagyobb az érték mint " +
                        (Segedeszkoz.SZJAGyermekKedvezmeny(Eltszam, e.ColumnIndex + SzamitottElteroHonap) * KedvSzam + Allando.BetegGyermekKedvezmeny(e.ColumnIndex + SzamitottElteroHonap) * BetegSzam).toStringHu() + " Ft!";
                }
                else if (Megosztmod == Allando.EltartottMegosztasMod.GyerekekSzama3 && BetegSzam > EltKedv)
                {
                    AktCella.ErrorText = "Csak azokat a tartósan beteg gyermekeket kell jelölni,\n" +
                            "akik után kedvezmény lesz érvényesítve!\nNem lehet nagyobb az tartósan beteg kedvezményezettek\nszáma, mint amennyi gyermek után kedvezmény lesz érvényesítve!";
                }
                else
                {
                    AktCella.ErrorText = "";
                    AktCella.Value = EltKedv.toStringHu();
                }
            }
            //Eltartott típusa
            else
            {
                // Remaining cells are dependant month types; only the six EltartottTipus codes are
                // accepted.
                string gondoz = AktCella.FormattedValue.ToString();
                if (gondoz != Allando.EltartottTipus.NemSzamit0 &&
                    gondoz != Allando.EltartottTipus.Kedvezmenyezett1 &&
                    gondoz != Allando.EltartottTipus.Eltartott2 &&
                    gondoz != Allando.EltartottTipus.Felvaltva3 &&
                    gondoz != Allando.EltartottTipus.Beteg4 &&
                    gondoz != Allando.EltartottTipus.BetegFelvaltva5)
                {
                    AktCella.ErrorText = "Hibás érték! Csak 1,2,3,4 vagy 5 lehet.";
                }
                else
                {
                    AktCella.ErrorText = "";
                    AktCella.Value = gondoz;
                }
            }
            // Runs after every editable cell check, and does nothing while kellGridSzamolas is
            // false.
            GridKiszamol();
        }

        private void NyilModdatum_Validating(object sender, CancelEventArgs e)
        {
            OsForm.DatumValidalas(NyilModdatum, errorProvider, true, false);
        }

        private void GridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The help line follows the row: rows 0, 1 and the separator clear it, while every row
            // from index 6 shows the dependant type codes.
            if (e.RowIndex == Sor[Sorok.Jarkedv])
            {
                SegitoLlabel.Text = "járulékkedvezmény: I - igénybe veszi, N - nem veszi igénybe";
            }
            else if (e.RowIndex == Sor[Sorok.Megosztas])
            {
                SegitoLlabel.Text = "megosztás: 1 - nincs, 2 - összeg, 3 - gyermekek száma, 4 - saját jogviszonyok közötti megosztás";
            }
            else if (e.RowIndex == Sor[Sorok.AttvettKedv])
            {
                SegitoLlabel.Text = "átvett(érvényesíteni kívánt) kedvezmény: ha megosztás = 2 vagy 4, akkor Ft-összeg, ha megosztás = 3, akkor gyermekek száma";
            }
            else if (e.RowIndex >= NemEltartottSorok)
            {
            SegitoLlabel.Text = "gyermek: 0 - kedv. nem számít / nincs családi kedv., 1-kedvezményezett eltartott, 2-eltartott, 3-felváltva gondozott gyermek, 4-beteg gyermek, 5 - felváltva gond.beteg gyermek";
            }
            else
            {
                SegitoLlabel.Text = "";
            }
        }

        private void GridView_Leave(object sender, EventArgs e)
        {
            // Removes rows whose cells are all empty and none read-only, walking backwards so
            // removals do not shift rows still to be checked. Every fixed row has a read-only
            // cell, so only blank dependant rows are removed.
            for (int i = GridView.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow sor = GridView.Rows[i];
                bool ures = true;
                foreach (DataGridViewCell cell in sor.Cells)
                {
                    if (cell.FormattedValue.ToString().NotNullOrEmpty() || cell.ReadOnly)
                    {
                        ures = false;
                        break;
                    }
                }
                if (ures)
                {
                    GridView.Rows.Remove(sor);
                }
            }
            SegitoLlabel.Text = "";
        }

        private void Varando1TolTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Ig is validated first; Tol gets true as the third argument only when Ig is empty and
            // the Magzat1 count is 0, and the from-to order is checked only if Tol has no error.
            DateTime Ig = OsForm.DatumValidalas(Varando1IgTextBox, errorProvider, true, false);
            OsForm.DatumValidalas(Varando1TolTextBox, errorProvider, Ig == DateTime.MinValue && Magzat1UpDown.Value == 0, false);
            if (errorProvider.GetError(Varando1TolTextBox) == "")
            {
                OsForm.TolIgDatumEllenorzes(Varando1TolTextBox, Varando1IgTextBox, true, errorProvider);
            }
        }

        private void Varando1IgTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Both dates of the pair are re-checked, since editing either end can change whether
            // the pair is valid and in order.
            OsForm.DatumValidalas(Varando1TolTextBox, errorProvider, true, false);
            OsForm.DatumValidalas(Varando1IgTextBox, errorProvider, true, false);
            OsForm.TolIgDatumEllenorzes(Varando1TolTextBox, Varando1IgTextBox, false, errorProvider);
        }

        private void Varando2TolTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Same checks for the second Magzat pair.
            DateTime Ig = OsForm.DatumValidalas(Varando2IgTextBox, errorProvider, true, false);
            OsForm.DatumValidalas(Varando2TolTextBox, errorProvider, Ig == DateTime.MinValue && Magzat2UpDown.Value==0, false);
            OsForm.TolIgDatumEllenorzes(Varando2TolTextBox, Varando2IgTextBox, true, errorProvider);
            if (errorProvider.GetError(Varando2TolTextBox) == "")
            {
                OsForm.TolIgDatumEllenorzes(Varando2TolTextBox, Varando2IgTextBox, true, errorProvider);
            }
        }

        private void Varando2IgTextBox_Validating(object sender, CancelEventArgs e)
        {
            OsForm.DatumValidalas(Varando2TolTextBox, errorProvider, true, false);
            OsForm.DatumValidalas(Varando2IgTextBox, errorProvider, true, false);
            OsForm.TolIgDatumEllenorzes(Varando2TolTextBox, Varando2IgTextBox, false, errorProvider);
        }

        /// <summary>
        /// Shared by all four period boxes and both count spinners, so any Magzat change re-derives
        /// the month rows after the grid's current cell is cleared.
        /// </summary>
        private void MagzatTextBox_TextChanged(object sender, EventArgs e)
        {
            GridView.CurrentCell = null;
            GridKiszamol();
        }

        private void GridView_Validating(object sender, CancelEventArgs e)
        {
            // Validates every cell with recomputation off, then recomputes once instead of once
            // per cell.
            kellGridSzamolas = false;
            GridView.ValidateAllCell();
            kellGridSzamolas = true;
            GridKiszamol();
        }

        private void Magzat1UpDown_Validating(object sender, CancelEventArgs e)
        {
            // A count of 0 is an error when either date of the pair converts to a non-null date;
            // otherwise any error on the spinner is cleared.
            if (OsForm.DatumDBFormara(Varando1TolTextBox.Text) != null || OsForm.DatumDBFormara(Varando1IgTextBox.Text) != null)
            {
                if (Magzat1UpDown.Value == 0)
                {
                    errorProvider.SetError(Magzat1UpDown, "Ha a dátum ki van töltve, akkor nem lehet 0!");
                }
                else
                {
                    errorProvider.SetError(Magzat1UpDown, "");
                }
            }
            else
            {
                errorProvider.SetError(Magzat1UpDown, "");
            }
        }

        private void Magzat2UpDown_Validating(object sender, CancelEventArgs e)
        {
            // Same rule for the second Magzat pair.
            if (OsForm.DatumDBFormara(Varando2TolTextBox.Text) != null || OsForm.DatumDBFormara(Varando2IgTextBox.Text) != null)
            {
                if (Magzat2UpDown.Value == 0)
                {
                    errorProvider.SetError(Magzat2UpDown, "Ha a dátum ki van töltve, akkor nem lehet 0!");
                }
                else
                {
                    errorProvider.SetError(Magzat2UpDown, "");
                }
            }
            else
            {
                errorProvider.SetError(Magzat2UpDown, "");
            }
        }

        private void NyilBekovdatum_Validating(object sender, CancelEventArgs e)
        {
            OsForm.DatumValidalas(NyilBekovdatum, errorProvider, true, false);
        }

        private void NyilModdatum_Enter(object sender, EventArgs e)
        {
            // The tooltip is placed beside the box's right edge (x equal to its width, y = 0)
            // while it has focus; NyilModdatum_Leave hides it.
            this.toolTip.Show("A módosított nyilatkozatról való tudomásszerzés időpontja. A '08-as bevalláson a változás bekövetkezésének\nidőpontja abban a hónapban kerül feltüntetésre, amelybe a nyilatkozat módosításának dátuma esik.",
                NyilModdatum, NyilModdatum.Width, 0);
        }

        private void NyilModdatum_Leave(object sender, EventArgs e)
        {
            this.toolTip.Hide(NyilModdatum);
        }

        private bool VanValaholKedvezmenyJelolve
        {
            get
            {
                // True at the first dependant month cell whose text differs from NemSzamit0; false
                // when there are no dependant rows.
                for (int sor = NemEltartottSorok; sor < GridView.Rows.Count; sor++)
                {
                    for (int honap = 1; honap <= 12; honap++)
                    {
                        if (GridView.Rows[sor].Cells[honap].FormattedValue.ToString() != Allando.EltartottTipus.NemSzamit0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        private void CsaladiKedvErvenyesitesModjaLista_Validated(object sender, EventArgs e)
        {
            // Choosing Semmi0 is an error while any Magzat count is above zero or any dependant
            // month is marked; otherwise the error is cleared.
            if (CsaladiKedvErvenyesitesModjaLista.KivalasztottAzon == Allando.CsaladiKedvErvenyesitesMod.Semmi0 &&
                (Magzat1UpDown.Value > 0 || Magzat2UpDown.Value > 0 || VanValaholKedvezmenyJelolve))
            {
                errorProvider.SetError(CsaladiKedvErvenyesitesModjaLista, "Családi kedvezmény érvényesítésekor az érvényesítés módjának jelölése kötelező!");
            }
            else
            {
                errorProvider.SetError(CsaladiKedvErvenyesitesModjaLista, "");
            }
        }
    }
}
