using System.Collections.Generic;

namespace Ber
{
    /// <summary>
    /// Az ÁNYK nyomtatványverziók nyilvántartása évenként és nyomtatványonként (a szolgáltatótól
    /// kapott lista tölti); ismeretlen verzió üres.
    /// </summary>
    public class NyomtatvanyVerzioWrapper
    {
        public static NyomtatvanyVerzioWrapper Wrapper { get; } = new NyomtatvanyVerzioWrapper();

        public Dictionary<(int, string), string> Verziok { get; } = new Dictionary<(int, string), string>();

        public string LekerdezVerzio(int ev, string nyomtatvany)
        {
            return Verziok.TryGetValue((ev, nyomtatvany), out string verzio) ? verzio : "";
        }
    }
}
