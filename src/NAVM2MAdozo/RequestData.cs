using System;
using System.Collections.Generic;

namespace NAVM2MAdozo
{
    /// <summary>A lapozott lekérdezés azonosítója és lapszáma.</summary>
    public partial class RequestData
    {
        public string RequestId { get; set; }
        public int PageNumber { get; set; }
    }
}
