using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Közös segédeszközök: dátumok, nevek, ellenőrzések, formázások.
    /// </summary>
    public static partial class Segedeszkoz
    {
        public enum NevTipus { Mostani, Szuletesi, Anyja }
        public class NegyedEv { public DateTime Kezdet; public DateTime Veg; }
        public class SzamfDatumEv { }
        public class OsszefuzottTavollet { }
        public class OsszefuzottHistory { }
    }
}
