namespace Ber
{
    /// <summary>
    /// A FoForm menüjéből nyíló ablak. Saját funkciója nem része ennek a kódnak: a FoForm által
    /// használt tagjai vannak meg (cím, konstruktor, bezárás esemény).
    /// </summary>
    public partial class UgyfelListaForm : OsForm
    {
        public delegate void BezarasEventHandler(string VAzon, bool cegbolVisszalepett);
        public event BezarasEventHandler BezarasEvent;
        public UgyfelListaForm(string VAzon)
        {
            Text = "Ügyféltörzs";
        }

        protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            BezarasEvent?.Invoke(default, default);
        }
    }
}
