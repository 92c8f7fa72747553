namespace Ber
{
    /// <summary>
    /// A FoForm menüjéből nyíló ablak. Saját funkciója nem része ennek a kódnak: a FoForm által
    /// használt tagjai vannak meg (cím, konstruktor, bezárás esemény).
    /// </summary>
    public partial class SzemelyekListaForm : OsForm
    {
        public delegate void BezarasEventHandler();
        public event BezarasEventHandler BezarasEvent;
        public SzemelyekListaForm()
        {
            Text = "Személytörzs";
        }

        protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            BezarasEvent?.Invoke();
        }
    }
}
