/*
 * Manages the program's single Entity Framework context for the payroll database: it builds and
 * opens it, checks and upgrades the schema version, saves or discards pending changes, and hands
 * out filtered queries for the company selected in Globalis.AktualisVAzon. All work goes through
 * the lazily created DB instance and its DbForintBer context, which several methods dispose and
 * rebuild through AdatbazisContextReset. Building the context runs the version check, which may
 * run embedded SQL upgrade scripts in a transaction. Companies are deleted and restored by
 * rewriting their four-character VAzon keys with raw SQL, using offset prefixes for deleted
 * generations. The refresh helpers reload entities from the store only when the program is not in
 * local use.
 */
using Ber.Konstans;
using ClassExtensions;
using Ionic.Zip;
using log4net;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.Mapping;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace Ber
{
    /// <summary> Az adatbázissal kapcsolatos adatokat és operációkat tartalmazza
    /// </summary>
    internal class Adatbazis
    {
        /// <summary>
        /// Schema version this build works with; AdatbazisVerzioEllenorzes compares the stored
        /// version against it and AdatbazisFrissitese upgrades anything lower.
        /// </summary>
        public const int AdatBazisVerzio = 2;
        public const int ElozoEviAdatBazisVerzio = 4;
        internal VALLAL vallalat;                                       //Aktuális cég
        /// <summary>
        /// Rebuilt in place by AdatbazisContextFelepitese and AdatbazisContextReset, so code
        /// holding an earlier reference may end up with a disposed context.
        /// </summary>
        public DBForintBerEntities DbForintBer;                         //Aktuális adatbázis context példány
        public System.Data.IsolationLevel TransactionIsolationLevel;    //Tranzakció izolációs szint. LOKÁLIS - Serailzable //SQL - ReadUncomited       
        /// <summary>
        /// Set each time the context is built and after a full refresh;
        /// AlaptablakSzamfejtesekFrissitese skips its work until AdatFrissitesIdokoz seconds have
        /// passed since this time.
        /// </summary>
        private DateTime UtolsoAdatFrissites;
		/// <summary>
		/// Added to a numeric VAzon to mark a deleted company: "0005" becomes "1005" on the first
		/// delete (CegTorlese).
		/// </summary>
		public static readonly int ToroltVAzonEltolas = 1000;   //Vállat most már nem nullás írásmód
        /// <summary>
        /// Second generation of deletion: a company already at "1005" moves to "2005" when "0005"
        /// is deleted again, and an earlier "2005" is removed for good.
        /// </summary>
        public static readonly int ToroltVAzonEltolas2 = 2000;

        /// <summary>
        /// Logger for this class, used for save logs, connection info and upgrade errors.
        /// </summary>
        private static readonly ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public readonly string PeldaCegVAzon = "1000";

        /// <summary> Az adatbázis kapcsolati stringje
        /// </summary>
        public string SQLConnectStringForintBer { get; set; }

        /// <summary> Az egyetlen, igény szerint létrehozott adatbázismenedzser példány
        /// </summary>
        internal static Adatbazis DB
        {
            // The first access runs the constructor, which connects to the database and runs the
            // version check, so this getter can show message boxes and even end the process.
            get { return db ?? (db = new Adatbazis()); }
        }

        //az osztályhoz egyetlen statikus pédány tartozik, ezt tartalmazza a db. Ez érhető el mindenhonnan, ennek megfelelően field-ek előtt mindíg "DB-"
        private static Adatbazis db = null;

        /// <summary>
        /// Saves the singleton context; returns false when an error was shown to the user, and with
        /// KellUzenet false it rethrows instead of showing it. riportkeszitonekIs lets a
        /// report-maker user save.
        /// </summary>
        internal bool SaveDB(bool KellUzenet = true, bool KellLog = true, bool riportkeszitonekIs = false)
        {
            try
            {
                // A report-maker user cannot write: modified and deleted entities are reloaded
                // from the store (which drops their pending changes), added ones are detached, and
                // true is returned without calling SaveChanges.
                if (Globalis.Felhasznalo.Riportkeszito && !riportkeszitonekIs)
                {
                    foreach (ObjectStateEntry entry in DB.DbForintBer.ObjectStateManager.GetObjectStateEntries(EntityState.Modified))
                    {
                        DB.DbForintBer.Refresh(RefreshMode.StoreWins, entry.Entity);
                    }
                    foreach (ObjectStateEntry entry in DB.DbForintBer.ObjectStateManager.GetObjectStateEntries(EntityState.Deleted))
                    {
                        DB.DbForintBer.Refresh(RefreshMode.StoreWins, entry.Entity);
                    }
                    foreach (ObjectStateEntry entry in DB.DbForintBer.ObjectStateManager.GetObjectStateEntries(EntityState.Added))
                    {
                        DB.DbForintBer.Detach(entry.Entity);
                    }

                    return true;
                }

                // Writes one log line per modified or deleted entity with the user name, the
                // entity's ToString text and only the first key value, so composite keys are
                // logged partially.
                if (KellLog)
                {
                    foreach (ObjectStateEntry entry in DB.DbForintBer.ObjectStateManager.GetObjectStateEntries(EntityState.Modified))
                    {
                        log.InfoFormat(Globalis.Felhasznalo.Nev + " módosította a " + entry.Entity.ToString() + " tábla " + entry.EntityKey.EntityKeyValues.First().ToString() + " kulcsú sorát.");
                    }
                    foreach (ObjectStateEntry entry in DB.DbForintBer.ObjectStateManager.GetObjectStateEntries(EntityState.Deleted))
                    {
                        log.InfoFormat(Globalis.Felhasznalo.Nev + " törölte a " + entry.Entity.ToString() + " tábla " + entry.EntityKey.EntityKeyValues.First().ToString() + " kulcsú sorát.");
                    }
                }

                DB.DbForintBer.SaveChanges();
            }
            catch (OptimisticConcurrencyException exc)
            {
                log.Error("Adatbázis hiba!", exc);
                // The entries in conflict are reloaded with store values, discarding the user's
                // edits on them, so the context stays usable for the next save.
                if (exc.StateEntries != null)
                {
                    foreach (ObjectStateEntry entry in exc.StateEntries)
                    {
                        DB.DbForintBer.Refresh(RefreshMode.StoreWins, entry.Entity);
                    }
                }
                if (KellUzenet)
                {
                    Application.UseWaitCursor = false;
                    MsgBox.Show("Az adatok az adatbázisban megváltoztak a szerkesztés ideje alatt, sajnos a változások elvesznek.", "Hiba",
                                             MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                }
                else
                {
                    throw exc;
                }
                return false;
            }
            catch (UpdateException exc)
            {
                log.Error("Adatbázis hiba!", exc);
                // Added entities cannot be refreshed from the store because they are not there
                // yet, so they are detached; every other failed entry gets the store values back.
                if (exc.StateEntries != null)
                {
                    foreach (ObjectStateEntry entry in exc.StateEntries)
                    {
                        if (entry.State != EntityState.Added)
                        {
                            DB.DbForintBer.Refresh(RefreshMode.StoreWins, entry.Entity);
                        }
                        else
                        {
                            DB.DbForintBer.Detach(entry.Entity);
                        }
                    }
                }
                if (KellUzenet)
                {
                    Application.UseWaitCursor = false;
                    MsgBox.Show(string.Format("Adatbázis hiba!: {0}({1})", exc.Message, exc.InnerException != null ? exc.InnerException.Message : ""), "Hiba",
                                             MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                }
                else
                {
                    throw exc;
                }
                return false;
            }
            catch (Exception exc)
            {
                log.Error("Adatbázis hiba!", exc);
                // Any other exception leaves the context's pending changes as they were.
                if (KellUzenet)
                {
                    Application.UseWaitCursor = false;
                    MsgBox.Show(string.Format("Adatbázis hiba!: {0}({1})", exc.Message, exc.InnerException != null ? exc.InnerException.Message : ""), "Hiba",
                                             MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                }
                else
                {
                    throw exc;
                }
                return false;
            }

            return true;
        }

        private readonly double AdatFrissitesIdokoz = 300;  //5 perc másodpercben megadva
        /// <summary> Ctor.
        /// </summary>
        public Adatbazis()
        {
            // Default before connecting; AdatbazisContextFelepitese then sets the level again
            // according to local or server use.
            TransactionIsolationLevel = System.Data.IsolationLevel.Serializable;

            //kapcsolódás
            if (AdatbazisContextFelepitese(ref DbForintBer))
            {
                Program.foForm.InfoSav = "Adatok betöltve, üdvözöljük!";
            }            
		}

        /// <summary>
        /// Set when the stored schema is newer than AdatBazisVerzio, so callers can tell that case
        /// apart from other connection failures.
        /// </summary>
        public static bool TulMagasVerziojuAdatbazisHiba = false;
        /// <summary>
        /// When false, AdatbazisContextFelepitese skips the version check and upgrade entirely.
        /// </summary>
        public static bool kellVerzioHiba = true;

        /// <summary> Megnézi, hogy él-e a context.
        /// </summary>
        public bool VanAdatbaziskapcsolat()
        {
            // True only with a context whose connection is open; a closed, broken or never-built
            // context gives false.
            if (DbForintBer != null && DbForintBer.Connection.State == ConnectionState.Open)
            {
                return true;
            }
            return false;
        } //public bool VanAdatbaziskapcsolat()

        /// <summary> Adatbázis context felépítése
        /// </summary>
        /// <param name="DbForintBer">kizárólag referencia szerint adható át contextként, amely elemzi a programindítási paramétereket</param>
        /// <returns>le csatlakozott-e</returns>
        public bool AdatbazisContextFelepitese(ref DBForintBerEntities DbForintBer)
        {
            // Builds a new context in the ref argument and opens its connection. The version check
            // afterwards reads the field DbForintBer, not the argument, so it sees the new context
            // only when the argument is that field, as in the constructor and
            // AdatbazisContextReset on the singleton. Returns false after showing a message on any
            // exception, or when the version check fails.
            try
            {
                Program.foForm.InfoSav = "Kapcsolódás...";

                EntityConnectionStringBuilder EntityStringBuilder = new EntityConnectionStringBuilder();
                // Local use opens an SQL Server Compact file; otherwise an SQL Server database
                // with user name and password is used.
                if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
                {
                    TransactionIsolationLevel = System.Data.IsolationLevel.Serializable;
                    if (!Globalis.Tulajdonos.Demo)
                    {
                        SQLConnectStringForintBer = "Data source =" + Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt + ";Max Database Size=1024";
                        Segedeszkoz.MD5Log("1");
                    }
                    else
                    {
                        // A demo owner gets ForintBer_Demo.sdf from the same folder as the
                        // configured file, instead of the configured file itself.
                        SQLConnectStringForintBer = "Data source =" + System.IO.Path.GetDirectoryName(Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt) + "\\ForintBer_Demo.sdf";
                    }

                    EntityStringBuilder.Provider = "System.Data.SqlServerCe.4.0";
                    EntityStringBuilder.Metadata = "res://*/DBForintBer.csdl|res://*/DBForintBer.ssdl|res://*/DBForintBer.msl";
                    EntityStringBuilder.ProviderConnectionString = SQLConnectStringForintBer;

                    // The SQL CE context is built directly from the entity connection string, so
                    // the embedded model is used as it is.
                    DbForintBer = new DBForintBerEntities(EntityStringBuilder.ToString());

                    log.Info(EntityStringBuilder.ToString());
                }
                else  //SQL server-es
                {
                    TransactionIsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
                    SQLConnectStringForintBer = string.Format("Data Source={0};Initial Catalog={1};Integrated Security=False;User Id={2};Password={3};multipleactiveresultsets=True;App=EntityFramework",
                        Globalis.kozoasApplikaciosAdatok.SQLServerConnectionString,
                        Globalis.kozoasApplikaciosAdatok.SQLServerDBNev,
                        Globalis.kozoasApplikaciosAdatok.SQLServerUserNev,
                        Globalis.kozoasApplikaciosAdatok.SQLServerJelszo);

                    EntityStringBuilder.Provider = "System.Data.SqlClient";
                    EntityStringBuilder.Metadata = "res://*/DBForintBer.csdl|res://*/DBForintBer.ssdl|res://*/DBForintBer.msl";
                    EntityStringBuilder.ProviderConnectionString = SQLConnectStringForintBer;

                    // The server connection goes through Create, which rewrites the embedded
                    // storage model to schema "dbo" and provider manifest token "2008" before
                    // building the workspace.
                    EntityConnection conn = Adatbazis.Create("dbo", EntityStringBuilder.ToString(), "DBForintBer", "System.Data.SqlClient", "2008");
                    DbForintBer = new DBForintBerEntities(conn);

                    // The logged text is cut just before the "Password" key, so the password and
                    // everything after it stay out of the log.
                    string EntityString = EntityStringBuilder.ToString().Left(EntityStringBuilder.ToString().IndexOf("Password"));
                    log.Info(EntityString);
                }
                if (DbForintBer.Connection.State != ConnectionState.Open) 
                {
                    DbForintBer.Connection.Open();
                }
                Program.foForm.InfoSav = "Adatok betöltése...";

                // A failed check closes the connection but leaves the context object assigned, so
                // the caller gets false together with a non-null context.
                if (kellVerzioHiba && !AdatbazisVerzioEllenorzes())
                {
                    DbForintBer.Connection.Close();
                    return false;
                }

                Program.foForm.InfoSav = "";
                // Restarts the throttle of AlaptablakSzamfejtesekFrissitese, since a fresh context
                // has just loaded its data.
                UtolsoAdatFrissites = DateTime.Now;
                return true;
            }
            catch (Exception Hiba)
            {
                log.Error("Nem sikerült kapcsolódni az adatbázishoz!", Hiba);
                MsgBox.Show(string.Format("Nem sikerült kapcsolódni az adatbázishoz!: {0}({1})", Hiba.Message, (Hiba.InnerException != null ? Hiba.InnerException.Message : "")), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return false;
            }
        } //public void AdatbazisContextFelepitese(ref DBForintBerEntities DbForintBer)

        /// <summary>
        /// Same building steps for the previous-year model, with its own embedded metadata and no
        /// demo file, version check or throttle timestamp; static, so it reads all settings from
        /// the passed applikaciosAdatok instead of Globalis.
        /// </summary>
        public static bool AdatbazisContextFelepiteseElozoEvi(ref Ber.ElozoEviDB.DBForintBerElozoEvEntities DbForintBer, KozoasApplikaciosAdatok applikaciosAdatok)
        {
            try
            {
                EntityConnectionStringBuilder EntityStringBuilder = new EntityConnectionStringBuilder();
                string metadata;

                if (applikaciosAdatok.LokalisHasznalat)
                {
                    // Despite its name, metadata holds the provider connection string here; the
                    // model resources are set separately on the builder.
                    metadata = "Data source =" + applikaciosAdatok.SQLCEDBEleresiUt + ";Max Database Size=1024";

                    EntityStringBuilder.Provider = "System.Data.SqlServerCe.4.0";
                    EntityStringBuilder.Metadata = "res://*/ElozoEviDB.DBForintBerElozoEv.csdl|res://*/ElozoEviDB.DBForintBerElozoEv.ssdl|res://*/ElozoEviDB.DBForintBerElozoEv.msl";
                    EntityStringBuilder.ProviderConnectionString = metadata;

                    DbForintBer = new Ber.ElozoEviDB.DBForintBerElozoEvEntities(EntityStringBuilder.ToString());

                    log.Info(EntityStringBuilder.ToString());
                }
                else  //SQL server-es
                {
                    metadata = string.Format("Data Source={0};Initial Catalog={1};Integrated Security=False;User Id={2};Password={3};multipleactiveresultsets=True;App=EntityFramework",
                        applikaciosAdatok.SQLServerConnectionString,
                        applikaciosAdatok.SQLServerDBNev,
                        applikaciosAdatok.SQLServerUserNev,
                        applikaciosAdatok.SQLServerJelszo);

                    EntityStringBuilder.Provider = "System.Data.SqlClient";
                    EntityStringBuilder.Metadata = "res://*/ElozoEviDB.DBForintBerElozoEv.csdl|res://*/ElozoEviDB.DBForintBerElozoEv.ssdl|res://*/ElozoEviDB.DBForintBerElozoEv.msl";
                    EntityStringBuilder.ProviderConnectionString = metadata;

                    EntityConnection conn = Adatbazis.Create("dbo", EntityStringBuilder.ToString(), "ElozoEviDB.DBForintBerElozoEv", "System.Data.SqlClient", "2008");
                    DbForintBer = new Ber.ElozoEviDB.DBForintBerElozoEvEntities(conn);

                    string EntityString = EntityStringBuilder.ToString().Left(EntityStringBuilder.ToString().IndexOf("Password"));
                    log.Info(EntityString);
                }
                if (DbForintBer.Connection.State != ConnectionState.Open)
                {
                    DbForintBer.Connection.Open();
                }
                return true;
            }
            catch (Exception exc)
            {
                log.Error("Nem sikerült kapcsolódni az adatbázishoz!", exc);
                MsgBox.Show(string.Format("Nem sikerült kapcsolódni az adatbázishoz!: {0}({1})", exc.Message, (exc.InnerException != null ? exc.InnerException.Message : "")), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return false;
            }
        }

        /// <summary> Adatbázis context felépítése
        /// </summary>
        /// <param name="DB">statikus singleton</param>
        /// <param name="EleresiUt">sdf elérési útja</param>
        public static void AdatbazisContextFelepiteseEF(ref DBForintBerEntities DB, string EleresiUt)
        {
            if (DB == null)
            {
                string metadata = "Data source =" + EleresiUt + ";Max Database Size=1024";
                EntityConnectionStringBuilder EntityStringBuilder = new EntityConnectionStringBuilder();
                EntityStringBuilder.Provider = "System.Data.SqlServerCe.4.0";
                EntityStringBuilder.ProviderConnectionString = metadata;
                EntityStringBuilder.Metadata = "res://*/DBForintBer.csdl|res://*/DBForintBer.ssdl|res://*/DBForintBer.msl";
                DB = new DBForintBerEntities(EntityStringBuilder.ToString());
            }

            if (DB.Connection.State != ConnectionState.Open) 
            {
                DB.Connection.Open();
            }
        }

        /// <summary> AdatbazisVerzio-ból kibontja az evet és a verziót.
        /// </summary>
        public static int AdatbazisVerzioKonverzio(VERZIO ver)
        {
            // The stored number packs the year and the schema version as Ev * 100 + version; for
            // Ev 7 and Verzio1 702 this gives 2. FrissitScriptFuttat writes the number in the same
            // form.
            return ver.Verzio1 - (ver.Ev * 100);
        }

        public static int AdatbazisVerzioKonverzio(Ber.ElozoEviDB.VERZIO ver)
        {
            return ver.Verzio1 - (ver.Ev * 100);
        }

        /// <summary> Verziókezelés, megnézi, hogy frissíthető-e az adatbázis, esetleg azt hogy lehet se. Ha nem kompatibilis, kilép.
        /// </summary>
        private bool AdatbazisVerzioEllenorzes()
        {
            bool Siker = false;
            VERZIO Verzio = DbForintBer.VERZIO.FirstOrDefault();
            if (Verzio != null)
            {
				// A database of another year is rejected before any version comparison, so an
				// old-year file is never upgraded.
				if (Verzio.Ev != Globalis.SzamfejtesiEvInt)	//Régebbi évi, de olyankor nem is nyíl meg
				{
                    MsgBox.Hiba("Az adatbázis nem ehhez az évhez tartozik!", "Hiba!");
					return false;
				}
                string msg = string.Format("A kapcsolódott adatbázis verziója {0}, a program viszont csak a {1} verziójú adatbázissal tud együttműködni!\n", AdatbazisVerzioKonverzio(Verzio), AdatBazisVerzio);
                if (AdatbazisVerzioKonverzio(Verzio) < AdatBazisVerzio)
                {
                    // On a server the user must confirm the upgrade, and answering No ends the
                    // process with exit code -1; in local use the upgrade runs without asking.
                    if (!Globalis.kozoasApplikaciosAdatok.LokalisHasznalat && MsgBox.Show(msg + "Frissíti az adatbázist?\nHa jelen pillanatban más munkaállomáson is fut a bérprogram, akkor előbb azokból lépjen ki, csak azután nyomja meg az igen gombot!",
                        "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.No)
                    {
                        Environment.Exit(-1);
                    }
                    // The upgrade runs with reset on, so after the scripts the context is disposed
                    // and rebuilt, which runs this check again on the new context.
                    Siker = AdatbazisFrissitese(AdatbazisVerzioKonverzio(Verzio), ref DbForintBer, true, true);
                }
                else if (AdatbazisVerzioKonverzio(Verzio) > AdatBazisVerzio)
                {
                    MsgBox.Show(msg + "Frissítse a programot!", "Figyelem!", MsgButtons.OK, MsgBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                    // A newer database than the program can handle is not touched; the flag tells
                    // callers why the connection was refused.
                    TulMagasVerziojuAdatbazisHiba = true;
                    return false;
                }
                else
                {
                    Siker = true;
                }
            }
            else
            {
                MsgBox.Show("Figyelem!\n\nAz adatbázis sérült! Ha van teljes mentése, próbálja visszatölteni!", "Figyelem!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
            return Siker;
        } //private bool AdatbazisVerzioEllenorzes()

        /// <summary> A tárolt verzió megnézése - messagebox nélkül
        /// </summary>
        public bool AdatbazisVerzioEllenorzesUzenetNelkul()
        {
            bool Siker = false;
            VERZIO Verzio = DbForintBer.VERZIO.FirstOrDefault();
            // Same acceptance rule as AdatbazisVerzioEllenorzes (matching year and exactly
            // AdatBazisVerzio) but without messages or upgrading.
            if ((AdatbazisVerzioKonverzio(Verzio) == AdatBazisVerzio) && Verzio.Ev == Globalis.SzamfejtesiEvInt)
            {
                Siker = true;
            }
            return Siker;
        } //public bool AdatbazisVerzioEllenorzesUzenetNelkul()


        /// <summary> Adatbázis Update
        /// </summary>
        public bool AdatbazisFrissitese(int regiVerzio, ref DBForintBerEntities context, bool KellHibauzenet, bool kellReset)
        {
            using (DbTransaction tran = context.Connection.BeginTransaction())
            {
                try
                {
                    // Each step is guarded by the version it produces: with regiVerzio 1 the V2
                    // script runs, with 2 or more nothing runs and the commit is empty.
                    if (regiVerzio < 2) {FrissitScriptFuttat(context, 2);}

                    tran.Commit();
                }
                catch (Exception e)
                {
                    log.Error("Adatbázis frissítési hiba!", e);
                    tran.Rollback();
                    if (KellHibauzenet) MsgBox.Show(string.Format("Az adatbázis frissítés sikertelen volt! ({0})", e.Message), "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");                    
                    return false;
                }
            }
            if (kellReset) { AdatbazisContextReset(ref context); };
            return true;
        }

        /// <summary> SQl állományt tartalmazó erőforrást olvassa be és sorokra bontja.
        /// </summary>
        /// <returns>sztringre alakított sql állomány</returns>
        public static List<string> OlvasUpdaeSQLScript(string nev, string domain)
        {            
            // Splitting on each newline character separately turns "A\r\nB" into "A", "", "B"; the
            // empty items are dropped by the length test below.
            List<string> UpdateSorok = new System.IO.StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(domain + "." + nev)).ReadToEnd().Split(Environment.NewLine.ToCharArray()).ToList();           

            List<string> parancsok = new List<string>();
            foreach (var UpdateSor in UpdateSorok)
            {
                // The "GO" test is a prefix test, so any line whose trimmed text starts with those
                // two letters is dropped, not only batch separators.
                if (UpdateSor.Trim().IndexOf("--") != 0 && UpdateSor.Trim().IndexOf("GO") != 0 && UpdateSor.Trim().Length != 0) parancsok.Add(UpdateSor);//komment kihagyása
            }
            return parancsok;
        } //private static string OlvasUpdaeSQLScript(string nev)

        /// <summary> Lefuttatja a megfelelő verziójú scriptet.
        /// </summary>
        private void FrissitScriptFuttat(DBForintBerEntities context, int ujVerzio)
        {
            // For ujVerzio 2 the resource read is "Ber.AdatbazisUpdate.V2.sql".
            var nev = "V" + ujVerzio.ToString() + ".sql";

            List<string> parancsok = OlvasUpdaeSQLScript(nev, "Ber.AdatbazisUpdate");
            // The last command stamps the new version as payroll year * 100 + ujVerzio, the form
            // AdatbazisVerzioKonverzio decodes; it runs only if every script line before it
            // succeeded.
            parancsok.Add("UPDATE [VERZIO] SET [Verzio] = " + ((Globalis.SzamfejtesiEvInt * 100) + ujVerzio).ToString() + ";");

            SQLParancsok(parancsok, context, nev);
        } //private void FrissitScriptFuttat(DBForintBerEntities context, int ujVerzio)

        /// <summary> SQL parancsok végrehajtása + hibás sor kereső
        /// </summary>
        /// <param name="parancsok"></param>
        private void SQLParancsok(List<string> parancsok, DBForintBerEntities context, string fileNev)
        {
            int sorszam = 0;
            foreach (string parancs in parancsok)
            {
                try
                {
                    // sorszam counts kept commands, so after skipped comments and blank lines it
                    // is not the line number in the script file.
                    sorszam++;
                    context.ExecuteStoreCommand(parancs);
                }
                catch (Exception e)
                {
                    log.Error("Adatbázis frissítési hiba, állomány: " + fileNev + ", sorszám: " + sorszam + ", parancs:" + parancs);
                    throw e;
                }

            }
        } //private void SQLParancsok(...)

        /// <summary> A választék böngészőben aktuális vállalat beállítása
        /// </summary>
        /// <param name="VAzon">A kitlölni kívánt vállalat vAzonja sztringként</param>
        /// <returns>beállítódott e a vállalat, .</returns>
        public bool AktualisVallalatBeallitasa(string VAzon, bool DBFrissitesNelkul = false)
        {
            if (VAzon == "")
            {
                Globalis.AktualisVAzon = "";
                vallalat = null;
                return false;
            }

            // The context is rebuilt first, unless DBFrissitesNelkul is set, so the company is
            // read fresh. The reset is called without company setting because that would call back
            // into this method.
            if (!DBFrissitesNelkul) AdatbazisContextReset(ref DB.DbForintBer, false);
            vallalat = DbForintBer.VALLAL.FirstOrDefault(v => v.VAzon == VAzon);

            if (vallalat != null) 
            {
                Globalis.AktualisVAzon = vallalat.VAzon;
                return true;
            }
            else return false;            
        }

        /// <summary> Egy tetszőleges kolonon elvégez egy műveletet.
        /// </summary>
        /// <param name="Rows">Tetszőleges kolon</param>
        /// <param name="Azon">Amire le kell cserélni</param>
        /// <param name="AzonNev">Amit le kell cserélni</param>
        internal void SorokKlonozasa(IEnumerable Rows, string Azon, string AzonNev)
        {
            foreach (var item in Rows)
            {
                DbForintBer.Detach(item);

                System.Reflection.PropertyInfo feltoltendo = item.GetType().GetProperty(AzonNev);
                feltoltendo.GetSetMethod().Invoke(item, new string[] { Azon});

                DbForintBer.AddObject(item.GetType().Name, item);
            }
        }

        /// <summary> Vállalat azonosítójának áttűzése pl. törlés visszaállítás esetén.
        /// </summary>
        public bool VallalatAtsorszamoazasa(string RegiVAzon, string UjVazon)
        {
            try
            {
                List<int> BetoltottAzonosok = new List<int>();
                List<int> BetoltottLevonasAzonosok = new List<int>();
                List<int> BetoltottNemRendelkezesekAzonosok = new List<int>();
                List<int> BetoltottPotlekAzonosok = new List<int>();

                // The keys of the old company's four lookup tables are remembered here because the
                // rows lose their VAzon in step 1 and must be found again after the rename.
                VALLAL bjt = DB.DbForintBer.VALLAL.FirstOrDefault(v => v.VAzon == RegiVAzon);
                BetoltottAzonosok.AddRange(bjt.EGYEBJUT.Select(e => e.EGYEBAZ));
                BetoltottLevonasAzonosok.AddRange(bjt.Levonas.Select(e => e.LEVAZON));
                BetoltottNemRendelkezesekAzonosok.AddRange(bjt.NemRend.Select(e => e.NEMRAZ));
                BetoltottPotlekAzonosok.AddRange(bjt.POTLEK.Select(e => e.POTAZON));
                
                //1. lépés, kitörölt jelzők törlése (ha volt)
                foreach (EGYEBJUT row in DB.DbForintBer.EGYEBJUT) {if (row.VAzon == RegiVAzon) {row.VAzon = null; }}
                foreach (Levonas row in DB.DbForintBer.Levonas) {if (row.VAzon == RegiVAzon) {row.VAzon = null;}}
                foreach (NemRend row in DB.DbForintBer.NemRend) {if (row.VAzon == RegiVAzon) {row.VAzon = null;}}
                foreach (POTLEK row in DB.DbForintBer.POTLEK) {if (row.VAzon == RegiVAzon) { row.VAzon = null;}}
                foreach (FelhasznaloCege fc in DB.DbForintBer.FelhasznaloCege){if (fc.VAzon == RegiVAzon){ fc.VAzon = UjVazon;}}
                DB.SaveDB(KellUzenet: false, KellLog: true);

                //2. lépés, kitörölt jelző "kicsempészése"
                DB.DbForintBer.ExecuteStoreCommand("UPDATE [Atutalas] SET [NVAzon] = {0} WHERE [NVAzon] = {1}", UjVazon, RegiVAzon);
                DB.DbForintBer.ExecuteStoreCommand("UPDATE [SZAMFEJT] SET [GyorsVAzon] = {0} WHERE [GyorsVAzon] = {1}", UjVazon, RegiVAzon);
                DB.SaveDB(KellUzenet: false, KellLog: true);

                //3. lépés, vathó azonosító módosítása
                DB.DbForintBer.ExecuteStoreCommand("UPDATE [VALLAL] SET [VAzon] = {0} WHERE [VAzon] = {1}", UjVazon, RegiVAzon);
                DB.SaveDB(KellUzenet: false, KellLog: true);

                //4. lépés x visszaállítása
                AdatbazisContextReset(ref DB.DbForintBer);
                VALLAL ujVAzzon = DB.DbForintBer.VALLAL.FirstOrDefault(v => v.VAzon == UjVazon);

                // Each remembered row is looked up by its own key and given the new VAzon; a row
                // removed in the meantime would give null and end in the catch.
                foreach (int azon in BetoltottAzonosok) { var sor = DB.DbForintBer.EGYEBJUT.FirstOrDefault(e => e.EGYEBAZ == azon); sor.VAzon = UjVazon; };
                foreach (int azon in BetoltottLevonasAzonosok) { var sor = DB.DbForintBer.Levonas.FirstOrDefault(e => e.LEVAZON == azon); sor.VAzon = UjVazon; };
                foreach (int azon in BetoltottNemRendelkezesekAzonosok) { var sor = DB.DbForintBer.NemRend.FirstOrDefault(e => e.NEMRAZ == azon); sor.VAzon = UjVazon; };
                foreach (int azon in BetoltottPotlekAzonosok) { var sor = DB.DbForintBer.POTLEK.FirstOrDefault(e => e.POTAZON == azon); sor.VAzon = UjVazon; };

                DB.SaveDB(KellUzenet: false, KellLog: true);

            }
            catch (Exception e)
            {
                MsgBox.Hiba("A művelet sikertelen, a hibaüzenet:" + string.Format("{0}", e.Message), "Hiba!");
                log.Error(e);
                return false;
            }

            return true;
        }
        /// <summary> Vállalat és összes alárendelt entitásának a törlése
        /// </summary>
        /// <param name="VAzon"></param>
        public bool CegTorlese(string VAzon)
        {
            using (System.Data.Common.DbTransaction tran = DB.DbForintBer.Connection.BeginTransaction())
            {
                try
                {
                    // int.Parse inside the try means a non-numeric VAzon ends in the rollback
                    // branch with a message.
                    string ToroltVAzon2 = (int.Parse(VAzon) + ToroltVAzonEltolas2).ToString();
                    var colpo = DB.DbForintBer.VALLAL.FirstOrDefault(v => v.VAzon == ToroltVAzon2);
                    if (colpo != null){
                        // Payroll records, legal relationships and the company row are deleted and
                        // saved before the key "2005" is reused below.
                        CegTorleseAlap(colpo);
                        DB.SaveDB(KellUzenet: false, KellLog: true);
                    }

                    string ToroltVAzon = (int.Parse(VAzon) + ToroltVAzonEltolas).ToString();
                    DB.DbForintBer.ExecuteStoreCommand("UPDATE [SZAMFEJT] SET [GyorsVAzon] = {0} WHERE [GyorsVAzon] = {1}", ToroltVAzon2, ToroltVAzon);
                    DB.DbForintBer.ExecuteStoreCommand("UPDATE [VALLAL] SET [VAzon] = {0} WHERE [VAzon] = {1}", ToroltVAzon2, ToroltVAzon);

                    // The live company's lookup rows lose their company link and stay in the
                    // database without it; they are not renamed with the company.
                    foreach (EGYEBJUT row in DB.DbForintBer.EGYEBJUT) { if (row.VAzon == VAzon) {  row.VAzon = null;  } }
                    foreach (Levonas row in DB.DbForintBer.Levonas) { if (row.VAzon == VAzon){ row.VAzon = null; } }
                    foreach (NemRend row in DB.DbForintBer.NemRend) { if (row.VAzon == VAzon) { row.VAzon = null; } }
                    foreach (POTLEK row in DB.DbForintBer.POTLEK) { if (row.VAzon == VAzon) {row.VAzon = null; } }
                    DB.SaveDB(KellUzenet: false, KellLog: true);

                    DB.DbForintBer.ExecuteStoreCommand("UPDATE [SZAMFEJT] SET [GyorsVAzon] = {0} WHERE [GyorsVAzon] = {1}", ToroltVAzon, VAzon);
                    DB.DbForintBer.ExecuteStoreCommand("UPDATE [VALLAL] SET [VAzon] = {0} WHERE [VAzon] = {1}", ToroltVAzon, VAzon);
                    DB.SaveDB(KellUzenet: false, KellLog: true);

                    tran.Commit();
                    // After commit the context is rebuilt so it sees the key changes made by raw
                    // SQL.
                    AdatbazisContextReset(ref DB.DbForintBer);
                }
                catch (Exception e)
                {
                    tran.Rollback();
                    MsgBox.Show("A törlés sikertelen, a hibaüzenet:" + string.Format("{0}", e.Message), "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                    return false;
                }
            }
            return true;
        }

        /// <summary> Torlendo vallalat alárendelt entitásainak törlése
        /// </summary>
        /// <param name="torlendoVallalat"></param>
        public void CegTorleseAlap(VALLAL torlendoVallalat)
        {
            foreach (SZAMFEJT item in torlendoVallalat.SZEMELY.SelectMany(s => s.JOGVISZONY).SelectMany(j => j.SZAMFEJT).ToList())
            {
                DB.DbForintBer.DeleteObject(item);                
            }
            foreach (JOGVISZONY item in torlendoVallalat.SZEMELY.SelectMany(s => s.JOGVISZONY).ToList())
            {
                DB.DbForintBer.DeleteObject(item);                
            }
            DB.DbForintBer.DeleteObject(torlendoVallalat);       
        }

        /// <summary> Megsemmisitni droppolni kéne a contextet, adatbázissal együtt
        /// </summary>
        public static void AdatbazisContextClose(ref DBForintBerEntities context)
        {
            if (context != null && context.Connection.State == System.Data.ConnectionState.Open)
                context.Connection.Close();

            if (context != null)
            {
                context.Connection.Dispose();
                context.Dispose();
                Segedeszkoz.MD5Log("2");
            }
        }

        /// <summary> Eldobja és mégegyszer létrehozza az adatbáziscontextet és beállítja az aktuális vállalatot
        /// </summary>
        public void AdatbazisContextReset(ref DBForintBerEntities context, bool VallalatBeallitassal = true)
        {
            if (context != null && context.Connection.State == System.Data.ConnectionState.Open)
                context.Connection.Close();

            if (context != null)
            {
                context.Connection.Dispose();
                context.Dispose();
            }

            if (AdatbazisContextFelepitese(ref context))
            {
                if (VallalatBeallitassal) AktualisVallalatBeallitasa(Globalis.AktualisVAzon, false);                
            }
        }

        /// <summary>
        /// Looks up the Azonosito of the numbered entry in the CSV-loaded KilepoAdatlap table;
        /// returns "" when Sorszam is not an integer or no entry has that number.
        /// </summary>
        public string KilepoAdatlapAzonosito(string Sorszam)
        {
            int sorszam = 0;
            if (int.TryParse(Sorszam, out sorszam))
            {
                Ber.Konstans.KilepoAdatlap kilepoAdatlap = CSVReader.KilepoAdatlap.FirstOrDefault(k => k.Sorszam == sorszam);
                if (kilepoAdatlap != null)
                {
                    return kilepoAdatlap.Azonosito;
                }
            }

            return "";
        }

        /// <summary> Ötpercenként frissíti a Szamfejteseket
        /// </summary>
        public void AlaptablakSzamfejtesekFrissitese(bool csakEHavi = false)
        {
            // Throttle: with AdatFrissitesIdokoz 300, a call 299 seconds after the last refresh
            // returns at once, one at 301 seconds does the work.
            if (UtolsoAdatFrissites.AddSeconds(AdatFrissitesIdokoz) > DateTime.Now) return;

            // The hourglass is switched on and off here only if the wait cursor was not already
            // on, so an outer operation's wait cursor is not turned off.
            bool HourGlassToBeSwitchedOffAfter = !Application.UseWaitCursor;
            if (HourGlassToBeSwitchedOffAfter) HourGlass.Enabled = true;

            // DB.vallalat must be set; in local use every Ujratolt call does nothing, so only the
            // hourglass and the timestamp change.
            Ujratolt(DB.vallalat);
            Ujratolt(DB.vallalat.SZEMELY);
            Ujratolt(DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY));
            Ujratolt(DB.DbForintBer.SzamfejtModositottAdat);
            if (csakEHavi)
            {
                IQueryable<SZAMFEJT> schf_Act = DB.DbForintBer.SZAMFEJT.Where(sz => sz.GyorsVAzon == Globalis.AktualisVAzon && sz.IDOSZAK == Globalis.AktualisHonapInt);
                Ujratolt(schf_Act);
                Ujratolt(schf_Act.SelectMany(sz => sz.SZBERPOT));
                Ujratolt(schf_Act.SelectMany(sz => sz.SZEJUT));
                Ujratolt(schf_Act.SelectMany(sz => sz.SZLEVON));
                Ujratolt(schf_Act.SelectMany(sz => sz.SZNEMREND));
                Ujratolt(schf_Act.SelectMany(sz => sz.SZTAVOL));
                Ujratolt(schf_Act.SelectMany(sz => sz.SZTBEL));
            }
            else
            {
                IQueryable<SZAMFEJT> schf_Act = DB.DbForintBer.SZAMFEJT.Where(sz => sz.GyorsVAzon == Globalis.AktualisVAzon);
                Ujratolt(schf_Act);
                Ujratolt(schf_Act.SelectMany(sz => sz.SZBERPOT));
                Ujratolt(schf_Act.SelectMany(sz => sz.SZEJUT));
                Ujratolt(schf_Act.SelectMany(sz => sz.SZLEVON));
                Ujratolt(schf_Act.SelectMany(sz => sz.SZNEMREND));
                Ujratolt(schf_Act.SelectMany(sz => sz.SZTAVOL));
                Ujratolt(schf_Act.SelectMany(sz => sz.SZTBEL));
            }
            if (HourGlassToBeSwitchedOffAfter) HourGlass.Enabled = false;
            UtolsoAdatFrissites = DateTime.Now;
        } //public void AlaptablakSzamfejtesekFrissitese()

        /// <summary>
        /// Reloads one person with their legal relationships, payroll records and all child rows,
        /// plus the current company and the modified-data table. It does not check or update the
        /// throttle timestamp.
        /// </summary>
        public void AlaptablakSzamfejtesekFrissitese(SZEMELY sz)
        {
            bool HourGlassToBeSwitchedOffAfter = !Application.UseWaitCursor;
            if (HourGlassToBeSwitchedOffAfter) HourGlass.Enabled = true;

            Ujratolt(DB.vallalat);
            Ujratolt(sz);
            Ujratolt(sz.JOGVISZONY);
            Ujratolt(sz.JOGVISZONY.SelectMany(j => j.SZAMFEJT));
            Ujratolt(sz.JOGVISZONY.SelectMany(j => j.SZAMFEJT).SelectMany(s => s.SZBERPOT));
            Ujratolt(sz.JOGVISZONY.SelectMany(j => j.SZAMFEJT).SelectMany(s => s.SZEJUT));
            Ujratolt(sz.JOGVISZONY.SelectMany(j => j.SZAMFEJT).SelectMany(s => s.SZLEVON));
            Ujratolt(sz.JOGVISZONY.SelectMany(j => j.SZAMFEJT).SelectMany(s => s.SZNEMREND));
            Ujratolt(sz.JOGVISZONY.SelectMany(j => j.SZAMFEJT).SelectMany(s => s.SZTAVOL));
            Ujratolt(sz.JOGVISZONY.SelectMany(j => j.SZAMFEJT).SelectMany(s => s.SZTBEL));
            Ujratolt(DB.DbForintBer.SzamfejtModositottAdat);
            if (HourGlassToBeSwitchedOffAfter) HourGlass.Enabled = false;
        } //public void AlaptablakSzamfejtesekFrissitese()

        /// <summary>
        /// Reloads the legal relationships of every person of the current company; DB.vallalat must
        /// be set.
        /// </summary>
        public void JogviszonyokFrissitese()
        {
            Ujratolt(DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY));
        } //public void JogviszonyokFrissitese()

        /// <summary>
        /// Reloads every entity the argument yields with store values, overwriting pending changes
        /// on them; does nothing in local use. Passing a query runs it against the store.
        /// </summary>
        public void Ujratolt(IEnumerable frissitendo)
        {
            if (!Globalis.kozoasApplikaciosAdatok.LokalisHasznalat){
                DbForintBer.Refresh(RefreshMode.StoreWins, frissitendo);
            }
        }

        /// <summary>
        /// Single-entity form of the reload above, with the same local-use rule.
        /// </summary>
        public void Ujratolt(object frissitendo)
        {
            if (!Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
            {
                DbForintBer.Refresh(RefreshMode.StoreWins, frissitendo);
            }
        }

        /// <summary> Aktuális Szamfejteseket ad vissza, GyorsVAzon alapján szűr.
        /// </summary>
        /// <param name="Tol">bérszámfejtés kezdete</param>
        /// <param name="ig">Bérszámfejtés vége</param>
        /// <returns>Szamfejtesek</returns>
        public IQueryable<SZAMFEJT> AktualisSzamfejtesek(short Tol = 1, short ig = 12, bool Hokozi = false, bool DBFrissites = false)
        {
            IQueryable<SZAMFEJT> schf = DB.DbForintBer.SZAMFEJT.Where(s => s.AKTUALIS == true && s.HOKOZI == Hokozi && s.IDOSZAK >= Tol && s.IDOSZAK <= ig && s.GyorsVAzon == Globalis.AktualisVAzon);
            // The cast selects the IEnumerable overload, which runs the query once and reloads the
            // results; the returned query runs again when the caller enumerates it.
            if (DBFrissites) Ujratolt((IEnumerable)schf);
            return schf;
        }
        public IQueryable<SZAMFEJT> AktualisSzamfejtesekPreload()
        {
            // Current, not HOKOZI payroll records of the current month and company, with their
            // legal relationship loaded in the same query.
            return DB.DbForintBer.SZAMFEJT.Include("JOGVISZONY").Where(s => s.AKTUALIS == true && s.HOKOZI == false && s.IDOSZAK == Globalis.AktualisHonapInt && s.GyorsVAzon == Globalis.AktualisVAzon);
        }

        /// <summary> Szamfejtesek list-re alakít, GyorsVAzon és a Tipus alapján szűr.
        /// </summary>
        /// <param name="Tol">bérszámfejtés kezdete</param>
        /// <param name="ig">Bérszámfejtés vége</param>
        /// <param name="tipus">kérdezett tipus</param>
        /// <param name="Hokozi">nem módosított adatok lekérdezés, hónap közi visszatértetéshez 1te</param>
        /// <param name="Include">Second Level Cache javítás</param>
        /// <returns>Szamfejtesek</returns>
        public IEnumerable<SZAMFEJT> Szamfejtesek(Szamfejtes.Tipus tipus, short Tol = 1, short ig = 12, bool Hokozi = false, string Include = "", bool DBFrissites = false)
        {
            IQueryable<SZAMFEJT> schf;
            if (Include == "")
            {
                schf = DB.DbForintBer.SZAMFEJT.Where(s => s.HOKOZI == Hokozi && s.IDOSZAK >= Tol && s.IDOSZAK <= ig && s.GyorsVAzon == Globalis.AktualisVAzon);
            }
            else
            {
                schf = DB.DbForintBer.SZAMFEJT.Include(Include).Where(s => s.HOKOZI == Hokozi && s.IDOSZAK >= Tol && s.IDOSZAK <= ig && s.GyorsVAzon == Globalis.AktualisVAzon);
            }
            if (DBFrissites) Ujratolt((IEnumerable)schf);

            List<string> jellegek = Szamfejtes.JellegekTipusbol(tipus);
            // Filtering with Contains on a local list is translated into an IN condition over
            // FOGJEL; an empty list gives no rows.
            return schf.Where(s => jellegek.Contains(s.FOGJEL));
        } //public IEnumerable<SZAMFEJT> Szamfejtesek(...)

        /// <summary> Szamfejtesek list-re alakít, GyorsVAzon alapján szűr.
        /// </summary>
        public IEnumerable<SZAMFEJT> Szamfejtesek(short Tol = 1, short ig = 12, bool Hokozi = false, bool DBFrissites = false)
        {
            // Same as the overload above without the Include path and the FOGJEL filter.
            IQueryable<SZAMFEJT> schf = DB.DbForintBer.SZAMFEJT.Where(s => s.HOKOZI == Hokozi && s.IDOSZAK >= Tol && s.IDOSZAK <= ig && s.GyorsVAzon == Globalis.AktualisVAzon);
            if (DBFrissites) Ujratolt((IEnumerable)schf);
            return schf;
        }

        /// <summary> Szamfejtesek list-re alakít, GyorsVAzon és a Tipus alapján szűr.
        /// </summary>
        public IQueryable<SZAMFEJT> AktualisSzamfejtesek(Szamfejtes.Tipus tipus, short Tol = 1, short ig = 12, bool Hokozi = false, bool DBFrissites = false)
        {
            // Current payroll records of the current company in the IDOSZAK range, limited to the
            // FOGJEL values of tipus.
            IQueryable<SZAMFEJT> schf = DB.DbForintBer.SZAMFEJT.Where(s => s.AKTUALIS == true && s.HOKOZI == Hokozi && s.IDOSZAK >= Tol && s.IDOSZAK <= ig && s.GyorsVAzon == Globalis.AktualisVAzon);
            if (DBFrissites) Ujratolt((IEnumerable)schf);

            List<string> jellegek = Szamfejtes.JellegekTipusbol(tipus);
            return schf.Where(s => jellegek.Contains(s.FOGJEL));
        } //public IQueryable<SZAMFEJT> AktualisSzamfejtesek(...)

        /// <summary> Szamfejtesek list-re alakít, SzemelyAzon és időszak alapján szűr.
        /// </summary>
        /// <returns>SZAMFEJT-ek IQueryable listája</returns>
        public IQueryable<SZAMFEJT> AktualisSzamfejtesekSzemely(int SzemelyAzon, short Tol = 1, short ig = 12)
        {
            // Filters by the person through the legal relationship, so it is not limited to the
            // current company.
            return DB.DbForintBer.SZAMFEJT.Where(s => s.AKTUALIS == true && s.HOKOZI == false && s.IDOSZAK >= Tol && s.IDOSZAK <= ig && s.JOGVISZONY.SZEMELYAZ == SzemelyAzon);
        } //public IQueryable<SZAMFEJT> AktualisSzamfejtesekSzemely(...)

        public IQueryable<SZAMFEJT> AktualisSzamfejtesekSzemelyek(List<SZEMELY> szemlyek, short Tol = 1, short ig = 12)
        {
            // Runs in memory over the given people's loaded navigation collections; AsQueryable
            // only wraps the result, so no database query is built.
            return szemlyek.SelectMany(s => s.JOGVISZONY).SelectMany(j => j.SZAMFEJT).Where(s => s.AKTUALIS == true && s.HOKOZI == false && s.IDOSZAK >= Tol && s.IDOSZAK <= ig).AsQueryable();
        }

        public IQueryable<SZAMFEJT> AktualisSzamfejtesekJogviszony(int Jogazon, short Tol = 1, short ig = 12, bool Hokozi = false)
        {
            return DB.DbForintBer.SZAMFEJT.Where(s => s.AKTUALIS == true && s.HOKOZI == Hokozi && s.IDOSZAK >= Tol && s.IDOSZAK <= ig && s.JOGAZON == Jogazon);
        } //public IQueryable<SZAMFEJT> AktualisSzamfejtesekJogviszony(...)

        /// <summary> Jogviszonyok list-re alakít, VAzon alapján szűr.
        /// </summary>
        /// <param name="tol">Időszak kezdő hónapja</param>
        /// <param name="ig">Időszak záró hónapja</param>
        /// <returns>Jogviszonyok</returns>
        public IQueryable<JOGVISZONY> Jogviszonyok(Szamfejtes.Tipus? tipus, bool CsakAktualis = false, Int16 tol = 0, Int16 ig = 0, string VAzon = "", bool DBFrissites = false, List<string> includes = null)
        {
            if (VAzon == "") VAzon = Globalis.AktualisVAzon;
            DateTime idoszakEleje = Segedeszkoz.HonapEleje(tol == 0 ? Globalis.AktualisHonapInt : tol);
            DateTime idoszakVege = Segedeszkoz.HonapVege(ig == 0 ? Globalis.AktualisHonapInt : ig);
            // Overlap test: a missing exit date counts as the far future and a missing entry date
            // as the period start. For a month-3 period, someone who left in month 2 or joins in
            // month 4 is excluded.
            IQueryable<JOGVISZONY> jovi = DB.DbForintBer.JOGVISZONY.Where(j => j.SZEMELY.VAzon == VAzon && (CsakAktualis == false || ((j.KILEPES ?? Segedeszkoz.TavoliJovo) >= idoszakEleje && (j.BELEPES ?? idoszakEleje) <= idoszakVege)));
            if (includes != null)
            {
                // Include is available only on ObjectQuery; if the query is of another type, the
                // include paths are not applied.
                ObjectQuery<JOGVISZONY> joviQuery = jovi as ObjectQuery<JOGVISZONY>;
                if (joviQuery != null)
                {
                    foreach (string include in includes)
                    {
                        joviQuery = joviQuery.Include(include);
                    }
                    jovi = joviQuery;
                }
            }
            if (DBFrissites) Ujratolt((IEnumerable)jovi);
            if (tipus.HasValue)
            {
                List<string> jellegek = Szamfejtes.JellegekTipusbol(tipus);
                return jovi.Where(jo => jellegek.Contains(jo.FoglalkozasJellege));
            }
            else
                return jovi;
        } //public IQueryable<JOGVISZONY> Jogviszonyok()

        /// <summary> Jogviszonyok list-re alakít,alapból csak aktuális GyorsVAzon alapján szűr.
        /// </summary>
        /// <returns>Jogviszonyok</returns>
        public IQueryable<JOGVISZONY> Jogviszonyok(bool CsakAktualis = false, bool DBFrissites = false)
        {
            // Uses the helpers' default month bounds; the rest follows the same overlap rule as
            // the overload above, for the current company.
            DateTime idoszakEleje = Segedeszkoz.HonapEleje();
            DateTime idoszakVege = Segedeszkoz.HonapVege();
            IQueryable<JOGVISZONY> jovi = DB.DbForintBer.JOGVISZONY.Where(j => j.SZEMELY.VAzon == Globalis.AktualisVAzon && (CsakAktualis == false || ((j.KILEPES ?? Segedeszkoz.TavoliJovo) >= idoszakEleje && (j.BELEPES ?? idoszakEleje) <= idoszakVege)));
            if (DBFrissites) Ujratolt((IEnumerable)jovi);
            return jovi;
        }

        /// <summary> Szemelyek list-re alakít, VAzon alapján szűr.
        /// </summary>
        public IQueryable<SZEMELY> Szemelyek()
        {
            return DB.DbForintBer.SZEMELY.Where(sz => sz.VAzon == Globalis.AktualisVAzon);
        }

        /// <summary> Válassza cégek list-re alakít, VAzon alapján szűr.
        /// </summary>
        public IQueryable<VALLAL> Vallalatok()
        {
            // Lists live companies only: keys beginning with "0", excluding "0000"; first- and
            // second-generation deleted keys (1xxx, 2xxx) never appear here.
            return DB.DbForintBer.VALLAL.Where(v => v.VAzon != "0000" && v.VAzon.Substring(0, 1) == "0" /*0XXX a kód kezdtete, 1XXX a kitörykte, 2XXX a dupla kitörlökte*/).OrderBy(v => v.VAzon);
        }

        /// <summary> Módosult object-ek lekérése
        /// </summary>
        public static List<Object> ChangedEntities()
        {
            // Entries without an EntityKey, such as relationship entries, are left out, so only
            // entity objects are returned.
            return DB.DbForintBer.ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Deleted | EntityState.Modified).Where(entry => entry.EntityKey != null).Select(entry => entry.Entity).ToList();
        }

        /// <summary> Van módosult, törölt, hozzáadott object
        /// </summary>
        public bool VanDBValtozas
        {
            get
            {
                // DetectChanges runs first so edits made directly on entity properties show up in
                // the state manager before it is read.
                DbForintBer.DetectChanges();

                IEnumerable<ObjectStateEntry> changes = DbForintBer.ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Deleted | EntityState.Modified);
                foreach (ObjectStateEntry entry in changes)
                {
                    if (entry.State == EntityState.Added || entry.State == EntityState.Deleted) return true;

                    // A Modified entry counts only if some modified property really differs:
                    // setting a value from 5 to 5 marks the entity Modified but is not reported as
                    // a change.
                    if (entry.State == EntityState.Modified)
                    {
                        IEnumerable<string> properties = entry.GetModifiedProperties();
                        foreach (string propName in properties)
                        {
                            if (!Object.Equals(entry.OriginalValues[propName], entry.CurrentValues[propName])) return true;
                        }
                    }
                }

                return false;
            }
        }

        /// <summary> Eldob minden változást, hozzáadást, törlést
        /// </summary>
        public static void CancelAll()
        {
            //Törlések visszaállítása
            foreach (ObjectStateEntry entry in DB.DbForintBer.ObjectStateManager.GetObjectStateEntries(EntityState.Deleted))
            {
                DB.DbForintBer.Refresh(RefreshMode.StoreWins, entry.Entity);
            }
            //Új objektumok törlése
            foreach (ObjectStateEntry entry in DB.DbForintBer.ObjectStateManager.GetObjectStateEntries(EntityState.Added))
            {
                DB.DbForintBer.Detach(entry.Entity);
            }
            //Módosított objektumok visszaállítása
            foreach (ObjectStateEntry entry in DB.DbForintBer.ObjectStateManager.GetObjectStateEntries(EntityState.Modified))
            {
                DB.DbForintBer.Refresh(RefreshMode.StoreWins, entry.Entity);
            }
        }

        /// <summary>
        /// Builds an EntityConnection from the embedded model resources named par_Model + ".csdl",
        /// ".msl" and ".ssdl". The storage model is edited in memory: Provider and
        /// ProviderManifestToken are replaced, and every EntitySet in the SSDL namespace gets
        /// Schema par_Schema. The Metadata part of par_ConnString is not used; only its provider
        /// name and provider connection string are read.
        /// </summary>
        public static EntityConnection Create(string par_Schema, string par_ConnString, string par_Model, string provider, string providerManifest)
        {
            //Model load
            XmlReader[] par_csdl = { XmlReader.Create(Assembly.GetExecutingAssembly().GetManifestResourceStream(par_Model + ".csdl")) };
            XmlReader[] par_msl = { XmlReader.Create(Assembly.GetExecutingAssembly().GetManifestResourceStream(par_Model + ".msl")) };
            XmlReader par_ssdl = XmlReader.Create(Assembly.GetExecutingAssembly().GetManifestResourceStream(par_Model + ".ssdl"));

            //Namspace for SSDL
            XNamespace ns = "http://schemas.microsoft.com/ado/2009/02/edm/ssdl";

            //Parse SSDL
            XElement root = XElement.Load(par_ssdl);

            //Set provider
            XAttribute prov = root.Attributes("Provider").FirstOrDefault();
            if (prov != null) prov.SetValue(provider);

            //Set provider version
            XAttribute prov_manifest = root.Attributes("ProviderManifestToken").FirstOrDefault();
            if (prov_manifest != null) prov_manifest.SetValue(providerManifest);

            //Find all EntitySet nodes
            foreach (XElement x in root.Descendants(ns + "EntitySet"))
            {
                //Add Schema attribute
                XAttribute sch = x.Attributes("Schema").FirstOrDefault();
                // EntitySets outside the SSDL namespace given above are not matched by
                // Descendants, so their schema stays as written in the resource.
                if (sch != null) sch.SetValue(par_Schema);
                else
                {
                    XAttribute schema = new XAttribute("Schema", par_Schema);
                    x.Add(schema); //Insert for use with namespace definition
                }
            }

            //Build workspace
            MetadataWorkspace workspace = new MetadataWorkspace();
            StoreItemCollection StoreItems = new StoreItemCollection(new XmlReader[] { root.CreateReader() });
            EdmItemCollection EdmItems = new EdmItemCollection(par_csdl);
            StorageMappingItemCollection mapping = new StorageMappingItemCollection(EdmItems, StoreItems, par_msl);
            workspace.RegisterItemCollection(EdmItems);
            workspace.RegisterItemCollection(StoreItems);
            workspace.RegisterItemCollection(mapping);

            //Parse connection string
            EntityConnectionStringBuilder ecsb = new EntityConnectionStringBuilder(par_ConnString);

            //Create connection
            var conn = DbProviderFactories.GetFactory(ecsb.Provider).CreateConnection();
            // The provider connection is created through the factory registered for the builder's
            // provider name, and is not opened here.
            conn.ConnectionString = ecsb.ProviderConnectionString;

            return new EntityConnection(workspace, conn);
        }

        /// <summary>
        /// Returns the MaxLength facet of the String property entityPropertyName declared on entity
        /// type entytyTypeName in the conceptual model, or -1 when no such property exists. Any
        /// exception, such as a facet value Convert.ToInt32 cannot convert, also gives -1.
        /// </summary>
        public int GetMaxLength(string entytyTypeName, string entityPropertyName)
        {

            try
            {
                int length = -1;
                DBForintBerEntities blockEntity = DB.DbForintBer;
                var typesCollection = blockEntity.MetadataWorkspace.GetItems(DataSpace.CSpace).Where((GlobalItem m) => m.BuiltInTypeKind == BuiltInTypeKind.EntityType).SelectMany(delegate (GlobalItem meta)
    {
        return ((EntityType)meta).Properties.Where((EdmProperty p) => p.DeclaringType.Name == entytyTypeName && p.Name == entityPropertyName && p.TypeUsage.EdmType.Name == "String");
    },
    ((GlobalItem meta, EdmProperty p) => p.TypeUsage.Facets["MaxLength"].Value));                
                if (typesCollection.Count() > 0)
                {
                    length = Convert.ToInt32(typesCollection.First() );
                }

                return length;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary> Vállalat és összes alárendelt entitásának a törlése. (dererferencia)
        /// </summary>
        /// <param name="torlendoVallalat"></param>
        public void CegTorleseAlapTorzsekDererefernccel(VALLAL torlendoVallalat)
        {
            foreach (EGYEBJUT row in DB.DbForintBer.EGYEBJUT) { if (row.VAzon == torlendoVallalat.VAzon) { row.VAzon = null; } }
            foreach (Levonas row in DB.DbForintBer.Levonas) { if (row.VAzon == torlendoVallalat.VAzon) { row.VAzon = null; } }
            foreach (NemRend row in DB.DbForintBer.NemRend) { if (row.VAzon == torlendoVallalat.VAzon) { row.VAzon = null; } }
            foreach (POTLEK row in DB.DbForintBer.POTLEK) { if (row.VAzon == torlendoVallalat.VAzon) { row.VAzon = null; } }
            CegTorleseAlap(torlendoVallalat);
        }

        /// <summary> Vállalat és összes alárendelt entitásának a visszaállítása
        /// </summary>
        public bool CegVisszaallitasa(string toroltVAzon)
        {
            if (toroltVAzon.Length != 4 || (toroltVAzon.Left(1) != "1" && toroltVAzon.Left(1) != "2")) return false;

            using (System.Data.Common.DbTransaction tran = DB.DbForintBer.Connection.BeginTransaction())
            {
                try
                {
                    string jelenlegiVAzon = "0" + Segedeszkoz.Right(toroltVAzon, 3);
                    DB.DbForintBer.ExecuteStoreCommand("UPDATE [SZAMFEJT] SET [GyorsVAzon] = {0} WHERE [GyorsVAzon] = {1}", jelenlegiVAzon, toroltVAzon);
                    DB.DbForintBer.ExecuteStoreCommand("UPDATE [VALLAL] SET [VAzon] = {0} WHERE [VAzon] = {1}", jelenlegiVAzon, toroltVAzon);

                    // KellUzenet is left at its default here, so a SaveDB failure is shown by
                    // SaveDB and returns false instead of throwing into the catch below.
                    DB.SaveDB(KellLog: true);

                    tran.Commit();
                    // The context is rebuilt after commit so the renamed rows are loaded with
                    // their restored key.
                    AdatbazisContextReset(ref DB.DbForintBer);
                }
                catch (Exception e)
                {
                    tran.Rollback();

                    MsgBox.Hiba("A visszaállítás sikertelen!", e);
                    return false;
                }
            }
            return true;
        }
    }
}
