/*
 * One entry of Foglalkoztatottak in both employer-data responses; Json.NET builds each collection
 * as a List when the JSON holds an array and leaves it null otherwise.
 */
using System;
using System.Collections.Generic;

namespace NAVM2MAdozo
{
    /// <summary>Egy foglalkoztatott biztosítotti jogviszonyának adatai.</summary>
    public partial class BiztositottiJogviszonyFoglalkoztatoAdatai
    {
        public string MunkavallaloNeve { get; set; }
        public AdoalanyAzonositoJel MunkavallaloAdoazonositoJele { get; set; }
        public JogviszonyAlapadatok JogviszonyAlapadatok { get; set; }
        public ICollection<Feor> Feor { get; set; }
        public ICollection<HetiOra> HetiOra { get; set; }
        public ICollection<Szuneteltetes> Szuneteltetes { get; set; }
        public ICollection<Bejelentes> Bejelentes { get; set; }
    }
}
