/*
 * Opens the EGYEBJUT code table in the shared KodtablaValasztoForm base, in list mode or selection
 * mode. The list lambda passed to the base is re-run whenever the base loads rows, so it always
 * filters by the company current at that moment. Editing is limited to rows whose VAzon is null.
 * Closing the form raises EgyebJuttatasokBezarEvent.
 */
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

        /// <summary>
        /// A typed alias over the base class's Aktualis, so reading or writing it acts directly on
        /// the base selection.
        /// </summary>
        public int AktualisEgyebJutAzon { get { return Aktualis; } set { Aktualis = value; } }

        public EgyebJuttatasokForm(bool Valaszto)
            : base(Valaszto, "Egyéb juttatások", "Juttatás megnevezése", () =>
            {
                // A cég saját sorai és a közös (cég nélküli) sorok látszanak.
                string vazon = Adatbazis.DB.vallalat?.VAzon;
                // The Where filter runs in the database. ToList materializes the rows, and Select
                // builds the key/name pairs in memory. When no company is set, vazon is null and
                // only the shared rows with no VAzon match.
                return Adatbazis.DB.DbForintBer.EGYEBJUT.Where(p => p.VAzon == vazon || p.VAzon == null).ToList().Select(p => new KeyValuePair<int, string>(p.EGYEBAZ, p.EGYEBNEV));
            })
        {
            // Szerkesztve: a közös (cég nélküli) sorok.
            Szerkesztheto(Adatbazis.DB.DbForintBer.EGYEBJUT, p => p.VAzon == null, p => { },
                ("EGYEBAZ", "Kód"), ("EGYEBNEV", "Juttatás megnevezése"), ("SzamitasiMod", "Számítási mód (" + CegTorzsForm.KodLista(new Allando.EgyebjutSzamitasiMod()) + ")"),
                ("TermeszetbeniTipus", "Természetbeni típus (" + CegTorzsForm.KodLista(new Allando.TermeszetbeniTipus()) + ")"), ("Rendszeres", "Rendszeres"),
                ("KifizetendoOsszegben", "Kifizetendő összegben"), ("EgyeniJarulekKoteles", "Egyéni járulékköteles"), ("SzocialisHozAdoKoteles", "Szocho köteles"),
                ("SzochjMaganszemelyKoteles", "Magánszemély szochója"), ("OsztalekTipus", "Osztalék"), ("LevonasAlapja", "Levonás alapja"),
                ("LevonhatoFT", "Adómentes Ft"), ("LevonhatoSzazalek", "Adómentes %"), ("BerenKivuliErthatFT", "Béren kívüli határ Ft"),
                ("BerenKivuliErthatSzaz", "Béren kívüli határ %"), ("LevonhatoEUR", "Levonható EUR"), ("EUROradij", "Euró napidíj"), ("Biztosito", "Biztosító kódja"), ("ADLAPSOR", "Kilépő adatlap sor"));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Raised after base.OnFormClosed, so subscribers run once the closing has completed.
            EgyebJuttatasokBezarEvent?.Invoke();
        }
    }
}
