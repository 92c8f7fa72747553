/*
 * Result codes of getKoztartozasEgyenleg, as read from the EnumMember text by the response's
 * StringEnumConverter.
 */
namespace NAVM2MAdozo
{
    using System.Runtime.Serialization;

    /// <summary>A szolgáltatás eredménykódjai; a JSON az EnumMember szöveget hordozza.</summary>
    public enum GetKoztartozasEgyenlegResult
    {
        /// <summary>
        /// Also the value when a reply carries no resultCode.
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

        [EnumMember(Value = @"NINCS_ADAT")]
        NINCS_ADAT = 5,

        /// <summary>
        /// LEKERDEZES_NEM_TELJESITHETO occurs only in this enum, and it shifts EGYEB_HIBA to 7.
        /// </summary>
        [EnumMember(Value = @"LEKERDEZES_NEM_TELJESITHETO")]
        LEKERDEZES_NEM_TELJESITHETO = 6,

        [EnumMember(Value = @"EGYEB_HIBA")]
        EGYEB_HIBA = 7,
    }
}
