using System.ServiceModel;

namespace GaltaRen.ServiceFS
{
    /// <summary>
    /// A szolgáltató licenc- és regisztrációs szolgáltatásának kliense (IServiceFS szerződés), SOAP 1.1
    /// (BasicHttpBinding) a megadott címre; a kötés a konfiguráció nevét viseli, beállítása kódban van.
    /// </summary>
    public class ServiceFSClient : ClientBase<IServiceFS>
    {
        public ServiceFSClient(string endpointConfigurationName, string remoteAddress)
            : base(new BasicHttpBinding { Name = endpointConfigurationName }, new EndpointAddress(remoteAddress))
        {
        }

        public string KodKeres(out bool Sikeres, string regkod, string ugyfelkod, string OSNev, string PCFelhasznalo, string PCNev)
        {
            return Channel.KodKeres(out Sikeres, regkod, ugyfelkod, OSNev, PCFelhasznalo, PCNev);
        }

        public string KodUjrakeres(out bool Sikeres, string kod, string OSNev, string PCFelhasznalo, string PCNev)
        {
            return Channel.KodUjrakeres(out Sikeres, kod, OSNev, PCFelhasznalo, PCNev);
        }
    }
}
