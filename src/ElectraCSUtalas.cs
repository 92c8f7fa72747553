using System.Collections.Generic;
using System.Linq;
using static Ber.CustomControls.AtutalasiMegbizasControl;

namespace Ber
{
    /// <summary>
    /// Electra CS-ÁTUTALÁS állomány (.121, pl. CIB; MBH változat: .CAT). A CS rekordkép nem szerepel a
    /// programban: a sorok a TagoltUtalas tagolt (CSV) rekordképét követik. Bontásnál a fizető bankján
    /// belüli (azonos bankkódú, első 3 jegy) és kívüli tételek külön állományba kerülnek; a telephely
    /// kódja az állomány nevébe kerül.
    /// </summary>
    internal class ElectraCSUtalas : TagoltUtalas
    {
        public List<string> AllomanyNevek = new List<string>();

        public ElectraCSUtalas(List<AtutalandoElem> atutalandok, bool mkb) : base(atutalandok)
        {
            Kiterjesztes = mkb ? ".CAT" : ".121";
        }

        public void Elkeszit(string MentesiUtvonal, string telephely, bool bontas)
        {
            List<AtutalandoElem> osszes = Atutalandok;
            string fizetoBank = Bankkod(osszes.FirstOrDefault()?.FizetoSzamlaszamFormazott);
            var csoportok = osszes.GroupBy(e => !bontas ? "" : Bankkod(e.KedvSzamlaszamFormazott) == fizetoBank ? "_bankon_belul" : "_bankon_kivul");
            foreach (var csoport in csoportok)
            {
                Atutalandok = csoport.ToList();
                Utotag = (string.IsNullOrEmpty(telephely) ? "" : "_" + telephely.Trim()) + csoport.Key;
                AllomanyNevek.Add(Elkeszit(MentesiUtvonal));
            }
            Atutalandok = osszes;
        }

        private static string Bankkod(string szamla) => new string((szamla ?? "").Where(char.IsDigit).Take(3).ToArray());
    }
}
