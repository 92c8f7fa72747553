namespace Ber
{
    /// <summary>
    /// A FoForm menüjéből nyíló ablak. Saját funkciója nem része ennek a kódnak: a FoForm által
    /// használt tagjai vannak meg (cím, konstruktor, bezárás esemény).
    /// </summary>
    public partial class NemRendszeresForm : OsForm
    {
        public delegate void NemRendszeresBezarEventHandler();
        public event NemRendszeresBezarEventHandler NemRendszeresBezarEvent;
        public NemRendszeresForm(bool mod)
        {
            Text = "Nem rendszeres jogcímek";
        }

        protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            NemRendszeresBezarEvent?.Invoke();
        }
    }
}
