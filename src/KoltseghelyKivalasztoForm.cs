namespace Ber
{
    /// <summary>
    /// A FoForm menüjéből nyíló ablak. Saját funkciója nem része ennek a kódnak: a FoForm által
    /// használt tagjai vannak meg (cím, konstruktor, bezárás esemény).
    /// </summary>
    public partial class KoltseghelyKivalasztoForm : OsForm
    {
        public bool Koltseghelyenkent { get; set; }
        public string Koltseghely { get; set; }
        public KoltseghelyKivalasztoForm()
        {
            Text = "Lista órákról, jövedelmekről";
        }
    }
}
