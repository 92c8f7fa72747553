using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace Ber
{

    internal class TagoltUtalas
    {
        //az átutalandó elrmek
        protected List<Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;

        // A tagolt sorokat író többi banki formátum ezeket állítja: az állomány kiterjesztése és
        // névutótagja, a fejléc bizonylatszáma és az esedékesség (ha van, minden sor dátuma).
        protected string Kiterjesztes = ".csv";
        protected string Utotag = "";
        protected string Bizonylatszam = "";
        protected DateTime? Esedekes;

        //konstruktor
        public TagoltUtalas(List<Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        { 
            this.Atutalandok = atutalandok;
        }

        /// <summary>
        /// Elkészíti a tagolt átutalás állományát megadott könyvtárba 
        /// </summary>
        public string Elkeszit(string MentesiUtvonal)
        {
            // An empty list returns an empty string and writes no file.
            var elem1 = Atutalandok.FirstOrDefault() ;
          
            if (elem1 == null)
            {
                return ""; 
            }
        
            // The first item's payer account is used as the source account for every row, with the
            // dashes removed.
            string terheloSzamla = elem1.FizetoSzamlaszamFormazott.Replace("-",""); 

            //a keresett állomány fejlécével kezdünk
            List<string> sorsok = new List<string>();

            sorsok.Add("Atutalas " + Bizonylatszam + ",,,,,,,");
            sorsok.Add("Forrásszámla,Célszámla,Kedvezményezett neve,Összeg,Dátum,Közlemény1,Közlemény2,Közlemény3");
            //végigmegyünk az átutalandó sorokon      
            foreach (var elem in Atutalandok)
            {
                string sor = Segedeszkoz.BankszamlaszamFormazas(terheloSzamla,false,false) + ","; //forrás IBAN
                sor = sor + elem.KedvSzamlaszamFormazott.Replace(" ","") + ","; //cél IBAN
                sor = sor + ("\"" + elem.Kedvezmenyezett.Left(32) + "\","); //kedvezményzett
                // The cast truncates the amount, for example 1234.99 becomes 1234.
                sor = sor + ((int)elem.Osszeg) + ","; // összeg ForintÁrban de még IBAN szabvány miatt String formátumban
                // Items without a date use the current payroll date.
                sor = sor + ((Esedekes ?? elem.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyy.MM.dd")) + ","; //megbizás dátuma nem IBAN szabványszierinti az MNB szerinti
                
                //  ELLÁTÓ  (Közlemény1)
                sor = sor + ("\"" + elem.Kozlemeny.Left(32) + "\","); 

                //FIZETENDŐ  (Közlemény2)
                if (elem.Kozlemeny.Length > 32)
                {
                   // Kozlemeny is split into three 32-character slices. For example, 70 characters
                   // give 0–31, 32–63 and 64–69. Anything past 96 characters is dropped.
                   sor = sor +  ("\"" + elem.Kozlemeny.Substring(32).Left(32) + "\","); 
                }
                else
                {
                    sor = sor + "\"\",";
                }

                //TB SZÁM
                if (elem.Kozlemeny.Length > 64)
                {
                   sor = sor + ("\"" + elem.Kozlemeny.Substring(64).Left(32) + "\""); 
                }
                else
                {
                    sor = sor + "\"\"";
                }

                sorsok.Add(sor);
            }

            // The name is fixed per company and payroll date, so a later run on the same day
            // overwrites the file (FileMode.Create).
            string fileNev = "atutalas_" + Globalis.AktualisVAzon + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + Utotag + Kiterjesztes;
            Ment(Path.Combine(MentesiUtvonal, fileNev), sorsok);
            return Path.Combine(MentesiUtvonal, fileNev);
        }


        /// <summary>
        /// Kimentjük a csv-t  
        /// </summary>
        /// <param name="TeljesFileNev">Teljes fileNév</param>
        /// <param name="sorok">Sorok</param>
        /// <returns></returns>
        private bool Ment(string TeljesFileNev, List<string> sorok)
        {
            try
            {
                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx()))
                {
                    Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());
                }

                using (FileStream fs = new FileStream(TeljesFileNev, FileMode.Create))
                {
                    // ISO-8859-2 keeps Hungarian letters as single bytes. Lines end with an
                    // explicit CRLF regardless of the platform default.
                    using (StreamWriter writer = new StreamWriter(fs, System.Text.Encoding.GetEncoding("ISO-8859-2")))
                    {
                        foreach (string sor in sorok)
                        {
                            writer.Write(sor);
                            writer.Write('\r');
                            writer.Write('\n');
                        }
                    }
                }
            }
            catch
            {
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
                return false;
            }
            return true;

        }
    }
}
