/*
 * One Szuneteltetes entry of an employee; either bound stays null when omitted.
 */
using System;
using System.Collections.Generic;

namespace NAVM2MAdozo
{
    /// <summary>A jogviszony szünetelése.</summary>
    public partial class Szuneteltetes
    {
        public DateTimeOffset? SzuneteltetesKezdete { get; set; }
        public DateTimeOffset? SzuneteltetesVege { get; set; }
    }
}
