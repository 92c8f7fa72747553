/*
 * Holds shared constants for the Szamfejtes payroll class: a list of country codes, four lists
 * that group employment-type codes into categories matching the Tipus enum, and a struct for
 * per-day hour and amount details. It also holds a helper that raises a base amount to a monthly
 * minimum, reduced pro rata when there are unpaid absence days.
 */
using log4net;
using Ber.Properties;
using Ionic.Zip;
using Microsoft.Win32;
using Newtonsoft.Json;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf.IO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        /// <summary>
        /// A single logger is shared by every instance, named after the declaring type.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public readonly static List<string> szomszedosEsEGTOrszagok = new List<string>() {
             "", "040", "056", "100", "196", "203",
             "208", "826", "233", "246", "250", "300",
             "528", "191", "372", "352", "616", "428",
             "438", "440", "442", "348", "470", "276",
             "578", "380", "620", "642", "724", "756",
             "752", "688", "703", "705", "804" };

        /// <summary>
        /// Each category list holds the employment-type codes that belong to one Tipus value.
        /// </summary>
        public readonly static List<string> AlkalmazottJellegek = new List<string>()
        {
            Allando.FoglalkoztatasJellege.Alkalmazott2,
            Allando.FoglalkoztatasJellege.Bedolgozo7,
            Allando.FoglalkoztatasJellege.SzakmunkasTanulo3,
            Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4
        };

        public readonly static List<string> EgyebJellegek = new List<string>()
        {
            Allando.FoglalkoztatasJellege.Egyeb5
        };

        public readonly static List<string> EgyszerusitettJellegek = new List<string>()
        {
            Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6
        };

        public readonly static List<string> VallakozoJellegek = new List<string>()
        {
            Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1
        };

        public enum Tipus { Vallalkozo, Alkalmazott, Egyeb, Egyszerusitett }


        /// <summary>
        /// Returns the larger of alap and the monthly minimum from Allando. When there is absence,
        /// the minimum is first scaled by the days worked. If the absence days exceed the month's
        /// length, the scaled minimum turns negative and alap is returned.
        /// </summary>
        private decimal Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(decimal alap)
        {
            decimal legalabbMinFM = Allando.AlklamazottMinimumJArulekAlap(honap);

            if (!NincsTavollet())
            {
                // Counts unpaid absence records whose TAVOKAZ is not 2 or 10. Each record uses its
                // manual day count if set, else NapokSzama, else 0.
                decimal tavollettNapokSzama = szDB.SZTAVOL.Where(s => s.FIZETETT == false && s.TAVOKAZ != 2 && s.TAVOKAZ != 10).Sum(s => s.KeziNapokSzama ?? s.NapokSzama ?? 0);
                tavollettNapokSzama += KiesoNapokSzama();
                // The divisor is always 30, whatever the month's length. For example, with a
                // minimum M in a 31-day month with 6 absence days, the result is M/30*25.
                if (tavollettNapokSzama != 0) legalabbMinFM = (legalabbMinFM / 30) * ((decimal)Segedeszkoz.HonapVege(honap).Day - tavollettNapokSzama);
            }
            
            return Math.Max(alap, legalabbMinFM);
        }

        public struct NapokOrakReszlet
        {
            public DateTime Datum;
            public decimal Ora;
            public decimal EgyediOra;
            public decimal Osszeg;
            public decimal EgyediOsszeg;
            public bool Tavollet;

            /// <summary>
            /// The besztasNelkuliOsszeg argument is stored in the EgyediOsszeg field.
            /// </summary>
            public NapokOrakReszlet(DateTime datum, decimal ora, decimal egyediOra, decimal osszeg, decimal besztasNelkuliOsszeg, bool tavollet)
            {
                Datum = datum;
                Ora = ora;
                EgyediOra = egyediOra;
                Osszeg = osszeg;
                EgyediOsszeg = besztasNelkuliOsszeg;
                Tavollet = tavollet;
            }
        }
    }
}
