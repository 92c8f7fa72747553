namespace Ber
{
    /// <summary>
    /// Unpaid absences of a payroll month (the SZTAVOL rows whose type is not paid) in the item editor: type, dates,
    /// days; OK keeps them and raises BezarEvent.
    /// </summary>
    public partial class Szamfejtes_NemFizTavol : Szamfejtes_Levonas
    {
        public new delegate void BezarEventHandler();
        public new event BezarEventHandler BezarEvent;

        public Szamfejtes_NemFizTavol(Szamfejtes szamfejtes, bool csakMegtekintes)
            : base(szamfejtes, csakMegtekintes, szamfejtes.szDB.SZTAVOL, "Nem fizetett távollétek", false)
        {
            base.BezarEvent += () => BezarEvent?.Invoke();
        }
    }
}
