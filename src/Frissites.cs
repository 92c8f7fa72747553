using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using log4net;

namespace Ber
{
    /// <summary>
    /// Háttérben futó frissítés: a szolgáltató szolgáltatásától lekéri a jegybanki alapkamatokat.
    /// Kilépéskor a FoForm a syncLock alatt írja át velük a helyi táblát. A szolgáltatás címe a
    /// SzolgaltatasUrl beállítás.
    /// </summary>
    internal class Frissites
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Frissites));
        public static readonly object syncLock = new object();

        /// <summary>A letöltött kamatok; null, ha a lekérdezés nem futott le vagy hibázott.</summary>
        public List<WCFServiceFS.JegybankiAlapkamat> Kamatok { get; private set; }

        public void Indit()
        {
            if (!Program.foForm.backgroundWorker.IsBusy) Program.foForm.backgroundWorker.RunWorkerAsync();
        }

        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string url = Properties.Settings.Default.SzolgaltatasUrl;
            if (string.IsNullOrEmpty(url)) return;
            var gyar = new ChannelFactory<IServiceFS>(new BasicHttpBinding(), new EndpointAddress(url));
            try
            {
                WCFServiceFS.JegybankiAlapkamat[] kamatok = gyar.CreateChannel().JegybakniAlapkamat(0);
                lock (syncLock)
                {
                    Kamatok = kamatok?.OrderBy(k => k.Datumig).ToList();
                }
                gyar.Close();
            }
            catch (Exception ex)
            {
                gyar.Abort();
                log.Warn("A jegybanki alapkamatok lekérdezése nem sikerült", ex);
            }
        }

        public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Kamatok != null) log.InfoFormat("{0} jegybanki alapkamat letöltve", Kamatok.Count);
        }
    }
}
