/*
 * Builds the single data source for the M2MJogviszonyokReport.rdlc report from a list of
 * BiztositottiJogviszonyFoglalkoztatoAdatai records that the constructor stores. AdatForras sorts
 * the stored records and turns each one into a flat row of display values. For nested lists it
 * keeps one chosen entry, usually the latest. It returns the rows under the data source name set
 * in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    public class M2MJogviszonyokRiport : RiportAlap
    {
        /// <summary>
        /// Holds the list passed to the constructor by reference, so changes the caller makes
        /// before AdatForras runs show up in the report.
        /// </summary>
        private List<NAVM2MAdozo.BiztositottiJogviszonyFoglalkoztatoAdatai> adatok;

        /// <summary>
        /// These names match the fields of each row object built in AdatForras, which the report
        /// reads by name.
        /// </summary>
        public string BejelentesIdopontja { get; set; }
        public string Iktatoszam { get; set; }
        public string Nev { get; set; }
        public string Adoazonosito { get; set; }
        public string TAJ { get; set; }
        public string JogviszonyKezdet { get; set; }
        public string JogviszonyVege { get; set; }
        public string JogviszonyKodja { get; set; }
        public string FEORKod { get; set; }
        public string HetiMunaora { get; set; }
        public string SzunetKezdet { get; set; }
        public string SzunetVege { get; set; }


        public M2MJogviszonyokRiport(List<NAVM2MAdozo.BiztositottiJogviszonyFoglalkoztatoAdatai> adatok) : base()
        {
            DefinicioNev = "M2MJogviszonyokReport.rdlc";
            AdatForrasNev = "DataSet";
            this.adatok = adatok;
        }

        public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
        {
            var ds = new Microsoft.Reporting.WinForms.ReportDataSource();
            ds.Name = AdatForrasNev;

            var rendezettelemek = new List<Object>();
            // Sorts by name, then tax identifier, then start date. A missing JogviszonyAlapadatok
            // yields a null start, and a null start sorts before any date.
            foreach (var r in adatok.OrderBy(a => a.MunkavallaloNeve).ThenBy(a => a.MunkavallaloAdoazonositoJele.AdoalanyAzonosito).ThenBy(a => a.JogviszonyAlapadatok?.JogviszonyKezdete))
            {
                // Takes the Bejelentes entry with the latest timestamp. An empty list gives null,
                // so the row falls back to empty strings for the time, Iktatoszam and TAJ.
                var bejeleles = r.Bejelentes.OrderByDescending(b => b.BejelentesIdopontja).FirstOrDefault();

                var JogviszonyKodja = r.JogviszonyAlapadatok?.JogviszonyKodMegnevezes.Left(4);

                // FEOR and weekly hours come from the entry with the latest start. Both Szunet
                // fields use the same ordering, so they come from one suspension. One with no end
                // (null sorts first under descending true-before-false) wins over any ended one.
                // Among ended ones, the latest end wins.
                var az = new
                {
                    BejelentesIdopontja = bejeleles != null ? bejeleles.BejelentesIdopontja.Value.DateTime.ToString("yyyy.MM.dd HH:mm") : "",
                    Iktatoszam = bejeleles != null ? bejeleles.AdatlapIktatoszama : "",
                    Nev = r.MunkavallaloNeve,
                    Adoazonosito = r.MunkavallaloAdoazonositoJele.AdoalanyAzonosito,
                    TAJ = bejeleles != null ? bejeleles?.TajSzam : "",
                    JogviszonyKezdet = r.JogviszonyAlapadatok?.JogviszonyKezdete != null ?
                        r.JogviszonyAlapadatok.JogviszonyKezdete.Value.DateTime.toStringSpecHu() : "",
                    JogviszonyVege = r.JogviszonyAlapadatok?.JogviszonyVege != null ?
                        r.JogviszonyAlapadatok.JogviszonyVege.Value.DateTime.toStringSpecHu() : "",
                    JogviszonyKodja = JogviszonyKodja,
                    FEORKod = r.Feor?.OrderByDescending(f => f.FeorErvenyessegKezdete)?.FirstOrDefault()?.FeorKod,
                    HetiMunaora = r.HetiOra?.OrderByDescending(h => h.HetiMunkaoraKezdete)?.FirstOrDefault()?.HetiMunkaora,
                    SzunetKezdet = r.Szuneteltetes?.OrderByDescending(sz => sz.SzuneteltetesVege == null).ThenByDescending(sz => sz.SzuneteltetesVege)?.FirstOrDefault()?.SzuneteltetesKezdete?.DateTime.toStringSpecHu(),
                    SzunetVege = r.Szuneteltetes?.OrderByDescending(sz => sz.SzuneteltetesVege == null).ThenByDescending(sz => sz.SzuneteltetesVege)?.FirstOrDefault()?.SzuneteltetesVege?.DateTime.toStringSpecHu()
                };
                rendezettelemek.Add(az);
            }

            // The anonymous row objects are handed to the report as an untyped list, so their
            // property names must match the report fields.
            ds.Value = rendezettelemek;
           
            return new List<Microsoft.Reporting.WinForms.ReportDataSource> { ds };
        }

    }
}
