/*
 * Result codes for the GetBiztositottiJogviszonyFoglalkoztatoAdat call. Each member is serialized
 * as the string in its EnumMember attribute rather than as its integer. SIKERES is 0, so an unset
 * default field reads as SIKERES.
 */
namespace NAVM2MAdozo {
    using System.Runtime.Serialization;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public enum GetBiztositottiJogviszonyFoglalkoztatoAdatResult {
        
        /// <summary>
        /// The EnumMember Value strings are what appear on the wire. An incoming string that
        /// matches none of them cannot be mapped to a member of this enum.
        /// </summary>
        [EnumMember(Value = @"SIKERES")]
        SIKERES = 0,
        
        [EnumMember(Value = @"JOGOSULTSAG_ELLENORZES_PROBLEMA")]
        JOGOSULTSAG_ELLENORZES_PROBLEMA = 1,
        
        [EnumMember(Value = @"ERVENYTELEN_ADOALANY_AZONOSITO")]
        ERVENYTELEN_ADOALANY_AZONOSITO = 2,
        
        [EnumMember(Value = @"FOLYAMATBAN")]
        FOLYAMATBAN = 3,
        
        [EnumMember(Value = @"EGYEB_HIBA")]
        EGYEB_HIBA = 4,
        
        [EnumMember(Value = @"NINCS_JOGOSULTSAG")]
        NINCS_JOGOSULTSAG = 5,
        
        [EnumMember(Value = @"ERVENYTELEN_ALAIRAS")]
        ERVENYTELEN_ALAIRAS = 6,
        
        [EnumMember(Value = @"ERVENYTELEN_JOGVISZONY_TIPUS")]
        ERVENYTELEN_JOGVISZONY_TIPUS = 7,
        
        [EnumMember(Value = @"TUL_SOK_KERES")]
        TUL_SOK_KERES = 8,
        
        [EnumMember(Value = @"FOGLALKOZTATO_NEM_TALALHATO")]
        FOGLALKOZTATO_NEM_TALALHATO = 9,
        
        [EnumMember(Value = @"NINCS_BEJELENTETT_JOGVISZONY")]
        NINCS_BEJELENTETT_JOGVISZONY = 10,
        
        [EnumMember(Value = @"NINCS_BENYUJTOTT_ADATLAP")]
        NINCS_BENYUJTOTT_ADATLAP = 11,
        
        [EnumMember(Value = @"NINCS_ADAT")]
        NINCS_ADAT = 12,
    }
}
