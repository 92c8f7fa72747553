/*
 * Loads a news page from the HirekUrl setting into an embedded browser and decides, once the page
 * has loaded, whether the form should be shown. The decision compares the page's hir_verzio meta
 * value with the stored UtolsoHirVerzio and uses the HirMegjelentAlkalommal count, both kept in
 * application settings. The caller reads Megjelenjen after loading. Each showing raises
 * MegjelentEvent, which increments the count, so one news version appears at most MAX_MEGJELENES
 * times.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

using log4net;

namespace Ber
{
    public partial class WebHirekForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public bool Megjelenjen { get; private set; }

        /// <summary>
        /// Test mode raises this limit to 999 in the constructor, which a readonly field allows.
        /// </summary>
        private readonly int MAX_MEGJELENES = 3;
        private readonly string BASE_URL = Properties.Settings.Default.HirekUrl;


        public WebHirekForm()
        {
            InitializeComponent();
            // Setting Url starts loading; DocumentCompleted runs later, when the page arrives.
            webBrowser.Url = new Uri(BASE_URL);

            if (Program.TestMod)
            {
                MAX_MEGJELENES = 999;
            }

            RoundCornerRadius = 1;
        }

        private void webBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // The start page itself always loads inside the control.
            if (e.Url.AbsoluteUri == BASE_URL)
            {
                return;
            }

            if (e.Url.Scheme == "http" || e.Url.Scheme == "https")
            {
                // Matching http or https links are cancelled and passed to Process.Start, which
                // opens them outside the form; every other link navigates in place.
                if (e.Url.AbsoluteUri.Contains("payroll-site") || e.Url.AbsoluteUri.Contains("vendor-site") || e.Url.AbsoluteUri.Contains("licence-service"))
                {
                    e.Cancel = true;
                    Process.Start(e.Url.AbsoluteUri);
                }
            }
        }

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Uri.Port is -1 for URIs without a port, so such completions skip the version check.
            if (e.Url.Port < 0)
            {
                return;
            }

            // Example: stored version 5, page version 5 and count 2 give true, but count 3 gives
            // false. Page version 6 gives true and resets the count to 0. A stored version above
            // the page's leaves the value unchanged.
            if (Properties.Settings.Default.UtolsoHirVerzio == HirVerzio)
            {
                if (Properties.Settings.Default.HirMegjelentAlkalommal < MAX_MEGJELENES)
                {
                    Megjelenjen = true;
                }
            }
            else if (Properties.Settings.Default.UtolsoHirVerzio < HirVerzio)
            {
                Megjelenjen = true;
                Properties.Settings.Default.UtolsoHirVerzio = HirVerzio;
                Properties.Settings.Default.HirMegjelentAlkalommal = 0;
                Properties.Settings.Default.Save();
            }
            log.InfoFormat("hir:ver {0}, alk {1}, max {2}, d {3}", HirVerzio, Properties.Settings.Default.HirMegjelentAlkalommal, MAX_MEGJELENES, Megjelenjen);
        }

        /// <summary>
        /// hir_verzio meta tag a webes tartalomból
        /// </summary>
        private int HirVerzio
        {
            get
            {
                foreach (HtmlElement hh in webBrowser.Document.GetElementsByTagName("meta"))
                {
                    if (hh.GetAttribute("name") == "hir_verzio")
                    {
                        // The first matching meta tag wins; without the tag the result is 0, which
                        // never counts as newer than a stored version of 0 or more.
                        return Segedeszkoz.toInt(hh.GetAttribute("content"));
                    }
                }
                return 0;
            }
        }

        private void WebHirekForm_MegjelentEvent()
        {
            // Records one showing and saves it, so later loads compare against the new count.
            Megjelenjen = false;
            Properties.Settings.Default.HirMegjelentAlkalommal++;
            Properties.Settings.Default.Save();
        }
    }
}
