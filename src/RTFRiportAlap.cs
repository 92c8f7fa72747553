using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Ber
{
    /// <summary>
    /// RTF sablonra épülő riportok alapja. A sablon (RiportFileNev) [!#NÉV] mezőit a Letrehoz által
    /// felvett szöveges (Mezok, MezoHozzaad) és szám (MezoErtekek) értékek, végül a személy, a jogviszony
    /// és a vállalat alapadatai töltik ki; a ki nem töltött mező üres marad.
    /// </summary>
    public abstract class RTFRiportAlap
    {
        public string RiportFileNev { get; set; }
        public JOGVISZONY jogviszony;
        public SZEMELY szemely;
        public SZAMFEJT szamfejt;
        public VALLAL vallalat;

        /// <summary>Szöveges mezők; a nem létező mező értéke üres szöveg.</summary>
        public MezoSzovegek Mezok { get; } = new MezoSzovegek();
        /// <summary>A MezoHozzaad szöveges és a számított (decimal) mezők; a nem létező szám mező értéke 0.</summary>
        public MezoErtekTar MezoErtekek { get; } = new MezoErtekTar();

        public abstract void Letrehoz();

        public void MezoHozzaad(string nev, string ertek)
        {
            MezoErtekek.dict[nev] = ertek ?? "";
        }

        /// <summary>
        /// A szám mezőket szövegként a Mezok közé írja: tizedesjegy tizedesre, ezres tagolással, és
        /// nullaUres esetén a 0 érték üres marad.
        /// </summary>
        public void OsszegekDokumentumba(int tizedesjegy, bool ezresTagolas, bool nullaUres)
        {
            var nf = (NumberFormatInfo)CultureInfo.GetCultureInfo("hu-HU").NumberFormat.Clone();
            nf.NumberGroupSeparator = " ";
            foreach (var e in MezoErtekek.dict.Where(e => e.Value is decimal).ToList())
            {
                decimal d = Math.Round((decimal)e.Value, tizedesjegy, MidpointRounding.AwayFromZero);
                Mezok[e.Key] = nullaUres && d == 0 ? "" : d.ToString((ezresTagolas ? "#,0" : "0") + (tizedesjegy > 0 ? "." + new string('0', tizedesjegy) : ""), nf);
            }
        }

        /// <summary>A sablon szövege: a program mellett levő Riportok mappából, vagy a beágyazott erőforrásból.</summary>
        public static string SablonBetolt(string fileNev, bool kulsoFile = false)
        {
            string ut = kulsoFile && File.Exists(fileNev) ? fileNev : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Riportok", fileNev);
            if (File.Exists(ut)) return File.ReadAllText(ut, Encoding.GetEncoding(1250));
            var asm = typeof(RTFRiportAlap).Assembly;
            string res = asm.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith("." + fileNev, StringComparison.OrdinalIgnoreCase));
            if (res == null) throw new FileNotFoundException("Hiányzó riport sablon: " + fileNev);
            using (var r = new StreamReader(asm.GetManifestResourceStream(res), Encoding.GetEncoding(1250)))
                return r.ReadToEnd();
        }

        /// <summary>A sablon mezőinek kitöltése; az eredmény RTF szöveg. A mező értékében álló mezőt is kitölti.</summary>
        public string Kitolt(string sablon)
        {
            var alap = AlapMezok();
            const string minta = @"\[!#([^\]]+)\]";
            string Ertek(string nev)
            {
                string ertek;
                if (Mezok.ContainsKey(nev)) ertek = Mezok[nev];
                else if (MezoErtekek.dict.TryGetValue(nev, out object o)) ertek = o is decimal d ? d.ToString("#,0.##", CultureInfo.GetCultureInfo("hu-HU")) : o?.ToString();
                else alap.TryGetValue(nev, out ertek);
                return ertek ?? "";
            }
            return Regex.Replace(sablon, minta, m => RtfSzoveg(Regex.Replace(Ertek(m.Groups[1].Value), minta, b => Ertek(b.Groups[1].Value))));
        }

        /// <summary>A személy, a jogviszony és a vállalat adatai, amelyeket minden sablon használhat.</summary>
        protected virtual Dictionary<string, string> AlapMezok()
        {
            var d = new Dictionary<string, string>();
            VALLAL v = vallalat ?? szemely?.VALLAL ?? Adatbazis.DB?.vallalat;
            if (v != null)
            {
                d["CEGNEV"] = v.VNEV;
                d["CEGCIM"] = Segedeszkoz.TeljesCim(v);
                d["CEGADOSZAM"] = Segedeszkoz.AdoszamFormazasa(v.ADOSZAM);
                d["HELYSEG"] = v.HELYSEG;
                d["KELT"] = v.HELYSEG + ", " + DateTime.Today.ToString("yyyy.MM.dd.");
            }
            d["DATUM"] = DateTime.Today.ToString("yyyy.MM.dd.");
            d["EV"] = Globalis.szamfejtesiEv;
            SZEMELY s = szemely ?? jogviszony?.SZEMELY;
            if (s != null)
            {
                d["NEV"] = Segedeszkoz.TeljesNev(s, Segedeszkoz.NevTipus.Mostani);
                d["SZULNEV"] = Segedeszkoz.TeljesNev(s, Segedeszkoz.NevTipus.Szuletesi);
                d["ANYJANEVE"] = Segedeszkoz.TeljesNev(s, Segedeszkoz.NevTipus.Anyja);
                d["SZULHELY"] = s.SZULHELY;
                d["SZULIDO"] = s.SZULIDO?.ToString("yyyy.MM.dd.");
                d["ADOAZON"] = s.ADOAZON;
                d["TAJ"] = Segedeszkoz.TAJFormazas(s.TAJ);
                d["LAKCIM"] = Segedeszkoz.TeljesCim(s);
            }
            if (jogviszony != null)
            {
                d["BELEPES"] = jogviszony.BELEPES?.ToString("yyyy.MM.dd.");
                d["KILEPES"] = jogviszony.KILEPES?.ToString("yyyy.MM.dd.");
                d["FEOR"] = Segedeszkoz.AktualisFEOR(jogviszony);
                d["TELJES_RESZ"] = new Allando.MunkaidoTipus().KeresSzoveg(jogviszony.MUNKATR);
                d["HETI_MUNKAIDO"] = jogviszony.HETIMIDO.ToString("0.##", CultureInfo.GetCultureInfo("hu-HU"));
            }
            return d;
        }

        /// <summary>Szöveg RTF-be: \ { } védve, sortörés \par, nem ASCII karakter \uN?.</summary>
        public static string RtfSzoveg(string szoveg)
        {
            var sb = new StringBuilder();
            foreach (char c in szoveg.Replace("\r\n", "\n"))
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append("\\par ");
                else if (c > 127) sb.Append("\\u").Append((int)(short)c).Append('?');
                else sb.Append(c);
            }
            return sb.ToString();
        }

        public class MezoSzovegek : Dictionary<string, string>
        {
            public new string this[string nev]
            {
                get { return TryGetValue(nev, out string e) ? e : ""; }
                set { base[nev] = value; }
            }
        }

        public class MezoErtekTar
        {
            public Dictionary<string, object> dict = new Dictionary<string, object>();

            public decimal this[string nev]
            {
                get { return dict.TryGetValue(nev, out object o) && o is decimal d ? d : 0; }
                set { dict[nev] = value; }
            }
        }
    }
}
