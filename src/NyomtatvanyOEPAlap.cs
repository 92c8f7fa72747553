/*
 * Collects, for one employment, the data the health-insurance forms share: the employment, the
 * person, the company, that employment's current payroll runs and its unpaid absence periods.
 * Derived classes read these protected fields once the constructor has filled them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Az egészségbiztosítási (OEP) nyomtatványok alapja egy jogviszonyra: a jogviszony, a
    /// személy, a cég, az idei számfejtések és a jövedelemmel el nem látott időszakok.
    /// </summary>
    public abstract class NyomtatvanyOEPAlap : NyomtatvanyAlap
    {
        protected JOGVISZONY Jogviszony;
        protected SZEMELY szemely;
        protected VALLAL vallalat;
        protected string OEPIgazolasTipus;
        protected IQueryable<SZAMFEJT> szamfejtesek;
        protected List<OEPIgazolas.JovNemEllatott> JovElNemlatottAdatok;

        protected NyomtatvanyOEPAlap(JOGVISZONY jogviszony, string tipus)
        {
            Jogviszony = jogviszony;
            szemely = jogviszony.SZEMELY;
            // Falls back to the database's current company when the person has none.
            vallalat = szemely.VALLAL ?? Adatbazis.DB.vallalat;
            OEPIgazolasTipus = tipus;

            // The key is copied to a local, so the query filters on its value.
            var jogazon = jogviszony.JOGAZON;
            // Keeps only runs marked AKTUALIS; the query does not run until it is enumerated.
            szamfejtesek = Adatbazis.DB.DbForintBer.SZAMFEJT.Where(s => s.JOGAZON == jogazon && s.AKTUALIS);

            JovElNemlatottAdatok = (from SZAMFEJT szf in szamfejtesek.ToList()
                                    from SZTAVOL tav in szf.SZTAVOL
                                    where tav.FIZETETT == false
                                    select new OEPIgazolas.JovNemEllatott
                                    {
                                        // Dates use the payroll year and the run's month. A
                                        // missing start day becomes 1, and a missing end day
                                        // becomes the start day. Example: month 3, TOL 5 and IG
                                        // null give 5 March to 5 March.
                                        DatumTolDatum = new DateTime(Globalis.SzamfejtesiEvInt, szf.IDOSZAK, (int)(tav.TOL ?? 1)),
                                        DatumIgDatum = new DateTime(Globalis.SzamfejtesiEvInt, szf.IDOSZAK, (int)(tav.IG ?? tav.TOL ?? 1)),
                                        Jogcim = tav.TAVOK?.NEV ?? ""
                                    }).ToList();
        }
    }
}
