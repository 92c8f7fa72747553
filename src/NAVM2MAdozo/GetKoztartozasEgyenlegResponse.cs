/*
 * Json.NET target for getKoztartozasEgyenleg; ResultCode is read from its text, and
 * KoztartozasEgyenleg stays null when the JSON omits it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace NAVM2MAdozo
{
    /// <summary>A szolgáltatás válasza: eredménykód, üzenet és az adatok.</summary>
    public partial class GetKoztartozasEgyenlegResponse
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public GetKoztartozasEgyenlegResult ResultCode { get; set; }
        public string ResultMessage { get; set; }
        public KoztartozasEgyenleg KoztartozasEgyenleg { get; set; }
    }
}
