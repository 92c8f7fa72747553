/*
 * Result codes of getOsszesitettAdoszamla; the JSON text, not the number, selects the member.
 */
namespace NAVM2MAdozo
{
    using System.Runtime.Serialization;

    /// <summary>A szolgáltatás eredménykódjai; a JSON az EnumMember szöveget hordozza.</summary>
    public enum GetOsszesitettAdoszamlaResult
    {
        /// <summary>
        /// Also what a reply without a resultCode deserializes to.
        /// </summary>
        [EnumMember(Value = @"OK")]
        OK = 0,

        [EnumMember(Value = @"ERVENYTELEN_ALAIRAS")]
        ERVENYTELEN_ALAIRAS = 1,

        [EnumMember(Value = @"ERVENYTELEN_ADOALANY_AZONOSITO")]
        ERVENYTELEN_ADOALANY_AZONOSITO = 2,

        [EnumMember(Value = @"JOGOSULTSAG_ELLENORZES_PROBLEMA")]
        JOGOSULTSAG_ELLENORZES_PROBLEMA = 3,

        [EnumMember(Value = @"NINCS_JOGOSULTSAG")]
        NINCS_JOGOSULTSAG = 4,

        /// <summary>
        /// ADAT_NEM_ERHETO_EL is 5 here but 1 in GetTetelesAdoszamlaResult.
        /// </summary>
        [EnumMember(Value = @"ADAT_NEM_ERHETO_EL")]
        ADAT_NEM_ERHETO_EL = 5,

        [EnumMember(Value = @"EGYEB_HIBA")]
        EGYEB_HIBA = 6,
    }
}
