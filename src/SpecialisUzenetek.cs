/*
 * Runs one-time upgrade steps that apply to every company, each gated by the counter
 * UtolsoLekezeltUzenetSzama on the first VERZIO row. CegfuggetlenUzenetek calls the four steps in
 * sequence. Each step re-reads the counter and returns when it is already above that step's
 * threshold. Otherwise it sets the counter to its own number and does its work inside a
 * transaction opened on the DbForintBer connection, with the hourglass shown. The work ends with
 * DB.SaveDB and Commit, and any exception rolls the transaction back and is thrown again, so a
 * failed step stops the ones after it.
 */
using static Ber.Adatbazis;
using Ber.Konstans;
using ClassExtensions;
using log4net;
using Newtonsoft.Json;
using System;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    static class SpecialisUzenetek
    {
        /// <summary>
        /// Because every step re-reads the counter, a database whose counter is 2 skips KILEPO and
        /// OTTHONTAMOGATAS, runs only the last two steps and ends at 4. A database already at 4
        /// passes through all four steps without changes.
        /// </summary>
        public static void CegfuggetlenUzenetek()
        {
            // The order matters: the steps expect the counter at 0, 1, 2 and 3 in turn. Running
            // PARAMRIPORT_SZAKOKT first would set 3 and skip the other two.
            KILEPO();
            OTTHONTAMOGATAS();
            PARAMRIPORT_SZAKOKT();
            KONTIRELEMEK();
            
        }

        /// <summary>
        /// The summary elements (KontirElem) of the list KonstansKontirElem.csv under the list's names: a
        /// missing element is added, an existing one (a database seeded with bare codes) takes its name.
        /// </summary>
        private static void KONTIRELEMEK()
        {
            VERZIO ver = DB.DbForintBer.VERZIO.FirstOrDefault();
            if (ver.UtolsoLekezeltUzenetSzama > 3)
            {
                return;
            }
            ver.UtolsoLekezeltUzenetSzama = 4;

            //CÉGFÜGGETLEN TRANZAKCIÓ 
            using (DbTransaction transaction = DB.DbForintBer.Connection.BeginTransaction())
            {
                try
                {
                    using (new HourGlass())
                    {
                        // Existing elements are loaded once and matched in memory. Rows added in
                        // the loop are not put into this list, so a code that appears twice in the
                        // CSV list is added twice.
                        var meglevok = DB.DbForintBer.KontirElem.ToList();
                        foreach (KonstansKontirElem k in CSVReader.KonstansKontirElem)
                        {
                            KontirElem elem = meglevok.FirstOrDefault(e => e.Azonosito == k.Azonosito);
                            if (elem == null) DB.DbForintBer.KontirElem.AddObject(elem = new KontirElem { Azonosito = k.Azonosito });
                            // The list's name is written to new and existing elements alike, so a
                            // name changed in the database is overwritten by the one from the
                            // list.
                            elem.Megnevezes = k.Megnevezes;
                        }
                        DB.SaveDB(true, true, false);
                        transaction.Commit();
                    }
                }
                catch (Exception e)
                {
                    transaction.Rollback();
                    throw e;
                }
            }
        }

        private static void PARAMRIPORT_SZAKOKT()
        {
            //hogyha már lekezeltük eddig akkor most nem dolgozzuk fel
            VERZIO ver = DB.DbForintBer.VERZIO.FirstOrDefault();

            // Third step: it runs only while the counter is 2 or lower and leaves it at 3.
            if (ver.UtolsoLekezeltUzenetSzama > 2)
            {
                return;
            }
            ver.UtolsoLekezeltUzenetSzama = 3;

            //CÉGFÜGGETLEN TRANZAKCIÓ 
            using (DbTransaction transaction = DB.DbForintBer.Connection.BeginTransaction())
            {
                try
                {
                    using (new HourGlass())
                    {
                    
                        // The animation setting is switched off and written to the user settings.
                        // This write is outside the database transaction, so a later rollback of
                        // the inserts leaves it switched off.
                        Properties.Settings.Default.EnableAnimations = false;
                        Properties.Settings.Default.Save();

                    
                        //Paramétraezhető riport által használható mezők
                            DB.DbForintBer.ExecuteStoreCommand(@"INSERT INTO[ParamRiportMezoTipus] ([Azonosito], [LekerdzesAzonosito], [OszlopSQL], [ListabanLatszik], [MegjelenitettNev], [Tipus], [ASNev]) VALUES(920, N'JOGVISZONY', N'JOGVISZONY.SzakOkSzochoKedv', 1, N'Szakirányú oktatás, képzés kedvezménye', N'B', N'JOGV_SZAK_OKT_KEDV')", new object[0]);
                            DB.DbForintBer.ExecuteStoreCommand(@"INSERT INTO[ParamRiportMezoTipus] ([Azonosito], [LekerdzesAzonosito], [OszlopSQL], [ListabanLatszik], [MegjelenitettNev], [Tipus], [ASNev]) VALUES(921, N'JOGVISZONY', N'JOGVISZONY.SzakOktStatusz', 1, N'Képzési státusz', N'N', N'JOGV_SZAK_OKT_STATUSZ')", new object[0]);
                            DB.DbForintBer.ExecuteStoreCommand(@"INSERT INTO[ParamRiportMezoTipus] ([Azonosito], [LekerdzesAzonosito], [OszlopSQL], [ListabanLatszik], [MegjelenitettNev], [Tipus], [ASNev]) VALUES(922, N'JOGVISZONY', N'JOGVISZONY.SzakOktSzakmaKod', 1, N'Szakmakód', N'N', N'JOGV_SZAK_OKT_KOD')", new object[0]);
                            DB.DbForintBer.ExecuteStoreCommand(@"INSERT INTO[ParamRiportMezoTipus] ([Azonosito], [LekerdzesAzonosito], [OszlopSQL], [ListabanLatszik], [MegjelenitettNev], [Tipus], [ASNev]) VALUES(923, N'JOGVISZONY', N'JOGVISZONY.SzakOktSzakmaSzorzo', 1, N'Szakmaszorzó', N'N', N'JOGV_SZAK_OKT_SZORZO')", new object[0]);
                            DB.DbForintBer.ExecuteStoreCommand(@"INSERT INTO[ParamRiportMezoTipus] ([Azonosito], [LekerdzesAzonosito], [OszlopSQL], [ListabanLatszik], [MegjelenitettNev], [Tipus], [ASNev]) VALUES(924, N'JOGVISZONY', N'JOGVISZONY.SzakOktEvfolyamiSzorzo', 1, N'Évfolyami szorzó', N'N', N'JOGV_SZAK_OKT_EVFSZORZO')", new object[0]);
                            DB.DbForintBer.ExecuteStoreCommand(@"INSERT INTO[ParamRiportMezoTipus] ([Azonosito], [LekerdzesAzonosito], [OszlopSQL], [ListabanLatszik], [MegjelenitettNev], [Tipus], [ASNev]) VALUES(925, N'JOGVISZONY', N'JOGVISZONY.SzakOktKepzTerSulySzorzo', 1, N'Duális képzés súlyszorzója', N'N', N'JOGV_SZAK_OKT_SULYSZORZO')", new object[0]);

                        DB.SaveDB(true, true, false);
                        transaction.Commit();
                    }
                }
                catch (Exception e)
                {
                    transaction.Rollback();
                    throw e;
                }
            }
        }

        private static void OTTHONTAMOGATAS()
    {
        //hogyha már lekezeltük eddig akkor most nem dolgozzuk fel
        VERZIO ver = DB.DbForintBer.VERZIO.FirstOrDefault();

        // Second step: it runs only while the counter is 1 or lower and leaves it at 2.
        if (ver.UtolsoLekezeltUzenetSzama > 1)
        {
            return ;
        }
        ver.UtolsoLekezeltUzenetSzama = 2;

            //CÉGFÜGGETLEN TRANZAKCIÓ 
            using (DbTransaction transaction = DB.DbForintBer.Connection.BeginTransaction())
        {
            try
                {

                using (new HourGlass())
                {
                        //Az otthontámogatáshoz kapcsolódó konírelemek létrehozása
                        DB.DbForintBer.ExecuteStoreCommand(
                            @"INSERT INTO[KontirElem] ([Azonosito], [Megnevezes], [Fejlecsor], [Adatbevitel], [Dinamikus], [AdonemKod]) VALUES(N'g_szja5_otthon', N'SZJA otthontámogatás után', 0, 0, 0, NULL)");
                        // These KontirElem rows are inserted with fixed codes and names. Unlike
                        // KONTIRELEMEK, this step does not look for existing rows first.
                        DB.DbForintBer.ExecuteStoreCommand(
                            @"INSERT INTO[KontirElem]([Azonosito], [Megnevezes], [Fejlecsor], [Adatbevitel], [Dinamikus], [AdonemKod]) VALUES(N'g_szjaterm_otthon', N'- otthontámogatás utáni SZJA', NULL, 0, NULL, NULL)");
                        DB.DbForintBer.ExecuteStoreCommand(
                            @"INSERT INTO[KontirElem]([Azonosito], [Megnevezes], [Fejlecsor], [Adatbevitel], [Dinamikus], [AdonemKod]) VALUES(N'k_szjaterm_otthon', N'- kerekítve', NULL, NULL, NULL, NULL)");



                    DB.SaveDB(true, true, false);
                    transaction.Commit();
                    }
                    
                }
                catch (Exception e)
                {
                    transaction.Rollback();
                    throw e;
                }
        }       
    }

        private static void KILEPO()
        {
            //hogyha már lekezeltük eddig akkor most nem dolgozzuk fel
            VERZIO ver = DB.DbForintBer.VERZIO.FirstOrDefault();

            // First step: it runs only while the counter is 0 or lower and sets it to 1.
            if (ver.UtolsoLekezeltUzenetSzama > 0)
            {
                return;
            }
            ver.UtolsoLekezeltUzenetSzama = 1;

            //CÉGFÜGGETLEN TRANZAKCIÓ 
            using (DbTransaction transaction = DB.DbForintBer.Connection.BeginTransaction())
            {
                try
                {

                    using (new HourGlass())
                    {

                        // KilepoKonverzio only changes properties of loaded entities. None of its
                        // changes is written until the SaveDB call that follows.
                        KilepoKonverzio();


                        DB.SaveDB(true, true, false);
                        transaction.Commit();
                        // The log entry is written only after Commit returns, so it records a
                        // committed step.
                        ILog log = LogManager.GetLogger("Ber");
                        log.Info(String.Format("SCRIPT - {0} lefutott","KILEPO"));
                    }
                    
                }
                catch (Exception e)
                {
                    transaction.Rollback();
                    throw e;
                }
            }
        }

        private static void KilepoKonverzio()
        {
            KilepoKonverzioElem(7, 714);    //´Veszélyes körülmények miatt Terhességi gyermekágyi segély
            KilepoKonverzioElem(8, 708);    //„Fizetett szabadság" - Rendszeres készenlétre fizetett díjazás
            KilepoKonverzioElem(9, 709);    //„Fizetett szabadság" - Pótlékokban, más rendszeres juttatásban kifizetett táv. díj
            KilepoKonverzioElem(10, 710);    //„Fizetett szabadság" - Egyéb átalányban kifizetett táv. díj
            KilepoKonverzioElem(11, 711);    //„Fizetett szabadság" - Túlórába beszámítottak után kifiz. táv. díj
            KilepoKonverzioElem(12, 712);   //´Fizetett szabadság" - Túlórába nem számítottakután kifiz. táv. díj

            // The order of these three lines matters: 609 is moved to 604 before 608 becomes 609,
            // and 608 is moved before 600 becomes 608. In the reverse order, a row with 600 would
            // become 608, then 609, then 604, because each call rewrites every matching row.
            KilepoKonverzioElem(609, 604);    //Munkaidő kedv. jogcimérol migralas, van ilyen, bár úgy kell lennie hogy nem
            KilepoKonverzioElem(608, 609);    //Baleseti miatti SB1/SB2 ben cserélni
            KilepoKonverzioElem(600, 608);    //Betegség miatti  SB1/SB2 ben cserélni
            // The codes 6001 to 6003 become 6081 to 6083. None of these new values is an old code
            // in another call, so the order of these calls does not matter.
            KilepoKonverzioElem(6001, 6081);    //Baleseti 60%-a SB2 ken 
            KilepoKonverzioElem(6002, 6082);    //Baleseti 30%-a SB2 ken
            KilepoKonverzioElem(6003, 6083);    //Baleseti 10%-a SB2 ken 
        }


        /// <summary>
        /// Applies one old-to-new ADLAPSOR mapping to every row of EGYEBJUT, Levonas and NemRend,
        /// enumerating each set in full. The match is on the exact string, so regi 609 matches
        /// "609" but not "0609" or "609 ". A null uj sets the field to an empty string.
        /// </summary>
        private static void KilepoKonverzioElem(int regi,int? uj)
        {
            foreach (EGYEBJUT sor in DB.DbForintBer.EGYEBJUT)
            {
                if (sor.ADLAPSOR == regi.ToString())
                {
                    sor.ADLAPSOR = (uj == null) ? "" : uj.ToString();
                }
            }

            foreach (Levonas sor in DB.DbForintBer.Levonas)
            {
                if (sor.ADLAPSOR == regi.ToString())
                {
                    sor.ADLAPSOR = (uj == null) ? "" : uj.ToString();
                }
            }

            foreach (NemRend sor in DB.DbForintBer.NemRend)
            {
                if (sor.ADLAPSOR == regi.ToString())
                {
                    sor.ADLAPSOR = (uj == null) ? "" : uj.ToString();
                }
            }
        }

        #region Utasítások régi cégadatbázisok számára
        public static void Uzenetek()
        {
        }
        #endregion
    }
}
