using System;
using System.Collections.Generic;

namespace NAVM2MAdozo
{
    /// <summary>Adóalany (adóazonosító jel vagy adószám).</summary>
    public partial class AdoalanyAzonositoJel
    {
        public string AdoalanyAzonosito { get; set; }
    }
}
