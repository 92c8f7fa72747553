using System.Collections.Generic;
using static Ber.CustomControls.AtutalasiMegbizasControl;

namespace Ber
{
    /// <summary>
    /// takarékszövetkezeti (.CSV, pl. Bóly és Vidéke) átutalási állomány. A bank saját rekordképe nem szerepel a programban: a sorok a
    /// TagoltUtalas tagolt (CSV) rekordképét követik, a felületen jelzett kiterjesztéssel.
    /// </summary>
    internal class ElectraCSUtalas2 : TagoltUtalas
    {
        public ElectraCSUtalas2(List<AtutalandoElem> atutalandok) : base(atutalandok)
        {
            Kiterjesztes = ".csv";
        }
    }
}
