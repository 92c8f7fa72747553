using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    partial class SzamfejtesAlkalmazottForm
    {
        /// <summary>Payroll form of an employee or a simplified-employment worker.</summary>
        public SzamfejtesAlkalmazottForm(Szamfejtes szamfejtes, bool csakMegtekintes, bool ujSzamfejtes, bool berEloleg)
        {
            this.szamfejtes = szamfejtes;
            CsakMegtekintes = csakMegtekintes;
            UjSzamfejtes = ujSzamfejtes;
            this.berEloleg = berEloleg;
            AdatokFrissitese = FormAdatokFrissitese;
            Text = (szamfejtes is SzamfejtesEgyszerusitett ? "Egyszerűsített foglalkoztatás: " : "Alkalmazott: ") + Segedeszkoz.TeljesNev(szamfejtes.szDB);
            foreach (Control c in new Control[] { MegnevezesTextBox, EgyebJuttatasokListaControl, BruttoJovedelemCalcBox, AdoalapCalcBox, EURNapCalcBox, EURArfolyamCalcBox, EUROsszegCalcBox,
                MashonnanHozotSzochjMagCalcBox, szerzodesDatumTextBox, szerzDijAranyCalcBox, tevTextBox, AlkMinosegeListaControl, SZJALenemvonLista, OsztalekelolegGroupBox })
                c.Visible = false;
            berElolegLevonasJogcimListaControl.Visible = berEloleg;
            if (berEloleg)
            {
                // The advance is taken back at month end under this deduction code (Szamfejtes.BerelolegBedolgozasa).
                string vazon = Adatbazis.DB.vallalat.VAzon;
                var levonasok = Adatbazis.DB.DbForintBer.Levonas.Where(l => l.VAzon == vazon || l.VAzon == null).OrderBy(l => l.LEVAZON).ToList();
                berElolegLevonasJogcimListaControl.LehetUres = false;
                berElolegLevonasJogcimListaControl.AlapErtek = levonasok.FirstOrDefault(l => l.BerelolegLevonasa)?.LEVAZON.ToString();
                berElolegLevonasJogcimListaControl.ListaMegadas(levonasok, "LEVAZON", "LEVNEV");
                berElolegLevonasJogcimListaControl.Validating += (s, e) =>
                {
                    if (this.szamfejtes == null) return;
                    bool van = int.TryParse(berElolegLevonasJogcimListaControl.KivalasztottAzon, out int kod);
                    this.szamfejtes.szDB.BerelolegLevonasAzonosito = van ? kod : (int?)null;
                    errorProviderAll.SetError(berElolegLevonasJogcimListaControl, van ? "" : "A bérelőleg levonási jogcímét meg kell adni!");
                };
            }
            MentesButton.Click += MentesButton_Click;
            JogviszonyButton.Click += JogviszonyButton_Click;
            NemFizetettTavolletButton.Click += NemFizetettTavolletButton_Click;
            LedolgozottNapokCalcBox.Validated += (s, e) => { KeziErtekekAtvetele(); Szamol(); };
            LedolgozottOrakCalcBox.Validated += (s, e) => { KeziErtekekAtvetele(); Szamol(); };
            LedolgozotIdoreCalcBox.Validated += (s, e) => { KeziErtekekAtvetele(); Szamol(); };
            kifnapTextBox.Validating += (s, e) => { DateTime d = DatumValidalas(kifnapTextBox, errorProviderAll, false); if (d != DateTime.MinValue && this.szamfejtes != null) this.szamfejtes.szDB.KIFNAP = d; };
            FizetettTavolletButton.Click += (s, e) => FizTavolForm = Popup(szamfejtes.szDB.SZTAVOL, "Fizetett távollétek", FizTavolBezarEvent);
            LevonasokButton.Click += (s, e) => LevonasForm = Popup(szamfejtes.szDB.SZLEVON, "Levonások", LevonasBezarEvent);
            EgyebJuttatasokButton.Click += (s, e) => EgyebjuttatForm = Popup(szamfejtes.szDB.SZEJUT, "Egyéb juttatások", EgyebjuttatBezarEvent);
            NemRendszeresButton.Click += (s, e) => NemRendszeresForm = Popup(szamfejtes.szDB.SZNEMREND, "Nem rendszeres jövedelmek", NemRendszeresBezarEvent);
            TBEllatasokButton.Click += (s, e) => TBEllatasForm = Popup(szamfejtes.szDB.SZTBEL, "TB ellátások", TBEllatasBezarEvent);
            BerPotlekButton.Click += (s, e) => BerpotlekForm = Popup(szamfejtes.szDB.SZBERPOT, "Bérpótlékok", BerpotlekBezarEvent);
            TeljesitmenyBerButton.Click += (s, e) => TeljesitmenyBerForm = Popup(szamfejtes.szDB, "Teljesítménybér", TeljesitmenyBerBezarEvent);
            NaptarButton.Click += (s, e) => NaptarBezarEvent();
            KontrollokInitializalasa();
            if (UjSzamfejtes && !CsakMegtekintes) Szamol(); else FormAdatokFrissitese();
        }
    }
}
