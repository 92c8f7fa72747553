using System;
using System.Collections.Generic;
using static Ber.CustomControls.AtutalasiMegbizasControl;

namespace Ber
{
    /// <summary>
    /// Electra EDIFACT (.HUF; pl. K&amp;H, OTP) átutalási állomány. Az EDIFACT rekordkép nem szerepel a
    /// programban: a sorok a TagoltUtalas tagolt (CSV) rekordképét követik, a bizonylatszám a fejlécben,
    /// az esedékesség minden sor dátuma.
    /// </summary>
    internal class ElectraEUtalas : TagoltUtalas
    {
        public ElectraEUtalas(List<AtutalandoElem> atutalandok, string bizonylatszam) : base(atutalandok)
        {
            Kiterjesztes = ".HUF";
            Bizonylatszam = bizonylatszam ?? "";
        }

        public string Elkeszit(string MentesiUtvonal, DateTime esedekes)
        {
            Esedekes = esedekes;
            return Elkeszit(MentesiUtvonal);
        }
    }
}
