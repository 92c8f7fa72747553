using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ClassExtensions;
using static Ber.CustomControls.AtutalasiMegbizasControl;

namespace Ber
{
    /// <summary>
    /// OTP csoportos utalás: 178 bájtos, kötött hosszúságú sorok (.291). Az OTP rekordképe nem szerepel a
    /// programban: a sor a TagoltUtalas mezőit tartalmazza kötött szélességgel: terhelendő számla (24),
    /// célszámla (24, számjegyek), kedvezményezett (32), összeg egész forintban (10, előnullázva),
    /// esedékesség (8, ééééhhnn), közlemény (80) = 178; ISO-8859-2, CRLF.
    /// </summary>
    internal class EOTP178Utalas : TagoltUtalas
    {
        public List<string> AllomanyNevek = new List<string>();

        public EOTP178Utalas(List<AtutalandoElem> atutalandok) : base(atutalandok)
        {
        }

        public void Elkeszit(string MentesiUtvonal, DateTime esedekes)
        {
            if (Atutalandok.Count == 0) return;
            string terhelo = Szamla24(Atutalandok[0].FizetoSzamlaszamFormazott);
            StringBuilder sb = new StringBuilder();
            foreach (AtutalandoElem elem in Atutalandok)
            {
                sb.Append(terhelo).Append(Szamla24(elem.KedvSzamlaszamFormazott)).Append(elem.Kedvezmenyezett.FixHossz(32))
                  .Append(((int)elem.Osszeg).ToString("D10")).Append(esedekes.ToString("yyyyMMdd")).Append(elem.Kozlemeny.FixHossz(80)).Append("\r\n");
            }
            string fileNev = Path.Combine(MentesiUtvonal, "atutalas_" + Globalis.AktualisVAzon + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".291");
            Directory.CreateDirectory(MentesiUtvonal);
            File.WriteAllText(fileNev, sb.ToString(), Encoding.GetEncoding("ISO-8859-2"));
            AllomanyNevek.Add(fileNev);
        }

        private static string Szamla24(string szamla) => new string((szamla ?? "").Where(char.IsDigit).ToArray()).PadRight(24, '0').Substring(0, 24);
    }
}
