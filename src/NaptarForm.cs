using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Company calendar of the payroll year: day types of a month (work day, rest day, free day, holiday).
    /// </summary>
    public partial class NaptarForm : OsForm
    {
        public delegate void NaptarFormBezarEventHandler();
        public event NaptarFormBezarEventHandler NaptarFormBezarEvent;

        public enum HetNapjai { Vasárnap, Hétfő, Kedd, Szerda, Csütörtök, Péntek, Szombat }

        /// <summary>
        /// The month's day types as a string, a letter per day: M work day, P rest day (Sunday), S free day (Saturday),
        /// U public holiday. A stored calendar (NAPOK) is used as it is; without one the general work schedule is built.
        /// </summary>
        public static string NaptarStringbe(NAPTAR naptar)
        {
            if (naptar == null) return "";
            if (!string.IsNullOrEmpty(naptar.NAPOK)) return naptar.NAPOK;
            return AltalanosNaptar(Globalis.SzamfejtesiEvInt, naptar.HONAP);
        }

        /// <summary>General schedule: Monday-Friday work days, the public holidays of Mt. 102. § (2) (Segedeszkoz.Munkaszunetinap).</summary>
        public static string AltalanosNaptar(int ev, int honap)
        {
            var sb = new System.Text.StringBuilder();
            for (int nap = 1; nap <= DateTime.DaysInMonth(ev, honap); nap++)
            {
                DateTime datum = new DateTime(ev, honap, nap);
                sb.Append(Segedeszkoz.Munkaszunetinap(datum) ? 'U' : datum.DayOfWeek == DayOfWeek.Sunday ? 'P' : datum.DayOfWeek == DayOfWeek.Saturday ? 'S' : 'M');
            }
            return sb.ToString();
        }

        /// <summary>Creates the company calendar rows of the months still missing, with the general schedule.</summary>
        public static void CegesNaptarLetrehozasa()
        {
            VALLAL vallalat = Adatbazis.DB.vallalat;
            for (int honap = 1; honap <= 12; honap++)
                if (!vallalat.NAPTAR.Any(n => n.HONAP == honap))
                    vallalat.NAPTAR.Add(new NAPTAR { HONAP = honap, VAzon = vallalat.VAzon, NAPOK = AltalanosNaptar(Globalis.SzamfejtesiEvInt, honap) });
            Adatbazis.DB.SaveDB();
        }

        readonly DataGridView GridView = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        readonly Button OKButton = new Button { Text = "OK", Dock = DockStyle.Bottom };

        public NaptarForm()
        {
            Text = "Céges naptár (M: munkanap, P: pihenőnap, S: szabadnap, U: munkaszüneti nap)";
            ClientSize = new System.Drawing.Size(900, 420);
            CegesNaptarLetrehozasa();
            GridView.Columns.Add("HONAP", "Hónap");
            for (int nap = 1; nap <= 31; nap++) GridView.Columns.Add("N" + nap, nap.ToString());
            foreach (DataGridViewColumn o in GridView.Columns) o.Width = o.Index == 0 ? 50 : 25;
            foreach (NAPTAR n in Adatbazis.DB.vallalat.NAPTAR.OrderBy(n => n.HONAP))
            {
                var sor = GridView.Rows[GridView.Rows.Add()];
                sor.Tag = n;
                sor.Cells[0].Value = n.HONAP;
                sor.Cells[0].ReadOnly = true;
                string napok = NaptarStringbe(n);
                for (int nap = 1; nap <= 31; nap++) { sor.Cells[nap].Value = nap <= napok.Length ? napok[nap - 1].ToString() : ""; sor.Cells[nap].ReadOnly = nap > napok.Length; }
            }
            Controls.Add(GridView);
            Controls.Add(OKButton);
            OKButton.Click += (s, e) =>
            {
                GridView.EndEdit();
                foreach (DataGridViewRow sor in GridView.Rows)
                {
                    NAPTAR n = (NAPTAR)sor.Tag;
                    string napok = "";
                    for (int nap = 1; nap <= DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, n.HONAP); nap++)
                    {
                        string c = (sor.Cells[nap].Value ?? "").ToString().ToUpper();
                        napok += c == "P" || c == "S" || c == "U" ? c : "M";
                    }
                    n.NAPOK = napok;
                }
                Adatbazis.DB.SaveDB();
                NaptarFormBezarEvent?.Invoke();
                Close(MegjelenitesiMod.Lentrol);
            };
            EscGomb = OKButton;
            BillentyukezelesOsFormon = true;
        }
    }
}
