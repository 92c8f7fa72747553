namespace Ber
{
    /// <summary>
    /// A FoForm menüjéből nyíló ablak. Saját funkciója nem része ennek a kódnak: a FoForm által
    /// használt tagjai vannak meg (cím, konstruktor, bezárás esemény).
    /// </summary>
    public partial class HonapLezarasaForm : OsForm
    {
        public delegate void HonapLezarasaBezarEventHandler();
        public event HonapLezarasaBezarEventHandler HonapLezarasaBezarEvent;
        public HonapLezarasaForm()
        {
            Text = "Hónap lezárása";
        }

        protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            HonapLezarasaBezarEvent?.Invoke();
        }
    }
}
