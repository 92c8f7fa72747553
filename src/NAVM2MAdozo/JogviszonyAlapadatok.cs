/*
 * Json.NET fills it from an employee's JogviszonyAlapadatok object; either date stays null when
 * the JSON omits it.
 */
using System;
using System.Collections.Generic;

namespace NAVM2MAdozo
{
    /// <summary>A jogviszony alapadatai.</summary>
    public partial class JogviszonyAlapadatok
    {
        public DateTimeOffset? JogviszonyKezdete { get; set; }
        public DateTimeOffset? JogviszonyVege { get; set; }
        public string JogviszonyKodMegnevezes { get; set; }
    }
}
