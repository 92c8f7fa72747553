/*
 * Code-table window for NemRend built on KodtablaValasztoForm: the lambda passed to the base
 * supplies code and name pairs, and Szerkesztheto sets up editing over the NemRend set. Closing
 * the window raises NemRendszeresBezarEvent.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>Nem rendszeres jogcímek: a kódtábla (NemRend) közös sorai, szerkeszthetően; választó módban a kiválasztott kód.</summary>
    public partial class NemRendszeresForm : KodtablaValasztoForm
    {
        public delegate void NemRendszeresBezarEventHandler();
        public event NemRendszeresBezarEventHandler NemRendszeresBezarEvent;
        public NemRendszeresForm(bool mod)
            : base(mod, "Nem rendszeres jogcímek", "Jogcím megnevezése",
                  () =>
                  {
                      // When no VALLAL is selected, vazon is null and the filter below keeps only
                      // the shared rows that have a null VAzon.
                      string vazon = Adatbazis.DB.vallalat?.VAzon;
                      // ToList runs the query in the database first, so the KeyValuePair is built
                      // in memory and not in the LINQ to Entities query.
                      return Adatbazis.DB.DbForintBer.NemRend.Where(n => n.VAzon == vazon || n.VAzon == null).ToList().Select(n => new KeyValuePair<int, string>(n.NEMRAZ, n.NEMRNEV));
                  })
        {
            // Passes the NemRend set, a predicate for rows with a null VAzon, an empty action and
            // the column names with their headers.
            Szerkesztheto(Adatbazis.DB.DbForintBer.NemRend, n => n.VAzon == null, n => { }, ("NEMRAZ", "Kód"), ("NEMRNEV", "Jogcím megnevezése"), ("ADLAPSOR", "Kilépő adatlap sor"));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Raised after the base close handling, so subscribers run once the window has been
            // closed.
            NemRendszeresBezarEvent?.Invoke();
        }
    }
}
