using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    partial class SzamfejtesAlapForm
    {
        private System.ComponentModel.IContainer components = null;

        protected TabControl tabControl;
        protected TabPage szamfejtesTabPage;
        protected ToolTip toolTip_auto;
        protected TextBox kifnapTextBox, tavolletFTextBox, tavolletFOraTextBox, tavolletNFTextBox, nemRendszTextBox, egyebJuttOsszegTextBox,
            levonasokOsszegTextBox, levonasokTextBox, tbEllatasokTextBox, kifizetendoTextBox, MegnevezesTextBox, szerzodesDatumTextBox, tevTextBox;
        protected CalcBox LedolgozottNapokCalcBox, LedolgozottOrakCalcBox, LedolgozotIdoreCalcBox, elteroBeosztasKulonbozetTextBox, tavIdoCalcBox, teljBerOCalcBox,
            berpotlekTextBox, BetegszabadsagraJaroDijCalcBox, osszesJovedelemCalcBox, AdokotelesOsszegCalcBox, KulfoldonDolgozikJarulekAlapCalcBox,
            AdomentesOsszegCalcBox, SzakkepzesiSzerzodesMtSzerintBereCalcBox, BruttoJovedelemCalcBox, AdoalapCalcBox, OsztalekelolegAlapCalcBox,
            OsztalekelolegAdoCalcBox, OsztalekelolegTargyeviAdoCalcBox, OsztalekelolegTargyeviAlapCalcBox, MashonnanHozotSzochjMagCalcBox,
            EURNapCalcBox, EURArfolyamCalcBox, EUROsszegCalcBox, szerzDijAranyCalcBox;
        protected ListaUserControl kltsHelyListaControl, berElolegLevonasJogcimListaControl, EgyebJuttatasokListaControl, SZJALenemvonLista, AlkMinosegeListaControl;
        protected Label kltsHelyLabel, elteroBeosztasKulonbozetLabel, LedolgozotIdoreLabel, OsszegLabel, AlapLabel, MashonnanHozotSzochjMagLabel,
            EURNapLabel, EURArfolyamLabel, EUROsszegLabel, KedvezmenyekLabel, EgyebNemPenzbeliLabel, CsaladiJarKedvLabel,
            szjaLabel, szjaLabelStatikus, csalKedvLabel, csalKedvLabelStatikus, csalJarKedvLabel, egyebKedvekLabel, egyebKedvekLabelStatikus,
            fogyKedvLabel, szemKedvLabel, szemKedvLabelStatikus, nyugdJarLabel, nyugdJarLabelStatikus, termEBjarLabel, termEBjarLabelStatikus,
            penzEBjarLabel, penzEBjarLabelStatikus, munkPiaciJarLabel, TbJarLabel, TbJarLabelStatikus, CegetTerheloTbJarLabel, CegetTerheloTbJarLabelStatikus,
            SzochjMaganszemelyOsszegLabel, SzochjMaganszemelyOsszegLabelStatikus, szochoKIVAAdoLabel, SZOCHOKIVALabel, SZOCHOKIVALabelStatikus,
            SzochjKIVAMunkaltatoBerenkivuliOsszegLabel, SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus, SzochjKIVANEMBerenkivuliOsszeg, SzochjKIVANEMBerenkivuliOsszegStatikus,
            szjaCegLabel, ekhoLabelOssz, ekhoMaganszemelyLabel, EKHOMaganszemelyLabelStatikus, adomentesLabel, adomentesLabelStatikus,
            EUSzolgJarulekLabel, EUSzolgJarulekLabelStatikus, LeNemVonSZJALabel, LeNemVonSZJALabelStatikus, OsztalekElolegLabel, OsztalekElolegLabelStatikus,
            berenKivSZJALabel, berenKivSZJALabelStatikus, nemBerenKivSZJALabel, nemBerenKivSZJALabelStatikus, osszevonandoSzochjLabel, osszevonandoSzochjLabelStatikus;
        protected GroupBox OsztalekelolegGroupBox;
        protected Button SzamolButton, MentesButton, BezarButton, JogviszonyButton, LevonasokButton, TBEllatasokButton, EgyebJuttatasokButton,
            BerPotlekButton, FizetettTavolletButton, NemFizetettTavolletButton, NemRendszeresButton, NaptarButton, TeljesitmenyBerButton, FelosztasButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        int sorBal, sorJobb;

        /// <summary>Adds a caption and a value control as the next row of the left (input) or right (result) column.</summary>
        T Sor<T>(string felirat, bool bal, out Label cimke) where T : Control, new()
        {
            int y = 8 + 26 * (bal ? sorBal++ : sorJobb++), x = bal ? 8 : 470;
            cimke = new Label { Text = felirat, Location = new Point(x, y + 3), Size = new Size(230, 20) };
            T c = new T { Location = new Point(x + 235, y), Size = new Size(bal ? 150 : 140, 22) };
            if (c is Label) { c.Size = new Size(140, 20); c.Location = new Point(x + 235, y + 3); ((Label)(Control)c).TextAlign = ContentAlignment.TopRight; }
            szamfejtesTabPage.Controls.Add(cimke);
            szamfejtesTabPage.Controls.Add(c);
            return c;
        }
        T Sor<T>(string felirat, bool bal) where T : Control, new() => Sor<T>(felirat, bal, out _);

        Button Gomb(string felirat, int i)
        {
            var b = new Button { Text = felirat, Location = new Point(8 + (i % 7) * 128, 578 + (i / 7) * 30), Size = new Size(124, 26) };
            Controls.Add(b);
            return b;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            toolTip_auto = new ToolTip(components);
            tabControl = new TabControl { Location = new Point(4, 4), Size = new Size(900, 568) };
            szamfejtesTabPage = new TabPage("Számfejtés") { AutoScroll = true };
            tabControl.TabPages.Add(szamfejtesTabPage);
            Controls.Add(tabControl);
            SuspendLayout();

            kifnapTextBox = Sor<TextBox>("Kifizetés napja:", true);
            kltsHelyListaControl = Sor<ListaUserControl>("Költséghely:", true, out kltsHelyLabel);
            MegnevezesTextBox = Sor<TextBox>("Jogviszony megnevezése:", true);
            EgyebJuttatasokListaControl = Sor<ListaUserControl>("Jogcím:", true);
            BruttoJovedelemCalcBox = Sor<CalcBox>("Bruttó jövedelem:", true, out OsszegLabel);
            AdoalapCalcBox = Sor<CalcBox>("Adóalap összege:", true, out AlapLabel);
            EURNapCalcBox = Sor<CalcBox>("Napok (EUR):", true, out EURNapLabel);
            EURArfolyamCalcBox = Sor<CalcBox>("Árfolyam:", true, out EURArfolyamLabel);
            EUROsszegCalcBox = Sor<CalcBox>("Összeg (EUR):", true, out EUROsszegLabel);
            MashonnanHozotSzochjMagCalcBox = Sor<CalcBox>("Máshonnan hozott szocho alap:", true, out MashonnanHozotSzochjMagLabel);
            szerzodesDatumTextBox = Sor<TextBox>("Felhasználási szerződés dátuma:", true);
            szerzDijAranyCalcBox = Sor<CalcBox>("Díjarány:", true);
            tevTextBox = Sor<TextBox>("Tevékenység:", true);
            AlkMinosegeListaControl = Sor<ListaUserControl>("Biztosítási minőség:", true);
            SZJALenemvonLista = Sor<ListaUserControl>("SZJA le nem vonás oka:", true);
            tavolletFTextBox = Sor<TextBox>("Fizetett távollét (nap):", true);
            tavolletFOraTextBox = Sor<TextBox>("Fizetett távollét (óra):", true);
            tavolletNFTextBox = Sor<TextBox>("Nem fizetett távollét (nap):", true);
            LedolgozottNapokCalcBox = Sor<CalcBox>("Ledolgozott napok:", true);
            LedolgozottOrakCalcBox = Sor<CalcBox>("Ledolgozott órák:", true);
            LedolgozotIdoreCalcBox = Sor<CalcBox>("Ledolgozott időre:", true, out LedolgozotIdoreLabel);
            elteroBeosztasKulonbozetTextBox = Sor<CalcBox>("-ebből beosztás nélküli időre:", true, out elteroBeosztasKulonbozetLabel);
            tavIdoCalcBox = Sor<CalcBox>("Fizetett távollét díja:", true);
            BetegszabadsagraJaroDijCalcBox = Sor<CalcBox>("Betegszabadság díja:", true);
            teljBerOCalcBox = Sor<CalcBox>("Teljesítménybér:", true);
            berpotlekTextBox = Sor<CalcBox>("Bérpótlékok:", true);
            osszesJovedelemCalcBox = Sor<CalcBox>("Összes bér:", true);
            nemRendszTextBox = Sor<TextBox>("Nem rendszeres jövedelem:", true);
            egyebJuttOsszegTextBox = Sor<TextBox>("Egyéb juttatások:", true);
            tbEllatasokTextBox = Sor<TextBox>("TB ellátások:", true);
            levonasokOsszegTextBox = Sor<TextBox>("Levonások:", true);
            levonasokTextBox = levonasokOsszegTextBox;
            AdokotelesOsszegCalcBox = Sor<CalcBox>("Külföldi munka adóköteles:", true);
            KulfoldonDolgozikJarulekAlapCalcBox = Sor<CalcBox>("Külföldi munka járulékalap:", true);
            AdomentesOsszegCalcBox = Sor<CalcBox>("Adómentes összeg:", true);
            SzakkepzesiSzerzodesMtSzerintBereCalcBox = Sor<CalcBox>("Szakképzési szerződés bére:", true);
            berElolegLevonasJogcimListaControl = Sor<ListaUserControl>("Bérelőleg levonás jogcíme:", true);

            szjaLabel = Sor<Label>("Személyi jövedelemadó:", false, out szjaLabelStatikus);
            LeNemVonSZJALabel = Sor<Label>("Le nem vont SZJA:", false, out LeNemVonSZJALabelStatikus);
            csalKedvLabel = Sor<Label>("Családi kedvezmény:", false, out csalKedvLabelStatikus);
            csalJarKedvLabel = Sor<Label>("Családi járulékkedvezmény:", false, out CsaladiJarKedvLabel);
            egyebKedvekLabel = Sor<Label>("Egyéb kedvezmények:", false, out egyebKedvekLabelStatikus);
            fogyKedvLabel = Sor<Label>("Személyi kedvezmény:", false, out szemKedvLabelStatikus);
            szemKedvLabel = fogyKedvLabel;
            nyugdJarLabel = Sor<Label>("Nyugdíjjárulék:", false, out nyugdJarLabelStatikus);
            TbJarLabel = Sor<Label>("TB járulék:", false, out TbJarLabelStatikus);
            CegetTerheloTbJarLabel = Sor<Label>("Céget terhelő TB járulék:", false, out CegetTerheloTbJarLabelStatikus);
            termEBjarLabel = Sor<Label>("Természetbeni eb. járulék:", false, out termEBjarLabelStatikus);
            penzEBjarLabel = Sor<Label>("Pénzbeli eb. járulék:", false, out penzEBjarLabelStatikus);
            munkPiaciJarLabel = Sor<Label>("Munkaerő-piaci járulék:", false);
            SzochjMaganszemelyOsszegLabel = Sor<Label>("Magánszemély szocho:", false, out SzochjMaganszemelyOsszegLabelStatikus);
            szochoKIVAAdoLabel = Sor<Label>("Szocho / KIVA:", false, out SZOCHOKIVALabelStatikus);
            SZOCHOKIVALabel = szochoKIVAAdoLabel;
            osszevonandoSzochjLabel = Sor<Label>("Összevonandó utáni szocho:", false, out osszevonandoSzochjLabelStatikus);
            SzochjKIVAMunkaltatoBerenkivuliOsszegLabel = Sor<Label>("Béren kívüli szocho/KIVA:", false, out SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus);
            SzochjKIVANEMBerenkivuliOsszeg = Sor<Label>("Egyes meghat. szocho/KIVA:", false, out SzochjKIVANEMBerenkivuliOsszegStatikus);
            szjaCegLabel = Sor<Label>("Munkáltatói SZJA:", false);
            berenKivSZJALabel = Sor<Label>("Béren kívüli SZJA:", false, out berenKivSZJALabelStatikus);
            nemBerenKivSZJALabel = Sor<Label>("Egyes meghat. SZJA:", false, out nemBerenKivSZJALabelStatikus);
            ekhoLabelOssz = Sor<Label>("EKHO:", false);
            ekhoMaganszemelyLabel = Sor<Label>("EKHO (magánszemély):", false, out EKHOMaganszemelyLabelStatikus);
            adomentesLabel = Sor<Label>("Adómentes:", false, out adomentesLabelStatikus);
            OsztalekElolegLabel = Sor<Label>("Osztalékelőleg adója:", false, out OsztalekElolegLabelStatikus);
            EUSzolgJarulekLabel = Sor<Label>("EU szolgáltatási járulék:", false, out EUSzolgJarulekLabelStatikus);
            kifizetendoTextBox = Sor<TextBox>("Kifizetendő:", false);
            kifizetendoTextBox.ReadOnly = true;
            KedvezmenyekLabel = Sor<Label>("Kedvezmények", false, out _);
            EgyebNemPenzbeliLabel = Sor<Label>("", false, out _);
            EgyebNemPenzbeliLabel.Size = new Size(380, 20);

            OsztalekelolegGroupBox = new GroupBox { Text = "Osztalékelőleg", Location = new Point(470, 8 + 26 * sorJobb), Size = new Size(380, 130) };
            szamfejtesTabPage.Controls.Add(OsztalekelolegGroupBox);
            int gy = 18;
            foreach (var (felirat, calc) in new (string, CalcBox)[] { ("Előleg alapja:", OsztalekelolegAlapCalcBox = new CalcBox()), ("Előleg adója:", OsztalekelolegAdoCalcBox = new CalcBox()),
                ("Tárgyévi alap:", OsztalekelolegTargyeviAlapCalcBox = new CalcBox()), ("Tárgyévi adó:", OsztalekelolegTargyeviAdoCalcBox = new CalcBox()) })
            {
                OsztalekelolegGroupBox.Controls.Add(new Label { Text = felirat, Location = new Point(8, gy + 3), Size = new Size(200, 20) });
                calc.Location = new Point(215, gy); calc.Size = new Size(140, 22);
                OsztalekelolegGroupBox.Controls.Add(calc);
                gy += 26;
            }

            int g = 0;
            SzamolButton = Gomb("Számol", g++); JogviszonyButton = Gomb("Jogviszony", g++); NaptarButton = Gomb("Naptár", g++);
            FizetettTavolletButton = Gomb("Fizetett távollét", g++); NemFizetettTavolletButton = Gomb("Nem fiz. távollét", g++);
            TeljesitmenyBerButton = Gomb("Teljesítménybér", g++); BerPotlekButton = Gomb("Bérpótlékok", g++);
            NemRendszeresButton = Gomb("Nem rendszeres", g++); EgyebJuttatasokButton = Gomb("Egyéb juttatások", g++);
            TBEllatasokButton = Gomb("TB ellátások", g++); LevonasokButton = Gomb("Levonások", g++); FelosztasButton = Gomb("Felosztás", g++);
            MentesButton = Gomb("Mentés", g++); BezarButton = Gomb("Bezár", g++);
            SzamolButton.Click += SzamolButton_Click;
            BezarButton.Click += BezarButton_Click;
            kltsHelyListaControl.Validated += kltsHelyListaControl_Validated;

            ClientSize = new Size(910, 646);
            Text = "Számfejtés";
            EscGomb = BezarButton;
            BillentyukezelesOsFormon = true;
            ResumeLayout(false);
        }
    }
}
