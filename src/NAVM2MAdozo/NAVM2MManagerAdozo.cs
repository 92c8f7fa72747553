/*
 * Exposes a set of remote REST queries as synchronous methods that each return a status object and
 * hand the payload back through a ref parameter. Every public query runs the same sequence: return
 * null if any credential is null, replace the shared state field with a fresh status, obtain a
 * token, sign a new UUID with the signature key, call the generated async client and block on it,
 * then copy the result code, message and payload into state. Codes other than success get a
 * message built from the server text plus a local lookup, and are logged through log4net;
 * exceptions are caught and logged the same way. The employer-data query can answer that it is
 * still running, and the caller then polls the status method with the request id and page number
 * that query stored in state.
 */
using log4net;
using NAVM2MCmd;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;

namespace NAVM2MAdozo
{
    /// <summary>
    /// Adds the query methods to the inherited manager, reusing its httpClient, state,
    /// correlationID, createToken and generateSignature, so every call here depends on that shared
    /// per-instance data.
    /// </summary>
    internal class NAVM2MManagerAdozo : NAVM2MManager
    {
        /// <summary>
        /// The values are sent with ToString(), which yields the member name rather than the
        /// EnumMember value, so each member name must stay identical to its EnumMember value or the
        /// request string would change.
        /// </summary>
        public enum TetelTipus
        {
            [EnumMember(Value = "KONYVELT")]
            KONYVELT,

            [EnumMember(Value = "KONYVELT_ES_KONYVELESRE_VARO")]
            KONYVELT_ES_KONYVELESRE_VARO,
        }

        /// <summary>
        /// Sent with ToString() like TetelTipus, so member names and EnumMember values must stay
        /// identical here too.
        /// </summary>
        public enum JogviszonyTipus
        {
            [EnumMember(Value = "NYITOTT")]
            NYITOTT,

            [EnumMember(Value = "MIND")]
            MIND,
        }

        /// <summary>
        /// One logger for the class, named after the declaring type.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Generated client that every query in this class goes through; it is built on the
        /// inherited httpClient, so both share one connection setup.
        /// </summary>
        private Client clientAdozo;

        /// <summary>
        /// base() runs first, so httpClient is already available when the client is created from
        /// it.
        /// </summary>
        public NAVM2MManagerAdozo() : base()
        {
            clientAdozo = new Client(httpClient);
            // In test mode the base URL is replaced with the development endpoint; otherwise the
            // client keeps the base URL it was created with.
            if (Ber.Program.TestMod)
            {
                clientAdozo.BaseUrl = "https://m2m-dev.nav.gov.hu/rest-api/1.0/";
            }
        }

