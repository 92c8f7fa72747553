using System.Collections.Generic;
using static Ber.CustomControls.AtutalasiMegbizasControl;

namespace Ber
{
    /// <summary>
    /// MBH (volt Budapest Bank) Üzleti Terminál (.TXT) átutalási állomány. A bank saját rekordképe nem szerepel a programban: a sorok a
    /// TagoltUtalas tagolt (CSV) rekordképét követik, a felületen jelzett kiterjesztéssel.
    /// </summary>
    internal class BudapestBankUtalas : TagoltUtalas
    {
        public BudapestBankUtalas(List<AtutalandoElem> atutalandok) : base(atutalandok)
        {
            Kiterjesztes = ".TXT";
        }
    }
}
