using System.Collections.Generic;
using static Ber.CustomControls.AtutalasiMegbizasControl;

namespace Ber
{
    /// <summary>
    /// CIB Bank forint átutalás (.INP) átutalási állomány. A bank saját rekordképe nem szerepel a programban: a sorok a
    /// TagoltUtalas tagolt (CSV) rekordképét követik, a felületen jelzett kiterjesztéssel.
    /// </summary>
    internal class CIBBankUtalas : TagoltUtalas
    {
        public CIBBankUtalas(List<AtutalandoElem> atutalandok) : base(atutalandok)
        {
            Kiterjesztes = ".INP";
        }
    }
}
