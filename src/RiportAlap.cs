using Microsoft.Reporting.WinForms;
using System.Collections.Generic;

namespace Ber
{
    /// <summary>
    /// Közös alap a riportokhoz: a riport definíció neve, az adatforrás neve, a mentendő fájl neve,
    /// a paraméterek, és az adatforrások előállítása (AdatForras).
    /// </summary>
    public abstract class RiportAlap
    {
        public string DefinicioNev { get; set; }
        public string AdatForrasNev { get; set; }
        public string FileNev { get; set; }
        public List<ReportParameter> Parameterek { get; } = new List<ReportParameter>();

        /// <summary>Azonos nevű paraméter esetén az újabb érvényes.</summary>
        public void ParameterHozzaad(ReportParameter parameter)
        {
            Parameterek.RemoveAll(p => p.Name == parameter.Name);
            Parameterek.Add(parameter);
        }

        public virtual List<ReportDataSource> AdatForras()
        {
            return new List<ReportDataSource>();
        }
    }
}
