/*
 * Plain data holder for one Bejelentes record inside the employer-data responses; Json.NET fills
 * it by property name, and it holds no logic. Dates are DateTimeOffset? and flags are bool?, so a
 * field that is absent or null in the JSON stays null and can be told apart from a real false or
 * date. Coded values come through as strings.
 */
using System;
using System.Collections.Generic;

namespace NAVM2MAdozo
{
    /// <summary>Egy biztosítotti bejelentés (T1041 adatlap) adatai.</summary>
    public partial class Bejelentes
    {
        public DateTimeOffset? BejelentesIdopontja { get; set; }
        public string BejelentesJellege { get; set; }
        public string AdatlapIktatoszama { get; set; }
        public string TajSzam { get; set; }
        public string SzuletesiNev { get; set; }
        public string AnyjaNeve { get; set; }
        public string SzuletesiOrszagKodNev { get; set; }
        public string SzuletesiDatumHely { get; set; }
        public string AllampolgarsagKodNev { get; set; }
        public string Cim { get; set; }
        public string AdatlapStatusz { get; set; }
        public string AdatlapTipusa { get; set; }
        public string PotlapSzama { get; set; }
        public DateTimeOffset? BeerkezesDatuma { get; set; }
        /// <summary>
        /// Null means the JSON gave no value; only true and false are real answers.
        /// </summary>
        public bool? TobbMunkavallalo { get; set; }
        public bool? KizarolagTovabbiFoglalkoztato { get; set; }
        public bool? NagycsaladosKedvezmeny { get; set; }
        public DateTimeOffset? KorabbiBiztositasiJogviszonyKezdete { get; set; }
        public DateTimeOffset? KorabbiBiztositasiJogviszonyVege { get; set; }
        public string KorabbiBiztositasiJogviszonyKodNev { get; set; }
        public string KorabbiFeor08KodNev { get; set; }
        public string KorabbiFeor93KodNev { get; set; }
        /// <summary>
        /// decimal keeps the JSON number without binary rounding.
        /// </summary>
        public decimal? KorabbiHetiMunkaorakSzama { get; set; }
        public DateTimeOffset? KorabbiSzunetelesKezdete { get; set; }
        public DateTimeOffset? KorabbiSzunetelesVege { get; set; }
        public DateTimeOffset? KorabbiValtozasHatalyDatuma { get; set; }
        public string Bejelentes2007Elotti { get; set; }
        public string AdoazonositoKepzesKerese { get; set; }
        public string ElotarsasagkentAdoszammalRendelkezes { get; set; }
        public string AdoszammalNemRendElotarsasagBejelentes { get; set; }
        public string HatosagiJelzesAlapjanJavitottNyomtatvany { get; set; }
        public string IsmeteltBejelentesAdoszamMegszerzes { get; set; }
        public string BejelentesJogutodlasMiatt { get; set; }
        public DateTimeOffset? JogutodlasNapja { get; set; }
        public DateTimeOffset? JogelodMegalakulasanakNapja { get; set; }
        public string JogelodNeve { get; set; }
        /// <summary>
        /// A nested object with an AdoalanyAzonosito string, not a plain string, so the JSON must
        /// carry an object here.
        /// </summary>
        public AdoalanyAzonositoJel JogelodAdoszama { get; set; }
        public string JogelodnelVisszamenolegesKorrekcioLehet { get; set; }
        /// <summary>
        /// Json.NET creates a List when the JSON has an array; the property stays null when the
        /// field is absent.
        /// </summary>
        public ICollection<TovabbiFoglalkoztato> TovabbiFoglalkoztato { get; set; }
    }
}
