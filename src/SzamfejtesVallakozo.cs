using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Payroll of a sole trader or primary producer (jelleg 1).
    /// </summary>
    public class SzamfejtesVallakozo : Szamfejtes
    {
        public SzamfejtesVallakozo(SZAMFEJT Szamfejtes, short Honap) : base(Szamfejtes, Honap)
        {
        }
    }
}
