/*
 * Turns a list of AtutalandoElem transfers into a comma-separated file with a fixed header row.
 * Elkeszit maps each item to an UtalsSor with HUF currencies and a person recipient type. It
 * builds the file name from the current company ID and payroll date, then hands the rows to Ment
 * for writing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using static Ber.CustomControls.AtutalasiMegbizasControl;
using ClassExtensions;

namespace Ber
{
    internal class WiseUtalas
    {
        List<AtutalandoElem> Atutalandok;
        public WiseUtalas(List<AtutalandoElem> atutalandok)
        {
            this.Atutalandok = atutalandok;
        }

        public string Elkeszit(string MentesiUtvonal)
        {
            List<UtalsSor> utalasSorok = new List<UtalsSor>();
            foreach (AtutalandoElem elem in Atutalandok)
            {
                UtalsSor eleme = new UtalsSor();
                eleme.name = elem.Kedvezmenyezett;
                eleme.recipientEmail = "";
                eleme.paymentReference = elem.Kozlemeny;
                eleme.receiverType = "PERSON";
                eleme.amountCurrency = "source";
                // The int cast drops any fraction before ".00" is appended, so 12345.67 is written
                // as "12345.00".
                eleme.amount = ((int)elem.Osszeg).ToString() + ".00";
                eleme.sourceCurrency = "HUF";   // kötelező paraméternek tűnik
                eleme.targetCurrency = "HUF";   // kötelező paraméternek tűnik
                // Hyphens and spaces are removed, so only the bare account digits and letters
                // remain.
                eleme.accountNumber = elem.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ","");
                utalasSorok.Add(eleme);
            }
            
            // The name follows the pattern Wise_utalas_<formatted company ID>_<yyyyMMdd>.csv. A
            // second export for the same company and date overwrites the first, because Ment opens
            // the file with FileMode.Create.
            string nev = "Wise_utalas_" + Segedeszkoz.VAzonMegjelenitFormara(Globalis.AktualisVAzon) + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".csv";
            Ment(Path.Combine(MentesiUtvonal, nev), utalasSorok);
            return Path.Combine(MentesiUtvonal, nev);
        }


        struct UtalsSor {
            public string name;
            public string recipientEmail;
            public string paymentReference;
            public string receiverType;
            public string amountCurrency;
            public string amount;
            public string sourceCurrency;
            public string targetCurrency;
            public string accountNumber;
        }

        /// <summary>
        /// Writes UTF-8 without a byte order mark, with "\n" line ends, and every value wrapped in
        /// double quotes. Errors are shown in a message box rather than thrown.
        /// </summary>
        bool Ment(string TeljesFileNev, List<UtalsSor> sorok)
            
        {
            try
            {
                // Makes sure the target folder exists before the file stream is opened.
                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx()))
                {
                    Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());
                }

                using (FileStream fs = new FileStream(TeljesFileNev, FileMode.Create))
                {
                    using (StreamWriter outfile = new StreamWriter(fs, new System.Text.UTF8Encoding(false)))
                    {
                        outfile.Write("name,recipientEmail,paymentReference,receiverType,amountCurrency,amount,sourceCurrency,targetCurrency,accountNumber");
                        outfile.Write('\n');
                        foreach (UtalsSor sor in sorok)
                        {
                            outfile.Write("\"" + sor.name + "\",");
                            outfile.Write("\"" + sor.recipientEmail + "\",");
                            outfile.Write("\"" + sor.paymentReference + "\",");
                            outfile.Write("\""+sor.receiverType + "\",");
                            outfile.Write("\"" + sor.amountCurrency + "\",");
                            outfile.Write("\"" + sor.amount + "\",");
                            outfile.Write("\"" + sor.sourceCurrency + "\",");
                            outfile.Write("\"" + sor.targetCurrency + "\",");
                            outfile.Write("\"" + sor.accountNumber + "\"");
                            outfile.Write('\n');
                        }
                    }
                }
            }
            catch
            {
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
            }

            return true;
        }

    }
}
