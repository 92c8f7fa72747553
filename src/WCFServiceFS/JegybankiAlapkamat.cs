using System;
using System.Runtime.Serialization;

namespace WCFServiceFS
{
    /// <summary>A szolgáltatás által küldött jegybanki alapkamat: mértéke és az utolsó napja.</summary>
    [DataContract]
    public class JegybankiAlapkamat
    {
        [DataMember] public int ID { get; set; }
        [DataMember] public decimal Kamat { get; set; }
        [DataMember] public DateTime Datumig { get; set; }
    }
}
