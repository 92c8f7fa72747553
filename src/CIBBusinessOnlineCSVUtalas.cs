using System.Collections.Generic;
using static Ber.CustomControls.AtutalasiMegbizasControl;

namespace Ber
{
    /// <summary>
    /// CIB Business Online (.CSV) átutalási állomány. A bank saját rekordképe nem szerepel a programban: a sorok a
    /// TagoltUtalas tagolt (CSV) rekordképét követik, a felületen jelzett kiterjesztéssel.
    /// </summary>
    internal class CIBBusinessOnlineCSVUtalas : TagoltUtalas
    {
        public CIBBusinessOnlineCSVUtalas(List<AtutalandoElem> atutalandok) : base(atutalandok)
        {
            Kiterjesztes = ".csv";
        }
    }
}
