/*
 * Typed wrapper over a JSON-over-HTTP service. Each public method packs its arguments into an
 * anonymous object and hands it, with an operation name, to HivasAsync, which POSTs it and reads
 * the reply into a response type. The anonymous members' names become the JSON keys, so renaming a
 * parameter changes what is sent. Signatures, request ids and correlation ids are sent as given;
 * nothing here computes or checks them.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace NAVM2MAdozo
{
    /// <summary>
    /// A NAV M2M Adózó REST szolgáltatás kliense. Minden művelet egy POST a BaseUrl + műveletnév
    /// címre, a paraméterekkel (aláírás, kérésazonosító, folyamatazonosító is) JSON törzsben;
    /// a válasz JSON a Get*Response osztályokba olvasódik.
    /// </summary>
    public partial class Client
    {
        private readonly HttpClient httpClient;

        /// <summary>
        /// Read once when the Client is built; a later settings change does not affect an existing
        /// instance.
        /// </summary>
        public string BaseUrl { get; set; } = NAVM2MCmd.NAVM2MManager.SzolgaltatasCim;

        /// <summary>
        /// Default headers of the given HttpClient, such as an Authorization header, go out with
        /// every call.
        /// </summary>
        public Client(HttpClient httpClient)
        {
            this.httpClient = httpClient;
        }

        private async Task<T> HivasAsync<T>(string muvelet, object keres)
        {
            // Json.NET writes null members as JSON null, so an omitted optional argument is still
            // sent as a key.
            var tartalom = new StringContent(JsonConvert.SerializeObject(keres), Encoding.UTF8, "application/json");
            // TrimEnd plus one added slash joins BaseUrl and the operation with exactly one slash,
            // whether BaseUrl ends in none, one or several. ConfigureAwait(false) keeps
            // continuations off the caller's synchronization context.
            using (var valasz = await httpClient.PostAsync(BaseUrl.TrimEnd('/') + "/" + muvelet, tartalom).ConfigureAwait(false))
            {
                // The body is read before the status check so the exception can carry the server's
                // text, for example "HTTP 500: " followed by that body.
                string szoveg = await valasz.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!valasz.IsSuccessStatusCode)
                    throw new HttpRequestException("HTTP " + (int)valasz.StatusCode + ": " + szoveg);
                // A body of null yields null rather than a response object.
                return JsonConvert.DeserializeObject<T>(szoveg);
            }
        }

        public Task<GetOsszesitettAdoszamlaResponse> GetOsszesitettAdoszamlaAsync(DateTimeOffset? idoszakVege, string signature, string requestId, string correlationId, string adoszam)
            => HivasAsync<GetOsszesitettAdoszamlaResponse>("getOsszesitettAdoszamla", new { idoszakVege, signature, requestId, correlationId, adoszam });

        public Task<GetTetelesAdoszamlaResponse> GetTetelesAdoszamlaAsync(DateTimeOffset idoszakVege, string tetelTipus, IEnumerable<string> adonemKodok, string signature, string requestId, string correlationId, string adoszam)
            => HivasAsync<GetTetelesAdoszamlaResponse>("getTetelesAdoszamla", new { idoszakVege, tetelTipus, adonemKodok, signature, requestId, correlationId, adoszam });

        public Task<GetKoztartozasEgyenlegResponse> GetKoztartozasEgyenlegAsync(string signature, string requestId, string correlationId, string adoszam)
            => HivasAsync<GetKoztartozasEgyenlegResponse>("getKoztartozasEgyenleg", new { signature, requestId, correlationId, adoszam });

        public Task<GetHianyzoBevallasResponse> GetHianyzoBevallasAsync(string signature, string requestId, string correlationId, string adoszam)
            => HivasAsync<GetHianyzoBevallasResponse>("getHianyzoBevallas", new { signature, requestId, correlationId, adoszam });

        public Task<GetBiztositottiJogviszonyFoglalkoztatoAdatResponse> GetBiztositottiJogviszonyFoglalkoztatoAdatAsync(DateTimeOffset? lekerdezesiIdoszakKezdete, DateTimeOffset? lekerdezesiIdoszakVege, DateTimeOffset? bejelentesDatuma, string jogviszonyTipus, string signature, string requestId, string correlationId, string adoszam)
            => HivasAsync<GetBiztositottiJogviszonyFoglalkoztatoAdatResponse>("getLegalRelationshipEmployerData", new { lekerdezesiIdoszakKezdete, lekerdezesiIdoszakVege, bejelentesDatuma, jogviszonyTipus, signature, requestId, correlationId, adoszam });

        /// <summary>
        /// This call sends a query identifier and a page number instead of a tax number.
        /// </summary>
        public Task<GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResponse> GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszAsync(int pageNumber, string signature, string requestId, string correlationId, string lekerdezesAzonosito)
            => HivasAsync<GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResponse>("getLegalRelationshipEmployerDataStatus", new { pageNumber, signature, requestId, correlationId, lekerdezesAzonosito });
    }
}
