/*
 * Json.NET target for getLegalRelationshipEmployerData, holding the result code read from its
 * text, the message, RequestData and the employees.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace NAVM2MAdozo
{
    /// <summary>A szolgáltatás válasza: eredménykód, üzenet és az adatok.</summary>
    public partial class GetBiztositottiJogviszonyFoglalkoztatoAdatResponse
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public GetBiztositottiJogviszonyFoglalkoztatoAdatResult ResultCode { get; set; }
        public string ResultMessage { get; set; }
        /// <summary>
        /// Only this response, not the status one, carries RequestData with a RequestId and a
        /// PageNumber.
        /// </summary>
        public RequestData RequestData { get; set; }
        public ICollection<BiztositottiJogviszonyFoglalkoztatoAdatai> Foglalkoztatottak { get; set; }
    }
}
