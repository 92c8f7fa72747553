using Microsoft.Reporting.WinForms;
using System.Collections;
using System.Collections.Generic;

namespace Ber
{
    /// <summary>
    /// Kész adatsorokból álló riport: az adatforrás neve, a definíció neve és a sorok.
    /// </summary>
    public class RiportEgyszeru : RiportAlap
    {
        private readonly IEnumerable adatok;

        public RiportEgyszeru(string adatForrasNev, string definicioNev, IEnumerable adatok)
        {
            AdatForrasNev = adatForrasNev;
            DefinicioNev = definicioNev;
            this.adatok = adatok;
        }

        public override List<ReportDataSource> AdatForras()
        {
            return new List<ReportDataSource> { new ReportDataSource(AdatForrasNev, adatok) };
        }
    }
}
