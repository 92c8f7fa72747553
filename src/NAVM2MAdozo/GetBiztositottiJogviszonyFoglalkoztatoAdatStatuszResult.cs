/*
 * Result codes of the getLegalRelationshipEmployerDataStatus call. The response's
 * StringEnumConverter maps the EnumMember text to a member and throws on text that matches none.
 */
namespace NAVM2MAdozo
{
    using System.Runtime.Serialization;

    /// <summary>A szolgáltatás eredménykódjai; a JSON az EnumMember szöveget hordozza.</summary>
    public enum GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResult
    {
        /// <summary>
        /// 0, so a reply without a resultCode also reads as OK.
        /// </summary>
        [EnumMember(Value = @"OK")]
        OK = 0,

        /// <summary>
        /// FOLYAMATBAN and ERVENYTELEN_LEKERDEZES_AZONOSITO occur in no other result enum.
        /// </summary>
        [EnumMember(Value = @"FOLYAMATBAN")]
        FOLYAMATBAN = 1,

        [EnumMember(Value = @"JOGOSULTSAG_ELLENORZES_PROBLEMA")]
        JOGOSULTSAG_ELLENORZES_PROBLEMA = 2,

        [EnumMember(Value = @"ERVENYTELEN_LEKERDEZES_AZONOSITO")]
        ERVENYTELEN_LEKERDEZES_AZONOSITO = 3,

        [EnumMember(Value = @"EGYEB_HIBA")]
        EGYEB_HIBA = 4,

        [EnumMember(Value = @"NINCS_JOGOSULTSAG")]
        NINCS_JOGOSULTSAG = 5,

        /// <summary>
        /// Numbers differ between the result enums (6 here, 1 in GetHianyzoBevallasResult), so
        /// compare members, never casted ints.
        /// </summary>
        [EnumMember(Value = @"ERVENYTELEN_ALAIRAS")]
        ERVENYTELEN_ALAIRAS = 6,

        [EnumMember(Value = @"ERVENYTELEN_POZICIO")]
        ERVENYTELEN_POZICIO = 7,

        [EnumMember(Value = @"FOGLALKOZTATO_NEM_TALALHATO")]
        FOGLALKOZTATO_NEM_TALALHATO = 8,

        [EnumMember(Value = @"NINCS_BEJELENTETT_JOGVISZONY")]
        NINCS_BEJELENTETT_JOGVISZONY = 9,

        [EnumMember(Value = @"NINCS_BENYUJTOTT_ADATLAP")]
        NINCS_BENYUJTOTT_ADATLAP = 10,

        [EnumMember(Value = @"NINCS_ADAT")]
        NINCS_ADAT = 11,
    }
}
