namespace Ber
{
    /// <summary>
    /// A FoForm menüjéből nyíló ablak. Saját funkciója nem része ennek a kódnak: a FoForm által
    /// használt tagjai vannak meg (cím, konstruktor, bezárás esemény).
    /// </summary>
    public partial class TavolletHavibontasban : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        public TavolletHavibontasban()
        {
            Text = "Távollétek havi bontásban";
        }

        protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            BezarEvent?.Invoke();
        }
    }
}
