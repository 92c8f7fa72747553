/*
 * Json.NET target for getTetelesAdoszamla; ResultCode is read from its text, and TetelesAdoszamla
 * stays null when the JSON omits it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace NAVM2MAdozo
{
    /// <summary>A szolgáltatás válasza: eredménykód, üzenet és az adatok.</summary>
    public partial class GetTetelesAdoszamlaResponse
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public GetTetelesAdoszamlaResult ResultCode { get; set; }
        public string ResultMessage { get; set; }
        public TetelesAdoszamla TetelesAdoszamla { get; set; }
    }
}
