/*
 * Shows one person's housing-support property records in a read-only grid, lets the user add, edit
 * or delete them, and on confirming returns the chosen record's ID through AktualisID. The
 * constructor sets AktualisID to -1, and a caller may set it before the form loads; Load then
 * passes it to GridFeltoltese so that record's row starts selected. Add and edit open
 * LakhatasiTamIngatlanSzerkForm, while delete works directly on the database context. After each
 * of these the grid is rebuilt from a fresh reload, with its state saved before and restored
 * after.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Windows.Forms;
using log4net;

namespace Ber
{
  public partial class LakhatasiTamIngatlanForm : OsForm
  {
    private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    public LakhatasiTamIngatlanForm(SZEMELY szemely)
    {
      InitializeComponent();

      this.BillentyukezelesOsFormon = true;
      TorlesGomb = TorlesButton;
      FelvitelGomb = FelvitelButton;
      ModositGomb = ModositButton;
      EnterGomb = OKButton;

      GridView.DuplaKattGomb = ModositButton;

      //ha csak riportkeszito jogos
      if (Globalis.Felhasznalo.Riportkeszito)
      {
        this.FelvitelButton.Enabled = false;
        this.ModositButton.Enabled = false;
        this.TorlesButton.Enabled = false;
      }

      this.szemely = szemely;
      this.AktualisID = -1;
    }
    /// <summary>
    /// Reloads the LakhatasiTamIngatlan set, then rebuilds every row and stores the entity in the
    /// row's Tag, where all button handlers read it back. The row whose ID equals AktualisID
    /// becomes selected and current; if no ID matches, nothing is selected here.
    /// </summary>
    private void GridFeltoltese(int AktualisID = -1)
    {
      try
      {
        //ujra kerdezzuk
        Adatbazis.DB.Ujratolt(Adatbazis.DB.DbForintBer.LakhatasiTamIngatlan);

        GridView.Rows.Clear();
        EntityCollection<LakhatasiTamIngatlan> lakhatasi = this.szemely.LakhatasiTamIngatlan;
        int rowGridID = -1;

        foreach (LakhatasiTamIngatlan lt in lakhatasi)
        {
          // Trim removes the stray space left when either the tax number or the tax ID is empty,
          // so a lone tax ID does not start with a space.
          int GridNewRow = GridView.Rows.Add(lt.Tipus,
                                             new Segedeszkozok.CimProxy(lt.IngatlanCim).teljesCim,
                                             lt.Megnevezes,
                                             (Segedeszkoz.AdoszamFormazasa(lt.Adoszam) + " " + lt.Adoazonosito).Trim());
          GridView.Rows[GridNewRow].Tag = lt;
          if (lt.ID == AktualisID)
          {
            rowGridID = GridNewRow;
          }
        }

        if (rowGridID != -1)
        {
          GridView.Rows[rowGridID].Selected = true;
          GridView.CurrentCell = GridView.Rows[rowGridID].Cells[0];
        }
      }
      catch (Exception e)
      {
        // On failure the grid keeps whatever rows were added before the error, and focus still
        // goes to the grid below.
        log.Error(e);
        MsgBox.Hiba("Hiba a táblázat feltöltése közben!", "Hiba!");
      }
      GridView.Focus();
    }

    public int AktualisID { get; set; }

    private void OKButton_Click(object sender, EventArgs e)
    {
      // Reset first, so closing with no current row returns -1.
      this.AktualisID = -1;

      if (GridView.CurrentCell != null && GridView.CurrentCell.OwningRow.Tag != null)
      {
        this.AktualisID = ((LakhatasiTamIngatlan)GridView.CurrentCell.OwningRow.Tag).ID;
      }
      this.Close();
    }

    private void TorlesButton_Click(object sender, EventArgs e)
    {
      if (GridView.CurrentCell == null || GridView.CurrentCell.OwningRow.Tag == null)
      {
        return;
      }

      LakhatasiTamIngatlan ingatlan = (LakhatasiTamIngatlan)GridView.CurrentCell.OwningRow.Tag;

      if (ingatlan == null)
      {
        return;
      }

      #region kerdezzuk, hogy biztos torolni akarja-e
      if (MsgBox.Kerdes("Biztosan törli?", "Törlés", MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes)
      {
        return;
      }
      #endregion

      #region szamfejtesben van-e hozzrendelve juttatashoz
      // Runs only after the user confirms, and refuses deletion while any JOGEJUT or SZEJUT row
      // still refers to this property's ID.
      if (Adatbazis.DB.DbForintBer.JOGEJUT.Any(sze => sze.Ingatlan == ingatlan.ID))
      {
        MsgBox.Hiba("Nem törölhető, már hozzá van rendelve egyéb juttatáshoz a jogviszonyban!", "Hiba!");
        return;
      }
      if (Adatbazis.DB.DbForintBer.SZEJUT.Any(sze => sze.Ingatlan == ingatlan.ID))
      {
        MsgBox.Hiba("Nem törölhető, már hozzá van rendelve egyéb juttatáshoz egy számfejtsében!", "Hiba!");
        return;
      }
      #endregion

      try
      {
        Adatbazis.DB.DbForintBer.LakhatasiTamIngatlan.DeleteObject((LakhatasiTamIngatlan)GridView.CurrentCell.OwningRow.Tag);
        Adatbazis.DB.SaveDB(true, true, false);
      }
      catch (Exception ex)
      {
        // Even after a failed delete, the grid is still refreshed below.
        MsgBox.Hiba("A törlés sikertelen!", ex);
      }
      // Rows.Clear inside GridFeltoltese would lose the grid's state, so it is saved before the
      // refill and restored after it.
      this.GridView.AllapotElmentese();
      GridFeltoltese();
      this.GridView.AllapotVisszatoltese(true);
    }

    private void FelvitelButton_Click(object sender, EventArgs e)
    {
      // Passing null instead of an entity opens the edit form for a new record.
      LakhatasiTamIngatlanSzerkForm frm = new LakhatasiTamIngatlanSzerkForm(szemely, null);

      // This form stays disabled until VarAmigKeszenlesz returns, and only then is the grid
      // reloaded.
      this.Enabled = false;
      PopupFormBeallitas(frm, MegjelenitesiMod.Lentrol, false, true);
      frm.VarAmigKeszenlesz();
      this.Enabled = true;

      this.Focus();
      this.GridView.AllapotElmentese();
      GridFeltoltese();
      this.GridView.AllapotVisszatoltese(true);
    }

    private void ModositButton_Click(object sender, EventArgs e)
    {
      if (GridView.CurrentCell == null || GridView.CurrentCell.OwningRow.Tag == null)
      {
        return;
      }

      LakhatasiTamIngatlanSzerkForm frm = new LakhatasiTamIngatlanSzerkForm(szemely, (LakhatasiTamIngatlan)GridView.CurrentCell.OwningRow.Tag);

      this.Enabled = false;
      PopupFormBeallitas(frm, MegjelenitesiMod.Lentrol, false, true);
      frm.VarAmigKeszenlesz();
      this.Enabled = true;

      this.Focus();
      this.GridView.AllapotElmentese();
      GridFeltoltese();
      this.GridView.AllapotVisszatoltese(true);
    }


    #region Form metodusok

    private void LakhatasiTamIngatlanForm_Load(object sender, EventArgs e)
    {
      GridFeltoltese(AktualisID);
    }

    private SZEMELY szemely;

    #endregion
  }
}
