using System.Linq;

namespace Ber
{
    /// <summary>
    /// RTF riport egy jogviszonyról, amelynek egyedi mezőit a hívó tölti fel (MezoHozzaad); a Letrehoz
    /// csak a jogviszonyt, a személyt és a vállalatot tölti be az alapmezőkhöz.
    /// </summary>
    public class RTFRiportEgyszeru : RTFRiportAlap
    {
        private readonly int jogAzon;

        public RTFRiportEgyszeru(string riportFileNev, int jogAzon)
        {
            RiportFileNev = riportFileNev;
            this.jogAzon = jogAzon;
        }

        public override void Letrehoz()
        {
            jogviszony = Adatbazis.DB.DbForintBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogAzon);
            szemely = jogviszony?.SZEMELY;
            vallalat = Adatbazis.DB.vallalat;
        }
    }
}
