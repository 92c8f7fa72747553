using System;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Payroll of one other-income payment (Egyéb jogviszony): the SZAMFEJT holds one SZEJUT row,
    /// taxed by its calculation mode (combined, separately taxed, in kind, service fee, EKHO).
    /// </summary>
    public class SzamfejtesEgyeb : Szamfejtes
    {
        public SzamfejtesEgyeb(SZAMFEJT Szamfejtes, short Honap) : base(Szamfejtes, Honap)
        {
        }
    }
}
