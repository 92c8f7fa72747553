using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ClassExtensions
{
    /// <summary>
    /// Kiterjesztő metódusok: számformázás, kerekítés, szövegkezelés.
    /// </summary>
    public static class MyExtensions
    {
    }
}
