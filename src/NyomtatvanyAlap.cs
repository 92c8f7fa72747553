using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Ber.Model.Nyomtatvanyok;

namespace Ber
{
    /// <summary>
    /// Az ÁNYK-ba importálható nyomtatványok közös alapja: mezők feltöltése a nyomtatványba,
    /// hibalista, dátum- és kódformák, mentés ÁNYK importállományba.
    /// </summary>
    public abstract class NyomtatvanyAlap
    {
        public enum BevallasTipus { eredeti, helyesbites, onellenorzes, helyesbitesESOnellenorzes }

        public BevallasTipus Tipus { get; set; }

        public nyomtatvanyok Nyomtatvanyok = new nyomtatvanyok();
        public List<nyomtatvany> nyomtatvanyLista = new List<nyomtatvany>();

        public List<string> hibaLista = new List<string>();
        public List<string> HibaLista => hibaLista;
        public List<string> FigyelmeztetsLista { get; } = new List<string>();

        /// <summary>
        /// A nyomtatvány összeállítása; a hibák számát adja vissza.
        /// </summary>
        public abstract int Letrehoz();

        /// <summary>
        /// ÁNYK dátumforma (ééééhhnn); a DateTime.MinValue üres, ha uresHaNincs.
        /// </summary>
        public static string datumforma(DateTime datum, bool uresHaNincs = true)
        {
            if (uresHaNincs && datum == DateTime.MinValue) return "";
            return datum.ToString("yyyyMMdd");
        }

        public static string datumforma(DateTime? datum, bool uresHaNincs = true)
        {
            return datum == null ? "" : datumforma(datum.Value, uresHaNincs);
        }

        /// <summary>
        /// Az ezer forintra kerekített és a forintos összeg különbsége forintban, 0 esetén üres.
        /// </summary>
        public static string EzresKerekitesKulonbseg(decimal ezer, decimal forint)
        {
            decimal kulonbseg = Math.Round(ezer * 1000 - forint, 0, MidpointRounding.AwayFromZero);
            return kulonbseg == 0 ? "" : kulonbseg.ToString("0");
        }

        /// <summary>
        /// A NEBIH tevékenységazonosító számjegyei, elválasztók nélkül.
        /// </summary>
        public static string NEBIHAzonKonvertal(string azonosito)
        {
            return azonosito == null ? "" : new string(azonosito.Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// A biztosítási jogviszony minőségének kódja a számfejtésből.
        /// </summary>
        public static string AlkalmazasMinosegeKod(SZAMFEJT sz)
        {
            return sz.AlkMinAzonosito ?? "";
        }

        /// <summary>
        /// A kitöltött mezők átírása a nyomtatványba (mezo eazon = címke, az 1. lapon túli lapokon
        /// "_lapszám" utótaggal); kellHiba esetén a fejléc azonosítóinak hiánya hiba.
        /// </summary>
        public void NyomtatvanybaFeltolt(ref nyomtatvany ny, ref NyomtatvanyElemDictionary elemek, SZEMELY szemely = null, bool kellHiba = true)
        {
            ny.mezok = elemek.KitoltottElemek
                .Select(e => new mezo { eazon = e.Lap <= 1 ? e.Cimke : e.Cimke + "_" + e.Lap.ToString("D3"), Value = e.Value })
                .ToArray();

            adozo a = ny.nyomtatvanyinformacio?.adozo;
            if (kellHiba && a != null && string.IsNullOrEmpty(a.nev) && string.IsNullOrEmpty(a.adoszam) && string.IsNullOrEmpty(a.adoazonosito))
                hibaLista.Add((szemely == null ? "" : szemely.VEZNEV + " " + szemely.UTONEV + ": ") +
                    "Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
        }

        /// <summary>
        /// A nyomtatványok mentése ÁNYK importállományba; üres szöveg, ha sikerült, különben a hiba.
        /// </summary>
        public string LemezreMent(string fileNev)
        {
            try
            {
                string mappa = Path.GetDirectoryName(fileNev);
                if (!string.IsNullOrEmpty(mappa)) Directory.CreateDirectory(mappa);
                Nyomtatvanyok.nyomtatvany = nyomtatvanyLista.ToArray();
                Nyomtatvanyok.abev.hibakszama = hibaLista.Count;
                Nyomtatvanyok.abev.programnev = System.Windows.Forms.Application.ProductName;
                using (StreamWriter sw = new StreamWriter(fileNev, false, new UTF8Encoding(false)))
                    new XmlSerializer(typeof(nyomtatvanyok)).Serialize(sw, Nyomtatvanyok);
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba a nyomtatvány mentése közben!", ex);
                return ex.Message;
            }
            return "";
        }
    }
}
