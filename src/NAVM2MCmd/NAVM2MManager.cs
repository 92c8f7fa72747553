using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;

namespace NAVM2MCmd
{
    /// <summary>
    /// A NAV M2M kliensek közös alapja: a közös HttpClient, a tokenkérés (createToken), a kérések
    /// aláírása (generateSignature), a folyamat azonosítója (correlationID) és az utolsó hívás állapota.
    /// </summary>
    public class NAVM2MManager
    {
        protected NAVM2MStatusz state;
        protected readonly HttpClient httpClient;
        protected readonly string correlationID = Guid.NewGuid().ToString();

        /// <summary>A NAV M2M szolgáltatás címe (a beállításokból).</summary>
        public static string SzolgaltatasCim => Ber.Properties.Settings.Default.NAVM2MUrl;

        public NAVM2MManager()
        {
            httpClient = new HttpClient();
        }

        /// <summary>
        /// Hozzáférési tokent kér a felhasználónévvel és jelszóval; sikeres válasz után a token a
        /// közös HttpClient minden kérésében Bearer fejlécként megy.
        /// </summary>
        protected bool createToken(string userName, string password)
        {
            string keres = JsonConvert.SerializeObject(new { userName, password });
            var valasz = httpClient.PostAsync(SzolgaltatasCim + "token", new StringContent(keres, Encoding.UTF8, "application/json")).Result;
            if (!valasz.IsSuccessStatusCode)
            {
                if (state != null)
                    state.errorMessage = "Sikertelen azonosítás a NAV M2M szolgáltatásnál! (" + (int)valasz.StatusCode + ")";
                return false;
            }
            var token = JsonConvert.DeserializeAnonymousType(valasz.Content.ReadAsStringAsync().Result, new { token = "" }).token;
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            return true;
        }

        /// <summary>A kérés aláírása: SHA-512(kérésazonosító + paraméterek + aláírókulcs), nagybetűs hexában.</summary>
        protected string generateSignature(string requestUUID, string parameterek, string signatureKey)
        {
            using (var sha = SHA512.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(requestUUID + parameterek + signatureKey));
                return BitConverter.ToString(hash).Replace("-", "");
            }
        }
    }
}
