/*
 * Json.NET target for getLegalRelationshipEmployerDataStatus; it carries the same employee entries
 * as the first response but no RequestData.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace NAVM2MAdozo
{
    /// <summary>A szolgáltatás válasza: eredménykód, üzenet és az adatok.</summary>
    public partial class GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResponse
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResult ResultCode { get; set; }
        public string ResultMessage { get; set; }
        public ICollection<BiztositottiJogviszonyFoglalkoztatoAdatai> Foglalkoztatottak { get; set; }
    }
}