        /// <summary>
        /// On success state.result is true and osszesitettAdoszamla receives the payload; on any
        /// other outcome the ref argument is left exactly as the caller passed it, so callers must
        /// check state.result before using it. Returns null only when a credential is null.
        /// </summary>
        public NAVM2MStatusz GetOsszesitettAdoszamla(string userName, string password, string signatureKey,  DateTime? idoszakVege, string adoszam, ref Osszesitettadoszamla osszesitettAdoszamla)
        {
            // Returning null here leaves state untouched, so it still holds the previous call's
            // status; callers have to handle a null return separately from a failed status.
            if (userName == null || password == null || signatureKey == null)
                return null;

            // state is an instance field shared by every query method, so each call replaces it
            // and a later query on the same instance overwrites this one's status.
            state = new NAVM2MStatusz();


            // The HourGlass object lives for the whole request and is disposed when the using
            // block ends, including after a caught exception.
            using (new Ber.HourGlass())
            {
                try
                {
                    // If no token can be obtained, the endpoint is never called and the freshly
                    // created state is returned as it is.
                    if (createToken(userName, password))
                    {
                        // A new UUID per request; the same UUID goes into the signature and is
                        // sent beside it, so the two must come from this one value.
                        var signatureUUID = System.Guid.NewGuid().ToString();
                        string signature = generateSignature(signatureUUID, "", signatureKey);

                        // A null period end is sent as null; otherwise its clock value is taken
                        // as-is with a zero offset. A DateTime of Local kind makes the
                        // DateTimeOffset constructor throw unless the machine's offset is zero,
                        // and that lands in the catch below.
                        var task = clientAdozo.GetOsszesitettAdoszamlaAsync(idoszakVege == null ? (DateTimeOffset?)null : new DateTimeOffset((DateTime)idoszakVege, TimeSpan.Zero), signature, signatureUUID, correlationID, adoszam);
                        // Blocking with Wait() turns any failure of the call into an
                        // AggregateException, which is why the catch also reads InnerException.
                        task.Wait();

                        // A null response skips all status handling, so the fresh state is
                        // returned with no message.
                        if (task.Result != null)
                        {
                            // The server message is stored before the code is checked, so it stays
                            // in errorMessage even when the result is OK.
                            state.errorMessage = task.Result.ResultMessage;
                            state.result = false;
                            if (task.Result.ResultCode == GetOsszesitettAdoszamlaResult.OK)
                            {
                                state.result = true;
                                osszesitettAdoszamla = task.Result.OsszesitettAdoszamla;
                            }
                            else
                            {
                                // With ResultMessage "x" and code ERVENYTELEN_ALAIRAS this yields
                                // the prefix, then "x(Érvénytelen aláírás.)"; this method puts no
                                // space before the parenthesis, unlike the later queries.
                                state.errorMessage = "Hiba az összesített adószámla letöltése közben! " + task.Result.ResultMessage + "(" + GetOsszesitettAdoszamlaErrorText(task.Result.ResultCode) + ")";
                                log.Error(state.errorMessage);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    log.Error("Hiba az összesített adószámla letöltése közben:", e);
                    // A message already taken from the response is kept. Otherwise the exception
                    // text is used, and for an AggregateException from Wait() the inner
                    // exception's message is appended, because it carries the actual cause; a
                    // missing inner exception leaves only a trailing space.
                    if (state.errorMessage == null || state.errorMessage == "")
                        state.errorMessage = e.Message + " " + e.InnerException?.Message;
                }
            }

            return state;
        }

        /// <summary>
        /// Maps a result code to readable text for the error message; any code not in the chain
        /// returns an empty string, which shows up as "()" in the composed message.
        /// </summary>
        private string GetOsszesitettAdoszamlaErrorText(GetOsszesitettAdoszamlaResult result)
        {
            string hiba = "";

            if (result == GetOsszesitettAdoszamlaResult.OK)
                hiba = "Sikeres művelet.";     //OK,  
            else if (result == GetOsszesitettAdoszamlaResult.ERVENYTELEN_ALAIRAS)
                hiba = "Érvénytelen aláírás.";          //ERVENYTELEN_ALAIRAS
            else if (result == GetOsszesitettAdoszamlaResult.ERVENYTELEN_ADOALANY_AZONOSITO)
                hiba = "Érvénytelen adóalany azonosító.";     //ERVENYTELEN_ADOALANY_AZONOSITO,
            else if (result == GetOsszesitettAdoszamlaResult.JOGOSULTSAG_ELLENORZES_PROBLEMA)
                hiba = "A jogosultságvizsgálat nem érhető el.";       //JOGOSULTSAG_ELLENORZES_PROBLEMA,
            else if (result == GetOsszesitettAdoszamlaResult.NINCS_JOGOSULTSAG)
                hiba = "A lekérdezőnek nincs jogosultsága a lekérdezett adózó adataihoz.";     //NINCS_JOGOSULTSAG,
            else if (result == GetOsszesitettAdoszamlaResult.ADAT_NEM_ERHETO_EL)
                hiba = "A könyvelésre váró tételek lekérdezése technikai okokból nem lehetséges.";      //ADAT_NEM_ERHETO_EL,
            else if (result == GetOsszesitettAdoszamlaResult.EGYEB_HIBA)
                hiba = "Egyéb hiba lépett fel a művelet végrehajtása közben.";          //EGYEB_HIBA
            
            return hiba;
        }

        /// <summary>
        /// Same flow as GetOsszesitettAdoszamla, but the period end is required and always sent
        /// with a zero offset, and the item type and the tax-type code list are passed on as given.
        /// tetelesAdoszamla is only assigned on OK.
        /// </summary>
        public NAVM2MStatusz GetTetelesAdoszamla(string userName, string password, string signatureKey, DateTime idoszakVege, string adoszam, TetelTipus tetelTipus, List<string> adonemKodok, ref TetelesAdoszamla tetelesAdoszamla)
        {
            if (userName == null || password == null || signatureKey == null)
                return null;

            state = new NAVM2MStatusz();


            using (new Ber.HourGlass())
            {
                try
                {
                    if (createToken(userName, password))
                    {
                        var signatureUUID = System.Guid.NewGuid().ToString();
                        string signature = generateSignature(signatureUUID, "", signatureKey);

                        // tetelTipus goes out as its member name, for example TetelTipus.KONYVELT
                        // is sent as "KONYVELT".
                        var task = clientAdozo.GetTetelesAdoszamlaAsync(new DateTimeOffset(idoszakVege, TimeSpan.Zero), tetelTipus.ToString(), adonemKodok, signature, signatureUUID, correlationID, adoszam);
                        task.Wait();

                        if (task.Result != null)
                        {
                            state.errorMessage = task.Result.ResultMessage;
                            state.result = false;
                            if (task.Result.ResultCode == GetTetelesAdoszamlaResult.OK)
                            {
                                state.result = true;
                                tetelesAdoszamla = task.Result.TetelesAdoszamla;
                            }
                            else
                            {
                                // Same message layout as the summary query, with no space before
                                // the parenthesis.
                                state.errorMessage = "Hiba a tételes adószámla letöltése közben! " + task.Result.ResultMessage + "(" + GetTetelesAdoszamlaErrorText(task.Result.ResultCode) + ")";
                                log.Error(state.errorMessage);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    log.Error("Hiba a tételes adószámla letöltése közben:", e);
                    if (state.errorMessage == null || state.errorMessage == "")
                        state.errorMessage = e.Message + " " + e.InnerException?.Message;
                }
            }

            return state;
        }

        /// <summary>
        /// Called only for codes other than OK, so it has no OK branch; unlisted codes give an
        /// empty string.
        /// </summary>
        private string GetTetelesAdoszamlaErrorText(GetTetelesAdoszamlaResult result)
        {
            string hiba = "";

            if (result == GetTetelesAdoszamlaResult.ADAT_NEM_ERHETO_EL)
                hiba = "A könyvelésre váró tételek lekérdezése technikai okokból nem lehetséges.";     //ADAT_NEM_ERHETO_EL, 
            else if (result == GetTetelesAdoszamlaResult.EGYEB_HIBA)
                hiba = "Egyéb hiba lépett fel a művelet végrehajtása közben.";           //EGYEB_HIBA,
            else if (result == GetTetelesAdoszamlaResult.ERVENYTELEN_ADOALANY_AZONOSITO)
                hiba = "Érvénytelen adóalany azonosító.";     //ERVENYTELEN_ADOALANY_AZONOSITO, 
            else if (result == GetTetelesAdoszamlaResult.ERVENYTELEN_ALAIRAS)
                hiba = "Érvénytelen aláírás.";           //ERVENYTELEN_ALAIRAS, 
            else if (result == GetTetelesAdoszamlaResult.ERVENYTELEN_TETEL_TIPUS)
                hiba = "A tetelTipus bemenő paraméter nem KONYVELT, vagy KONYVELT_ES_KONYVELESRE_VARO.";     //ERVENYTELEN_TETEL_TIPUS, 
            else if (result == GetTetelesAdoszamlaResult.JOGOSULTSAG_ELLENORZES_PROBLEMA)
                hiba = "Az EKNYI jogosultságvizsgálat nem érhető el.";     //JOGOSULTSAG_ELLENORZES_PROBLEMA,
            else if (result == GetTetelesAdoszamlaResult.NINCS_JOGOSULTSAG)
                hiba = "A lekérdezőnek nincs jogosultsága a lekérdezett adózó adataihoz.";           //NINCS_JOGOSULTSAG,

            return hiba;
        }

        /// <summary>
        /// Needs only the credentials and the tax number; there is no date or filter parameter.
        /// koztartozasEgyenleg is assigned only on OK.
        /// </summary>
        public NAVM2MStatusz GetKoztartozasEgyenleg(string userName, string password, string signatureKey, string adoszam,  ref KoztartozasEgyenleg koztartozasEgyenleg)
        {
            if (userName == null || password == null || signatureKey == null)
                return null;

            state = new NAVM2MStatusz();


            using (new Ber.HourGlass())
            {
                try
                {
                    if (createToken(userName, password))
                    {
                        var signatureUUID = System.Guid.NewGuid().ToString();
                        string signature = generateSignature(signatureUUID, "", signatureKey);

                        // The request carries just the signature, its UUID, the inherited
                        // correlationID and the tax number.
                        var task = clientAdozo.GetKoztartozasEgyenlegAsync(signature, signatureUUID, correlationID, adoszam);
                        task.Wait();

                        if (task.Result != null)
                        {
                            state.errorMessage = task.Result.ResultMessage;
                            state.result = false;
                            if (task.Result.ResultCode == GetKoztartozasEgyenlegResult.OK)
                            {
                                state.result = true;
                                koztartozasEgyenleg = task.Result.KoztartozasEgyenleg;
                            }
                            else
                            {
                                // Unlike the first two queries, this message has a space before
                                // the parenthesised lookup text.
                                state.errorMessage = "Hiba a köztartozás egyenleg lekérdezése közben! " + task.Result.ResultMessage + " (" + GetKoztartozasEgyenlegErrorText(task.Result.ResultCode) + ")";
                                log.Error(state.errorMessage);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    log.Error("Hiba a köztartozás egyenleg lekérdezése közben:", e);
                    if (state.errorMessage == null || state.errorMessage == "")
                        state.errorMessage = e.Message + " " + e.InnerException?.Message;
                }
            }

            return state;
        }


        /// <summary>
        /// Lookup for the balance query; unlisted codes give an empty string.
        /// </summary>
        private string GetKoztartozasEgyenlegErrorText(GetKoztartozasEgyenlegResult result)
        {
            string hiba = "";

            if (result == GetKoztartozasEgyenlegResult.OK)
                hiba = "Sikeres művelet.";     //OK,  
            else if (result == GetKoztartozasEgyenlegResult.ERVENYTELEN_ALAIRAS)
                hiba = "Érvénytelen aláírás.";          //ERVENYTELEN_ALAIRAS
            else if (result == GetKoztartozasEgyenlegResult.ERVENYTELEN_ADOALANY_AZONOSITO)
                hiba = "Érvénytelen adóalany azonosító.";     //ERVENYTELEN_ADOALANY_AZONOSITO,
            else if (result == GetKoztartozasEgyenlegResult.JOGOSULTSAG_ELLENORZES_PROBLEMA)
                hiba = "Az EKNYI jogosultságvizsgálat nem érhető el.";       //JOGOSULTSAG_ELLENORZES_PROBLEMA,
            else if (result == GetKoztartozasEgyenlegResult.NINCS_JOGOSULTSAG)
                hiba = "A lekérdezőnek nincs jogosultsága a lekérdezett adózó adataihoz.";     //NINCS_JOGOSULTSAG,
            else if (result == GetKoztartozasEgyenlegResult.NINCS_ADAT)
                hiba = "Nem áll rendelkezésre  adat.";     //NINCS_ADAT,
            else if (result == GetKoztartozasEgyenlegResult.LEKERDEZES_NEM_TELJESITHETO)
                hiba = "A lekérdezés a könyvelési adatok alapján jelenleg nem teljesíthető.";     //LEKERDEZES_NEM_TELJESITHETO, 
            else if (result == GetKoztartozasEgyenlegResult.EGYEB_HIBA)
                hiba = "Egyéb hiba lépett fel a művelet végrehajtása közben.";          //EGYEB_HIBA
            
            return hiba;
        }

        /// <summary>
        /// On OK the caller always gets a list, never null; on any other outcome the ref list is
        /// left as passed.
        /// </summary>
        public NAVM2MStatusz GetHianyzoBevallas(string userName, string password, string signatureKey, string adoszam, ref List<HianyzoBevallas> hianyzoBevallas)
        {
            if (userName == null || password == null || signatureKey == null)
                return null;

            state = new NAVM2MStatusz();


            using (new Ber.HourGlass())
            {
                try
                {
                    if (createToken(userName, password))
                    {
                        var signatureUUID = System.Guid.NewGuid().ToString();
                        string signature = generateSignature(signatureUUID, "", signatureKey);

                        var task = clientAdozo.GetHianyzoBevallasAsync(signature, signatureUUID, correlationID, adoszam);
                        task.Wait();

                        if (task.Result != null)
                        {
                            state.errorMessage = task.Result.ResultMessage;
                            state.result = false;
                            if (task.Result.ResultCode == GetHianyzoBevallasResult.OK)
                            {
                                state.result = true;
                                // Copies the returned items into a new List, so the caller owns a
                                // list separate from the response object; a missing collection
                                // becomes an empty list.
                                hianyzoBevallas = task.Result.HianyzoBevallas != null ? new List<HianyzoBevallas>(task.Result.HianyzoBevallas) : new List<HianyzoBevallas>();
                            }
                            else
                            {
                                state.errorMessage = "Hiba a hiányzó bevallás lekérdezése közben! " + task.Result.ResultMessage + " (" + GetHianyzoBevallasErrorText(task.Result.ResultCode) + ")";
                                log.Error(state.errorMessage);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    log.Error("Hiba a hiányzó bevallás lekérdezése közben:", e);
                    if (state.errorMessage == null || state.errorMessage == "")
                        state.errorMessage = e.Message + " " + e.InnerException?.Message;
                }
            }

            return state;
        }


        /// <summary>
        /// Lookup for the missing-return query; unlisted codes give an empty string.
        /// </summary>
        private string GetHianyzoBevallasErrorText(GetHianyzoBevallasResult result)
        {
            string hiba = "";

            if (result == GetHianyzoBevallasResult.OK)
                hiba = "Sikeres művelet.";     //OK,  
            else if (result == GetHianyzoBevallasResult.ERVENYTELEN_ALAIRAS)
                hiba = "Érvénytelen aláírás.";          //ERVENYTELEN_ALAIRAS
            else if (result == GetHianyzoBevallasResult.ERVENYTELEN_ADOALANY_AZONOSITO)
                hiba = "Érvénytelen adóalany azonosító.";     //ERVENYTELEN_ADOALANY_AZONOSITO,
            else if (result == GetHianyzoBevallasResult.JOGOSULTSAG_ELLENORZES_PROBLEMA)
                hiba = "Az EKNYI jogosultságvizsgálat nem érhető el.";       //JOGOSULTSAG_ELLENORZES_PROBLEMA,
            else if (result == GetHianyzoBevallasResult.NINCS_JOGOSULTSAG)
                hiba = "A lekérdezőnek nincs jogosultsága a lekérdezett adózó adataihoz.";     //NINCS_JOGOSULTSAG,
            else if (result == GetHianyzoBevallasResult.NINCS_ADAT)
                hiba = "Nem áll rendelkezésre adat.";      //NINCS_ADAT
            else if (result == GetHianyzoBevallasResult.EGYEB_HIBA)
                hiba = "Egyéb hiba lépett fel a művelet végrehajtása közben.";          //EGYEB_HIBA

            return hiba;
        }

        /// <summary>
        /// Starts the employer data query. A SIKERES answer fills foglalkoztatottak, and a
        /// FOLYAMATBAN answer counts as success but sets foglalkoztatottak to null and flags state,
        /// so the caller must check JogviszonyAdatokLekerdezesFolyamatban before using the list and
        /// then poll GetBiztositottiJogviszonyFoglalkoztatoAdatStatusz.
        /// </summary>
        public NAVM2MStatusz GetBiztositottiJogviszonyFoglalkoztatoAdat(string userName, string password, string signatureKey, DateTime? lekerdezesiIdoszakKezdete, DateTime? lekerdezesiIdoszakVege, DateTime? bejelentesDatuma, JogviszonyTipus jogviszonyTipus, string adoszam, ref List<BiztositottiJogviszonyFoglalkoztatoAdatai> foglalkoztatottak)
        {
            if (userName == null || password == null || signatureKey == null)
                return null;

            state = new NAVM2MStatusz();


            using (new Ber.HourGlass())
            {
                try
                {
                    if (createToken(userName, password))
                    {
                        var signatureUUID = System.Guid.NewGuid().ToString();
                        string signature = generateSignature(signatureUUID, "", signatureKey);

                        // Each of the three optional dates is converted on its own: null stays
                        // null, and a value keeps its clock reading with a zero offset, under the
                        // same Local-kind rule as the summary query.
                        DateTimeOffset? lekerdezesiIdoszakKezdeteTO = lekerdezesiIdoszakKezdete == null ? (DateTimeOffset?)null : new DateTimeOffset(lekerdezesiIdoszakKezdete.Value, TimeSpan.Zero);
                        DateTimeOffset? lekerdezesiIdoszakVegeTO = lekerdezesiIdoszakVege == null ? (DateTimeOffset?)null : new DateTimeOffset(lekerdezesiIdoszakVege.Value, TimeSpan.Zero);
                        DateTimeOffset? bejelentesDatumaTO = bejelentesDatuma == null ? (DateTimeOffset?)null : new DateTimeOffset(bejelentesDatuma.Value, TimeSpan.Zero);

                        // jogviszonyTipus goes out as its member name, for example "NYITOTT".
                        var task = clientAdozo.GetBiztositottiJogviszonyFoglalkoztatoAdatAsync(lekerdezesiIdoszakKezdeteTO, lekerdezesiIdoszakVegeTO, bejelentesDatumaTO, jogviszonyTipus.ToString(), signature, signatureUUID, correlationID, adoszam);
                        task.Wait();

                        if (task.Result != null)
                        {
                            state.errorMessage = task.Result.ResultMessage;
                            state.result = false;
                            // requestId and pageNumber are stored before the code is checked, so
                            // they are available for any result. When RequestData or its
                            // PageNumber is absent, pageNumber becomes 0.
                            state.requestId = task.Result.RequestData?.RequestId;
                            state.pageNumber = task.Result.RequestData?.PageNumber ?? 0;
                            if (task.Result.ResultCode == GetBiztositottiJogviszonyFoglalkoztatoAdatResult.SIKERES)
                            {
                                state.result = true;
                                foglalkoztatottak = task.Result.Foglalkoztatottak != null ? new List<BiztositottiJogviszonyFoglalkoztatoAdatai>(task.Result.Foglalkoztatottak) : new List<BiztositottiJogviszonyFoglalkoztatoAdatai>();
                            }
                            else if (task.Result.ResultCode == GetBiztositottiJogviszonyFoglalkoztatoAdatResult.FOLYAMATBAN)
                            {
                                state.result = true;
                                state.JogviszonyAdatokLekerdezesFolyamatban = true;
                                foglalkoztatottak = null;
                            }
                            else
                            {
                                // Reached for every code except SIKERES and FOLYAMATBAN; the ref
                                // list is left unchanged.
                                state.errorMessage = "Hiba a biztosítotti jogviszony/foglalkoztató adatok lekérdezése közben! " + task.Result.ResultMessage + " (" + GetBiztositottiJogviszonyFoglalkoztatoAdatErrorText(task.Result.ResultCode) + ")";
                                log.Error(state.errorMessage);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    log.Error("Hiba a biztosítotti jogviszony/foglalkoztató adatok lekérdezése közben:", e);
                    if (state.errorMessage == null || state.errorMessage == "")
                        state.errorMessage = e.Message + " " + e.InnerException?.Message;
                }
            }

            return state;
        }

        /// <summary>
        /// Lookup for the employer data query, covering its longer set of codes; unlisted codes
        /// give an empty string.
        /// </summary>
        private string GetBiztositottiJogviszonyFoglalkoztatoAdatErrorText(GetBiztositottiJogviszonyFoglalkoztatoAdatResult result)
        {
            string hiba = "";

            if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatResult.SIKERES)
                hiba = "Sikeres művelet.";     //OK,             
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatResult.ERVENYTELEN_ALAIRAS)
                hiba = "Érvénytelen aláírás.";          //ERVENYTELEN_ALAIRAS
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatResult.ERVENYTELEN_ADOALANY_AZONOSITO)
                hiba = "Érvénytelen adóalany azonosító.";     //ERVENYTELEN_ADOALANY_AZONOSITO,
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatResult.ERVENYTELEN_JOGVISZONY_TIPUS)
                hiba = "A jogviszonyTipus parameter nem NYITOTT, vagy MIND.";
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatResult.JOGOSULTSAG_ELLENORZES_PROBLEMA)
                hiba = "Az EKNYI jogosultságvizsgálat nem érhető el.";       //JOGOSULTSAG_ELLENORZES_PROBLEMA,
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatResult.NINCS_JOGOSULTSAG)
                hiba = "A lekérdezőnek nincs jogosultsága a lekérdezett adózó adataihoz.";     //NINCS_JOGOSULTSAG,
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatResult.FOLYAMATBAN)
                hiba = "A válaszadás sokáig tart a vélhetően nagy lekérdezett adatmennyiség miatt, ezért a getLegalRelationshipEmployerDataStatus művelettel kell később lekérdezni az eredményt.";
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatResult.TUL_SOK_KERES)
                hiba = "Egy felhasználó egyszerre csak egyet kezdeményezhet. Új lekérdezés nem kezdeményezhető, amíg az előző nem fejeződött be.";
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatResult.FOGLALKOZTATO_NEM_TALALHATO)
                hiba = "A foglalkoztató nem található.";
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatResult.NINCS_BEJELENTETT_JOGVISZONY)
                hiba = "A foglalkoztató az adott időszakra nem jelentett be jogviszonyt.";
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatResult.NINCS_BENYUJTOTT_ADATLAP)
                hiba = "A foglalkoztató nem nyújtott be egészségügyi szolgáltatási járulékfizetési kötelezettséggel kapcsolatos adatlapot.";
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatResult.NINCS_ADAT)
                hiba = "Nincs a szűrési paraméternek megfelelő jogviszony.";      //NINCS_ADAT
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatResult.EGYEB_HIBA)
                hiba = "Egyéb hiba lépett fel a művelet végrehajtása közben.";          //EGYEB_HIBA

            return hiba;
        }

        /// <summary>
        /// Polls the employer data query using the requestId and pageNumber the caller took from
        /// the state of the earlier query. This method does not write requestId or pageNumber into
        /// the new state, so the caller has to keep those values itself for the next poll.
        /// </summary>
        public NAVM2MStatusz GetBiztositottiJogviszonyFoglalkoztatoAdatStatusz(string userName, string password, string signatureKey, int pageNumber, string requestId, ref List<BiztositottiJogviszonyFoglalkoztatoAdatai> foglalkoztatottak)
        {
            if (userName == null || password == null || signatureKey == null)
                return null;

            state = new NAVM2MStatusz();


            using (new Ber.HourGlass())
            {
                try
                {
                    if (createToken(userName, password))
                    {
                        var signatureUUID = System.Guid.NewGuid().ToString();
                        string signature = generateSignature(signatureUUID, "", signatureKey);

                        // No tax number goes with this request; the request id and page number
                        // identify which pending query and page are fetched.
                        var task = clientAdozo.GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszAsync(pageNumber, signature, signatureUUID, correlationID, requestId);
                        task.Wait();

                        if (task.Result != null)
                        {
                            state.errorMessage = task.Result.ResultMessage;
                            state.result = false;
                            if (task.Result.ResultCode == GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResult.OK)
                            {
                                state.result = true;
                                // On OK the items are copied into a new list, and a missing
                                // collection becomes an empty list, as in the initial query.
                                foglalkoztatottak = task.Result.Foglalkoztatottak != null ? new List<BiztositottiJogviszonyFoglalkoztatoAdatai>(task.Result.Foglalkoztatottak) : new List<BiztositottiJogviszonyFoglalkoztatoAdatai>();
                            }
                            else if (task.Result.ResultCode == GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResult.FOLYAMATBAN)
                            {
                                state.result = true;
                                state.JogviszonyAdatokLekerdezesFolyamatban = true;
                                foglalkoztatottak = null;
                            }
                            else
                            {
                                // Reached for every code except OK and FOLYAMATBAN;
                                // foglalkoztatottak is left as passed.
                                state.errorMessage = "Hiba a biztosítotti jogviszony/foglalkoztató státusz lekérdezése közben! " + task.Result.ResultMessage + " (" + GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszErrorText(task.Result.ResultCode) + ")";
                                log.Error(state.errorMessage);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    log.Error("Hiba a biztosítotti jogviszony/foglalkoztató státusz lekérdezése közben:", e);
                    if (state.errorMessage == null || state.errorMessage == "")
                        state.errorMessage = e.Message + " " + e.InnerException?.Message;
                }
            }

            return state;
        }

        /// <summary>
        /// Lookup for the polling call, including its own request-id and position codes; unlisted
        /// codes give an empty string.
        /// </summary>
        private string GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszErrorText(GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResult result)
        {
            string hiba = "";

            if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResult.OK)
                hiba = "Sikeres művelet.";     //OK,        
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResult.JOGOSULTSAG_ELLENORZES_PROBLEMA)
                hiba = "Az EKNYI jogosultságvizsgálat nem érhető el.";       //JOGOSULTSAG_ELLENORZES_PROBLEMA,
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResult.ERVENYTELEN_LEKERDEZES_AZONOSITO)
                hiba = "Az lekérdezés azonosító nem érvényes.";     //ERVENYTELEN_LEKERDEZES_AZONOSITO,
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResult.FOLYAMATBAN)
                hiba = "Az adatok lekérdezése még folyamatban van";     //FOLYAMATBAN,   
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResult.EGYEB_HIBA)
                hiba = "Egyéb hiba lépett fel a művelet végrehajtása közben.";          //EGYEB_HIBA
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResult.NINCS_JOGOSULTSAG)
                hiba = "A lekérdezőnek nincs jogosultsága a lekérdezett adózó adataihoz.";     //NINCS_JOGOSULTSAG,
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResult.ERVENYTELEN_ALAIRAS)
                hiba = "Érvénytelen aláírás.";     //ERVENYTELEN_ALAIRAS
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResult.ERVENYTELEN_POZICIO)
                hiba = "Érvénytelen pozíció.";     //ERVENYTELEN_POZICIO, 
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResult.FOGLALKOZTATO_NEM_TALALHATO)
                hiba = "A foglalkoztató nem található.";      
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResult.NINCS_BEJELENTETT_JOGVISZONY)
                hiba = "A foglalkoztató az adott időszakra nem jelentett be jogviszonyt.";    
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResult.NINCS_BENYUJTOTT_ADATLAP)
                hiba = "A foglalkoztató nem nyújtott be egészségügyi szolgáltatási járulékfizetési kötelezettséggel kapcsolatos adatlapot.";
            else if (result == GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResult.NINCS_ADAT)
                hiba = "Nincs a szűrési paraméternek megfelelő jogviszony.";     //NINCS_ADAT
           

            return hiba;
        }
    }
}
