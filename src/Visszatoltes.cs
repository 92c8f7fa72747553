using System.Collections.Generic;

namespace Ber
{
    /// <summary>Mentés visszatöltése.</summary>
    internal partial class Visszatoltes
    {
        /// <summary>Egy azonosító régi és új értéke visszatöltéskor vagy átvételkor.</summary>
        public class AzonCsere
        {
        }
    }
}
