namespace Ber
{
    /// <summary>
    /// A FoForm menüjéből nyíló ablak. Saját funkciója nem része ennek a kódnak: a FoForm által
    /// használt tagjai vannak meg (cím, konstruktor, bezárás esemény).
    /// </summary>
    public partial class FelhasznalokezelesForm : OsForm
    {
        public delegate void BezarEventHandler(string VAzon, bool cegbolVisszalepett);
        public event BezarEventHandler BezarEvent;
        public FelhasznalokezelesForm()
        {
            Text = "Felhasználókezelés";
        }

        protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            BezarEvent?.Invoke(default, default);
        }
    }
}
