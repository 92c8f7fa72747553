using log4net;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Record of one payroll message tied to an employment relationship, with severity and an
    /// optional form and control where it can be corrected.
    /// </summary>
    public class SzamfejteseHibaLista
    {
        public enum HibaTipus { Infomacio, Figyelmeztetes, Hiba}

        struct Hiba
        {
            public JOGVISZONY jogviszony;
            public string Szoveg;
            public HibaTipus hibaTipus;
            public Form JavitoForm;
            public Control JavitoKontrol;
        }

        readonly System.Collections.Generic.List<Hiba> hibak = new System.Collections.Generic.List<Hiba>();

        /// <summary>
        /// Adds a Hiba from the arguments to the list; defaults make an unqualified call an error with
        /// no form or control attached.
        /// </summary>
        public void HozzaAd(JOGVISZONY jogviszony, string Szoveg,
            HibaTipus hibaTipus= HibaTipus.Hiba, Form JavitoForm = null, Control JavitoKontrol = null)
        {
            Hiba h;
            h.jogviszony = jogviszony;
            h.Szoveg = Szoveg;
            h.hibaTipus = hibaTipus;
            h.JavitoForm = JavitoForm;
            h.JavitoKontrol = JavitoKontrol;
            hibak.Add(h);
        }
        private static readonly log4net.ILog log
   = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    }
}
