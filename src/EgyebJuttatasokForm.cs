using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>Egyéb juttatások: a kódtábla sorai; választó módban a kiválasztott kód az AktualisEgyebJutAzon tulajdonságban.</summary>
    public class EgyebJuttatasokForm : KodtablaValasztoForm
    {
        public delegate void EgyebJuttatasokBezarEventHandler();
        public event EgyebJuttatasokBezarEventHandler EgyebJuttatasokBezarEvent;

        public int AktualisEgyebJutAzon { get { return Aktualis; } set { Aktualis = value; } }

        public EgyebJuttatasokForm(bool Valaszto)
            : base(Valaszto, "Egyéb juttatások", "Juttatás megnevezése", () =>
            {
                // A cég saját sorai és a közös (cég nélküli) sorok látszanak.
                string vazon = Adatbazis.DB.vallalat?.VAzon;
                return Adatbazis.DB.DbForintBer.EGYEBJUT.Where(p => p.VAzon == vazon || p.VAzon == null).ToList().Select(p => new KeyValuePair<int, string>(p.EGYEBAZ, p.EGYEBNEV));
            })
        {
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            EgyebJuttatasokBezarEvent?.Invoke();
        }
    }
}
