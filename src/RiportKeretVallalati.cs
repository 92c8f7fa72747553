/*
 * Builds the header frame for company reports as parameters of RiportKeretVallalati.rdlc: the
 * title, an optional subtitle, the company name and address, a period text and the current date.
 * Every parameter goes through ParameterHozzaad, so if a name is added twice, the later value
 * wins. RiportNyomtatas.Feltolt sets these parameters before those of the content report.
 */
using Microsoft.Reporting.WinForms;
using System;

namespace Ber
{
    /// <summary>
    /// A vállalati riportok kerete (fejléce): cím, cég neve, címe, időszak és a készítés dátuma paraméterként.
    /// A tartalmi riport adatait a RiportNyomtatas / ReportForm fűzi hozzá.
    /// </summary>
    public class RiportKeretVallalati : RiportAlap
    {
        public RiportKeretVallalati(string cim, int? honapTol = null, int? honapIg = null, bool eves = false, string nyelv = null,
            bool datumNelkul = false, string alcim = null, bool idoszakNelkul = false)
        {
            DefinicioNev = "RiportKeretVallalati.rdlc";
            // Only the first line of a multi-line title is used, trimmed. For "Lista\nmásodik" the
            // text passed to CegDatumosString is "Lista".
            FileNev = Segedeszkoz.CegDatumosString(cim.Split('\n')[0].Trim());
            ParameterHozzaad(new ReportParameter("Cim", cim));
            if (alcim != null) ParameterHozzaad(new ReportParameter("Alcim", alcim));
            // When there is no database object or no company record, Cegnev and CegCim are not
            // added at all.
            VALLAL vallalat = Adatbazis.DB?.vallalat;
            if (vallalat != null)
            {
                ParameterHozzaad(new ReportParameter("Cegnev", vallalat.VNEV));
                ParameterHozzaad(new ReportParameter("CegCim", Segedeszkoz.TeljesCim(vallalat)));
            }
            // Worked cases for year Y: eves gives "Y. év", ignoring the months. honapTol 3 with
            // honapIg 5 gives "Y. 03.-05. hó". honapIg null or 3 gives "Y. 03. hó". Without
            // honapTol the current month is used and honapIg is ignored.
            string idoszak = Globalis.szamfejtesiEv + ". ";
            if (eves) idoszak += "év";
            else if (honapTol.HasValue)
                idoszak += honapTol.Value.ToString("D2") + "." + (honapIg.HasValue && honapIg != honapTol ? "-" + honapIg.Value.ToString("D2") + "." : "") + " hó";
            else idoszak += Globalis.AktualisHonap + ". hó";
            // The flags leave the Idoszak and Datum parameters out entirely rather than setting
            // them empty.
            if (!idoszakNelkul) ParameterHozzaad(new ReportParameter("Idoszak", BerlapRiport.f("Időszak: ", nyelv) + idoszak));
            if (!datumNelkul) ParameterHozzaad(new ReportParameter("Datum", DateTime.Now.ToString("yyyy.MM.dd.")));
        }
    }
}
