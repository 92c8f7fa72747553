/*
 * Lists the current month's payroll records (SZAMFEJT) of two kinds that have SzakOkSzochoKedv
 * set, one grid row per record, with the record kept in the row's Tag so the handlers can cast it
 * back. At load, a record whose status is still null is filled from its JOGVISZONY by Atvesz and
 * then computed by Szamol. Each edited cell is checked by NumerikusMezoellenoriz, written back to
 * the record, and followed by Szamol, which refreshes the three read-only amount columns. Saving
 * goes through Adatbazis.DB.SaveDB; cancelling calls Adatbazis.CancelAll, so edits stay in memory
 * until one of the two runs.
 */
using Ber.Konstans;
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
  public partial class SzakOktSzochoKedvForm : OsForm
  {
    public delegate void BezarEventHandler();
    /// <summary>
    /// Raised just before Close on both the save path and the cancel path, never when the form is
    /// left with errors.
    /// </summary>
    public event BezarEventHandler BezarEvent;

    /// <summary>
    /// Grid width at the last SizeChanged, used as the divisor for scaling column minimum widths;
    /// it stays 0 until the constructor sets it.
    /// </summary>
    int GridViewElozoWidth;

    public SzakOktSzochoKedvForm()
    {
      InitializeComponent();


      BillentyukezelesOsFormon = true;

      EscGomb = bezarButton;
      CtrlTorlesGomb = AdatTorlesButton;
      CtrlEnterGomb = MentButton;

      // Until this assignment the field is 0, so the SizeChanged events raised inside
      // InitializeComponent skip the scaling.
      GridViewElozoWidth = GridView.Width;

      GridBetolt();
    }

    private void GridBetolt()
    {
      // Keeps the grid disabled while rows are added and filled; it is enabled again after the
      // loop.
      GridView.Enabled = false;
      GridView.ComboBoxLenyilikKesleltetes = 1500;

      GridView.Columns[SZAKMAKOD.Index].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

      // These five columns are ReadOnly in the designer and get the read-only colour here.
      GridView.Columns[NEV.Index].DefaultCellStyle.BackColor = GridViewControl.CsakOlvashatoMezoSzin;
      GridView.Columns[ADOAZON.Index].DefaultCellStyle.BackColor = GridViewControl.CsakOlvashatoMezoSzin;
      GridView.Columns[SZAKOKTKEDV.Index].DefaultCellStyle.BackColor = GridViewControl.CsakOlvashatoMezoSzin;
      GridView.Columns[VIZSGOSSZEG.Index].DefaultCellStyle.BackColor = GridViewControl.CsakOlvashatoMezoSzin;
      GridView.Columns[DUALOSSZEG.Index].DefaultCellStyle.BackColor = GridViewControl.CsakOlvashatoMezoSzin;

      DataGridViewComboBoxColumn comboBoxColumn = (DataGridViewComboBoxColumn)GridView.Columns[STATUSZ.Index];
      comboBoxColumn.Items.Clear();
      comboBoxColumn.ValueMember = "Azon";
      comboBoxColumn.DisplayMember = "Szoveg";
      // With ValueMember "Azon", the cell value is the status string stored in SzakOktStatusz,
      // which SorBetolt writes and GridView_CellValidated reads.
      foreach (ListBoxDataSource item in new Allando.SzakOktatasiStatusz().ToList()) comboBoxColumn.Items.Add(new w<string, string>(item.Azon, item.Szoveg));

      comboBoxColumn = (DataGridViewComboBoxColumn)GridView.Columns[SZAKMAKOD.Index];
      comboBoxColumn.Items.Clear();
      comboBoxColumn.ValueMember = "Azon";
      comboBoxColumn.DisplayMember = "Szoveg";
      // Items are sorted by profession name; the shown text is the code with its spaces removed
      // plus the name, while the value stays the code as stored, spaces included.
      foreach (var item in CSVReader.SzakOktatasiSzakmaKod.OrderBy(szk => szk.SzakmaNev)) comboBoxColumn.Items.Add(new w<string, string>(item.Kod, item.Kod.Replace(" ", "") + "    - " + item.SzakmaNev));

      // Both queries use the current month as the start and end, keep only flagged records, and
      // are joined with Union, which drops items that are equal by default equality.
      foreach (var szamfejtes in Adatbazis.DB.AktualisSzamfejtesek(Szamfejtes.Tipus.Alkalmazott, (short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt).Where(sz => sz.SzakOkSzochoKedv == true).ToList().Union(Adatbazis.DB.AktualisSzamfejtesek(Szamfejtes.Tipus.Egyeb, (short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt).Where(sz => sz.SzakOkSzochoKedv == true).ToList()).ToList())
      {
        // Only a record that has never been filled (null status) is derived again; a record with a
        // saved status, even an empty one, keeps its stored values.
        if (szamfejtes.SzakOktStatusz == null)
        {
          Atvesz(szamfejtes);
          Szamol(szamfejtes);
        }

        var rowid = GridView.Rows.AddTagged(szamfejtes, szamfejtes.TeljesNev(), szamfejtes.Adoazonosito);
        SorBetolt(GridView.Rows[rowid], szamfejtes);
      }

      GridView.Enabled = true;
    }

    /// <summary>
    /// Copies the five classification fields from the JOGVISZONY, then derives days and hours for a
    /// record that has a non-empty status and is not of the Egyeb5 employment type.
    /// </summary>
    private void Atvesz(SZAMFEJT szamfejtes)
    {
      szamfejtes.SzakOktStatusz = szamfejtes.JOGVISZONY.SzakOktStatusz;
      szamfejtes.SzakOktSzakmaKod = szamfejtes.JOGVISZONY.SzakOktSzakmaKod;
      szamfejtes.SzakOktSzakmaSzorzo = szamfejtes.JOGVISZONY.SzakOktSzakmaSzorzo;
      szamfejtes.SzakOktEvfolyamiSzorzo = szamfejtes.JOGVISZONY.SzakOktEvfolyamiSzorzo;
      szamfejtes.SzakOktKepzTerSulySzorzo = szamfejtes.JOGVISZONY.SzakOktKepzTerSulySzorzo;

      int maxOraNaponta;
      if (szamfejtes.SzakOktStatusz.NotNullOrEmpty() && szamfejtes.FOGJEL != (string)Allando.FoglalkoztatasJellege.Egyeb5)
      {

        // A manual day count takes precedence over the computed one; absence days with TAVOKAZ 16
        // or 17 and the correction days are then added.
        szamfejtes.SzakOktErintettNapokSzama = szamfejtes.KeziLedolgozottNapokSzama ?? szamfejtes.LedolgozottNapokSzama;
        szamfejtes.SzakOktErintettNapokSzama += (decimal?)(szamfejtes.SZTAVOL.Where(szt => szt.TAVOKAZ == 17 || szt.TAVOKAZ == 16).Sum(szt => (decimal?)szt.NapokSzama) ?? 0);
        szamfejtes.SzakOktErintettNapokSzama += (decimal)szamfejtes.BetegszabadsagKorrekcioNap;
        szamfejtes.SzakOktErintettNapokSzama = szamfejtes.SzakOktErintettNapokSzama.Kerekit();

        szamfejtes.SzakOktTenylegesOrakSzama = szamfejtes.KeziLedolgozottOrakSzama ?? szamfejtes.LedolgozottOrakSzama;
        szamfejtes.SzakOktTenylegesOrakSzama += (decimal?)(szamfejtes.SZTAVOL.Where(szt => szt.TAVOKAZ == 17 || szt.TAVOKAZ == 16).Sum(szt => szt.KeziOrakSzama ?? szt.OrakSzama));
        // Each correction day counts as a fifth of the weekly hours, for example 2 days with
        // HETIMIDO 40 add 16 hours.
        szamfejtes.SzakOktTenylegesOrakSzama += (decimal)szamfejtes.BetegszabadsagKorrekcioNap * szamfejtes.HETIMIDO / 5;
        szamfejtes.SzakOktTenylegesOrakSzama = szamfejtes.SzakOktTenylegesOrakSzama.Kerekit();

        // The cap is 8 hours a day if the person turned 18 before the first day of the period's
        // month, and 7 otherwise.
        maxOraNaponta = szamfejtes.SzuletesiIdo.AddYears(18) < Segedeszkoz.HonapEleje(szamfejtes.IDOSZAK) ? 8 : 7;

        // For example, 20 days at 8 hours give a maximum of 160.
        szamfejtes.SzakOktMaxMunkaora = (szamfejtes.SzakOktErintettNapokSzama * maxOraNaponta).Kerekit();
        // A record with no worked hours has all three fields cleared, so Szamol sees a null
        // maximum and uses a ratio of 0.
        if (szamfejtes.SzakOktTenylegesOrakSzama == 0)
        {
          szamfejtes.SzakOktErintettNapokSzama = null;
          szamfejtes.SzakOktTenylegesOrakSzama = null;
          szamfejtes.SzakOktMaxMunkaora = null;
        }
      }

      // Dual-training days are taken only when the copied weight multiplier is present; otherwise
      // the previous value stays.
      if (szamfejtes.SzakOktKepzTerSulySzorzo != null)
        szamfejtes.SzakOktDualTenylNapokSzama = (szamfejtes.KeziLedolgozottNapokSzama ?? szamfejtes.LedolgozottNapokSzama).Kerekit();
    }

    /// <summary>
    /// Computes the three discount amounts from the record's fields. Through decimal? arithmetic,
    /// any null operand makes that amount null.
    /// </summary>
    private void Szamol(SZAMFEJT szamfejtes)
    {
      int szakiskolaiTanuloSzorzo = 1;
      decimal szarmazottOraOran;

      // For example, 150 actual hours against a maximum of 160 give 0.9375; a null or zero maximum
      // gives 0 instead of dividing.
      if (szamfejtes.SzakOktMaxMunkaora != 0 && szamfejtes.SzakOktMaxMunkaora != null)
        szarmazottOraOran = (szamfejtes.SzakOktTenylegesOrakSzama / szamfejtes.SzakOktMaxMunkaora) ?? 0;
      else
        szarmazottOraOran = 0;
      szarmazottOraOran = Math.Round(szarmazottOraOran, 8, MidpointRounding.AwayFromZero);


      // For the SzakiskolaiTanulo4 status, a fixed multiplier of 1 replaces the profession
      // multiplier.
      var szakmaSzorzo = (szamfejtes.SzakOktStatusz == (string)Allando.SzakOktatasiStatusz.SzakiskolaiTanulo4) ? szakiskolaiTanuloSzorzo : szamfejtes.SzakOktSzakmaSzorzo;

      // Amount = SzakOktOnkoltseg × profession multiplier × year multiplier / 253 × days × ratio;
      // with 1.2, 1, 20 days and 0.9375 this is SzakOktOnkoltseg × 22.5 / 253.
      szamfejtes.SzakOktKedvOsszeg = Allando.SzakOktOnkoltseg * szakmaSzorzo * szamfejtes.SzakOktEvfolyamiSzorzo / 253;
      szamfejtes.SzakOktKedvOsszeg = szamfejtes.SzakOktKedvOsszeg * szamfejtes.SzakOktErintettNapokSzama * szarmazottOraOran;
      szamfejtes.SzakOktKedvOsszeg = szamfejtes.SzakOktKedvOsszeg.KerekitNull();

      szamfejtes.SzakOktVizsgaKedvOsszeg = szamfejtes.SzakOktVizsgaKedvAlap * Allando.SzakOktVizsgaKedvSzorzo;
      szamfejtes.SzakOktVizsgaKedvOsszeg = szamfejtes.SzakOktVizsgaKedvOsszeg.KerekitNull();

      // Days are divided by 253 first, so for example 20 days with weight 2 give normative × 2 ×
      // 20/253.
      szamfejtes.SzakOktDualKedvOsszeg = Allando.SzakOktDualisKepzesAlapNormativa * szamfejtes.SzakOktKepzTerSulySzorzo * (szamfejtes.SzakOktDualTenylNapokSzama / 253);
      szamfejtes.SzakOktDualKedvOsszeg = szamfejtes.SzakOktDualKedvOsszeg.KerekitNull();

    }

    private void bezarButton_Click(object sender, EventArgs e)
    {
      // The confirmation appears only when there are pending changes, and No is the default
      // button.
      if (Adatbazis.DB.VanDBValtozas)
        if (MsgBox.Kerdes("Az adatok nem lesznek elmentve! Folytatja?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;

      Adatbazis.CancelAll();

      BezarEvent?.Invoke();

      Close();
    }

    /// <summary>
    /// Once the form is shown, focus goes to the first row's profession-multiplier cell, or to the
    /// cancel button if there are no rows.
    /// </summary>
    private void SzakOktSzochoKedvForm_MegjelentEvent()
    {
      if (GridView.Rows.Count > 0)
      {
        ActiveControl = GridView;
        GridView.CurrentCell = GridView.Rows[0].Cells[SZAKMASZORZO.Index];
      }
      else
      {
        ActiveControl = bezarButton;
      }
    }

    private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
    {
      SZAMFEJT szamfejtes = (SZAMFEJT)GridView.Rows[e.RowIndex].Tag;
      DataGridViewCell cell = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
      // Clearing the error first lets a corrected value remove an earlier error mark.
      cell.ErrorText = "";

      if (e.ColumnIndex == STATUSZ.Index) szamfejtes.SzakOktStatusz = cell.Value?.ToString();
      else if (e.ColumnIndex == SZAKMAKOD.Index)
      {
        // The multiplier is reloaded from the CSV list only when the code actually changes, so a
        // multiplier typed by hand survives re-selecting the same code; an unknown code gives
        // null.
        if (szamfejtes.SzakOktSzakmaKod != cell.Value?.ToString())
        {
          szamfejtes.SzakOktSzakmaKod = cell.Value?.ToString();
          szamfejtes.SzakOktSzakmaSzorzo = CSVReader.SzakOktatasiSzakmaKod.Where(szk => szk.Kod == szamfejtes.SzakOktSzakmaKod)?.FirstOrDefault()?.Szorzo;
          GridView.Rows[e.RowIndex].Cells[SZAKMASZORZO.Index].Value = szamfejtes.SzakOktSzakmaSzorzo.toStringHu(0, 2);
        }
      }
      else if (e.ColumnIndex == SZAKMASZORZO.Index)
        szamfejtes.SzakOktSzakmaSzorzo = NumerikusMezoellenoriz(szamfejtes.SzakOktSzakmaSzorzo, cell, 2, 0, 5, "Hibás érték!");
      else if (e.ColumnIndex == EVFOLYAMISZORZO.Index)
        szamfejtes.SzakOktEvfolyamiSzorzo = NumerikusMezoellenoriz(szamfejtes.SzakOktEvfolyamiSzorzo, cell, 2, 0, 2, "Hibás érték!");
      else if (e.ColumnIndex == OKERINTNAP.Index)
        szamfejtes.SzakOktErintettNapokSzama = NumerikusMezoellenoriz(szamfejtes.SzakOktErintettNapokSzama, cell, 0, 0, 32, "Hibás érték!");
      else if (e.ColumnIndex == TENYLORA.Index)
        szamfejtes.SzakOktTenylegesOrakSzama = NumerikusMezoellenoriz(szamfejtes.SzakOktTenylegesOrakSzama, cell, 0, 0, 249, "Hibás érték!");
      else if (e.ColumnIndex == MAXORA.Index)
        szamfejtes.SzakOktMaxMunkaora = NumerikusMezoellenoriz(szamfejtes.SzakOktMaxMunkaora, cell, 0, 0, 249, "Hibás érték!");
      else if (e.ColumnIndex == DUALSULYSZORZO.Index)
        szamfejtes.SzakOktKepzTerSulySzorzo = NumerikusMezoellenoriz(szamfejtes.SzakOktKepzTerSulySzorzo, cell, 2, 0, 8, "Hibás érték!");
      else if (e.ColumnIndex == DUALNAPOK.Index)
        szamfejtes.SzakOktDualTenylNapokSzama = NumerikusMezoellenoriz(szamfejtes.SzakOktDualTenylNapokSzama, cell, 0, 0, 32, "Hibás érték!");
      else if (e.ColumnIndex == VIZSGAKEDVALAP.Index)
        szamfejtes.SzakOktVizsgaKedvAlap = NumerikusMezoellenoriz(szamfejtes.SzakOktVizsgaKedvAlap, cell, 0, 0, decimal.MaxValue, "Hibás érték!");

      // Runs after every cell edit, including ones rejected by NumerikusMezoellenoriz, in which
      // case the record still holds its previous value.
      Szamol(szamfejtes);
      GridView.Rows[e.RowIndex].Cells[SZAKOKTKEDV.Index].Value = szamfejtes.SzakOktKedvOsszeg.toStringHu(0, 0);
      GridView.Rows[e.RowIndex].Cells[DUALOSSZEG.Index].Value = szamfejtes.SzakOktDualKedvOsszeg.toStringHu(0, 0);
      GridView.Rows[e.RowIndex].Cells[VIZSGOSSZEG.Index].Value = szamfejtes.SzakOktVizsgaKedvOsszeg.toStringHu(0, 0);
    }

    /// <summary>
    /// Bounds are exclusive: a value equal to min or max is rejected, so 0 is never accepted and
    /// day counts must be 1 to 31. An empty cell returns null and clears the field. A bad value
    /// sets ErrorText and returns dbErtek unchanged, leaving the typed text in the cell.
    /// </summary>
    private static decimal? NumerikusMezoellenoriz(decimal? dbErtek, DataGridViewCell mezo, int tizedes, decimal min, decimal max, string hibaUzenet = "Hibás érték!")
    {
      string ertek = mezo.FormattedValue.ToString();
      if (ertek.NullOrEmpty()) return null;

      if (ertek.tryToDecimal())
      {
        // Multiplying by 10^tizedes before Kerekit and dividing afterwards applies the rounding at
        // tizedes decimal places.
        decimal dec10 = (decimal)Math.Pow(10, tizedes);
        decimal dec = ((ertek.toDecimal() * dec10).Kerekit() / dec10);
        if (dec > min && dec < max)
        {
          dbErtek = dec;
          // An accepted value is written back in the standard format for that column.
          mezo.Value = dbErtek.toStringHu(0, tizedes);
        }
        else mezo.ErrorText = hibaUzenet;
      }
      else
        mezo.ErrorText = hibaUzenet;

      return dbErtek;
    }

    private void MentButton_Click(object sender, EventArgs e)
    {
      // Validates the cells first so every ErrorText is current when GridView_Validated gathers
      // them through ValidateChildren.
      GridView.ValidateAllCell();
      ValidateChildren();

      // Saving continues only when NincsHiba returns true. Otherwise focus moves to the control it
      // reports.
      if (!NincsHiba(this, errorProviderAll, out Control control))
      {
        HibasKontrolKezeles(control);
        return;
      }

      Adatbazis.DB.SaveDB(true, true);

      BezarEvent?.Invoke();

      Close();
    }

    private void GridView_Validated(object sender, EventArgs e)
    {
      // The grid-level error is reset and then set again if any cell still has error text, so
      // errorProviderAll shows the state of the whole grid.
      errorProviderAll.SetError(GridView, "");
      foreach (var item in GridView.AllCells())
      {
        if (item.ErrorText != "") errorProviderAll.SetError(GridView, "Hiba!");
      }
    }

    private void GridView_SizeChanged(object sender, EventArgs e)
    {
      // The layout inside InitializeComponent resizes the grid before the baseline is set. The
      // unrounded minimum width is kept in the column's Tag, so repeated resizing does not wear it
      // down; a zero width (minimized) is skipped, and no minimum goes below the allowed 2.
      if (GridViewElozoWidth != 0 && GridView.Width != 0)
        foreach (DataGridViewColumn col in GridView.Columns)
        {
          // For example, a minimum of 220 with the grid growing from 985 to 1200 becomes 268.02 in
          // Tag and 268 as the width.
          col.Tag = (double)(col.Tag ?? (double)col.MinimumWidth) * GridView.Width / GridViewElozoWidth;
          col.MinimumWidth = Math.Max(2, (int)Math.Round((double)col.Tag));
        }
      GridViewElozoWidth = GridView.Width;
    }

    /// <summary>
    /// Handles only Ctrl+A, by clicking the transfer button; other keys and events that are already
    /// handled are left unchanged.
    /// </summary>
    private void SzakOktSzochoKedvForm_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.Handled) return;

      e.Handled = true;

      if (e.KeyCode == Keys.A && e.Control)
        AdatAtvetelButton.PerformClick();
      else
        e.Handled = false;
    }

    /// <summary>
    /// Clears all thirteen discount fields of every row in memory; nothing is saved until the save
    /// button is used. After a save, the next load finds a null status and fills the rows again
    /// from JOGVISZONY.
    /// </summary>
    private void AdatTorlesButton_Click(object sender, EventArgs e)
    {
      if (MsgBox.Kerdes("Valóban törli az összes adatot?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;

      foreach (DataGridViewRow row in GridView.Rows)
      {
        SZAMFEJT szamfejtes = (SZAMFEJT)row.Tag;
        szamfejtes.SzakOktStatusz = null;
        szamfejtes.SzakOktSzakmaKod = null;
        szamfejtes.SzakOktSzakmaSzorzo = null;
        szamfejtes.SzakOktEvfolyamiSzorzo = null;
        szamfejtes.SzakOktErintettNapokSzama = null;
        szamfejtes.SzakOktTenylegesOrakSzama = null;
        szamfejtes.SzakOktMaxMunkaora = null;
        szamfejtes.SzakOktKedvOsszeg = null;
        szamfejtes.SzakOktKepzTerSulySzorzo = null;
        szamfejtes.SzakOktDualTenylNapokSzama = null;
        szamfejtes.SzakOktDualKedvOsszeg = null;
        szamfejtes.SzakOktVizsgaKedvAlap = null;
        szamfejtes.SzakOktVizsgaKedvOsszeg = null;
        SorBetolt(row, szamfejtes);
      }
    }

    /// <summary>
    /// Runs Atvesz and Szamol on every row, whatever values it already has, and then redraws the
    /// row.
    /// </summary>
    private void AdatAtvetelButton_Click(object sender, EventArgs e)
    {
      foreach (DataGridViewRow row in GridView.Rows)
      {
        SZAMFEJT szamfejtes = (SZAMFEJT)row.Tag;
        Atvesz(szamfejtes);
        Szamol(szamfejtes);
        SorBetolt(row, szamfejtes);
      }
    }

    /// <summary>
    /// Writes all thirteen fields into the row, using the same decimal counts per column that
    /// NumerikusMezoellenoriz uses: two for multipliers and none for the rest.
    /// </summary>
    private void SorBetolt(DataGridViewRow row, SZAMFEJT szamfejtes)
    {
      row.Cells[STATUSZ.Index].Value = szamfejtes.SzakOktStatusz;
      row.Cells[SZAKMAKOD.Index].Value = szamfejtes.SzakOktSzakmaKod;
      row.Cells[SZAKMASZORZO.Index].Value = szamfejtes.SzakOktSzakmaSzorzo.toStringHu(0, 2);
      row.Cells[EVFOLYAMISZORZO.Index].Value = szamfejtes.SzakOktEvfolyamiSzorzo.toStringHu(0, 2);
      row.Cells[OKERINTNAP.Index].Value = szamfejtes.SzakOktErintettNapokSzama.toStringHu(0, 0);
      row.Cells[TENYLORA.Index].Value = szamfejtes.SzakOktTenylegesOrakSzama.toStringHu(0, 0);
      row.Cells[MAXORA.Index].Value = szamfejtes.SzakOktMaxMunkaora.toStringHu(0, 0);
      row.Cells[SZAKOKTKEDV.Index].Value = szamfejtes.SzakOktKedvOsszeg.toStringHu(0, 0);
      row.Cells[DUALSULYSZORZO.Index].Value = szamfejtes.SzakOktKepzTerSulySzorzo.toStringHu(0, 2);
      row.Cells[DUALNAPOK.Index].Value = szamfejtes.SzakOktDualTenylNapokSzama.toStringHu(0, 0);
      row.Cells[DUALOSSZEG.Index].Value = szamfejtes.SzakOktDualKedvOsszeg.toStringHu(0, 0);
      row.Cells[VIZSGAKEDVALAP.Index].Value = szamfejtes.SzakOktVizsgaKedvAlap.toStringHu(0, 0);
      row.Cells[VIZSGOSSZEG.Index].Value = szamfejtes.SzakOktVizsgaKedvOsszeg.toStringHu(0, 0);
    }
  }
}
