/*
 * Builds the rows of an attendance-sheet report: one row per person for each calendar day of the
 * selected month. The constructor stores the filter settings and picks the report definition from
 * the one-person-per-page flag. AdatForras then fills a single data source, either from the
 * month's payroll records, which include absences, or straight from the employment relationships
 * using the company calendar. The jogviszonyok property must be set before AdatForras is called,
 * because both branches read it.
 */
namespace Ber
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Linq;
  using ClassExtensions;
  using Microsoft.Reporting.WinForms;

  public class JelenletiIvRiport : RiportAlap
  {
    #region private tagok
    /// <summary>
    /// Month number; it filters SZAMFEJT.IDOSZAK and builds every date, so it must be between 1 and
    /// 12 or the DateTime constructor throws.
    /// </summary>
    private int    Honap;
    private bool Szamfejtesbol;
    private bool                 EgyEmberEgyLapra;
    private DateTime?               KifizetesNapja;
    #endregion private tagok

    #region property

    public string              SzemelyNev { get; set; }
    public string              Adoazonosito { get; set; }
    public string              Nap { get; set; }
    public string              Munkaido { get; set; }
    public string              TavolletOk { get; set; }
    public bool                Ures { get; set; }
    public List<JOGVISZONY> jogviszonyok { get; set; }


    #endregion property

    public JelenletiIvRiport(bool ures, bool egyEmberEgyLapra, DateTime? kifizetesNapja, bool szamfejtesbol, int? honap = null)
    {
      // A null month falls back to the global current month.
      Honap            = honap ?? Globalis.AktualisHonapInt;
      Ures             = ures;
      KifizetesNapja    = kifizetesNapja;
      Szamfejtesbol     = szamfejtesbol;
      EgyEmberEgyLapra = egyEmberEgyLapra;
      // The same flag also decides whether the cost-centre line is appended to each person's name.
      if (EgyEmberEgyLapra)
        DefinicioNev = "JelenletiIvReport.rdlc";
      else
        DefinicioNev = "JelenletiIvTobbEmberReport.rdlc";

      AdatForrasNev = "DataSet";
    }

    public override List<ReportDataSource> AdatForras()
    {
      Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(true);

      ReportDataSource adatForras = new ReportDataSource();
      adatForras.Name             = AdatForrasNev;


      List<object> adatok = new List<object>();
      if (Szamfejtesbol)
      {

        // Selected relationship IDs; payroll records for anyone else are skipped in the loop
        // below.
        List<int> jogok        = jogviszonyok.Select(j => j.JOGAZON).ToList();
        var       jellegek     = Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Alkalmazott);
        // Filters by month, current, non-interim, current company and, when given, the payment
        // day. It materialises the results, then keeps only employee job types, sorted by surname.
        var       szamfejtesek = Adatbazis.DB.DbForintBer.SZAMFEJT.Where(s => s.IDOSZAK == Honap && s.AKTUALIS == true && s.HOKOZI == false && s.JOGVISZONY.SZEMELY.VALLAL.VAzon    == Globalis.AktualisVAzon && (KifizetesNapja == default(DateTime?) || s.KIFNAP == KifizetesNapja)).ToList().Where(s => jellegek.Contains(s.FOGJEL)).OrderBy(s => s.NevVezeteknev);
        foreach (SZAMFEJT s in szamfejtesek)
        {
          if (!jogok.Contains(s.JOGAZON))
            continue;

          // TOL and IG are compared with day numbers below, so they act as days of the month. A
          // missing IG becomes 0, so that absence never matches any day.
          var tavollet = s.SZTAVOL.OrderBy(t => t.TOL).Select(t => new {tol = t.TOL.GetValueOrDefault(), ig = t.IG.GetValueOrDefault(), ok = t.TAVOK.NEV, t.FIZETETT}).ToList();
          // Yields one row per day, for example 30 rows per payroll record in a 30-day month.
          for (int napSzam = 1; napSzam <= DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, Honap); napSzam++)
          {
            DateTime aktDate = new DateTime(Globalis.SzamfejtesiEvInt, Honap, napSzam);

            // Day 5 becomes "05", two spaces, then the HetNapjai member name for that day of the
            // week.
            string      nap  = aktDate.Day.ToString("D2") + "  " + System.Enum.GetName(typeof(NaptarForm.HetNapjai), (NaptarForm.HetNapjai)aktDate.DayOfWeek);
            string      ido  = "";
            string      tavol = "";
            // Days outside the employment period keep empty hours and absence; a null exit date
            // means the period has no end.
            if (s.Belepes <= aktDate && (s.Kilepes ?? DateTime.MaxValue) >= aktDate)
            {
              // The first two characters are hours and the last two are minutes, so "0800" gives
              // "08 : 00 - "; a null or shorter value prints a blank placeholder.
              if ((s.JOGVISZONY.NAPKEZD != null) && (s.JOGVISZONY.NAPKEZD.Count() >= 4))
                ido = s.JOGVISZONY.NAPKEZD.Left(2) + " : " + s.JOGVISZONY.NAPKEZD.Right(2) + " - ";
              else
                ido = "   :    - ";

              if ((s.JOGVISZONY.NAPVEG != null) && (s.JOGVISZONY.NAPVEG.Count() >= 4))
                ido += s.JOGVISZONY.NAPVEG.Left(2) + " : " + s.JOGVISZONY.NAPVEG.Right(2);
              else
                ido += "   :   ";

              // NAPTAR holds one character per day at index napSzam-1. P, S and U replace the
              // working hours, and days past its end keep the hours.
              if (s.NAPTAR.Count() >= napSzam)
                if (s.NAPTAR[napSzam-1].ToString() == "P")
                  ido = "Pihenőnap";
                else if (s.NAPTAR[napSzam - 1].ToString() == "S")
                  ido = "Szabadnap";
                else if (s.NAPTAR[napSzam - 1].ToString() == "U")
                  ido = "Munkaszüneti nap";

              // Picks the earliest-starting absence that covers this day.
              var sz = tavollet.FirstOrDefault(t => t.tol <= napSzam && t.ig >= napSzam);
              if (sz!=null)
              {
                // A paid absence does not replace a rest day (P) or day off (S), so those days
                // keep their label; unpaid absences always override. A day beyond the length of
                // NAPTAR has no label to keep.
                if ((!sz.FIZETETT ?? true)|| (s.NAPTAR.Count() < napSzam) || (!(s.NAPTAR[napSzam-1].ToString()=="P")&&!(s.NAPTAR[napSzam-1].ToString() == "S")))
                {
                  tavol = sz.ok;
                  // The absence reason replaces the working hours.
                  ido = "";
                }
              }
            }

            // Cost centre on its own line, used only in one-person-per-page mode.
            string koltsoghely = s.JOGVISZONY.KTGHELY1 != null?"\n" + s.JOGVISZONY.KTGHELY1.Kod + " " + s.JOGVISZONY.KTGHELY1.KTGNEV:"";

            var record = new {SzemelyNev = Segedeszkoz.TeljesNev(s) + (EgyEmberEgyLapra?koltsoghely:""), Adoazonosito = s.Adoazonosito, Nap = nap, Munkaido = ido, TavolletOk = tavol, Ures};
            adatok.Add(record);
          }
        }
      }
      else 
      {
        // One company calendar string for the month, shared by every person in this branch.
        string szamFejtesMod = NaptarForm.NaptarStringbe(Adatbazis.DB.vallalat.NAPTAR.FirstOrDefault(n => n.HONAP == Honap));
        foreach (JOGVISZONY j in jogviszonyok.OrderBy(j => j.SZEMELY.VEZNEV).ThenBy(j => j.SZEMELY.UTONEV))
        {
          for (int napSzam = 1; napSzam <= DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, Honap); napSzam++)
          {
            DateTime aktDate = new DateTime(Globalis.SzamfejtesiEvInt, Honap, napSzam);

            string nap = aktDate.Day.ToString("D2") + "  " + System.Enum.GetName(typeof(NaptarForm.HetNapjai), (NaptarForm.HetNapjai)aktDate.DayOfWeek);
            string ido = "";

            if (j.BELEPES <= aktDate && (j.KILEPES ?? DateTime.MaxValue) >= aktDate)
            {
              if ((j.NAPKEZD != null) && (j.NAPKEZD.Count() >= 4))
                ido = j.NAPKEZD.Left(2) + " : " + j.NAPKEZD.Right(2) + " - ";
              else
                ido = "   :    - ";
              if ((j.NAPVEG != null) && (j.NAPVEG.Count() >= 4))
                ido += j.NAPVEG.Left(2) + " : " + j.NAPVEG.Right(2);
              else
                ido += "   :   ";

              if (szamFejtesMod.Length >= napSzam)
                if (szamFejtesMod[napSzam - 1].ToString() == "P")
                  ido = "Pihenőnap";
                else if (szamFejtesMod[napSzam - 1].ToString() == "S")
                  ido = "Szabadnap";
                else if (szamFejtesMod[napSzam - 1].ToString() == "U")
                  ido = "Munkaszüneti nap";
            }

            string koltsoghely = j.KTGHELY1 != null?"\n" + j.KTGHELY1.Kod + " " + j.KTGHELY1.KTGNEV:"";

            // Adoazonosito holds the tax ID, padding, then job type and FOGMOD. This branch never
            // fills TavolletOk.
            var record = new {SzemelyNev = Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani) + (EgyEmberEgyLapra?koltsoghely:""), Adoazonosito = j.SZEMELY.ADOAZON + "            " + j.FoglalkozasJellege + j.FOGMOD, Nap = nap, Munkaido = ido, TavolletOk = "", Ures};
            adatok.Add(record);
          }
        }
      }

      // All rows from both branches go into the one data source named by AdatForrasNev.
      adatForras.Value = adatok;
      return new List<ReportDataSource> {adatForras};
    }
  }
}
