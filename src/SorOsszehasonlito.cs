using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;

namespace Ber
{


    /// <summary>
    /// Összehasonlító osztály 
    /// 
    /// - megnézi, hogy a paraméterben adott két sor általános tulajdonságai egyeznek-e 
    /// - összehasonlítja a konstruktorban megadott bázis sort a hasonlítás metodósnak paraméterben kapott sorral 
    /// - a hasonlítást el lehetőség sor alapján csinálja   (Lehet egy elemű a tömb)
    /// </summary>
    class SorOsszehasonlito
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


        /// <summary>
        /// Every candidate is measured against this row. A candidate of another runtime type scores
        /// int.MaxValue.
        /// </summary>
        private EntityObject bazisSor;

        /// <summary>
        /// This is enumerated on every Hasonlit call, so a lazy sequence is evaluated again each
        /// time.
        /// </summary>
        private IEnumerable<EntityObject> valasztek;

        /// <summary>
        /// Egy választék sorral való hasonlítás eredménye
        /// </summary>
        public struct HasonlitasEredmeny
        {
            /// <summary>
            /// Number of differing fields, or int.MaxValue when the two rows are of different
            /// entity types.
            /// </summary>
            public int kulonbsegekSzama;
            public EntityObject sor;
            /// <summary>
            /// True only when a tipus was given and the name field of that master type matched.
            /// </summary>
            public bool AzonosNevu;
        }

        /// <summary>
        /// Struktúra az eredmeny megjelenítéséhez
        /// </summary>
        public struct KulonbegMegjelenit
        {
            public string OszlopNev;
            public string BazisOszlopErtek;
            public string LehetosegOszlopErtek;
            public bool Egyezik;
        }


        /// <summary>
        /// A választékban megadott sor lesz eredetileg összemérve
        /// </summary>
        /// <param name="BazisSor">összehasonlítás alapja lévő sor</param>
        /// <param name="Valasztek">Választékban levő sorok</param>
        public SorOsszehasonlito(EntityObject BazisSor, List<EntityObject> Valasztek)
        {
            this.bazisSor = BazisSor;
            this.valasztek = Valasztek;
        }

        public SorOsszehasonlito(EntityObject BazisSor, IEnumerable<EntityObject> Valasztek)
        {
            this.bazisSor = BazisSor;
            this.valasztek = Valasztek;
        }

        public SorOsszehasonlito(EntityObject BazisSor, EntityObject ValasztekSor)
        {
            this.bazisSor = BazisSor;
            // A single candidate is wrapped in a one-element list, so Hasonlit still returns a
            // list.
            this.valasztek = new List<EntityObject> { ValasztekSor };
        }

        /// <summary>
        /// Hasonlít és visszaadja a különbségek számát
        /// </summary>
        /// <param name="KodKulonbsegSzamit">
        /// true-nál a törzs kod számít különbséget 
        /// false-nál nem számít bele  
        /// </param>
        /// <returns></returns>
        public List<HasonlitasEredmeny> Hasonlit(bool KodKulonbsegSzamit = true, Allando.TorzsTipus? tipus = null)
        {
            var eredmenyek = new List<HasonlitasEredmeny>();
            // Overwritten by every SorHasonlit call through its out parameter.
            bool nevEgyezik = false;
            foreach (var v in valasztek)
            {
                var kulonbseg = SorHasonlit(bazisSor, v, out nevEgyezik, KodKulonbsegSzamit, tipus);
                var eredmeny = new HasonlitasEredmeny()
                {
                    kulonbsegekSzama = kulonbseg,
                    sor = v,
                    AzonosNevu = nevEgyezik
                };
                eredmenyek.Add(eredmeny);
            }
            // Rows with the same name come first whatever their difference count, then rows with
            // the fewest differences. For example, a same-name row with 5 differences comes before
            // another row with 1. The sort is stable, so ties keep their input order.
            return eredmenyek.OrderByDescending(e => e.AzonosNevu).ThenBy(e => e.kulonbsegekSzama).ToList();
        }

