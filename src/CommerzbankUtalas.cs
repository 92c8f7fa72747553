using System.Collections.Generic;
using static Ber.CustomControls.AtutalasiMegbizasControl;

namespace Ber
{
    /// <summary>
    /// Commerzbank (.UNG) átutalási állomány. A bank saját rekordképe nem szerepel a programban: a sorok a
    /// TagoltUtalas tagolt (CSV) rekordképét követik, a felületen jelzett kiterjesztéssel.
    /// </summary>
    internal class CommerzbankUtalas : TagoltUtalas
    {
        public CommerzbankUtalas(List<AtutalandoElem> atutalandok) : base(atutalandok)
        {
            Kiterjesztes = ".UNG";
        }
    }
}
