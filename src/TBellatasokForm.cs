/*
 * Lists the TBELLATAS code table as ELLAZON to ELLNEV pairs in a KodtablaValasztoForm, exposes the
 * base's Aktualis selection as AktualisTBEllatasAzon, and raises TBellatasokBezarEvent once the
 * form has closed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>TB ellátások: a kódtábla sorai; választó módban a kiválasztott kód az AktualisTBEllatasAzon tulajdonságban.</summary>
    public class TBellatasokForm : KodtablaValasztoForm
    {
        public delegate void TBellatasokBezarEventHandler();
        public event TBellatasokBezarEventHandler TBellatasokBezarEvent;

        public int AktualisTBEllatasAzon { get { return Aktualis; } set { Aktualis = value; } }

        /// <summary>
        /// ToList loads the table into memory first, so the KeyValuePair constructor runs in LINQ
        /// to Objects and not inside the database query.
        /// </summary>
        public TBellatasokForm(bool Valaszto)
            : base(Valaszto, "TB ellátások", "Ellátás megnevezése", () => Adatbazis.DB.DbForintBer.TBELLATAS.ToList().Select(p => new KeyValuePair<int, string>(p.ELLAZON, p.ELLNEV)))
        {
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            TBellatasokBezarEvent?.Invoke();
        }
    }
}
