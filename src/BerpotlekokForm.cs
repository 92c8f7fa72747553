/*
 * Lists wage supplement codes through the shared code-table picker. The base class gets a loader
 * that returns the current company's rows plus the rows that have no company, and the constructor
 * registers the shared rows for editing. When the form closes, base handling runs first and then
 * BerPotlekokBezarEvent subscribers are notified.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>Bérpótlékok: a kódtábla sorai; választó módban a kiválasztott kód az AktualisBerpotlekAzon tulajdonságban.</summary>
    public class BerpotlekokForm : KodtablaValasztoForm
    {
        public delegate void BerPotlekokBezarEventHandler();
        public event BerPotlekokBezarEventHandler BerPotlekokBezarEvent;

        /// <summary>
        /// Reads and writes the base class's Aktualis value, so a caller sees the code picked in
        /// selector mode.
        /// </summary>
        public int AktualisBerpotlekAzon { get { return Aktualis; } set { Aktualis = value; } }

        public BerpotlekokForm(bool Valaszto)
            : base(Valaszto, "Bérpótlékok", "Pótlék megnevezése", () =>
            {
                // A cég saját sorai és a közös (cég nélküli) sorok látszanak.
                string vazon = Adatbazis.DB.vallalat?.VAzon;
                // ToList runs the database query first, and the key–name pairs are then built in
                // memory.
                return Adatbazis.DB.DbForintBer.POTLEK.Where(p => p.VAzon == vazon || p.VAzon == null).ToList().Select(p => new KeyValuePair<int, string>(p.POTAZON, p.POTNEV));
            })
        {
            // Szerkesztve: a közös (cég nélküli) sorok.
            Szerkesztheto(Adatbazis.DB.DbForintBer.POTLEK, p => p.VAzon == null, p => { },
                ("POTAZON", "Kód"), ("POTNEV", "Pótlék megnevezése"), ("POTLJELL", "Jelleg (" + CegTorzsForm.KodLista(new Allando.BerpotlekJelleg()) + ")"),
                ("SzamitasiMod", "Számítási mód (" + CegTorzsForm.KodLista(new Allando.BerpotlekSzamitasModja()) + ")"));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Subscribers hear of the close only after the base closing logic has finished.
            BerPotlekokBezarEvent?.Invoke();
        }
    }
}
