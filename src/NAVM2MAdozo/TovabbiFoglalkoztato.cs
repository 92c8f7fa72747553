/*
 * One entry of Bejelentes.TovabbiFoglalkoztato, holding just a name.
 */
using System;
using System.Collections.Generic;

namespace NAVM2MAdozo
{
    /// <summary>További foglalkoztató.</summary>
    public partial class TovabbiFoglalkoztato
    {
        public string MunkaltatoNeve { get; set; }
    }
}
