using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Company totals of a month's payroll records by ledger item code (KontirElem).
    /// </summary>
    public class OsszesitoSzamitas
    {
    }
}