        /// <summary>
        /// Két sor összehasonlítása 
        /// </summary>
        /// <param name="bazis">Összehasonlítás alapja niygen EntitiObject</param>
        /// <param name="lehetoseg">Összehasonlított nygen EntitiObject</param>
        /// <param name="KodKulonbsegSzamit">
        /// true-nál a törzs kod számít különbséget 
        /// false-nál nem számít bele  
        /// </param>
        /// <returns>Különbségek száma</returns>
        public static int SorHasonlit(EntityObject bazis, EntityObject lehetoseg, out bool nevEgyezik, bool KodKulonbsegSzamit, Allando.TorzsTipus? tipus)
        {
            List<KulonbegMegjelenit> kulonbsegLista = new List<KulonbegMegjelenit>();
            // KellEredmeny is false, so nothing is added to this list and it is discarded.
            return SorHasonlit(bazis, lehetoseg, ref kulonbsegLista, false, out nevEgyezik, KodKulonbsegSzamit, tipus);
        }

        /// <summary>
        /// Két sor összehasonlítása internal!!!
        /// </summary>
        /// <param name="bazis">Összehasonlítás alapja niygen EntitiObject</param>
        /// <param name="lehetoseg">Összehasonlított nygen EntitiObject</param>
        /// <param name="kulonbsegLista">
        /// Szükség esetén itt adünk vissza egy listát a lényeges mezőkről 
        /// </param>
        /// <param name="KellEredmeny">Ha nincs szükségünk a kimenetre ezt állítjuk false-ra</param>
        /// <param name="KodKulonbsegSzamit">
        /// true-nál a törzs kod számít különbséget 
        /// false-nál nem számít bele  
        /// </param>
        /// <returns>Különbségek száma</returns>
        private static int SorHasonlit(EntityObject bazis, EntityObject lehetoseg, ref List<KulonbegMegjelenit> kulonbsegLista, bool KellEredmeny, out bool nevEgyezik, bool KodKulonbsegSzamit, Allando.TorzsTipus? tipus = null)
        {
            int result = 0;

            // These stay empty when tipus is null. No property then matches them, so the code
            // discount and the name flag never apply.
            string TorzsKodMezo = "";    //ebben elmentjük a kod mezőt 
            string TorzsNevMezo = "";    // Pl ez a "POTNEV"  
            nevEgyezik = false; //hogyha azonos nevű, akkor csak ezt a jelzést adjuk vissza, nem számítjuk bele a szóródásba
            
            if (tipus != null)
            {
                string srtFejlec;
                string strKodMezoNev;
                string strNevMezoNev;
               
                TorzsInformacio((Allando.TorzsTipus)tipus,out srtFejlec, out strKodMezoNev, out strNevMezoNev);
                TorzsKodMezo = strKodMezoNev;
                TorzsNevMezo = strNevMezoNev;
            }


            Type bazisType = bazis.GetType();
            Type lehetosegType = lehetoseg.GetType();
            
            // Different types count as maximally different, so such rows sort last among rows
            // without a matching name.
            if (bazisType != lehetosegType)
            {
                return int.MaxValue;
            }

            foreach (PropertyInfo pi in bazisType.GetProperties(
                BindingFlags.Instance
                | BindingFlags.Public            // csak publikus tulajdonságok 
                | BindingFlags.GetProperty |
                BindingFlags.SetProperty |
                BindingFlags.DeclaredOnly))        // csak a típusban deklarált tulajdonságok 
            {
                //Azokat a mezőket vizsgáljuk csak amelyek (le van kérdezve)
                if (
                    ((pi.PropertyType.IsGenericType) && (pi.PropertyType.GetGenericTypeDefinition() == typeof(EntityReference<>)))
                    ||
                    ((pi.PropertyType.IsGenericType) && (pi.PropertyType.GetGenericTypeDefinition() == typeof(EntityCollection<>)))
                   )
                {
                    // Navigation properties are skipped, so related rows are neither compared nor
                    // loaded.
                    continue;
                }
                if (pi.PropertyType.IsSubclassOf(typeof(EntityObject)) ||
                    pi.Name == "MODDATE" || pi.Name == "MODNEV" || pi.Name == "VAzon" ||
                    pi.Name == "NevAngol" || pi.Name == "NevNemet" || pi.Name == "NevXNyelv")
                {
                    // Entity-typed properties and these named fields never count as differences
                    // and never appear in the display list.
                    continue;
                }
                if (!pi.CanRead)
                {
                    continue;
                }


                //pontosan ugyan azzal a névvel keresek egy property-t a másik példányban is
                PropertyInfo pib = lehetosegType.GetProperty(pi.Name);

                if (pib == null)
                {
                    result++;
                }

                object bazisValue = pi.GetValue(bazis, null);
                object lehetosegValue = pib.GetValue(lehetoseg, null);

                //!!! BOOL  hasonlítás !!!!
                if (pi.PropertyType == typeof(bool?))
                {
                    //Check to see if the values are false or null
                    if ((((bool?)bazisValue) == null && ((bool?)lehetosegValue) == false) ||
                        (((bool?)bazisValue) == false && ((bool?)lehetosegValue) == null))
                    {
                        // Reaching here means one side is null and the other is false. This counts
                        // as equal: it is recorded as matching and not counted. True against null
                        // goes on to the general comparison and counts.
                        if (KellEredmeny)
                        {
                            kulonbsegLista.Add(SorKulonbegMegjelenit(pi, bazisValue, pib, lehetosegValue, true));
                        }
                        continue; // kilépünk ebből az iteációtól 
                    }
                }

                //!!! decimal hasonlítás !!!!
                if (pi.PropertyType == typeof(decimal?))
                {
                    //a null és a 0 egyezőnek számít
                    if ((((decimal?)bazisValue) == null && ((decimal?)lehetosegValue) == 0) ||
                         (((decimal?)bazisValue) == 0 && ((decimal?)lehetosegValue) == null))
                    {
                        // Reaching here means one side is null and the other is 0, for example
                        // null against 0.00. This counts as equal. Null against 5 goes on and
                        // counts.
                        if (KellEredmeny)
                        {
                            kulonbsegLista.Add(SorKulonbegMegjelenit(pi, bazisValue, pib, lehetosegValue, true));
                        }
                        continue;
                    }
                }

                //Ez a rész szokásos összehasonlitás (NOT BOOLEAN && NOT DECIMAL)
                if ((bazisValue == null && lehetosegValue != null) ||
                     (bazisValue != null && (!bazisValue.Equals(lehetosegValue))))
                {
                    // Values are compared with Equals on the boxed values, and both null counts as
                    // equal.
                    result++;

                    if (!KodKulonbsegSzamit)
                    {
                        //levonjuk egyet, ha az a törzs kodmezŐ 
                        if ((tipus != null) && (pi.Name == TorzsKodMezo))
                        {
                            // When code differences must not count, the increment is undone only
                            // for the code field. For example, 2 differing fields including the
                            // code give 1. The field is still listed as differing.
                            result--;
                        }
                    }

                    if (KellEredmeny)
                    {
                        kulonbsegLista.Add(SorKulonbegMegjelenit(pi, bazisValue, pib, lehetosegValue, false));
                    }
                }
                else
                {
                    if (tipus != null && pi.Name == TorzsNevMezo)
                    {
                        // Set only when the name field is equal. Equality of any other field does
                        // not affect it.
                        nevEgyezik = true;
                    }
                    
                    if (KellEredmeny)
                    {
                        kulonbsegLista.Add(SorKulonbegMegjelenit(pi, bazisValue, pib, lehetosegValue, true));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Különbség lista összeállítása
        /// '2 sor összehasonlítása, és ahol különbség mutatkozik a 2 között ott a vissazatérő listában vissazdoligk a változott sor nevét, a bázis érétket és a lehetőség értének  
        /// </summary>
        /// <param name="bazis"></param>
        /// <param name="lehetoseg"></param>
        /// <returns></returns>
        public static List<KulonbegMegjelenit> SorKulonbsegMegjelenit(EntityObject bazis, EntityObject lehetoseg)
        {
            List<KulonbegMegjelenit> kulonbsegLista = new List<KulonbegMegjelenit>();
            bool nevEgyezik;
            // tipus is left at null here, so the code always counts and the name flag is never
            // set. Every compared property gets an entry, whether it matches or not.
            SorHasonlit(bazis, lehetoseg, ref kulonbsegLista, true, out nevEgyezik,true);
            return kulonbsegLista;
        }


        /// <summary>
        /// Megjelenítésre alkalmas struktúrába rendezzük propertyinfokat és azok értéékét 
        /// </summary>
        /// <param name="bazis">pi tulajdonság a listában (ez letisben van pirostal)</param>
        /// <param name="bazisErtek">pi értéke</param>
        /// <param name="lehetoseg">pib tulajdonság a listában (ez letisben van zölddel)</param>
        /// <param name="lehetosegErtek">pib értéke</param>
        /// <param name="egyezik">Tulajdonság vizsgálat eredménye Ha true akkor zöld betűs, ha false akkor piros</param>
        /// <returns></returns>
        private static KulonbegMegjelenit SorKulonbegMegjelenit(PropertyInfo bazis, object bazisErtek, PropertyInfo lehetoseg, object lehetosegErtek, bool egyezik)
        {
            KulonbegMegjelenit k = new KulonbegMegjelenit();
            // Falls back to the property name when no display name is defined.
            if (HosszuOszlopNev.ContainsKey(bazis.Name))
            {
                k.OszlopNev = HosszuOszlopNev[bazis.Name];
            }
            else
            {
                k.OszlopNev = bazis.Name;

            }
            k.BazisOszlopErtek = MezoMegjelenit(bazisErtek);
            k.LehetosegOszlopErtek = MezoMegjelenit(lehetosegErtek);
            k.Egyezik = egyezik;
            return k;
        }


        /// <summary>
        /// Megjelenítési forma biztosítása a mező értékének
        /// </summary>
        /// <param name="ertek"></param>
        /// <returns></returns>
        private static string MezoMegjelenit(object ertek)
        {
            if (ertek == null)
            {
                // Null is shown as empty text, so null and an empty string look the same.
                return "";
            }
            // A non-null boxed bool? is a plain bool, so nullable values land here too. The same
            // holds for the other nullable checks below.
            if (ertek is bool)
            {
                bool b = (bool)ertek;
                if (!b)
                {
                    return "NEM";
                }
                else
                {
                    return "IGEN";
                }
            }

            if (ertek is decimal || ertek is decimal?)
            {
                return ((decimal)ertek).toStringHu();
            }

            if (ertek is int || ertek is int?)
            {
                // The int is converted to decimal so the Hungarian formatter can be used with zero
                // decimals.
                return ((decimal)(int)ertek).toStringHu(0,0);
            }

            if (ertek is short || ertek is short?)
            {
                return ((decimal)(short)ertek).toStringHu(0,0);
            }

            if (ertek is DateTime || ertek is DateTime?)
            {
                return ((DateTime)ertek).toStringSpecHu();
            }
            return ertek.ToString();
        }

        //Visszadja a törzsszerkezetű tábla kod mezőjének értékét
        public static int TorzsKod(EntityObject sor, Allando.TorzsTipus tipus)
        {
            string srtFejlec;
            string KodMezoNev;
            string strNevMezoNev;
            TorzsInformacio(tipus, out srtFejlec, out KodMezoNev, out strNevMezoNev);

            // Uses the same property filter as the comparison, so only properties declared on the
            // entity type itself are found.
            var KodProp = sor.GetType().GetProperties(
                BindingFlags.Instance
                | BindingFlags.Public            // csak publikus tulajdonságok 
                | BindingFlags.GetProperty |
                BindingFlags.SetProperty |
                BindingFlags.DeclaredOnly).FirstOrDefault(p => p.Name == KodMezoNev);
            
            if (KodProp != null)
            {
                object s = KodProp.GetValue(sor, null);
                // Returns 0 when the type has no code field, the property is missing, or the value
                // is null or not an int. So 0 also means "no code".
                if (s != null && s is int)
                {
                    return (int)s;
                }
            }
            return 0;
        }


        //Visszadja fejléc szövegét és a hasonlításhoz szükséges PropertyInfók első elemét
        //(Ezekkel a képernyőjön fejlécet tudunk feltölteni, a KodMezoNev és nevMezoNev  meg az egyezések számításhoz kell) 
        public static void TorzsInformacio(Allando.TorzsTipus tipus, out string fejLec, out string kodMezoNev, out string nevMezoNev )
        {
            // Unlisted types leave all three outputs empty, which turns off the code and name
            // handling in SorHasonlit.
            fejLec = "";
            kodMezoNev = "";
            nevMezoNev = "";
            switch (tipus)
            {
                case Allando.TorzsTipus.Berpotlek:
                    fejLec = "Bérpótlék";
                    kodMezoNev = "POTAZON";
                    nevMezoNev = "POTNEV";
                    break;
                case Allando.TorzsTipus.NemRendszeresJovedelem:
                    fejLec = "Nem rendszeres jövedelem";
                    kodMezoNev = "NEMRAZ";
                    nevMezoNev = "NEMRNEV";
                    break;
                case Allando.TorzsTipus.EgyebJuttatas:
                    fejLec = "Egyéb juttatás";
                    kodMezoNev = "EGYEBAZ";
                    nevMezoNev = "EGYEBNEV";
                    break;
                case Allando.TorzsTipus.Levonas:
                    fejLec = "Levonás";
                    kodMezoNev = "LEVAZON";

                    nevMezoNev = "LEVNEV";
                    break;
                case Allando.TorzsTipus.TBellatas:
                    fejLec = "TB ellátás";
                    kodMezoNev = "ELLAZON";
                    nevMezoNev = "ELLNEV";
                    break;
                case Allando.TorzsTipus.Biztosito:
                    fejLec = "Biztosítók adatai";
                    kodMezoNev = "Azon";
                    nevMezoNev = "Nev";
                    break; 
                default:
                    break;
            }
            
        }

        #region Rövid oszlopnevek

        /// <summary>
        /// Keys are property names. The code and name fields of the different master types share
        /// "Kód" and "Megnevezés".
        /// </summary>
        private static readonly Dictionary<string, string> HosszuOszlopNev = new Dictionary<string, string>
            {
            {"EGYEBAZ", "Kód"},
            {"EGYEBNEV", "Megnevezés"},
            {"ADLAPSOR", "Kilépő adatlap sor"},
            {"SZOCHOKOT", "Szocho. köteles"},
            {"NYJKOT", "Nyugdíjjárulék-köteles"},
            {"TAPIGNR", "Rendszeres"},
            {"EUHKOT", "Juttatások utáni szoc.hj.adó köteles"},
            {"EUH14KOT", "Magánszemélytől levonandó szoc.hj.adó köteles"},
            {"SZJAMerteke", "SZJA mértéke"},
            {"LevonhatoSzazalek", "Bevételből levonható %"},
            {"LevonhatoFT", "Bevételből levonható Ft"},
            {"LevonhatoEUR", "Bevételből levonható Euró"},
            {"HaviBerenKivuli", "Havi (vagy éves)"},
            {"KifizetendoOsszegben", "Kifizetendő összegben megjelenik"},
            {"SzamitasiMod", "Számítási mód"},
            {"BerenKivuliErthatFT", "Béren kívüli értékhatár Ft"},
            {"BerenKivuliErthatSzaz", "Béren kívüli értékhatár %"},
            {"N08Sor", "08-as nyomtatvány sor"},
            {"NemEredmenyezFoglalk", "Nem eredményez foglalkoztatást"},
            {"LevonasAlapja", "Levonás alpaja"},
            {"TermeszetbeniTipus", "Természetbeni típus"},
            {"OstermeloiTevekenysegre", "Őstermelői tevékenységre"},
            {"Biztosito", "Biztosító"},
            {"EUROradij", "EUR óradíj"},
            {"SzochjJuttatasokUtaniMunkaltatoKoteles", "Juttatások utáni szocho"},
            {"SzochjMaganszemelyKoteles", "Magánszemélyt terhelő szocho"},
            {"POTAZON", "Kód"},
            {"POTNEV", "Megnevezés"},
            {"POTLJELL", "Jelleg"},
            {"TAVDIJBA", "Távolléti díjba beszámít"},
            {"TULORABA", "Túlóra alapjába beszámít"},
            {"EUTUL48", "Eü. dolgozók 48 óra feletti túlórájába beszámít"},
            {"POTMOD", "Számítási mód"},
            {"POTSZORZO", "Szorzó"},
            {"NEMRAZ", "Kód"},
            {"NEMRNEV", "Megnevezés"},
            {"EBKOT", "Egészségbiztosítási járulék köteles"},
            {"NEMRJELL", "Jelleg"},
            {"Anyak4GyermekNEMErvenyesitheto", "4 gyermek/25 év alatti /30 év alatti anyák kedvezmény NEM érvényesíthető"},
            {"TbJarulekKoteles", "Tb járulékköteles"},
            {"LEVAZON", "Kód"},
            {"LEVNEV", "Megnevezés"},
            {"BRUNET", "Ha százalékban van megadva a levonás, a számítás alapja (B/N/K)"},
            {"ADOACSOKK", "Adóalapot csökkenti"},
            {"KIFKORLAT", "Levonás után a kifizetendő összeg nem lehet kevesebb a Vht. 62. §-ban meghatározottnál"},
            {"BIRVEGZ", "Kilépéskor rákerül a tartozásigazolásra"},
            {"Vht63szerint", "200 e Ft felett korlátlan levonás"},
            {"ELLAZON", "Kód"},
            {"ELLNEV", "Megnevezés"},
            {"ELLNYJ", "Nyugdíjjárulék-köteles"},
            {"ELLADO", "SZJA-köteles"},
            {"BEVKOD", "Bevallás kód"},
            {"TAVOKAZON", "Kapcsolódó távollét kód"},
            {"EBJHSOR", "A havi jelentés melyik sorába"},
            {"TAPPJELL", "Táppénz jellege"},
            {"BevallasKod", "Új bevallás kód"}
            };

        #endregion
    }
}
