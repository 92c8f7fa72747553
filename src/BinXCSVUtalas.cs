using System;
using System.Collections.Generic;
using static Ber.CustomControls.AtutalasiMegbizasControl;

namespace Ber
{
    /// <summary>
    /// BinX (.CSV) átutalási állomány. A bank saját rekordképe nem szerepel a programban: a sorok a
    /// TagoltUtalas tagolt (CSV) rekordképét követik, a felületen jelzett kiterjesztéssel.
    /// </summary>
    internal class BinXCSVUtalas : TagoltUtalas
    {
        public BinXCSVUtalas(List<AtutalandoElem> atutalandok) : base(atutalandok)
        {
            Kiterjesztes = ".csv";
        }

        /// <summary>Az esedékesség (üres dátumnál a tétel saját dátuma) minden sorba.</summary>
        public string Elkeszit(string MentesiUtvonal, DateTime esedekes)
        {
            Esedekes = esedekes == DateTime.MinValue ? (DateTime?)null : esedekes;
            return Elkeszit(MentesiUtvonal);
        }
    }
}
