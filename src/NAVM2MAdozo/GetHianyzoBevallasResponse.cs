/*
 * Json.NET target for getHianyzoBevallas, holding a result code, a message and a list that stays
 * null unless the JSON has an array.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace NAVM2MAdozo
{
    /// <summary>A szolgáltatás válasza: eredménykód, üzenet és az adatok.</summary>
    public partial class GetHianyzoBevallasResponse
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public GetHianyzoBevallasResult ResultCode { get; set; }
        public string ResultMessage { get; set; }
        public ICollection<HianyzoBevallas> HianyzoBevallas { get; set; }
    }
}
