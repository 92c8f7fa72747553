using System;
using System.Collections.Generic;

namespace NAVM2MAdozo
{
    /// <summary>A jogviszony egy FEOR kódja és hatálya.</summary>
    public partial class Feor
    {
        public string FeorKod { get; set; }
        public string FeorMegnevezes { get; set; }
        public DateTimeOffset? FeorErvenyessegKezdete { get; set; }
    }
}
