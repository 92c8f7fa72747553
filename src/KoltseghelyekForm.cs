namespace Ber
{
    /// <summary>
    /// Költséghelyek: a cég költséghelyei (KTGHELY) kóddal, névvel és a KSH 1405 településazonosítóval;
    /// ezeket olvassa a CSV átvétel "KöltséghelyKód" oszlopa, a számfejtés költséghely-listája, a Tarifa
    /// adatszolgáltatás, a költséghelyenkénti listák és a főkönyvi feladások bontása. Felvétel, módosítás,
    /// törlés (Ctrl+T) a kódtáblák módján; a használt költséghelyet az adatbázis nem engedi törölni.
    /// </summary>
    public partial class KoltseghelyekForm : KodtablaValasztoForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        public KoltseghelyekForm() : base(false, "Költséghelyek", "Költséghely megnevezése", null)
        {
            string vazon = Adatbazis.DB.vallalat.VAzon;
            Szerkesztheto(Adatbazis.DB.DbForintBer.KTGHELY, k => k.VAzon == vazon, k => k.VAzon = vazon,
                ("Kod", "Kód"), ("KTGNEV", "Költséghely megnevezése"), ("KSHTelepulesAzon", "KSH településazonosító (Tarifa)"));
        }

        protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            BezarEvent?.Invoke();
        }
    }
}
