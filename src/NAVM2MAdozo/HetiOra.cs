using System;
using System.Collections.Generic;

namespace NAVM2MAdozo
{
    /// <summary>A heti munkaórák száma és hatálya.</summary>
    public partial class HetiOra
    {
        public decimal? HetiMunkaora { get; set; }
        public DateTimeOffset? HetiMunkaoraKezdete { get; set; }
    }
}
