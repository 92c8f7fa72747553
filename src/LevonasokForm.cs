using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>Levonások: a kódtábla sorai; választó módban a kiválasztott kód az AktualisLevonasAzon tulajdonságban.</summary>
    public class LevonasokForm : KodtablaValasztoForm
    {
        public delegate void LevonasokBezarEventHandler();
        public event LevonasokBezarEventHandler LevonasokBezarEvent;

        public int AktualisLevonasAzon { get { return Aktualis; } set { Aktualis = value; } }

        public LevonasokForm(bool Valaszto, bool Ceges)
            : base(Valaszto, "Levonások", "Levonás megnevezése", () =>
            {
                // Céges módban a cég saját sorai is, különben csak a közös (cég nélküli) sorok.
                string vazon = Ceges ? Adatbazis.DB.vallalat?.VAzon : null;
                return Adatbazis.DB.DbForintBer.Levonas.Where(p => p.VAzon == vazon || p.VAzon == null).ToList().Select(p => new KeyValuePair<int, string>(p.LEVAZON, p.LEVNEV));
            })
        {
            // Szerkesztve: céges módban a cég saját sorai, különben a közös sorok.
            string sajatVAzon = Ceges ? Adatbazis.DB.vallalat?.VAzon : null;
            Szerkesztheto(Adatbazis.DB.DbForintBer.Levonas, l => l.VAzon == sajatVAzon, l => l.VAzon = sajatVAzon,
                ("LEVAZON", "Kód"), ("LEVNEV", "Levonás megnevezése"), ("Vht63szerint", "Bírósági végzés (Vht. 63.)"), ("AdoalapotCsokkenti", "Adóalapot csökkenti"),
                ("BerelolegLevonasa", "Bérelőleg"), ("BruttoNettoKifiz", "Miből (" + CegTorzsForm.KodLista(new Allando.LevonasBNK()) + ")"),
                ("CsaladiKedvezmenyMentesseg", "Családi kedvezmény mentes"), ("NemKevesebbOregNyugdij", "Öregségi nyugdíjminimum marad"), ("ADLAPSOR", "Kilépő adatlap sor"));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            LevonasokBezarEvent?.Invoke();
        }
    }
}
