namespace Ber
{
    /// <summary>
    /// A FoForm menüjéből nyíló lista tartalma. Saját adatgyűjtése nem része ennek a kódnak: a FoForm
    /// által használt konstruktora van meg.
    /// </summary>
    public class MunkaidokeretRiport : RiportAlap
    {
        public MunkaidokeretRiport(bool kellKoltseghely)
        {
        }
    }
}
