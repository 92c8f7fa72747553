namespace Ber
{
    /// <summary>
    /// A FoForm menüjéből nyíló ablak. Saját funkciója nem része ennek a kódnak: a FoForm által
    /// használt tagjai vannak meg (cím, konstruktor, bezárás esemény).
    /// </summary>
    public partial class SZJAAdatSzListaForm : OsForm
    {
        public delegate void SZJAAdatSzListaFormBezarEventHandler();
        public event SZJAAdatSzListaFormBezarEventHandler SZJAAdatSzListaFormBezarEvent;
        public SZJAAdatSzListaForm()
        {
            Text = "Adatbevitel, módosítás";
        }

        protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            SZJAAdatSzListaFormBezarEvent?.Invoke();
        }
    }
}
