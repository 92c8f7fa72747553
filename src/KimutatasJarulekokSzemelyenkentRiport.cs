namespace Ber
{
    /// <summary>
    /// A FoForm menüjéből nyíló lista tartalma. Saját adatgyűjtése nem része ennek a kódnak: a FoForm
    /// által használt konstruktora van meg.
    /// </summary>
    public class KimutatasJarulekokSzemelyenkentRiport : RiportAlap
    {
        public KimutatasJarulekokSzemelyenkentRiport(bool kellKoltseghely, int honapTol, int honapIg)
        {
        }
    }
}
