namespace Ber
{
    /// <summary>
    /// A FoForm menüjéből nyíló ablak. Saját funkciója nem része ennek a kódnak: a FoForm által
    /// használt tagjai vannak meg (cím, konstruktor, bezárás esemény).
    /// </summary>
    public partial class NevjegyForm : OsForm
    {
        public NevjegyForm()
        {
            Text = "Nevjegy";
        }
    }
}
