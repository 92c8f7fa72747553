/*
 * Json.NET target for getOsszesitettAdoszamla; ResultCode is read from its text, and
 * OsszesitettAdoszamla stays null when the JSON omits it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace NAVM2MAdozo
{
    /// <summary>A szolgáltatás válasza: eredménykód, üzenet és az adatok.</summary>
    public partial class GetOsszesitettAdoszamlaResponse
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public GetOsszesitettAdoszamlaResult ResultCode { get; set; }
        public string ResultMessage { get; set; }
        public Osszesitettadoszamla OsszesitettAdoszamla { get; set; }
    }
}
