using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    partial class SzamfejtesEgyebForm
    {
        /// <summary>Payroll form of an other-income payment (one benefit row per record).</summary>
        public SzamfejtesEgyebForm(Szamfejtes szamfejtes, bool csakMegtekintes, bool ujSzamfejtes)
        {
            this.szamfejtes = szamfejtes;
            CsakMegtekintes = csakMegtekintes;
            UjSzamfejtes = ujSzamfejtes;
            juttatas = szamfejtes.szDB.SZEJUT.FirstOrDefault();
            if (juttatas == null)
            {
                juttatas = new SZEJUT { OsszegSzamitasiMod = "-", MODDATE = DateTime.Now, MODNEV = Globalis.Felhasznalo.Nev };
                szamfejtes.szDB.SZEJUT.Add(juttatas);
                UresLegyenaJogcim = true;
            }
            AdatokFrissitese = FormAdatokFrissitese;
            Text = "Egyéb jogviszony: " + Segedeszkoz.TeljesNev(szamfejtes.szDB);
            foreach (Control c in new Control[] { tavolletFTextBox, tavolletFOraTextBox, tavolletNFTextBox, LedolgozottNapokCalcBox, LedolgozottOrakCalcBox, LedolgozotIdoreCalcBox,
                elteroBeosztasKulonbozetTextBox, tavIdoCalcBox, BetegszabadsagraJaroDijCalcBox, teljBerOCalcBox, berpotlekTextBox, osszesJovedelemCalcBox, nemRendszTextBox,
                egyebJuttOsszegTextBox, AdokotelesOsszegCalcBox, KulfoldonDolgozikJarulekAlapCalcBox, AdomentesOsszegCalcBox, SzakkepzesiSzerzodesMtSzerintBereCalcBox,
                berElolegLevonasJogcimListaControl, NaptarButton, FizetettTavolletButton, NemFizetettTavolletButton, TeljesitmenyBerButton, BerPotlekButton, NemRendszeresButton })
                c.Visible = false;
            EgyebJuttatasokListaControl.ListaMegadas(Adatbazis.DB.DbForintBer.EGYEBJUT.ToList(), "EGYEBAZ", "EGYEBNEV");
            MegnevezesTextBox.Text = szamfejtes.szDB.EgyebJogviszonyMegnevezese;
            szerzodesDatumTextBox.Text = szamfejtes.szDB.FelhasznalioSzerzodesDatum.toStringSpecHu();
            szerzDijAranyCalcBox.ValueDecimal = szamfejtes.szDB.FelhasznalioSzerzodesDijarany;
            tevTextBox.Text = szamfejtes.szDB.FelhasznalioSzerzodesTevekenyseg;
            MentesButton.Click += MentesButton_Click;
            JogviszonyButton.Click += JogviszonyButton_Click;
            LevonasokButton.Click += LevonasokButton_Click;
            KeyDown += SzamfejtesEgyebForm_KeyDown;
            kifnapTextBox.Validating += kifnapTextBox_Validating;
            TBEllatasokButton.Click += (s, e) => TBEllatasForm = Popup(szamfejtes.szDB.SZTBEL, "TB ellátások", TBEllatasBezarEvent);
            EgyebJuttatasokButton.Click += (s, e) => JuttatasValasztas();
            EgyebJuttatasokListaControl.Validated += (s, e) => JuttatasAtvetele();
            BruttoJovedelemCalcBox.Validated += (s, e) => JuttatasAtvetele();
            AdoalapCalcBox.Validated += (s, e) => JuttatasAtvetele();
            KontrollokInitializalasa();
            if (UjSzamfejtes && !CsakMegtekintes && !UresLegyenaJogcim) Szamol(); else FormAdatokFrissitese();
        }

        /// <summary>"Egyéb juttatások" (F1 on the benefit type): the benefit code table opens as a chooser; the chosen code becomes the type.</summary>
        private void JuttatasValasztas()
        {
            var valaszto = new EgyebJuttatasokForm(true);
            if (int.TryParse(EgyebJuttatasokListaControl.KivalasztottAzon, out int azon)) valaszto.AktualisEgyebJutAzon = azon;
            valaszto.EgyebJuttatasokBezarEvent += () =>
            {
                Enabled = true;
                if (valaszto.AktualisEgyebJutAzon == -1) return;
                EgyebJuttatasokListaControl.KivalasztottAzon = valaszto.AktualisEgyebJutAzon.ToString();
                JuttatasAtvetele();
            };
            Enabled = false;
            PopupFormBeallitas(valaszto, MegjelenitesiMod.Jobbrol, false, true);
        }

        /// <summary>Takes over the chosen benefit type and the amounts typed in, then recalculates.</summary>
        private void JuttatasAtvetele()
        {
            if (CsakMegtekintes || szamfejtes == null) return;
            if (int.TryParse(EgyebJuttatasokListaControl.KivalasztottAzon, out int azon) && azon != juttatas.EGYEBAZ)
            {
                juttatas.EGYEBJUT = Adatbazis.DB.DbForintBer.EGYEBJUT.FirstOrDefault(e => e.EGYEBAZ == azon);
                juttatas.SzamitasiMod = "";
                UresLegyenaJogcim = false;
            }
            juttatas.OSSZEG = BruttoJovedelemCalcBox.ValueDecimal;
            juttatas.KeziOsszeg = BruttoJovedelemCalcBox.ValueDecimal_Kezi;
            juttatas.KeziAdoAlap = AdoalapCalcBox.ValueDecimal_Kezi;
            if (!UresLegyenaJogcim) Szamol();
        }
    }
}
