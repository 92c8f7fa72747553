namespace Ber
{
    partial class JogviszonyTorzsForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.foglModListaControl = new Ber.ListaUserControl();
            this.foglJellListaControl = new Ber.ListaUserControl();
            this.label2 = new System.Windows.Forms.Label();
            this.FoglalkoztatasModjaLabel = new System.Windows.Forms.Label();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.ElozoButton = new System.Windows.Forms.Button();
            this.KovetkezoButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.nevLabel = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.DummyTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.DummyTextBox = new System.Windows.Forms.TextBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.munkaKorTabPage = new System.Windows.Forms.TabPage();
            this.eltMunkrnTextBox = new Ber.ChooseBox();
            this.eltKeretTextBox = new Ber.CalcBox();
            this.kifNapTextBox = new Ber.CalcBox();
            this.oraBerTextBox = new Ber.CalcBox();
            this.hetiMunkaidoTextBox = new Ber.CalcBox();
            this.haviberTextBox = new Ber.CalcBox();
            this.munkaKorTextBox = new System.Windows.Forms.TextBox();
            this.kltsHelyListaControl = new Ber.ListaUserControl();
            this.KoltseghelyLabel = new System.Windows.Forms.Label();
            this.belepDatumTextBox = new System.Windows.Forms.MaskedTextBox();
            this.eltKeretLabel = new System.Windows.Forms.Label();
            this.eltMunkrnTextBoxLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.berFormListaControl = new Ber.ListaUserControl();
            this.label13 = new System.Windows.Forms.Label();
            this.mIdoVegTextBox = new System.Windows.Forms.MaskedTextBox();
            this.szamlaszamLabel = new System.Windows.Forms.Label();
            this.mIdoKezdTextBox = new System.Windows.Forms.MaskedTextBox();
            this.berfizListaControl = new Ber.ListaUserControl();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.hetiMunkaidoLabel = new System.Windows.Forms.Label();
            this.munkaidoListaControl = new Ber.ListaUserControl();
            this.label4 = new System.Windows.Forms.Label();
            this.oraBerLabel = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.kilepOkListaControl = new Ber.ListaUserControl();
            this.utolsoMnapTextBox = new System.Windows.Forms.MaskedTextBox();
            this.kilepDatumTextBox = new System.Windows.Forms.MaskedTextBox();
            this.haviberLabel = new System.Windows.Forms.Label();
            this.UtolsoMunkanapLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.KilepesOkaLabel = new System.Windows.Forms.Label();
            this.vallJarTabPage = new System.Windows.Forms.TabPage();
            this.fogyatKedvTextBox = new Ber.ChooseBox();
            this.masholTagTextBox = new Ber.ChooseBox();
            this.mas36TextBox = new Ber.ChooseBox();
            this.masikVallNevTextBox = new System.Windows.Forms.TextBox();
            this.fogyKedvKezdLabel = new System.Windows.Forms.Label();
            this.fogyatKedvLabel = new System.Windows.Forms.Label();
            this.fogyKedvVegLabel = new System.Windows.Forms.Label();
            this.fogyKedvVegTextBox = new System.Windows.Forms.MaskedTextBox();
            this.fogyKedvKezdTextBox = new System.Windows.Forms.MaskedTextBox();
            this.szakmTanJarFizModListaControl = new Ber.ListaUserControl();
            this.label157 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.mas36Label = new System.Windows.Forms.Label();
            this.egyeniSZJAListaControl = new Ber.ListaUserControl();
            this.masikVallAdoLabel = new System.Windows.Forms.Label();
            this.masikVallNevLabel = new System.Windows.Forms.Label();
            this.egyeniSZJALabel = new System.Windows.Forms.Label();
            this.masikVallAdoTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.feladasTabPage = new System.Windows.Forms.TabPage();
            this.regiFEORListaControl = new Ber.ListaUserControl();
            this.fEORListaControl = new Ber.ListaUserControl();
            this.label132 = new System.Windows.Forms.Label();
            this.jogcimListaControl = new Ber.ListaUserControl();
            this.jogcDatumTextBox = new System.Windows.Forms.MaskedTextBox();
            this.jogcDatumLabel = new System.Windows.Forms.Label();
            this.nyenyiListaControl = new Ber.ListaUserControl();
            this.label40 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.regiFEORLabel = new System.Windows.Forms.Label();
            this.kltsElszNyilatUserControl = new Ber.ListaUserControl();
            this.szabadsagPage = new System.Windows.Forms.TabPage();
            this.szabElozoTextBox = new Ber.CalcBox();
            this.szabAlapaSzerkTextBox = new Ber.ChooseBox();
            this.szabIdoAranyBox = new Ber.CalcBox();
            this.szabEgyebTextBox = new Ber.CalcBox();
            this.szabTanTextBox = new Ber.CalcBox();
            this.szabGyerTextBox = new Ber.CalcBox();
            this.szabAlapTextBox = new Ber.CalcBox();
            this.tavdijEgyOraTextBox = new Ber.CalcBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.TavolletiDijKeziGroupBox = new Ber.GroupBoxControl();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.tavdijEgyNapTextBox = new Ber.CalcBox();
            this.label31 = new System.Windows.Forms.Label();
            this.potlekokPage = new System.Windows.Forms.TabPage();
            this.EgyebJutGroupBox = new Ber.GroupBoxControl();
            this.EgyJutTorlesButton = new System.Windows.Forms.Button();
            this.EgyebJutDataGridView = new Ber.GridViewControl();
            this.BerpotlekGroupBox = new Ber.GroupBoxControl();
            this.BerpotlekTorlesButton = new System.Windows.Forms.Button();
            this.BerpotlekDataGridView = new Ber.GridViewControl();
            this.levonasokPage = new System.Windows.Forms.TabPage();
            this.LevonasGroupBox = new Ber.GroupBoxControl();
            this.LevonasEgyebButton = new System.Windows.Forms.Button();
            this.LevonasTorlesButton = new System.Windows.Forms.Button();
            this.TBEllatasGroupBox = new Ber.GroupBoxControl();
            this.TBEllatasTorlesButton = new System.Windows.Forms.Button();
            this.TBEllatasDataGridView = new Ber.GridViewControl();
            this.elozmenyekTabPage = new System.Windows.Forms.TabPage();
            this.ElozoMunkIdoGroupBox = new Ber.GroupBoxControl();
            this.ElozoMunkIdoTorlesButton = new System.Windows.Forms.Button();
            this.ElozoMunkIdoDataGridView = new Ber.GridViewControl();
            this.ElozoMunkKorGroupBox = new Ber.GroupBoxControl();
            this.ElozoMunkKorTorlesButton = new System.Windows.Forms.Button();
            this.ElozoMunkKorDataGridView = new Ber.GridViewControl();
            this.ElozoHaviBerGroupBox = new Ber.GroupBoxControl();
            this.ElozoHaviBerTorlesButton = new System.Windows.Forms.Button();
            this.ElozoHaviBerDataGridView = new Ber.GridViewControl();
            this.MunkKeretKezdetTextBox = new System.Windows.Forms.MaskedTextBox();
            this.MunkKeretKezdetLabel = new System.Windows.Forms.Label();
            this.specialisPage = new System.Windows.Forms.TabPage();
            this.egyebOsztDijTextBox = new Ber.ChooseBox();
            this.egyebKulfTextBox = new Ber.ChooseBox();
            this.egyebIskSzovTextBox = new Ber.ChooseBox();
            this.egyebEgyhaziSzemlTextBox = new Ber.ChooseBox();
            this.egyebKulfIgTextBox = new System.Windows.Forms.MaskedTextBox();
            this.egyebKulfTolTextBox = new System.Windows.Forms.MaskedTextBox();
            this.egyebKulfigLabel = new System.Windows.Forms.Label();
            this.egyebKulfTolLabel = new System.Windows.Forms.Label();
            this.egyebIskSzovLabel = new System.Windows.Forms.Label();
            this.egyebOsztDijLabel = new System.Windows.Forms.Label();
            this.egyebKulfLabel = new System.Windows.Forms.Label();
            this.egyebEgyhaziSzemlLabel = new System.Windows.Forms.Label();
            this.LeButton = new System.Windows.Forms.Button();
            this.FelButton = new System.Windows.Forms.Button();
            this.munkakorPageNextButton = new System.Windows.Forms.Button();
            this.jarulekPageNextButton = new System.Windows.Forms.Button();
            this.feladasPageNextButton = new System.Windows.Forms.Button();
            this.sepcialisPageNextButton = new System.Windows.Forms.Button();
            this.szabadsagPageNextButton = new System.Windows.Forms.Button();
            this.potPageNextButton = new System.Windows.Forms.Button();
            this.TBPageNextButton = new System.Windows.Forms.Button();
            this.tabForwardTextBox2 = new Ber.TabForwardTextBox();
            this.tabForwardTextBox3 = new Ber.TabForwardTextBox();
            this.tabForwardTextBox8 = new Ber.TabForwardTextBox();
            this.tabForwardTextBox9 = new Ber.TabForwardTextBox();
            this.tabForwardTextBox10 = new Ber.TabForwardTextBox();
            this.tabForwardTextBox13 = new Ber.TabForwardTextBox();
            this.tabForwardTextBox19 = new Ber.TabForwardTextBox();
            this.minJarAlapTextBoxListaUserControl = new Ber.ListaUserControl();
            this.tavDijVaneListaUserControl = new Ber.ListaUserControl();
            this.ostermMegjTextBox = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.tabForwardTextBox12 = new Ber.TabForwardTextBox();
            this.magJarAlapTextBox = new Ber.ChooseBox();
            this.elozo8millTextBox = new Ber.ChooseBox();
            this.ostermHavJarAlapTextBox = new Ber.CalcBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.ostermHavJarAlapLabel = new System.Windows.Forms.Label();
            this.ostermAdoTextBox = new System.Windows.Forms.MaskedTextBox();
            this.NEBIHTevekenysegAzonLabel = new System.Windows.Forms.Label();
            this.ostermCsalGazdSzamTextBox = new System.Windows.Forms.MaskedTextBox();
            this.ostermCsalGazdSzamTextBoxLabel = new System.Windows.Forms.Label();
            this.NEBIHTevekenysegAzonTextBox = new System.Windows.Forms.MaskedTextBox();
            this.ostermAdoTextBoxLabel = new System.Windows.Forms.Label();
            this.SzocHoKedvLabel = new System.Windows.Forms.Label();
            this.LevGridView = new Ber.GridViewControl();
            this.MunkakepessegCsokkenesCalcBox = new Ber.CalcBox();
            this.label12 = new System.Windows.Forms.Label();
            this.nemEKHOSzerintAdozoCalcBox = new Ber.CalcBox();
            this.nemEKHOSzerintAdozoLabel = new System.Windows.Forms.Label();
            this.EKHOValasztasaChBox = new Ber.ChooseBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabForwardTextBox14 = new Ber.TabForwardTextBox();
            this.szakmTanKepzesiIdoListaControl = new Ber.ListaUserControl();
            this.szakmTanKepzesiIdoLabel = new System.Windows.Forms.Label();
            this.tabForwardTextBox20 = new Ber.TabForwardTextBox();
            this.masikTagallBiztChooseBox = new Ber.ChooseBox();
            this.masikTagallBiztLabel = new System.Windows.Forms.Label();
            this.TavolletBox = new Ber.GroupBoxControl();
            this.InformacioLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxspecElvalaszt = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.szochoKIVAKEdvezmenyekLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tabForwardTextBoxSpecial = new Ber.TabForwardTextBox();
            this.levPageNextButton = new System.Windows.Forms.Button();
            this.jutPageNextButton = new System.Windows.Forms.Button();
            this.PKOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PNEV = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.MERTEK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HETIMIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MUNKATR = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.IDOMEDDIG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label9 = new System.Windows.Forms.Label();
            this.hallgatoiMunkTextBox = new Ber.ChooseBox();
            this.ELLAZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ELLNEV = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ELTARTOTTNEV = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ELLATAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.szocSzovTolLabel = new System.Windows.Forms.Label();
            this.szocSzovTolTextBox = new System.Windows.Forms.MaskedTextBox();
            this.szocSzovTextBox = new Ber.ChooseBox();
            this.label22 = new System.Windows.Forms.Label();
            this.BeosztasNelkOrakKezeleseChBox = new Ber.ChooseBox();
            this.BeosztasNelkOrakKezeleseLabel = new System.Windows.Forms.Label();
            this.EKHOsKozteherTeljTextBox = new Ber.ChooseBox();
            this.EKHOsKozteherTeljTextBoxLabel = new System.Windows.Forms.Label();
            this.GYEDMelletiMunkavegzesTextBox = new Ber.ChooseBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tabForwardTextBox15 = new Ber.TabForwardTextBox();
            this.GYESMelletiMunkavegzesDatumIgLabel = new System.Windows.Forms.Label();
            this.GYESMelletiMunkavegzesDatumIgTextBox = new System.Windows.Forms.MaskedTextBox();
            this.GYESMelletiMunkavegzesDatumTolTextBox = new System.Windows.Forms.MaskedTextBox();
            this.GYESMelletiMunkavegzesDatumTolLabel = new System.Windows.Forms.Label();
            this.GYESMelletiMunkavegzesTextBox = new Ber.ChooseBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tabForwardTextBox11 = new Ber.TabForwardTextBox();
            this.GYEDMelletiMunkavegzesDatumIgLabel = new System.Windows.Forms.Label();
            this.GYEDMelletiMunkavegzesDatumIgTextBox = new System.Windows.Forms.MaskedTextBox();
            this.GYEDMelletiMunkavegzesDatumTolTextBox = new System.Windows.Forms.MaskedTextBox();
            this.GYEDMelletiMunkavegzesDatumTolLabel = new System.Windows.Forms.Label();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.LEVFT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEVSZAZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEVSZMIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SZAZMAX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEVMAX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEVTILTMER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TartosMegbizasiJogviszonyChBox = new Ber.ChooseBox();
            this.label26 = new System.Windows.Forms.Label();
            this.hazasOsszegKedvTextBox = new Ber.CalcBox();
            this.hazasKedvTextBox = new Ber.ChooseBox();
            this.hazasKedvKezdLabel = new System.Windows.Forms.Label();
            this.hazasKedvLabel = new System.Windows.Forms.Label();
            this.hazasKedvVegLabel = new System.Windows.Forms.Label();
            this.hazasKedvVegTextBox = new System.Windows.Forms.MaskedTextBox();
            this.hazasKedvKezdTextBox = new System.Windows.Forms.MaskedTextBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.FEOREletkortiltasLabel = new System.Windows.Forms.Label();
            this.FEOREletkortiltasChBox = new Ber.ChooseBox();
            this.KotelezoenFizBerLista = new Ber.ListaUserControl();
            this.label1 = new System.Windows.Forms.Label();
            this.HTavolGridView = new Ber.GridViewControl();
            this.hTavolletTorlesButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.HTAVOLLETTOL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HTAVOLLETIG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAVOLLETOKA = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NincsSzochoJarulekChBox = new Ber.ChooseBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.minJarAlapTagSzochoLista = new Ber.ListaUserControl();
            this.KozlemenyTextBox = new System.Windows.Forms.TextBox();
            this.KozlemenyLabel = new System.Windows.Forms.Label();
            this.eltartottTabPage = new System.Windows.Forms.TabPage();
            this.eltartottPageNextButton = new System.Windows.Forms.Button();
            this.eltarottPanel = new Ber.CustomControls.EltarottPanel();
            this.EBER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DATUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OstermMagasabbLabel = new System.Windows.Forms.Label();
            this.OstermMagasabbLista = new Ber.ListaUserControl();
            this.MUNKAKOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FEORSZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FEORNEV = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.MEDDIG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FejlesztoFoglChBox = new Ber.ChooseBox();
            this.FejlesztoFoglLabel = new System.Windows.Forms.Label();
            this.NyugdijasSzovLabel = new System.Windows.Forms.Label();
            this.NyugdijasSzovChBox = new Ber.ChooseBox();
            this.AdoLevonChBox = new Ber.ChooseBox();
            this.EKHO36OrasChBox = new Ber.ChooseBox();
            this.EKHO36OrasLabel = new System.Windows.Forms.Label();
            this.MegvaltozottMunkakepessegLabel = new System.Windows.Forms.Label();
            this.MegvaltozottMunkakepessegIGLabel = new System.Windows.Forms.Label();
            this.MegvaltozottMunkakepessegTOLLabel = new System.Windows.Forms.Label();
            this.MegvaltozottMunkakepessegIGTextBox = new System.Windows.Forms.MaskedTextBox();
            this.MegvaltozottMunkakepessegChBox = new Ber.ChooseBox();
            this.MegvaltozottMunkakepessegTolTextBox = new System.Windows.Forms.MaskedTextBox();
            this.egyebKozcFoglLabel = new System.Windows.Forms.Label();
            this.egyebKozcFoglTextBox = new Ber.ChooseBox();
            this.MunkaeroPiacraIgLabel = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.MunkaeroPiacraChBox = new Ber.ChooseBox();
            this.MunkaeroPiacraTolTextBox = new System.Windows.Forms.MaskedTextBox();
            this.MunkaeroPiacraTolLabel = new System.Windows.Forms.Label();
            this.MunkaeroPiacraIgTextBox = new System.Windows.Forms.MaskedTextBox();
            this.MunkaeroPiacra3GyerIgLabel = new System.Windows.Forms.Label();
            this.MunkaeroPiacra3GyerIgTextBox = new System.Windows.Forms.MaskedTextBox();
            this.MunkaeroPiacra3GyerTolLabel = new System.Windows.Forms.Label();
            this.MunkaeroPiacra3GyerTolTextBox = new System.Windows.Forms.MaskedTextBox();
            this.MunkaeroPiacra3GyerChBox = new Ber.ChooseBox();
            this.label39 = new System.Windows.Forms.Label();
            this.VedettKoruLabel = new System.Windows.Forms.Label();
            this.doktorjeloltekUtaniKedvMDateLabel = new System.Windows.Forms.Label();
            this.VedettKoruMTextBox = new System.Windows.Forms.MaskedTextBox();
            this.doktorjeloltekUtaniKedvMDateTextBox = new System.Windows.Forms.MaskedTextBox();
            this.VedettKoruChBox = new Ber.ChooseBox();
            this.doktorjeloltekUtaniKedvTextBox = new Ber.ChooseBox();
            this.VedettKoruSzovegLabel = new System.Windows.Forms.Label();
            this.doktorjeloltekUtaniKedvLabel = new System.Windows.Forms.Label();
            this.KutatoKedvSzovegLabel = new System.Windows.Forms.Label();
            this.KutatoKedvChBox = new Ber.ChooseBox();
            this.KutatoKedvMTextBox = new System.Windows.Forms.MaskedTextBox();
            this.KutatoKedvLabel = new System.Windows.Forms.Label();
            this.maxTuloraCalcBox = new Ber.CalcBox();
            this.label14 = new System.Windows.Forms.Label();
            this.MgostNemJarulekkotChBox = new Ber.ChooseBox();
            this.label19 = new System.Windows.Forms.Label();
            this.AdokedvKerelemChBox = new Ber.ChooseBox();
            this.AdokedvKerelemLabel = new System.Windows.Forms.Label();
            this.TbjSzerintNemBiztositottChBox = new Ber.ChooseBox();
            this.tabForwardTextBox1 = new Ber.TabForwardTextBox();
            this.munkaszerzodesTipusaLista = new Ber.ListaUserControl();
            this.label24 = new System.Windows.Forms.Label();
            this.AnyaGyermekChBox = new Ber.ChooseBox();
            this.AnyaGyermekKezdLabel = new System.Windows.Forms.Label();
            this.AnyaGyermekLabel = new System.Windows.Forms.Label();
            this.AnyaGyermekVegTextBox = new System.Windows.Forms.MaskedTextBox();
            this.AnyaGyermekKezdTextBox = new System.Windows.Forms.MaskedTextBox();
            this.TorzsSzamTextBox = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tabForwardTextBox6 = new Ber.TabForwardTextBox();
            this.OrokdijMelletiMunkavegzesDatumIgLabel = new System.Windows.Forms.Label();
            this.OrokdijMelletiMunkavegzesDatumIgTextBox = new System.Windows.Forms.MaskedTextBox();
            this.OrokdijMelletiMunkavegzesDatumTolTextBox = new System.Windows.Forms.MaskedTextBox();
            this.OrokdijMelletiMunkavegzesDatumTolLabel = new System.Windows.Forms.Label();
            this.OrokdijMelletiMunkavegzesTextBox = new Ber.ChooseBox();
            this.label45 = new System.Windows.Forms.Label();
            this.SzakkepzesiSzerzChBox = new Ber.ChooseBox();
            this.SzakkepzesiSzerzLabel = new System.Windows.Forms.Label();
            this.tabForwardTextBox16 = new Ber.TabForwardTextBox();
            this.JarFizAlsoHatarNemDatumIgLabel = new System.Windows.Forms.Label();
            this.JarFizAlsoHatarNemDatumIgTextBox = new System.Windows.Forms.MaskedTextBox();
            this.JarFizAlsoHatarNemDatumTolTextBox = new System.Windows.Forms.MaskedTextBox();
            this.JarFizAlsoHatarNemDatumTolLabel = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.JarFizAlsoHatarNemAlkOkLista = new Ber.ListaUserControl();
            this.AdokedvKerelemDatumTextBox = new System.Windows.Forms.MaskedTextBox();
            this.ostermFELIRTextBox = new System.Windows.Forms.MaskedTextBox();
            this.ostermFELIRLabel = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.MegvaltozottMunkakepessegTipusLista = new Ber.ListaUserControl();
            this.MegvaltozottMunkakepessegTipusDatumIgLabel = new System.Windows.Forms.Label();
            this.MegvaltozottMunkakepessegTipusDatumIgTextBox = new System.Windows.Forms.MaskedTextBox();
            this.MegvaltozottMunkakepessegTipusDatumTolTextBox = new System.Windows.Forms.MaskedTextBox();
            this.MegvaltozottMunkakepessegTipusDatumTolLabel = new System.Windows.Forms.Label();
            this.tabForwardTextBox4 = new Ber.TabForwardTextBox();
            this.FiatalKedvezmenyChBox = new Ber.ChooseBox();
            this.FiatalKedvezmenyKezdLabel = new System.Windows.Forms.Label();
            this.FiatalKedvezmenyLabel = new System.Windows.Forms.Label();
            this.FiatalKedvezmenyVegTextBox = new System.Windows.Forms.MaskedTextBox();
            this.FiatalKedvezmenyKezdTextBox = new System.Windows.Forms.MaskedTextBox();
            this.FiatalKedvezmenyOsszegTextBox = new Ber.CalcBox();
            this.FiatalKedvezmenyVegOsszegLabel = new System.Windows.Forms.Label();
            this.SzochoCsokkentettLista = new Ber.ListaUserControl();
            this.label42 = new System.Windows.Forms.Label();
            this.Art1Label = new System.Windows.Forms.Label();
            this.Art1ChBox = new Ber.ChooseBox();
            this.SzakkepzesiSzerzNemDualChBox = new Ber.ChooseBox();
            this.SzakkepzesiSzerzNemDualLabel = new System.Windows.Forms.Label();
            this.SzakkepzesiSzerzMtBereLabel = new System.Windows.Forms.Label();
            this.SzakkepzesiSzerzMtChBox = new Ber.ChooseBox();
            this.SzakkepzesiSzerzMtBereCalcBox = new Ber.CalcBox();
            this.SzakkepzesiSzerzMtLabel = new System.Windows.Forms.Label();
            this.onTevKltsgTextBox = new Ber.CalcBox();
            this.label49 = new System.Windows.Forms.Label();
            this.szabSzuloiiTextBox = new Ber.CalcBox();
            this.label52 = new System.Windows.Forms.Label();
            this.szabApasagiTextBox = new Ber.CalcBox();
            this.label50 = new System.Windows.Forms.Label();
            this.adokLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Anya30KedvChBox = new Ber.ChooseBox();
            this.Anya30KedvLabel = new System.Windows.Forms.Label();
            this.Anya30KedvKezdTextBox = new System.Windows.Forms.MaskedTextBox();
            this.Anya30KedvKezdLabel = new System.Windows.Forms.Label();
            this.Anya30KedvVegTextBox = new System.Windows.Forms.MaskedTextBox();
            this.Anya30KedvVegLabel = new System.Windows.Forms.Label();
            this.SzakkepzesiSzerzMtSzochoMentesLabel = new System.Windows.Forms.Label();
            this.SzakkepzesiSzerzMtSzochoMentesChBox = new Ber.ChooseBox();
            this.SzakkepzesiSzerzTipuslChBox = new Ber.ChooseBox();
            this.SzakkepzesiSzerzTipuslLabel = new System.Windows.Forms.Label();
            this.SzamlaszamSzamLabel = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.pedagogusTextBox = new Ber.ChooseBox();
            this.EKOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ENEV = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.OSSZEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MOD = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.JUTBANKSZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EKHOAtvallalasChBox = new Ber.ChooseBox();
            this.EKHOAtvalallasLabel = new System.Windows.Forms.Label();
            this.tabForwardTextBox5 = new Ber.TabForwardTextBox();
            this.CSEDMelletiMunkavegzesDatumIgLabel = new System.Windows.Forms.Label();
            this.CSEDMelletiMunkavegzesDatumIgTextBox = new System.Windows.Forms.MaskedTextBox();
            this.CSEDMelletiMunkavegzesDatumTolTextBox = new System.Windows.Forms.MaskedTextBox();
            this.CSEDMelletiMunkavegzesDatumTolLabel = new System.Windows.Forms.Label();
            this.CSEDMelletiMunkavegzesTextBox = new Ber.ChooseBox();
            this.label30 = new System.Windows.Forms.Label();
            this.egyszNapiBerChBox = new Ber.ChooseBox();
            this.AnyakGyemKedvTipusListaControl = new Ber.ListaUserControl();
            this.AnyaGyermekValtasTextBox = new System.Windows.Forms.MaskedTextBox();
            this.AnyaGyermekTipusLabel = new System.Windows.Forms.Label();
            this.AnyaGyermekVegLabel = new System.Windows.Forms.Label();
            this.tabForwardTextBox7 = new Ber.TabForwardTextBox();
            this.tabForwardTextBox18 = new Ber.TabForwardTextBox();
            this.jogvSorszamTextBox = new System.Windows.Forms.MaskedTextBox();
            this.jogvSorszamLabel = new System.Windows.Forms.Label();
            this.tabForwardTextBox17 = new Ber.TabForwardTextBox();
            this.SzakOktChBox = new Ber.ChooseBox();
            this.label15 = new System.Windows.Forms.Label();
            this.SzakOktSzakmaKodLista = new Ber.ListaUserControl();
            this.SzakOktSzakmaKodLabel = new System.Windows.Forms.Label();
            this.tabForwardTextBox21 = new Ber.TabForwardTextBox();
            this.SzakOktStatuszLista = new Ber.ListaUserControl();
            this.SzakOktStatuszLabel = new System.Windows.Forms.Label();
            this.SzakOktSzakmaSzorzoCalcBox = new Ber.CalcBox();
            this.SzakOktSzakmaSzorzoLabel = new System.Windows.Forms.Label();
            this.SzakOktEvfolyamSzorzoCalcBox = new Ber.CalcBox();
            this.SzakOktEvfolyamSzorzoLabel = new System.Windows.Forms.Label();
            this.SzakOktKepzTerSzorzoCalcBox = new Ber.CalcBox();
            this.SzakOktKepzTerSzorzoLabel = new System.Windows.Forms.Label();
            this.errorProviderCsillag = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.EgyebJutDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BerpotlekDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBEllatasDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElozoMunkIdoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElozoMunkKorDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElozoHaviBerDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LevGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HTavolGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCsillag)).BeginInit();
            this.DummyTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.munkaKorTabPage.SuspendLayout();
            this.vallJarTabPage.SuspendLayout();
            this.feladasTabPage.SuspendLayout();
            this.szabadsagPage.SuspendLayout();
            this.TavolletiDijKeziGroupBox.SuspendLayout();
            this.potlekokPage.SuspendLayout();
            this.EgyebJutGroupBox.SuspendLayout();
            this.BerpotlekGroupBox.SuspendLayout();
            this.levonasokPage.SuspendLayout();
            this.LevonasGroupBox.SuspendLayout();
            this.TBEllatasGroupBox.SuspendLayout();
            this.elozmenyekTabPage.SuspendLayout();
            this.ElozoMunkIdoGroupBox.SuspendLayout();
            this.ElozoMunkKorGroupBox.SuspendLayout();
            this.ElozoHaviBerGroupBox.SuspendLayout();
            this.specialisPage.SuspendLayout();
            this.TavolletBox.SuspendLayout();
            this.eltartottTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // foglModListaControl
            // 
            this.foglModListaControl.Location = new System.Drawing.Point(724, 56);
            this.foglModListaControl.Name = "foglModListaControl";
            this.foglModListaControl.Size = new System.Drawing.Size(260, 22);
            this.foglModListaControl.TabIndex = 1;
            this.foglModListaControl.Validating += new System.ComponentModel.CancelEventHandler(this.foglModListaControl_Validating);
            // 
            // foglJellListaControl
            // 
            this.foglJellListaControl.Location = new System.Drawing.Point(192, 56);
            this.foglJellListaControl.Name = "foglJellListaControl";
            this.foglJellListaControl.Size = new System.Drawing.Size(260, 22);
            this.foglJellListaControl.TabIndex = 0;
            this.foglJellListaControl.Validating += new System.ComponentModel.CancelEventHandler(this.foglJellListaControl_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = false;
            this.label2.Location = new System.Drawing.Point(8, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 18);
            this.label2.Text = "Foglalkoztatás jellege";
            // 
            // FoglalkoztatasModjaLabel
            // 
            this.FoglalkoztatasModjaLabel.AutoSize = false;
            this.FoglalkoztatasModjaLabel.Location = new System.Drawing.Point(540, 59);
            this.FoglalkoztatasModjaLabel.Name = "FoglalkoztatasModjaLabel";
            this.FoglalkoztatasModjaLabel.Size = new System.Drawing.Size(180, 18);
            this.FoglalkoztatasModjaLabel.Text = "Foglalkoztatás módja";
            // 
            // labelFH90
            // 
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(1100, 30);
            this.labelFH90.Text = "Jogviszony adatai";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ElozoButton
            // 
            this.ElozoButton.Location = new System.Drawing.Point(300, 666);
            this.ElozoButton.Name = "ElozoButton";
            this.ElozoButton.Size = new System.Drawing.Size(150, 28);
            this.ElozoButton.TabIndex = 4;
            this.ElozoButton.TabStop = false;
            this.ElozoButton.Text = "Előző lap";
            this.ElozoButton.Click += new System.EventHandler(this.ElozoButton_Click);
            // 
            // KovetkezoButton
            // 
            this.KovetkezoButton.Location = new System.Drawing.Point(460, 666);
            this.KovetkezoButton.Name = "KovetkezoButton";
            this.KovetkezoButton.Size = new System.Drawing.Size(150, 28);
            this.KovetkezoButton.TabIndex = 5;
            this.KovetkezoButton.TabStop = false;
            this.KovetkezoButton.Text = "Következő lap";
            this.KovetkezoButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.Location = new System.Drawing.Point(8, 666);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(150, 28);
            this.MegseButton.TabIndex = 3;
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // nevLabel
            // 
            this.nevLabel.AutoSize = false;
            this.nevLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.nevLabel.Location = new System.Drawing.Point(8, 32);
            this.nevLabel.Name = "nevLabel";
            this.nevLabel.Size = new System.Drawing.Size(500, 20);
            this.nevLabel.Text = "";
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(930, 666);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(150, 28);
            this.OKButton.TabIndex = 6;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "OK (Ctrl+Enter)";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // DummyTabControl
            // 
            this.DummyTabControl.Controls.Add(this.tabPage1);
            this.DummyTabControl.Controls.Add(this.tabPage2);
            this.DummyTabControl.Location = new System.Drawing.Point(-200, -200);
            this.DummyTabControl.Name = "DummyTabControl";
            this.DummyTabControl.Size = new System.Drawing.Size(10, 10);
            this.DummyTabControl.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.DummyTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(2, 2);
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(2, 2);
            // 
            // DummyTextBox
            // 
            this.DummyTextBox.Location = new System.Drawing.Point(0, 0);
            this.DummyTextBox.Name = "DummyTextBox";
            this.DummyTextBox.Size = new System.Drawing.Size(10, 20);
            this.DummyTextBox.TabStop = false;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.munkaKorTabPage);
            this.tabControl.Controls.Add(this.vallJarTabPage);
            this.tabControl.Controls.Add(this.feladasTabPage);
            this.tabControl.Controls.Add(this.szabadsagPage);
            this.tabControl.Controls.Add(this.potlekokPage);
            this.tabControl.Controls.Add(this.levonasokPage);
            this.tabControl.Controls.Add(this.elozmenyekTabPage);
            this.tabControl.Controls.Add(this.specialisPage);
            this.tabControl.Controls.Add(this.eltartottTabPage);
            this.tabControl.Location = new System.Drawing.Point(8, 86);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(1080, 570);
            this.tabControl.TabIndex = 2;
            // 
            // munkaKorTabPage
            // 
            this.munkaKorTabPage.Controls.Add(this.label5);
            this.munkaKorTabPage.Controls.Add(this.belepDatumTextBox);
            this.munkaKorTabPage.Controls.Add(this.label6);
            this.munkaKorTabPage.Controls.Add(this.kilepDatumTextBox);
            this.munkaKorTabPage.Controls.Add(this.KilepesOkaLabel);
            this.munkaKorTabPage.Controls.Add(this.kilepOkListaControl);
            this.munkaKorTabPage.Controls.Add(this.UtolsoMunkanapLabel);
            this.munkaKorTabPage.Controls.Add(this.utolsoMnapTextBox);
            this.munkaKorTabPage.Controls.Add(this.jogvSorszamLabel);
            this.munkaKorTabPage.Controls.Add(this.jogvSorszamTextBox);
            this.munkaKorTabPage.Controls.Add(this.label25);
            this.munkaKorTabPage.Controls.Add(this.TorzsSzamTextBox);
            this.munkaKorTabPage.Controls.Add(this.label24);
            this.munkaKorTabPage.Controls.Add(this.munkaszerzodesTipusaLista);
            this.munkaKorTabPage.Controls.Add(this.label16);
            this.munkaKorTabPage.Controls.Add(this.munkaKorTextBox);
            this.munkaKorTabPage.Controls.Add(this.KoltseghelyLabel);
            this.munkaKorTabPage.Controls.Add(this.kltsHelyListaControl);
            this.munkaKorTabPage.Controls.Add(this.label13);
            this.munkaKorTabPage.Controls.Add(this.berFormListaControl);
            this.munkaKorTabPage.Controls.Add(this.haviberLabel);
            this.munkaKorTabPage.Controls.Add(this.haviberTextBox);
            this.munkaKorTabPage.Controls.Add(this.egyszNapiBerChBox);
            this.munkaKorTabPage.Controls.Add(this.oraBerLabel);
            this.munkaKorTabPage.Controls.Add(this.oraBerTextBox);
            this.munkaKorTabPage.Controls.Add(this.label1);
            this.munkaKorTabPage.Controls.Add(this.KotelezoenFizBerLista);
            this.munkaKorTabPage.Controls.Add(this.hetiMunkaidoLabel);
            this.munkaKorTabPage.Controls.Add(this.hetiMunkaidoTextBox);
            this.munkaKorTabPage.Controls.Add(this.label4);
            this.munkaKorTabPage.Controls.Add(this.munkaidoListaControl);
            this.munkaKorTabPage.Controls.Add(this.label10);
            this.munkaKorTabPage.Controls.Add(this.mIdoKezdTextBox);
            this.munkaKorTabPage.Controls.Add(this.label8);
            this.munkaKorTabPage.Controls.Add(this.mIdoVegTextBox);
            this.munkaKorTabPage.Controls.Add(this.eltMunkrnTextBoxLabel);
            this.munkaKorTabPage.Controls.Add(this.eltMunkrnTextBox);
            this.munkaKorTabPage.Controls.Add(this.eltKeretLabel);
            this.munkaKorTabPage.Controls.Add(this.eltKeretTextBox);
            this.munkaKorTabPage.Controls.Add(this.MunkKeretKezdetLabel);
            this.munkaKorTabPage.Controls.Add(this.MunkKeretKezdetTextBox);
            this.munkaKorTabPage.Controls.Add(this.BeosztasNelkOrakKezeleseLabel);
            this.munkaKorTabPage.Controls.Add(this.BeosztasNelkOrakKezeleseChBox);
            this.munkaKorTabPage.Controls.Add(this.label14);
            this.munkaKorTabPage.Controls.Add(this.maxTuloraCalcBox);
            this.munkaKorTabPage.Controls.Add(this.label48);
            this.munkaKorTabPage.Controls.Add(this.kifNapTextBox);
            this.munkaKorTabPage.Controls.Add(this.label64);
            this.munkaKorTabPage.Controls.Add(this.berfizListaControl);
            this.munkaKorTabPage.Controls.Add(this.szamlaszamLabel);
            this.munkaKorTabPage.Controls.Add(this.SzamlaszamSzamLabel);
            this.munkaKorTabPage.Controls.Add(this.KozlemenyLabel);
            this.munkaKorTabPage.Controls.Add(this.KozlemenyTextBox);
            this.munkaKorTabPage.Controls.Add(this.TavolletBox);
            this.munkaKorTabPage.Controls.Add(this.munkakorPageNextButton);
            this.munkaKorTabPage.Controls.Add(this.tabForwardTextBox1);
            this.munkaKorTabPage.AutoScroll = true;
            this.munkaKorTabPage.Location = new System.Drawing.Point(4, 25);
            this.munkaKorTabPage.Name = "munkaKorTabPage";
            this.munkaKorTabPage.Size = new System.Drawing.Size(1072, 540);
            this.munkaKorTabPage.Text = "Munkakör, bér";
            // 
            // eltMunkrnTextBox
            // 
            this.eltMunkrnTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.eltMunkrnTextBox.Location = new System.Drawing.Point(812, 86);
            this.eltMunkrnTextBox.MaxLength = 1;
            this.eltMunkrnTextBox.Name = "eltMunkrnTextBox";
            this.eltMunkrnTextBox.Size = new System.Drawing.Size(30, 22);
            this.eltMunkrnTextBox.TabIndex = 18;
            this.eltMunkrnTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.eltMunkrnTextBox_Validating);
            // 
            // eltKeretTextBox
            // 
            this.eltKeretTextBox.Location = new System.Drawing.Point(812, 112);
            this.eltKeretTextBox.Name = "eltKeretTextBox";
            this.eltKeretTextBox.Size = new System.Drawing.Size(100, 22);
            this.eltKeretTextBox.TabIndex = 19;
            this.eltKeretTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // kifNapTextBox
            // 
            this.kifNapTextBox.Location = new System.Drawing.Point(812, 216);
            this.kifNapTextBox.Name = "kifNapTextBox";
            this.kifNapTextBox.Size = new System.Drawing.Size(100, 22);
            this.kifNapTextBox.TabIndex = 23;
            this.kifNapTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // oraBerTextBox
            // 
            this.oraBerTextBox.Location = new System.Drawing.Point(282, 268);
            this.oraBerTextBox.Name = "oraBerTextBox";
            this.oraBerTextBox.Size = new System.Drawing.Size(100, 22);
            this.oraBerTextBox.TabIndex = 12;
            this.oraBerTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oraBerTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.oraBerTextBox_Validating);
            // 
            // hetiMunkaidoTextBox
            // 
            this.hetiMunkaidoTextBox.Location = new System.Drawing.Point(812, 8);
            this.hetiMunkaidoTextBox.Name = "hetiMunkaidoTextBox";
            this.hetiMunkaidoTextBox.Size = new System.Drawing.Size(100, 22);
            this.hetiMunkaidoTextBox.TabIndex = 14;
            this.hetiMunkaidoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hetiMunkaidoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.hetiMunkaidoTextBox_Validating);
            // 
            // haviberTextBox
            // 
            this.haviberTextBox.Location = new System.Drawing.Point(282, 242);
            this.haviberTextBox.Name = "haviberTextBox";
            this.haviberTextBox.Size = new System.Drawing.Size(100, 22);
            this.haviberTextBox.TabIndex = 10;
            this.haviberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.haviberTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.haviberTextBox_Validating);
            // 
            // munkaKorTextBox
            // 
            this.munkaKorTextBox.Location = new System.Drawing.Point(282, 164);
            this.munkaKorTextBox.Name = "munkaKorTextBox";
            this.munkaKorTextBox.Size = new System.Drawing.Size(260, 22);
            this.munkaKorTextBox.TabIndex = 7;
            // 
            // kltsHelyListaControl
            // 
            this.kltsHelyListaControl.Location = new System.Drawing.Point(282, 190);
            this.kltsHelyListaControl.Name = "kltsHelyListaControl";
            this.kltsHelyListaControl.Size = new System.Drawing.Size(260, 22);
            this.kltsHelyListaControl.TabIndex = 8;
            this.kltsHelyListaControl.Validated += new System.EventHandler(this.kltsHelyListaControl_Validated);
            // 
            // KoltseghelyLabel
            // 
            this.KoltseghelyLabel.AutoSize = false;
            this.KoltseghelyLabel.Location = new System.Drawing.Point(8, 193);
            this.KoltseghelyLabel.Name = "KoltseghelyLabel";
            this.KoltseghelyLabel.Size = new System.Drawing.Size(270, 18);
            this.KoltseghelyLabel.Text = "Költséghely";
            // 
            // belepDatumTextBox
            // 
            this.belepDatumTextBox.Location = new System.Drawing.Point(282, 8);
            this.belepDatumTextBox.Name = "belepDatumTextBox";
            this.belepDatumTextBox.Size = new System.Drawing.Size(90, 22);
            this.belepDatumTextBox.TabIndex = 0;
            this.belepDatumTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.belepDatumTextBox_Validating);
            this.belepDatumTextBox.Enter += new System.EventHandler(this.belepKilepTextBox_Enter);
            // 
            // eltKeretLabel
            // 
            this.eltKeretLabel.AutoSize = false;
            this.eltKeretLabel.Location = new System.Drawing.Point(538, 115);
            this.eltKeretLabel.Name = "eltKeretLabel";
            this.eltKeretLabel.Size = new System.Drawing.Size(270, 18);
            this.eltKeretLabel.Text = "Munkaidőkeret (hónap)";
            // 
            // eltMunkrnTextBoxLabel
            // 
            this.eltMunkrnTextBoxLabel.AutoSize = false;
            this.eltMunkrnTextBoxLabel.Location = new System.Drawing.Point(538, 89);
            this.eltMunkrnTextBoxLabel.Name = "eltMunkrnTextBoxLabel";
            this.eltMunkrnTextBoxLabel.Size = new System.Drawing.Size(270, 18);
            this.eltMunkrnTextBoxLabel.Text = "Eltérő munkarend (X)";
            // 
            // label5
            // 
            this.label5.AutoSize = false;
            this.label5.Location = new System.Drawing.Point(8, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(270, 18);
            this.label5.Text = "Belépés dátuma";
            // 
            // label16
            // 
            this.label16.AutoSize = false;
            this.label16.Location = new System.Drawing.Point(8, 167);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(270, 18);
            this.label16.Text = "Munkakör";
            // 
            // berFormListaControl
            // 
            this.berFormListaControl.Location = new System.Drawing.Point(282, 216);
            this.berFormListaControl.Name = "berFormListaControl";
            this.berFormListaControl.Size = new System.Drawing.Size(260, 22);
            this.berFormListaControl.TabIndex = 9;
            // 
            // label13
            // 
            this.label13.AutoSize = false;
            this.label13.Location = new System.Drawing.Point(8, 219);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(270, 18);
            this.label13.Text = "Bérforma";
            // 
            // mIdoVegTextBox
            // 
            this.mIdoVegTextBox.Location = new System.Drawing.Point(952, 60);
            this.mIdoVegTextBox.Name = "mIdoVegTextBox";
            this.mIdoVegTextBox.Size = new System.Drawing.Size(90, 22);
            this.mIdoVegTextBox.TabIndex = 17;
            this.mIdoVegTextBox.Enter += new System.EventHandler(this.mIdoVegTextBox_Enter);
            this.mIdoVegTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.mIdoVegTextBox_Validating);
            // 
            // szamlaszamLabel
            // 
            this.szamlaszamLabel.AutoSize = false;
            this.szamlaszamLabel.Location = new System.Drawing.Point(538, 271);
            this.szamlaszamLabel.Name = "szamlaszamLabel";
            this.szamlaszamLabel.Size = new System.Drawing.Size(270, 18);
            this.szamlaszamLabel.Text = "Bankszámlaszám";
            // 
            // mIdoKezdTextBox
            // 
            this.mIdoKezdTextBox.Location = new System.Drawing.Point(812, 60);
            this.mIdoKezdTextBox.Name = "mIdoKezdTextBox";
            this.mIdoKezdTextBox.Size = new System.Drawing.Size(90, 22);
            this.mIdoKezdTextBox.TabIndex = 16;
            this.mIdoKezdTextBox.Enter += new System.EventHandler(this.mIdoKezdTextBox_Enter);
            this.mIdoKezdTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.mIdoKezdTextBox_Validating);
            // 
            // berfizListaControl
            // 
            this.berfizListaControl.Location = new System.Drawing.Point(812, 242);
            this.berfizListaControl.Name = "berfizListaControl";
            this.berfizListaControl.Size = new System.Drawing.Size(260, 22);
            this.berfizListaControl.TabIndex = 24;
            this.berfizListaControl.Validating += new System.ComponentModel.CancelEventHandler(this.berfizListaControl_Validating);
            // 
            // label10
            // 
            this.label10.AutoSize = false;
            this.label10.Location = new System.Drawing.Point(538, 63);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(270, 18);
            this.label10.Text = "Munkaidő kezdete";
            // 
            // label8
            // 
            this.label8.AutoSize = false;
            this.label8.Location = new System.Drawing.Point(908, 63);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 18);
            this.label8.Text = "vége";
            // 
            // label64
            // 
            this.label64.AutoSize = false;
            this.label64.Location = new System.Drawing.Point(538, 245);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(270, 18);
            this.label64.Text = "Bérfizetés módja";
            // 
            // hetiMunkaidoLabel
            // 
            this.hetiMunkaidoLabel.AutoSize = false;
            this.hetiMunkaidoLabel.Location = new System.Drawing.Point(538, 11);
            this.hetiMunkaidoLabel.Name = "hetiMunkaidoLabel";
            this.hetiMunkaidoLabel.Size = new System.Drawing.Size(270, 18);
            this.hetiMunkaidoLabel.Text = "Heti munkaidő (óra)";
            // 
            // munkaidoListaControl
            // 
            this.munkaidoListaControl.Location = new System.Drawing.Point(812, 34);
            this.munkaidoListaControl.Name = "munkaidoListaControl";
            this.munkaidoListaControl.Size = new System.Drawing.Size(260, 22);
            this.munkaidoListaControl.TabIndex = 15;
            // 
            // label4
            // 
            this.label4.AutoSize = false;
            this.label4.Location = new System.Drawing.Point(538, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(270, 18);
            this.label4.Text = "Munkaidő rendje";
            // 
            // oraBerLabel
            // 
            this.oraBerLabel.AutoSize = false;
            this.oraBerLabel.Location = new System.Drawing.Point(8, 271);
            this.oraBerLabel.Name = "oraBerLabel";
            this.oraBerLabel.Size = new System.Drawing.Size(270, 18);
            this.oraBerLabel.Text = "Órabér";
            // 
            // label48
            // 
            this.label48.AutoSize = false;
            this.label48.Location = new System.Drawing.Point(538, 219);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(270, 18);
            this.label48.Text = "Kifizetés napja";
            // 
            // kilepOkListaControl
            // 
            this.kilepOkListaControl.Location = new System.Drawing.Point(282, 34);
            this.kilepOkListaControl.Name = "kilepOkListaControl";
            this.kilepOkListaControl.Size = new System.Drawing.Size(260, 22);
            this.kilepOkListaControl.TabIndex = 2;
            // 
            // utolsoMnapTextBox
            // 
            this.utolsoMnapTextBox.Location = new System.Drawing.Point(282, 60);
            this.utolsoMnapTextBox.Name = "utolsoMnapTextBox";
            this.utolsoMnapTextBox.Size = new System.Drawing.Size(90, 22);
            this.utolsoMnapTextBox.TabIndex = 3;
            this.utolsoMnapTextBox.Enter += new System.EventHandler(this.utolsoMnapTextBox_Enter);
            this.utolsoMnapTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.utolsoMnapTextBox_Validating);
            // 
            // kilepDatumTextBox
            // 
            this.kilepDatumTextBox.Location = new System.Drawing.Point(502, 8);
            this.kilepDatumTextBox.Name = "kilepDatumTextBox";
            this.kilepDatumTextBox.Size = new System.Drawing.Size(90, 22);
            this.kilepDatumTextBox.TabIndex = 1;
            this.kilepDatumTextBox.Enter += new System.EventHandler(this.belepKilepTextBox_Enter);
            this.kilepDatumTextBox.Leave += new System.EventHandler(this.kilepDatumTextBox_Leave);
            this.kilepDatumTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kilepDatumTextBox_Validating);
            // 
            // haviberLabel
            // 
            this.haviberLabel.AutoSize = false;
            this.haviberLabel.Location = new System.Drawing.Point(8, 245);
            this.haviberLabel.Name = "haviberLabel";
            this.haviberLabel.Size = new System.Drawing.Size(270, 18);
            this.haviberLabel.Text = "Havi bér (napi bér: X)";
            // 
            // UtolsoMunkanapLabel
            // 
            this.UtolsoMunkanapLabel.AutoSize = false;
            this.UtolsoMunkanapLabel.Location = new System.Drawing.Point(8, 63);
            this.UtolsoMunkanapLabel.Name = "UtolsoMunkanapLabel";
            this.UtolsoMunkanapLabel.Size = new System.Drawing.Size(270, 18);
            this.UtolsoMunkanapLabel.Text = "Utolsó munkanap";
            // 
            // label6
            // 
            this.label6.AutoSize = false;
            this.label6.Location = new System.Drawing.Point(378, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 18);
            this.label6.Text = "Kilépés dátuma";
            // 
            // KilepesOkaLabel
            // 
            this.KilepesOkaLabel.AutoSize = false;
            this.KilepesOkaLabel.Location = new System.Drawing.Point(8, 37);
            this.KilepesOkaLabel.Name = "KilepesOkaLabel";
            this.KilepesOkaLabel.Size = new System.Drawing.Size(270, 18);
            this.KilepesOkaLabel.Text = "Kilépés oka";
            // 
            // vallJarTabPage
            // 
            this.vallJarTabPage.Controls.Add(this.label18);
            this.vallJarTabPage.Controls.Add(this.AdoLevonChBox);
            this.vallJarTabPage.Controls.Add(this.egyeniSZJALabel);
            this.vallJarTabPage.Controls.Add(this.egyeniSZJAListaControl);
            this.vallJarTabPage.Controls.Add(this.label157);
            this.vallJarTabPage.Controls.Add(this.szakmTanJarFizModListaControl);
            this.vallJarTabPage.Controls.Add(this.szakmTanKepzesiIdoLabel);
            this.vallJarTabPage.Controls.Add(this.szakmTanKepzesiIdoListaControl);
            this.vallJarTabPage.Controls.Add(this.label43);
            this.vallJarTabPage.Controls.Add(this.masholTagTextBox);
            this.vallJarTabPage.Controls.Add(this.mas36Label);
            this.vallJarTabPage.Controls.Add(this.mas36TextBox);
            this.vallJarTabPage.Controls.Add(this.masikVallNevLabel);
            this.vallJarTabPage.Controls.Add(this.masikVallNevTextBox);
            this.vallJarTabPage.Controls.Add(this.masikVallAdoLabel);
            this.vallJarTabPage.Controls.Add(this.masikVallAdoTextBox);
            this.vallJarTabPage.Controls.Add(this.masikTagallBiztLabel);
            this.vallJarTabPage.Controls.Add(this.masikTagallBiztChooseBox);
            this.vallJarTabPage.Controls.Add(this.label17);
            this.vallJarTabPage.Controls.Add(this.minJarAlapTextBoxListaUserControl);
            this.vallJarTabPage.Controls.Add(this.label29);
            this.vallJarTabPage.Controls.Add(this.minJarAlapTagSzochoLista);
            this.vallJarTabPage.Controls.Add(this.label28);
            this.vallJarTabPage.Controls.Add(this.NincsSzochoJarulekChBox);
            this.vallJarTabPage.Controls.Add(this.TbjSzerintNemBiztositottChBox);
            this.vallJarTabPage.Controls.Add(this.label42);
            this.vallJarTabPage.Controls.Add(this.SzochoCsokkentettLista);
            this.vallJarTabPage.Controls.Add(this.label49);
            this.vallJarTabPage.Controls.Add(this.onTevKltsgTextBox);
            this.vallJarTabPage.Controls.Add(this.fogyatKedvLabel);
            this.vallJarTabPage.Controls.Add(this.fogyatKedvTextBox);
            this.vallJarTabPage.Controls.Add(this.fogyKedvKezdLabel);
            this.vallJarTabPage.Controls.Add(this.fogyKedvKezdTextBox);
            this.vallJarTabPage.Controls.Add(this.fogyKedvVegLabel);
            this.vallJarTabPage.Controls.Add(this.fogyKedvVegTextBox);
            this.vallJarTabPage.Controls.Add(this.hazasKedvLabel);
            this.vallJarTabPage.Controls.Add(this.hazasKedvTextBox);
            this.vallJarTabPage.Controls.Add(this.hazasOsszegKedvTextBox);
            this.vallJarTabPage.Controls.Add(this.hazasKedvKezdLabel);
            this.vallJarTabPage.Controls.Add(this.hazasKedvKezdTextBox);
            this.vallJarTabPage.Controls.Add(this.hazasKedvVegLabel);
            this.vallJarTabPage.Controls.Add(this.hazasKedvVegTextBox);
            this.vallJarTabPage.Controls.Add(this.AnyaGyermekLabel);
            this.vallJarTabPage.Controls.Add(this.AnyaGyermekChBox);
            this.vallJarTabPage.Controls.Add(this.AnyaGyermekKezdLabel);
            this.vallJarTabPage.Controls.Add(this.AnyaGyermekKezdTextBox);
            this.vallJarTabPage.Controls.Add(this.AnyaGyermekVegLabel);
            this.vallJarTabPage.Controls.Add(this.AnyaGyermekVegTextBox);
            this.vallJarTabPage.Controls.Add(this.AnyaGyermekTipusLabel);
            this.vallJarTabPage.Controls.Add(this.AnyakGyemKedvTipusListaControl);
            this.vallJarTabPage.Controls.Add(this.AnyaGyermekValtasTextBox);
            this.vallJarTabPage.Controls.Add(this.Anya30KedvLabel);
            this.vallJarTabPage.Controls.Add(this.Anya30KedvChBox);
            this.vallJarTabPage.Controls.Add(this.Anya30KedvKezdLabel);
            this.vallJarTabPage.Controls.Add(this.Anya30KedvKezdTextBox);
            this.vallJarTabPage.Controls.Add(this.Anya30KedvVegLabel);
            this.vallJarTabPage.Controls.Add(this.Anya30KedvVegTextBox);
            this.vallJarTabPage.Controls.Add(this.FiatalKedvezmenyLabel);
            this.vallJarTabPage.Controls.Add(this.FiatalKedvezmenyChBox);
            this.vallJarTabPage.Controls.Add(this.FiatalKedvezmenyVegOsszegLabel);
            this.vallJarTabPage.Controls.Add(this.FiatalKedvezmenyOsszegTextBox);
            this.vallJarTabPage.Controls.Add(this.FiatalKedvezmenyKezdLabel);
            this.vallJarTabPage.Controls.Add(this.FiatalKedvezmenyKezdTextBox);
            this.vallJarTabPage.Controls.Add(this.FiatalKedvezmenyVegTextBox);
            this.vallJarTabPage.Controls.Add(this.label3);
            this.vallJarTabPage.Controls.Add(this.EKHOValasztasaChBox);
            this.vallJarTabPage.Controls.Add(this.nemEKHOSzerintAdozoLabel);
            this.vallJarTabPage.Controls.Add(this.nemEKHOSzerintAdozoCalcBox);
            this.vallJarTabPage.Controls.Add(this.EKHOsKozteherTeljTextBoxLabel);
            this.vallJarTabPage.Controls.Add(this.EKHOsKozteherTeljTextBox);
            this.vallJarTabPage.Controls.Add(this.EKHO36OrasLabel);
            this.vallJarTabPage.Controls.Add(this.EKHO36OrasChBox);
            this.vallJarTabPage.Controls.Add(this.EKHOAtvalallasLabel);
            this.vallJarTabPage.Controls.Add(this.EKHOAtvallalasChBox);
            this.vallJarTabPage.Controls.Add(this.jarulekPageNextButton);
            this.vallJarTabPage.Controls.Add(this.tabForwardTextBox2);
            this.vallJarTabPage.Controls.Add(this.tabForwardTextBox3);
            this.vallJarTabPage.Controls.Add(this.tabForwardTextBox4);
            this.vallJarTabPage.AutoScroll = true;
            this.vallJarTabPage.Location = new System.Drawing.Point(4, 25);
            this.vallJarTabPage.Name = "vallJarTabPage";
            this.vallJarTabPage.Size = new System.Drawing.Size(1072, 540);
            this.vallJarTabPage.Text = "Járulék, adó";
            // 
            // fogyatKedvTextBox
            // 
            this.fogyatKedvTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fogyatKedvTextBox.Location = new System.Drawing.Point(282, 372);
            this.fogyatKedvTextBox.MaxLength = 1;
            this.fogyatKedvTextBox.Name = "fogyatKedvTextBox";
            this.fogyatKedvTextBox.Size = new System.Drawing.Size(30, 22);
            this.fogyatKedvTextBox.TabIndex = 46;
            this.fogyatKedvTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.fogyatKedvTextBox_Validating);
            // 
            // masholTagTextBox
            // 
            this.masholTagTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.masholTagTextBox.Location = new System.Drawing.Point(282, 112);
            this.masholTagTextBox.MaxLength = 1;
            this.masholTagTextBox.Name = "masholTagTextBox";
            this.masholTagTextBox.Size = new System.Drawing.Size(30, 22);
            this.masholTagTextBox.TabIndex = 35;
            // 
            // mas36TextBox
            // 
            this.mas36TextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mas36TextBox.Location = new System.Drawing.Point(282, 138);
            this.mas36TextBox.MaxLength = 1;
            this.mas36TextBox.Name = "mas36TextBox";
            this.mas36TextBox.Size = new System.Drawing.Size(30, 22);
            this.mas36TextBox.TabIndex = 36;
            // 
            // masikVallNevTextBox
            // 
            this.masikVallNevTextBox.Location = new System.Drawing.Point(282, 164);
            this.masikVallNevTextBox.Name = "masikVallNevTextBox";
            this.masikVallNevTextBox.Size = new System.Drawing.Size(260, 22);
            this.masikVallNevTextBox.TabIndex = 37;
            // 
            // fogyKedvKezdLabel
            // 
            this.fogyKedvKezdLabel.AutoSize = false;
            this.fogyKedvKezdLabel.Location = new System.Drawing.Point(538, 11);
            this.fogyKedvKezdLabel.Name = "fogyKedvKezdLabel";
            this.fogyKedvKezdLabel.Size = new System.Drawing.Size(270, 18);
            this.fogyKedvKezdLabel.Text = "kezdete";
            // 
            // fogyatKedvLabel
            // 
            this.fogyatKedvLabel.AutoSize = false;
            this.fogyatKedvLabel.Location = new System.Drawing.Point(8, 375);
            this.fogyatKedvLabel.Name = "fogyatKedvLabel";
            this.fogyatKedvLabel.Size = new System.Drawing.Size(270, 18);
            this.fogyatKedvLabel.Text = "Személyi kedvezmény (I/N)";
            // 
            // fogyKedvVegLabel
            // 
            this.fogyKedvVegLabel.AutoSize = false;
            this.fogyKedvVegLabel.Location = new System.Drawing.Point(908, 11);
            this.fogyKedvVegLabel.Name = "fogyKedvVegLabel";
            this.fogyKedvVegLabel.Size = new System.Drawing.Size(40, 18);
            this.fogyKedvVegLabel.Text = "vége";
            // 
            // fogyKedvVegTextBox
            // 
            this.fogyKedvVegTextBox.Location = new System.Drawing.Point(952, 8);
            this.fogyKedvVegTextBox.Name = "fogyKedvVegTextBox";
            this.fogyKedvVegTextBox.Size = new System.Drawing.Size(90, 22);
            this.fogyKedvVegTextBox.TabIndex = 48;
            // 
            // fogyKedvKezdTextBox
            // 
            this.fogyKedvKezdTextBox.Location = new System.Drawing.Point(812, 8);
            this.fogyKedvKezdTextBox.Name = "fogyKedvKezdTextBox";
            this.fogyKedvKezdTextBox.Size = new System.Drawing.Size(90, 22);
            this.fogyKedvKezdTextBox.TabIndex = 47;
            this.fogyKedvKezdTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MTextBoxKotelezo_Validating);
            // 
            // szakmTanJarFizModListaControl
            // 
            this.szakmTanJarFizModListaControl.Location = new System.Drawing.Point(282, 60);
            this.szakmTanJarFizModListaControl.Name = "szakmTanJarFizModListaControl";
            this.szakmTanJarFizModListaControl.Size = new System.Drawing.Size(260, 22);
            this.szakmTanJarFizModListaControl.TabIndex = 33;
            this.szakmTanJarFizModListaControl.Validating += new System.ComponentModel.CancelEventHandler(this.szakmTanJarFizModListaControl_Validating);
            // 
            // label157
            // 
            this.label157.AutoSize = false;
            this.label157.Location = new System.Drawing.Point(8, 63);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(270, 18);
            this.label157.Text = "Szakmunkástanuló járulékfizetése";
            // 
            // label43
            // 
            this.label43.AutoSize = false;
            this.label43.Location = new System.Drawing.Point(8, 115);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(270, 18);
            this.label43.Text = "Máshol is biztosított (I/N)";
            // 
            // mas36Label
            // 
            this.mas36Label.AutoSize = false;
            this.mas36Label.Location = new System.Drawing.Point(8, 141);
            this.mas36Label.Name = "mas36Label";
            this.mas36Label.Size = new System.Drawing.Size(270, 18);
            this.mas36Label.Text = "Máshol heti 36 órát elér (I/N)";
            // 
            // egyeniSZJAListaControl
            // 
            this.egyeniSZJAListaControl.Location = new System.Drawing.Point(282, 34);
            this.egyeniSZJAListaControl.Name = "egyeniSZJAListaControl";
            this.egyeniSZJAListaControl.Size = new System.Drawing.Size(260, 22);
            this.egyeniSZJAListaControl.TabIndex = 32;
            // 
            // masikVallAdoLabel
            // 
            this.masikVallAdoLabel.AutoSize = false;
            this.masikVallAdoLabel.Location = new System.Drawing.Point(8, 193);
            this.masikVallAdoLabel.Name = "masikVallAdoLabel";
            this.masikVallAdoLabel.Size = new System.Drawing.Size(270, 18);
            this.masikVallAdoLabel.Text = "Másik foglalkoztató adószáma";
            // 
            // masikVallNevLabel
            // 
            this.masikVallNevLabel.AutoSize = false;
            this.masikVallNevLabel.Location = new System.Drawing.Point(8, 167);
            this.masikVallNevLabel.Name = "masikVallNevLabel";
            this.masikVallNevLabel.Size = new System.Drawing.Size(270, 18);
            this.masikVallNevLabel.Text = "Másik foglalkoztató neve";
            // 
            // egyeniSZJALabel
            // 
            this.egyeniSZJALabel.AutoSize = false;
            this.egyeniSZJALabel.Location = new System.Drawing.Point(8, 37);
            this.egyeniSZJALabel.Name = "egyeniSZJALabel";
            this.egyeniSZJALabel.Size = new System.Drawing.Size(270, 18);
            this.egyeniSZJALabel.Text = "Egyéni SZJA mód";
            // 
            // masikVallAdoTextBox
            // 
            this.masikVallAdoTextBox.Location = new System.Drawing.Point(282, 190);
            this.masikVallAdoTextBox.Name = "masikVallAdoTextBox";
            this.masikVallAdoTextBox.Size = new System.Drawing.Size(90, 22);
            this.masikVallAdoTextBox.TabIndex = 38;
            // 
            // label18
            // 
            this.label18.AutoSize = false;
            this.label18.Location = new System.Drawing.Point(8, 11);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(270, 18);
            this.label18.Text = "Adóelőleg levonás (I/N)";
            // 
            // label17
            // 
            this.label17.AutoSize = false;
            this.label17.Location = new System.Drawing.Point(8, 245);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(270, 18);
            this.label17.Text = "Minimum járulékalap";
            // 
            // feladasTabPage
            // 
            this.feladasTabPage.Controls.Add(this.label132);
            this.feladasTabPage.Controls.Add(this.fEORListaControl);
            this.feladasTabPage.Controls.Add(this.regiFEORLabel);
            this.feladasTabPage.Controls.Add(this.regiFEORListaControl);
            this.feladasTabPage.Controls.Add(this.label40);
            this.feladasTabPage.Controls.Add(this.jogcimListaControl);
            this.feladasTabPage.Controls.Add(this.jogcDatumLabel);
            this.feladasTabPage.Controls.Add(this.jogcDatumTextBox);
            this.feladasTabPage.Controls.Add(this.label38);
            this.feladasTabPage.Controls.Add(this.nyenyiListaControl);
            this.feladasTabPage.Controls.Add(this.label11);
            this.feladasTabPage.Controls.Add(this.kltsElszNyilatUserControl);
            this.feladasTabPage.Controls.Add(this.label12);
            this.feladasTabPage.Controls.Add(this.MunkakepessegCsokkenesCalcBox);
            this.feladasTabPage.Controls.Add(this.label44);
            this.feladasTabPage.Controls.Add(this.MegvaltozottMunkakepessegTipusLista);
            this.feladasTabPage.Controls.Add(this.MegvaltozottMunkakepessegTipusDatumTolLabel);
            this.feladasTabPage.Controls.Add(this.MegvaltozottMunkakepessegTipusDatumTolTextBox);
            this.feladasTabPage.Controls.Add(this.MegvaltozottMunkakepessegTipusDatumIgLabel);
            this.feladasTabPage.Controls.Add(this.MegvaltozottMunkakepessegTipusDatumIgTextBox);
            this.feladasTabPage.Controls.Add(this.label46);
            this.feladasTabPage.Controls.Add(this.JarFizAlsoHatarNemAlkOkLista);
            this.feladasTabPage.Controls.Add(this.JarFizAlsoHatarNemDatumTolLabel);
            this.feladasTabPage.Controls.Add(this.JarFizAlsoHatarNemDatumTolTextBox);
            this.feladasTabPage.Controls.Add(this.JarFizAlsoHatarNemDatumIgLabel);
            this.feladasTabPage.Controls.Add(this.JarFizAlsoHatarNemDatumIgTextBox);
            this.feladasTabPage.Controls.Add(this.label30);
            this.feladasTabPage.Controls.Add(this.CSEDMelletiMunkavegzesTextBox);
            this.feladasTabPage.Controls.Add(this.CSEDMelletiMunkavegzesDatumTolLabel);
            this.feladasTabPage.Controls.Add(this.CSEDMelletiMunkavegzesDatumTolTextBox);
            this.feladasTabPage.Controls.Add(this.CSEDMelletiMunkavegzesDatumIgLabel);
            this.feladasTabPage.Controls.Add(this.CSEDMelletiMunkavegzesDatumIgTextBox);
            this.feladasTabPage.Controls.Add(this.label20);
            this.feladasTabPage.Controls.Add(this.GYEDMelletiMunkavegzesTextBox);
            this.feladasTabPage.Controls.Add(this.GYEDMelletiMunkavegzesDatumTolLabel);
            this.feladasTabPage.Controls.Add(this.GYEDMelletiMunkavegzesDatumTolTextBox);
            this.feladasTabPage.Controls.Add(this.GYEDMelletiMunkavegzesDatumIgLabel);
            this.feladasTabPage.Controls.Add(this.GYEDMelletiMunkavegzesDatumIgTextBox);
            this.feladasTabPage.Controls.Add(this.label34);
            this.feladasTabPage.Controls.Add(this.GYESMelletiMunkavegzesTextBox);
            this.feladasTabPage.Controls.Add(this.GYESMelletiMunkavegzesDatumTolLabel);
            this.feladasTabPage.Controls.Add(this.GYESMelletiMunkavegzesDatumTolTextBox);
            this.feladasTabPage.Controls.Add(this.GYESMelletiMunkavegzesDatumIgLabel);
            this.feladasTabPage.Controls.Add(this.GYESMelletiMunkavegzesDatumIgTextBox);
            this.feladasTabPage.Controls.Add(this.label45);
            this.feladasTabPage.Controls.Add(this.OrokdijMelletiMunkavegzesTextBox);
            this.feladasTabPage.Controls.Add(this.OrokdijMelletiMunkavegzesDatumTolLabel);
            this.feladasTabPage.Controls.Add(this.OrokdijMelletiMunkavegzesDatumTolTextBox);
            this.feladasTabPage.Controls.Add(this.OrokdijMelletiMunkavegzesDatumIgLabel);
            this.feladasTabPage.Controls.Add(this.OrokdijMelletiMunkavegzesDatumIgTextBox);
            this.feladasTabPage.Controls.Add(this.label26);
            this.feladasTabPage.Controls.Add(this.TartosMegbizasiJogviszonyChBox);
            this.feladasTabPage.Controls.Add(this.Art1Label);
            this.feladasTabPage.Controls.Add(this.Art1ChBox);
            this.feladasTabPage.Controls.Add(this.FEOREletkortiltasLabel);
            this.feladasTabPage.Controls.Add(this.FEOREletkortiltasChBox);
            this.feladasTabPage.Controls.Add(this.feladasPageNextButton);
            this.feladasTabPage.Controls.Add(this.tabForwardTextBox5);
            this.feladasTabPage.Controls.Add(this.tabForwardTextBox6);
            this.feladasTabPage.Controls.Add(this.tabForwardTextBox7);
            this.feladasTabPage.AutoScroll = true;
            this.feladasTabPage.Location = new System.Drawing.Point(4, 25);
            this.feladasTabPage.Name = "feladasTabPage";
            this.feladasTabPage.Size = new System.Drawing.Size(1072, 540);
            this.feladasTabPage.Text = "Bejelentés";
            // 
            // regiFEORListaControl
            // 
            this.regiFEORListaControl.Location = new System.Drawing.Point(282, 34);
            this.regiFEORListaControl.Name = "regiFEORListaControl";
            this.regiFEORListaControl.Size = new System.Drawing.Size(260, 22);
            this.regiFEORListaControl.TabIndex = 75;
            // 
            // fEORListaControl
            // 
            this.fEORListaControl.Location = new System.Drawing.Point(282, 8);
            this.fEORListaControl.Name = "fEORListaControl";
            this.fEORListaControl.Size = new System.Drawing.Size(260, 22);
            this.fEORListaControl.TabIndex = 74;
            // 
            // label132
            // 
            this.label132.AutoSize = false;
            this.label132.Location = new System.Drawing.Point(8, 11);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(270, 18);
            this.label132.Text = "FEOR";
            // 
            // jogcimListaControl
            // 
            this.jogcimListaControl.Location = new System.Drawing.Point(282, 60);
            this.jogcimListaControl.Name = "jogcimListaControl";
            this.jogcimListaControl.Size = new System.Drawing.Size(260, 22);
            this.jogcimListaControl.TabIndex = 76;
            // 
            // jogcDatumTextBox
            // 
            this.jogcDatumTextBox.Location = new System.Drawing.Point(282, 86);
            this.jogcDatumTextBox.Name = "jogcDatumTextBox";
            this.jogcDatumTextBox.Size = new System.Drawing.Size(90, 22);
            this.jogcDatumTextBox.TabIndex = 77;
            this.jogcDatumTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MTextBoxKotelezo_Validating);
            // 
            // jogcDatumLabel
            // 
            this.jogcDatumLabel.AutoSize = false;
            this.jogcDatumLabel.Location = new System.Drawing.Point(8, 89);
            this.jogcDatumLabel.Name = "jogcDatumLabel";
            this.jogcDatumLabel.Size = new System.Drawing.Size(270, 18);
            this.jogcDatumLabel.Text = "Jogcím dátuma";
            // 
            // nyenyiListaControl
            // 
            this.nyenyiListaControl.Location = new System.Drawing.Point(282, 112);
            this.nyenyiListaControl.Name = "nyenyiListaControl";
            this.nyenyiListaControl.Size = new System.Drawing.Size(260, 22);
            this.nyenyiListaControl.TabIndex = 78;
            // 
            // label40
            // 
            this.label40.AutoSize = false;
            this.label40.Location = new System.Drawing.Point(8, 63);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(270, 18);
            this.label40.Text = "Jogcím";
            // 
            // label38
            // 
            this.label38.AutoSize = false;
            this.label38.Location = new System.Drawing.Point(8, 115);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(270, 18);
            this.label38.Text = "Alkalmazás minősége";
            // 
            // label11
            // 
            this.label11.AutoSize = false;
            this.label11.Location = new System.Drawing.Point(8, 141);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(270, 18);
            this.label11.Text = "Költségelszámolás nyilatkozat";
            // 
            // regiFEORLabel
            // 
            this.regiFEORLabel.AutoSize = false;
            this.regiFEORLabel.Location = new System.Drawing.Point(8, 37);
            this.regiFEORLabel.Name = "regiFEORLabel";
            this.regiFEORLabel.Size = new System.Drawing.Size(270, 18);
            this.regiFEORLabel.Text = "Régi FEOR";
            // 
            // kltsElszNyilatUserControl
            // 
            this.kltsElszNyilatUserControl.Location = new System.Drawing.Point(282, 138);
            this.kltsElszNyilatUserControl.Name = "kltsElszNyilatUserControl";
            this.kltsElszNyilatUserControl.Size = new System.Drawing.Size(260, 22);
            this.kltsElszNyilatUserControl.TabIndex = 79;
            // 
            // szabadsagPage
            // 
            this.szabadsagPage.Controls.Add(this.label37);
            this.szabadsagPage.Controls.Add(this.szabAlapaSzerkTextBox);
            this.szabadsagPage.Controls.Add(this.label90);
            this.szabadsagPage.Controls.Add(this.szabAlapTextBox);
            this.szabadsagPage.Controls.Add(this.label33);
            this.szabadsagPage.Controls.Add(this.szabGyerTextBox);
            this.szabadsagPage.Controls.Add(this.label32);
            this.szabadsagPage.Controls.Add(this.szabTanTextBox);
            this.szabadsagPage.Controls.Add(this.label89);
            this.szabadsagPage.Controls.Add(this.szabEgyebTextBox);
            this.szabadsagPage.Controls.Add(this.label36);
            this.szabadsagPage.Controls.Add(this.szabElozoTextBox);
            this.szabadsagPage.Controls.Add(this.label35);
            this.szabadsagPage.Controls.Add(this.szabIdoAranyBox);
            this.szabadsagPage.Controls.Add(this.label50);
            this.szabadsagPage.Controls.Add(this.szabApasagiTextBox);
            this.szabadsagPage.Controls.Add(this.label52);
            this.szabadsagPage.Controls.Add(this.szabSzuloiiTextBox);
            this.szabadsagPage.Controls.Add(this.label31);
            this.szabadsagPage.Controls.Add(this.tavDijVaneListaUserControl);
            this.szabadsagPage.Controls.Add(this.TavolletiDijKeziGroupBox);
            this.szabadsagPage.Controls.Add(this.szabadsagPageNextButton);
            this.szabadsagPage.Controls.Add(this.tabForwardTextBox8);
            this.szabadsagPage.Controls.Add(this.tabForwardTextBox9);
            this.szabadsagPage.AutoScroll = true;
            this.szabadsagPage.Location = new System.Drawing.Point(4, 25);
            this.szabadsagPage.Name = "szabadsagPage";
            this.szabadsagPage.Size = new System.Drawing.Size(1072, 540);
            this.szabadsagPage.Text = "Szabadság";
            // 
            // szabElozoTextBox
            // 
            this.szabElozoTextBox.Location = new System.Drawing.Point(812, 8);
            this.szabElozoTextBox.Name = "szabElozoTextBox";
            this.szabElozoTextBox.Size = new System.Drawing.Size(100, 22);
            this.szabElozoTextBox.TabIndex = 111;
            this.szabElozoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.szabElozoTextBox.Validated += new System.EventHandler(this.szabTextBox_Validated);
            // 
            // szabAlapaSzerkTextBox
            // 
            this.szabAlapaSzerkTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.szabAlapaSzerkTextBox.Location = new System.Drawing.Point(282, 8);
            this.szabAlapaSzerkTextBox.MaxLength = 1;
            this.szabAlapaSzerkTextBox.Name = "szabAlapaSzerkTextBox";
            this.szabAlapaSzerkTextBox.Size = new System.Drawing.Size(30, 22);
            this.szabAlapaSzerkTextBox.TabIndex = 106;
            this.szabAlapaSzerkTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.szabAlapaSzerkTextBox_Validating);
            // 
            // szabIdoAranyBox
            // 
            this.szabIdoAranyBox.Location = new System.Drawing.Point(812, 34);
            this.szabIdoAranyBox.Name = "szabIdoAranyBox";
            this.szabIdoAranyBox.Size = new System.Drawing.Size(100, 22);
            this.szabIdoAranyBox.TabIndex = 112;
            this.szabIdoAranyBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // szabEgyebTextBox
            // 
            this.szabEgyebTextBox.Location = new System.Drawing.Point(282, 112);
            this.szabEgyebTextBox.Name = "szabEgyebTextBox";
            this.szabEgyebTextBox.Size = new System.Drawing.Size(100, 22);
            this.szabEgyebTextBox.TabIndex = 110;
            this.szabEgyebTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.szabEgyebTextBox.Validated += new System.EventHandler(this.szabTextBox_Validated);
            // 
            // szabTanTextBox
            // 
            this.szabTanTextBox.Location = new System.Drawing.Point(282, 86);
            this.szabTanTextBox.Name = "szabTanTextBox";
            this.szabTanTextBox.Size = new System.Drawing.Size(100, 22);
            this.szabTanTextBox.TabIndex = 109;
            this.szabTanTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.szabTanTextBox.Validated += new System.EventHandler(this.szabTextBox_Validated);
            // 
            // szabGyerTextBox
            // 
            this.szabGyerTextBox.Location = new System.Drawing.Point(282, 60);
            this.szabGyerTextBox.Name = "szabGyerTextBox";
            this.szabGyerTextBox.Size = new System.Drawing.Size(100, 22);
            this.szabGyerTextBox.TabIndex = 108;
            this.szabGyerTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.szabGyerTextBox.Validated += new System.EventHandler(this.szabTextBox_Validated);
            // 
            // szabAlapTextBox
            // 
            this.szabAlapTextBox.Location = new System.Drawing.Point(282, 34);
            this.szabAlapTextBox.Name = "szabAlapTextBox";
            this.szabAlapTextBox.Size = new System.Drawing.Size(100, 22);
            this.szabAlapTextBox.TabIndex = 107;
            this.szabAlapTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.szabAlapTextBox.Validated += new System.EventHandler(this.szabTextBox_Validated);
            // 
            // tavdijEgyOraTextBox
            // 
            this.tavdijEgyOraTextBox.Location = new System.Drawing.Point(164, 52);
            this.tavdijEgyOraTextBox.Name = "tavdijEgyOraTextBox";
            this.tavdijEgyOraTextBox.Size = new System.Drawing.Size(100, 22);
            this.tavdijEgyOraTextBox.TabIndex = 118;
            this.tavdijEgyOraTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label37
            // 
            this.label37.AutoSize = false;
            this.label37.Location = new System.Drawing.Point(8, 11);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(270, 18);
            this.label37.Text = "Alapszabadság szerkeszthető (I/N)";
            // 
            // label90
            // 
            this.label90.AutoSize = false;
            this.label90.Location = new System.Drawing.Point(8, 37);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(270, 18);
            this.label90.Text = "Alapszabadság";
            // 
            // label36
            // 
            this.label36.AutoSize = false;
            this.label36.Location = new System.Drawing.Point(538, 11);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(270, 18);
            this.label36.Text = "Előző évről áthozott";
            // 
            // label35
            // 
            this.label35.AutoSize = false;
            this.label35.Location = new System.Drawing.Point(538, 37);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(270, 18);
            this.label35.Text = "Időarányos szabadság";
            // 
            // label33
            // 
            this.label33.AutoSize = false;
            this.label33.Location = new System.Drawing.Point(8, 63);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(270, 18);
            this.label33.Text = "Gyermekek utáni pótszabadság";
            // 
            // label32
            // 
            this.label32.AutoSize = false;
            this.label32.Location = new System.Drawing.Point(8, 89);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(270, 18);
            this.label32.Text = "Egyéb arányosítandó";
            // 
            // label89
            // 
            this.label89.AutoSize = false;
            this.label89.Location = new System.Drawing.Point(8, 115);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(270, 18);
            this.label89.Text = "Egyéb szabadság";
            // 
            // TavolletiDijKeziGroupBox
            // 
            this.TavolletiDijKeziGroupBox.Controls.Add(this.label81);
            this.TavolletiDijKeziGroupBox.Controls.Add(this.tavdijEgyNapTextBox);
            this.TavolletiDijKeziGroupBox.Controls.Add(this.label80);
            this.TavolletiDijKeziGroupBox.Controls.Add(this.tavdijEgyOraTextBox);
            this.TavolletiDijKeziGroupBox.Location = new System.Drawing.Point(8, 146);
            this.TavolletiDijKeziGroupBox.Name = "TavolletiDijKeziGroupBox";
            this.TavolletiDijKeziGroupBox.Size = new System.Drawing.Size(520, 90);
            this.TavolletiDijKeziGroupBox.TabIndex = 116;
            this.TavolletiDijKeziGroupBox.Text = "Távolléti díj kézi megadása";
            // 
            // label81
            // 
            this.label81.AutoSize = false;
            this.label81.Location = new System.Drawing.Point(10, 27);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(150, 18);
            this.label81.Text = "Egy napra";
            // 
            // label80
            // 
            this.label80.AutoSize = false;
            this.label80.Location = new System.Drawing.Point(10, 55);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(150, 18);
            this.label80.Text = "Egy órára";
            // 
            // tavdijEgyNapTextBox
            // 
            this.tavdijEgyNapTextBox.Location = new System.Drawing.Point(164, 24);
            this.tavdijEgyNapTextBox.Name = "tavdijEgyNapTextBox";
            this.tavdijEgyNapTextBox.Size = new System.Drawing.Size(100, 22);
            this.tavdijEgyNapTextBox.TabIndex = 117;
            this.tavdijEgyNapTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label31
            // 
            this.label31.AutoSize = false;
            this.label31.Location = new System.Drawing.Point(538, 115);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(270, 18);
            this.label31.Text = "Távolléti díj számítási módja";
            // 
            // potlekokPage
            // 
            this.potlekokPage.Controls.Add(this.BerpotlekGroupBox);
            this.potlekokPage.Controls.Add(this.EgyebJutGroupBox);
            this.potlekokPage.Controls.Add(this.potPageNextButton);
            this.potlekokPage.Controls.Add(this.jutPageNextButton);
            this.potlekokPage.Controls.Add(this.tabForwardTextBox10);
            this.potlekokPage.AutoScroll = true;
            this.potlekokPage.Location = new System.Drawing.Point(4, 25);
            this.potlekokPage.Name = "potlekokPage";
            this.potlekokPage.Size = new System.Drawing.Size(1072, 540);
            this.potlekokPage.Text = "Pótlékok, juttatások";
            // 
            // EgyebJutGroupBox
            // 
            this.EgyebJutGroupBox.Controls.Add(this.EgyebJutDataGridView);
            this.EgyebJutGroupBox.Controls.Add(this.EgyJutTorlesButton);
            this.EgyebJutGroupBox.Location = new System.Drawing.Point(8, 253);
            this.EgyebJutGroupBox.Name = "EgyebJutGroupBox";
            this.EgyebJutGroupBox.Size = new System.Drawing.Size(1048, 239);
            this.EgyebJutGroupBox.TabIndex = 125;
            this.EgyebJutGroupBox.Text = "Egyéb juttatások (F1: választás, F2: ingatlan, Ctrl+T: törlés)";
            // 
            // EgyJutTorlesButton
            // 
            this.EgyJutTorlesButton.Location = new System.Drawing.Point(8, 205);
            this.EgyJutTorlesButton.Name = "EgyJutTorlesButton";
            this.EgyJutTorlesButton.Size = new System.Drawing.Size(170, 26);
            this.EgyJutTorlesButton.TabIndex = 127;
            this.EgyJutTorlesButton.Text = "Törlés (Ctrl+T)";
            this.EgyJutTorlesButton.UseVisualStyleBackColor = true;
            this.EgyJutTorlesButton.Click += new System.EventHandler(this.EgyJutTorlesButton_Click);
            // 
            // EgyebJutDataGridView
            // 
            this.EgyebJutDataGridView.AllowUserToResizeRows = false;
            this.EgyebJutDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.EgyebJutDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.EgyebJutDataGridView.Location = new System.Drawing.Point(8, 22);
            this.EgyebJutDataGridView.Name = "EgyebJutDataGridView";
            this.EgyebJutDataGridView.RowHeadersWidth = 24;
            this.EgyebJutDataGridView.Size = new System.Drawing.Size(1032, 177);
            this.EgyebJutDataGridView.TabIndex = 126;
            this.EgyebJutDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EKOD,
            this.ENEV,
            this.OSSZEG,
            this.MOD,
            this.JUTBANKSZ});
            this.EgyebJutDataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.EgyebJutDataGridView_CellBeginEdit);
            this.EgyebJutDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.EgyebJutDataGridView_CellEnter);
            this.EgyebJutDataGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.EgyebJutDataGridView_CellValidated);
            this.EgyebJutDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.EgyebJutDataGridView_DataError);
            this.EgyebJutDataGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.EgyebJutDataGridView_RowValidated);
            this.EgyebJutDataGridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.EgyebJutDataGridView_UserDeletedRow);
            this.EgyebJutDataGridView.Validating += new System.ComponentModel.CancelEventHandler(this.EgyebJutDataGridView_Validating);
            // 
            // BerpotlekGroupBox
            // 
            this.BerpotlekGroupBox.Controls.Add(this.BerpotlekDataGridView);
            this.BerpotlekGroupBox.Controls.Add(this.BerpotlekTorlesButton);
            this.BerpotlekGroupBox.Location = new System.Drawing.Point(8, 8);
            this.BerpotlekGroupBox.Name = "BerpotlekGroupBox";
            this.BerpotlekGroupBox.Size = new System.Drawing.Size(1048, 239);
            this.BerpotlekGroupBox.TabIndex = 122;
            this.BerpotlekGroupBox.Text = "Bérpótlékok (F1: választás, Ctrl+T: törlés)";
            // 
            // BerpotlekTorlesButton
            // 
            this.BerpotlekTorlesButton.Location = new System.Drawing.Point(8, 205);
            this.BerpotlekTorlesButton.Name = "BerpotlekTorlesButton";
            this.BerpotlekTorlesButton.Size = new System.Drawing.Size(170, 26);
            this.BerpotlekTorlesButton.TabIndex = 124;
            this.BerpotlekTorlesButton.Text = "Törlés (Ctrl+T)";
            this.BerpotlekTorlesButton.UseVisualStyleBackColor = true;
            this.BerpotlekTorlesButton.Click += new System.EventHandler(this.BerpotlekTorlesButton_Click);
            // 
            // BerpotlekDataGridView
            // 
            this.BerpotlekDataGridView.AllowUserToResizeRows = false;
            this.BerpotlekDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BerpotlekDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.BerpotlekDataGridView.Location = new System.Drawing.Point(8, 22);
            this.BerpotlekDataGridView.Name = "BerpotlekDataGridView";
            this.BerpotlekDataGridView.RowHeadersWidth = 24;
            this.BerpotlekDataGridView.Size = new System.Drawing.Size(1032, 177);
            this.BerpotlekDataGridView.TabIndex = 123;
            this.BerpotlekDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PKOD,
            this.PNEV,
            this.MERTEK});
            this.BerpotlekDataGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.BerpotlekDataGridView_CellValidated);
            this.BerpotlekDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.BerpotlekDataGridView_DataError);
            this.BerpotlekDataGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.BerpotlekDataGridView_RowValidated);
            this.BerpotlekDataGridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.BerpotlekDataGridView_UserDeletedRow);
            // 
            // levonasokPage
            // 
            this.levonasokPage.Controls.Add(this.LevonasGroupBox);
            this.levonasokPage.Controls.Add(this.TBEllatasGroupBox);
            this.levonasokPage.Controls.Add(this.levPageNextButton);
            this.levonasokPage.Controls.Add(this.TBPageNextButton);
            this.levonasokPage.Controls.Add(this.tabForwardTextBox11);
            this.levonasokPage.AutoScroll = true;
            this.levonasokPage.Location = new System.Drawing.Point(4, 25);
            this.levonasokPage.Name = "levonasokPage";
            this.levonasokPage.Size = new System.Drawing.Size(1072, 540);
            this.levonasokPage.Text = "Levonások, TB ellátások";
            // 
            // LevonasGroupBox
            // 
            this.LevonasGroupBox.Controls.Add(this.LevGridView);
            this.LevonasGroupBox.Controls.Add(this.LevonasEgyebButton);
            this.LevonasGroupBox.Controls.Add(this.LevonasTorlesButton);
            this.LevonasGroupBox.Controls.Add(this.FelButton);
            this.LevonasGroupBox.Controls.Add(this.LeButton);
            this.LevonasGroupBox.Location = new System.Drawing.Point(8, 8);
            this.LevonasGroupBox.Name = "LevonasGroupBox";
            this.LevonasGroupBox.Size = new System.Drawing.Size(1048, 239);
            this.LevonasGroupBox.TabIndex = 131;
            this.LevonasGroupBox.Text = "Levonások (F1: választás, Ctrl+A: részletezés, Ctrl+T: törlés)";
            // 
            // LevonasEgyebButton
            // 
            this.LevonasEgyebButton.Location = new System.Drawing.Point(8, 205);
            this.LevonasEgyebButton.Name = "LevonasEgyebButton";
            this.LevonasEgyebButton.Size = new System.Drawing.Size(170, 26);
            this.LevonasEgyebButton.TabIndex = 133;
            this.LevonasEgyebButton.Text = "Részletezés (Ctrl+A)";
            this.LevonasEgyebButton.UseVisualStyleBackColor = true;
            this.LevonasEgyebButton.Click += new System.EventHandler(this.LevonasEgyebButton_Click);
            // 
            // LevonasTorlesButton
            // 
            this.LevonasTorlesButton.Location = new System.Drawing.Point(188, 205);
            this.LevonasTorlesButton.Name = "LevonasTorlesButton";
            this.LevonasTorlesButton.Size = new System.Drawing.Size(170, 26);
            this.LevonasTorlesButton.TabIndex = 134;
            this.LevonasTorlesButton.Text = "Törlés (Ctrl+T)";
            this.LevonasTorlesButton.UseVisualStyleBackColor = true;
            this.LevonasTorlesButton.Click += new System.EventHandler(this.LevonasTorlesButton_Click);
            // 
            // TBEllatasGroupBox
            // 
            this.TBEllatasGroupBox.Controls.Add(this.TBEllatasDataGridView);
            this.TBEllatasGroupBox.Controls.Add(this.TBEllatasTorlesButton);
            this.TBEllatasGroupBox.Location = new System.Drawing.Point(8, 253);
            this.TBEllatasGroupBox.Name = "TBEllatasGroupBox";
            this.TBEllatasGroupBox.Size = new System.Drawing.Size(1048, 239);
            this.TBEllatasGroupBox.TabIndex = 137;
            this.TBEllatasGroupBox.Text = "TB ellátások (F1: választás, Ctrl+T: törlés)";
            // 
            // TBEllatasTorlesButton
            // 
            this.TBEllatasTorlesButton.Location = new System.Drawing.Point(8, 205);
            this.TBEllatasTorlesButton.Name = "TBEllatasTorlesButton";
            this.TBEllatasTorlesButton.Size = new System.Drawing.Size(170, 26);
            this.TBEllatasTorlesButton.TabIndex = 139;
            this.TBEllatasTorlesButton.Text = "Törlés (Ctrl+T)";
            this.TBEllatasTorlesButton.UseVisualStyleBackColor = true;
            this.TBEllatasTorlesButton.Click += new System.EventHandler(this.TBEllatasTorlesButton_Click);
            // 
            // TBEllatasDataGridView
            // 
            this.TBEllatasDataGridView.AllowUserToResizeRows = false;
            this.TBEllatasDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.TBEllatasDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TBEllatasDataGridView.Location = new System.Drawing.Point(8, 22);
            this.TBEllatasDataGridView.Name = "TBEllatasDataGridView";
            this.TBEllatasDataGridView.RowHeadersWidth = 24;
            this.TBEllatasDataGridView.Size = new System.Drawing.Size(1032, 177);
            this.TBEllatasDataGridView.TabIndex = 138;
            this.TBEllatasDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ELLAZON,
            this.ELLNEV,
            this.ELTARTOTTNEV,
            this.ELLATAS});
            this.TBEllatasDataGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.TBEllatasDataGridView_CellValidated);
            this.TBEllatasDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.TBEllatasDataGridView_DataError);
            this.TBEllatasDataGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.TBEllatasDataGridView_RowValidated);
            this.TBEllatasDataGridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.TBEllatasDataGridView_UserDeletedRow);
            // 
            // elozmenyekTabPage
            // 
            this.elozmenyekTabPage.Controls.Add(this.ElozoHaviBerGroupBox);
            this.elozmenyekTabPage.Controls.Add(this.ElozoMunkKorGroupBox);
            this.elozmenyekTabPage.Controls.Add(this.ElozoMunkIdoGroupBox);
            this.elozmenyekTabPage.Controls.Add(this.tabForwardTextBox12);
            this.elozmenyekTabPage.Controls.Add(this.tabForwardTextBox13);
            this.elozmenyekTabPage.AutoScroll = true;
            this.elozmenyekTabPage.Location = new System.Drawing.Point(4, 25);
            this.elozmenyekTabPage.Name = "elozmenyekTabPage";
            this.elozmenyekTabPage.Size = new System.Drawing.Size(1072, 540);
            this.elozmenyekTabPage.Text = "Előzmények";
            // 
            // ElozoMunkIdoGroupBox
            // 
            this.ElozoMunkIdoGroupBox.Controls.Add(this.ElozoMunkIdoDataGridView);
            this.ElozoMunkIdoGroupBox.Controls.Add(this.ElozoMunkIdoTorlesButton);
            this.ElozoMunkIdoGroupBox.Location = new System.Drawing.Point(8, 334);
            this.ElozoMunkIdoGroupBox.Name = "ElozoMunkIdoGroupBox";
            this.ElozoMunkIdoGroupBox.Size = new System.Drawing.Size(1048, 157);
            this.ElozoMunkIdoGroupBox.TabIndex = 149;
            this.ElozoMunkIdoGroupBox.Text = "Munkaidő előzmények (Ctrl+T: törlés)";
            // 
            // ElozoMunkIdoTorlesButton
            // 
            this.ElozoMunkIdoTorlesButton.Location = new System.Drawing.Point(8, 123);
            this.ElozoMunkIdoTorlesButton.Name = "ElozoMunkIdoTorlesButton";
            this.ElozoMunkIdoTorlesButton.Size = new System.Drawing.Size(170, 26);
            this.ElozoMunkIdoTorlesButton.TabIndex = 151;
            this.ElozoMunkIdoTorlesButton.Text = "Törlés (Ctrl+T)";
            this.ElozoMunkIdoTorlesButton.UseVisualStyleBackColor = true;
            this.ElozoMunkIdoTorlesButton.Click += new System.EventHandler(this.ElozoMunkIdoTorlesButton_Click);
            // 
            // ElozoMunkIdoDataGridView
            // 
            this.ElozoMunkIdoDataGridView.AllowUserToResizeRows = false;
            this.ElozoMunkIdoDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ElozoMunkIdoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ElozoMunkIdoDataGridView.Location = new System.Drawing.Point(8, 22);
            this.ElozoMunkIdoDataGridView.Name = "ElozoMunkIdoDataGridView";
            this.ElozoMunkIdoDataGridView.RowHeadersWidth = 24;
            this.ElozoMunkIdoDataGridView.Size = new System.Drawing.Size(1032, 95);
            this.ElozoMunkIdoDataGridView.TabIndex = 150;
            this.ElozoMunkIdoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HETIMIDO,
            this.MUNKATR,
            this.IDOMEDDIG});
            this.ElozoMunkIdoDataGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.ElozoMunkIdoDataGridView_CellValidated);
            this.ElozoMunkIdoDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.ElozoMunkIdoDataGridView_DataError);
            this.ElozoMunkIdoDataGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.ElozoMunkIdoDataGridView_RowValidated);
            this.ElozoMunkIdoDataGridView.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.ElozoMunkIdoDataGridView_UserAddedRow);
            this.ElozoMunkIdoDataGridView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.ElozoMunkIdoDataGridView_UserDeletingRow);
            // 
            // ElozoMunkKorGroupBox
            // 
            this.ElozoMunkKorGroupBox.Controls.Add(this.ElozoMunkKorDataGridView);
            this.ElozoMunkKorGroupBox.Controls.Add(this.ElozoMunkKorTorlesButton);
            this.ElozoMunkKorGroupBox.Location = new System.Drawing.Point(8, 171);
            this.ElozoMunkKorGroupBox.Name = "ElozoMunkKorGroupBox";
            this.ElozoMunkKorGroupBox.Size = new System.Drawing.Size(1048, 157);
            this.ElozoMunkKorGroupBox.TabIndex = 146;
            this.ElozoMunkKorGroupBox.Text = "Munkakör előzmények (Ctrl+T: törlés)";
            // 
            // ElozoMunkKorTorlesButton
            // 
            this.ElozoMunkKorTorlesButton.Location = new System.Drawing.Point(8, 123);
            this.ElozoMunkKorTorlesButton.Name = "ElozoMunkKorTorlesButton";
            this.ElozoMunkKorTorlesButton.Size = new System.Drawing.Size(170, 26);
            this.ElozoMunkKorTorlesButton.TabIndex = 148;
            this.ElozoMunkKorTorlesButton.Text = "Törlés (Ctrl+T)";
            this.ElozoMunkKorTorlesButton.UseVisualStyleBackColor = true;
            this.ElozoMunkKorTorlesButton.Click += new System.EventHandler(this.ElozoMunkKorTorlesButton_Click);
            // 
            // ElozoMunkKorDataGridView
            // 
            this.ElozoMunkKorDataGridView.AllowUserToResizeRows = false;
            this.ElozoMunkKorDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ElozoMunkKorDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ElozoMunkKorDataGridView.Location = new System.Drawing.Point(8, 22);
            this.ElozoMunkKorDataGridView.Name = "ElozoMunkKorDataGridView";
            this.ElozoMunkKorDataGridView.RowHeadersWidth = 24;
            this.ElozoMunkKorDataGridView.Size = new System.Drawing.Size(1032, 95);
            this.ElozoMunkKorDataGridView.TabIndex = 147;
            this.ElozoMunkKorDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MUNKAKOR,
            this.FEORSZAM,
            this.FEORNEV,
            this.MEDDIG});
            this.ElozoMunkKorDataGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.ElozoMunkKorDataGridView_CellValidated);
            this.ElozoMunkKorDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.ElozoMunkKorDataGridView_DataError);
            this.ElozoMunkKorDataGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.ElozoMunkKorDataGridView_RowValidated);
            this.ElozoMunkKorDataGridView.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.ElozoMunkKorDataGridView_UserAddedRow);
            this.ElozoMunkKorDataGridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.ElozoMunkKorDataGridView_UserDeletedRow);
            // 
            // ElozoHaviBerGroupBox
            // 
            this.ElozoHaviBerGroupBox.Controls.Add(this.ElozoHaviBerDataGridView);
            this.ElozoHaviBerGroupBox.Controls.Add(this.ElozoHaviBerTorlesButton);
            this.ElozoHaviBerGroupBox.Location = new System.Drawing.Point(8, 8);
            this.ElozoHaviBerGroupBox.Name = "ElozoHaviBerGroupBox";
            this.ElozoHaviBerGroupBox.Size = new System.Drawing.Size(1048, 157);
            this.ElozoHaviBerGroupBox.TabIndex = 143;
            this.ElozoHaviBerGroupBox.Text = "Havi bér előzmények (Ctrl+T: törlés)";
            // 
            // ElozoHaviBerTorlesButton
            // 
            this.ElozoHaviBerTorlesButton.Location = new System.Drawing.Point(8, 123);
            this.ElozoHaviBerTorlesButton.Name = "ElozoHaviBerTorlesButton";
            this.ElozoHaviBerTorlesButton.Size = new System.Drawing.Size(170, 26);
            this.ElozoHaviBerTorlesButton.TabIndex = 145;
            this.ElozoHaviBerTorlesButton.Text = "Törlés (Ctrl+T)";
            this.ElozoHaviBerTorlesButton.UseVisualStyleBackColor = true;
            this.ElozoHaviBerTorlesButton.Click += new System.EventHandler(this.ElozoHaviBerTorlesButton_Click);
            // 
            // ElozoHaviBerDataGridView
            // 
            this.ElozoHaviBerDataGridView.AllowUserToResizeRows = false;
            this.ElozoHaviBerDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ElozoHaviBerDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ElozoHaviBerDataGridView.Location = new System.Drawing.Point(8, 22);
            this.ElozoHaviBerDataGridView.Name = "ElozoHaviBerDataGridView";
            this.ElozoHaviBerDataGridView.RowHeadersWidth = 24;
            this.ElozoHaviBerDataGridView.Size = new System.Drawing.Size(1032, 95);
            this.ElozoHaviBerDataGridView.TabIndex = 144;
            this.ElozoHaviBerDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EBER,
            this.DATUM});
            this.ElozoHaviBerDataGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.ElozoHaviBerDataGridView_CellValidated);
            this.ElozoHaviBerDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.ElozoHaviBerDataGridView_DataError);
            this.ElozoHaviBerDataGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.ElozoHaviBerDataGridView_RowValidated);
            this.ElozoHaviBerDataGridView.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.ElozoHaviBerDataGridView_UserAddedRow);
            this.ElozoHaviBerDataGridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.ElozoHaviBerDataGridView_UserDeletedRow);
            // 
            // MunkKeretKezdetTextBox
            // 
            this.MunkKeretKezdetTextBox.Location = new System.Drawing.Point(812, 138);
            this.MunkKeretKezdetTextBox.Name = "MunkKeretKezdetTextBox";
            this.MunkKeretKezdetTextBox.Size = new System.Drawing.Size(90, 22);
            this.MunkKeretKezdetTextBox.TabIndex = 20;
            this.MunkKeretKezdetTextBox.Enter += new System.EventHandler(this.MunkKeretKezdetTextBox_Enter);
            this.MunkKeretKezdetTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MunkKeretKezdetTextBox_Validating);
            // 
            // MunkKeretKezdetLabel
            // 
            this.MunkKeretKezdetLabel.AutoSize = false;
            this.MunkKeretKezdetLabel.Location = new System.Drawing.Point(538, 141);
            this.MunkKeretKezdetLabel.Name = "MunkKeretKezdetLabel";
            this.MunkKeretKezdetLabel.Size = new System.Drawing.Size(270, 18);
            this.MunkKeretKezdetLabel.Text = "Munkaidőkeret kezdete";
            // 
            // specialisPage
            // 
            this.specialisPage.Controls.Add(this.egyebKulfLabel);
            this.specialisPage.Controls.Add(this.egyebKulfTextBox);
            this.specialisPage.Controls.Add(this.egyebKulfTolLabel);
            this.specialisPage.Controls.Add(this.egyebKulfTolTextBox);
            this.specialisPage.Controls.Add(this.egyebKulfigLabel);
            this.specialisPage.Controls.Add(this.egyebKulfIgTextBox);
            this.specialisPage.Controls.Add(this.egyebIskSzovLabel);
            this.specialisPage.Controls.Add(this.egyebIskSzovTextBox);
            this.specialisPage.Controls.Add(this.egyebOsztDijLabel);
            this.specialisPage.Controls.Add(this.egyebOsztDijTextBox);
            this.specialisPage.Controls.Add(this.egyebEgyhaziSzemlLabel);
            this.specialisPage.Controls.Add(this.egyebEgyhaziSzemlTextBox);
            this.specialisPage.Controls.Add(this.label22);
            this.specialisPage.Controls.Add(this.szocSzovTextBox);
            this.specialisPage.Controls.Add(this.szocSzovTolLabel);
            this.specialisPage.Controls.Add(this.szocSzovTolTextBox);
            this.specialisPage.Controls.Add(this.NyugdijasSzovLabel);
            this.specialisPage.Controls.Add(this.NyugdijasSzovChBox);
            this.specialisPage.Controls.Add(this.label9);
            this.specialisPage.Controls.Add(this.hallgatoiMunkTextBox);
            this.specialisPage.Controls.Add(this.label21);
            this.specialisPage.Controls.Add(this.pedagogusTextBox);
            this.specialisPage.Controls.Add(this.FejlesztoFoglLabel);
            this.specialisPage.Controls.Add(this.FejlesztoFoglChBox);
            this.specialisPage.Controls.Add(this.ostermAdoTextBoxLabel);
            this.specialisPage.Controls.Add(this.ostermAdoTextBox);
            this.specialisPage.Controls.Add(this.ostermFELIRLabel);
            this.specialisPage.Controls.Add(this.ostermFELIRTextBox);
            this.specialisPage.Controls.Add(this.ostermCsalGazdSzamTextBoxLabel);
            this.specialisPage.Controls.Add(this.ostermCsalGazdSzamTextBox);
            this.specialisPage.Controls.Add(this.NEBIHTevekenysegAzonLabel);
            this.specialisPage.Controls.Add(this.NEBIHTevekenysegAzonTextBox);
            this.specialisPage.Controls.Add(this.label51);
            this.specialisPage.Controls.Add(this.elozo8millTextBox);
            this.specialisPage.Controls.Add(this.label54);
            this.specialisPage.Controls.Add(this.magJarAlapTextBox);
            this.specialisPage.Controls.Add(this.OstermMagasabbLabel);
            this.specialisPage.Controls.Add(this.OstermMagasabbLista);
            this.specialisPage.Controls.Add(this.ostermHavJarAlapLabel);
            this.specialisPage.Controls.Add(this.ostermHavJarAlapTextBox);
            this.specialisPage.Controls.Add(this.label19);
            this.specialisPage.Controls.Add(this.MgostNemJarulekkotChBox);
            this.specialisPage.Controls.Add(this.label83);
            this.specialisPage.Controls.Add(this.ostermMegjTextBox);
            this.specialisPage.Controls.Add(this.SzocHoKedvLabel);
            this.specialisPage.Controls.Add(this.MegvaltozottMunkakepessegLabel);
            this.specialisPage.Controls.Add(this.MegvaltozottMunkakepessegChBox);
            this.specialisPage.Controls.Add(this.MegvaltozottMunkakepessegTOLLabel);
            this.specialisPage.Controls.Add(this.MegvaltozottMunkakepessegTolTextBox);
            this.specialisPage.Controls.Add(this.MegvaltozottMunkakepessegIGLabel);
            this.specialisPage.Controls.Add(this.MegvaltozottMunkakepessegIGTextBox);
            this.specialisPage.Controls.Add(this.egyebKozcFoglLabel);
            this.specialisPage.Controls.Add(this.egyebKozcFoglTextBox);
            this.specialisPage.Controls.Add(this.label23);
            this.specialisPage.Controls.Add(this.MunkaeroPiacraChBox);
            this.specialisPage.Controls.Add(this.MunkaeroPiacraTolLabel);
            this.specialisPage.Controls.Add(this.MunkaeroPiacraTolTextBox);
            this.specialisPage.Controls.Add(this.MunkaeroPiacraIgLabel);
            this.specialisPage.Controls.Add(this.MunkaeroPiacraIgTextBox);
            this.specialisPage.Controls.Add(this.label39);
            this.specialisPage.Controls.Add(this.MunkaeroPiacra3GyerChBox);
            this.specialisPage.Controls.Add(this.MunkaeroPiacra3GyerTolLabel);
            this.specialisPage.Controls.Add(this.MunkaeroPiacra3GyerTolTextBox);
            this.specialisPage.Controls.Add(this.MunkaeroPiacra3GyerIgLabel);
            this.specialisPage.Controls.Add(this.MunkaeroPiacra3GyerIgTextBox);
            this.specialisPage.Controls.Add(this.AdokedvKerelemLabel);
            this.specialisPage.Controls.Add(this.AdokedvKerelemChBox);
            this.specialisPage.Controls.Add(this.AdokedvKerelemDatumTextBox);
            this.specialisPage.Controls.Add(this.VedettKoruLabel);
            this.specialisPage.Controls.Add(this.VedettKoruChBox);
            this.specialisPage.Controls.Add(this.VedettKoruMTextBox);
            this.specialisPage.Controls.Add(this.VedettKoruSzovegLabel);
            this.specialisPage.Controls.Add(this.doktorjeloltekUtaniKedvLabel);
            this.specialisPage.Controls.Add(this.doktorjeloltekUtaniKedvTextBox);
            this.specialisPage.Controls.Add(this.doktorjeloltekUtaniKedvMDateLabel);
            this.specialisPage.Controls.Add(this.doktorjeloltekUtaniKedvMDateTextBox);
            this.specialisPage.Controls.Add(this.KutatoKedvLabel);
            this.specialisPage.Controls.Add(this.KutatoKedvChBox);
            this.specialisPage.Controls.Add(this.KutatoKedvMTextBox);
            this.specialisPage.Controls.Add(this.KutatoKedvSzovegLabel);
            this.specialisPage.Controls.Add(this.SzakkepzesiSzerzLabel);
            this.specialisPage.Controls.Add(this.SzakkepzesiSzerzChBox);
            this.specialisPage.Controls.Add(this.SzakkepzesiSzerzTipuslLabel);
            this.specialisPage.Controls.Add(this.SzakkepzesiSzerzTipuslChBox);
            this.specialisPage.Controls.Add(this.SzakkepzesiSzerzNemDualLabel);
            this.specialisPage.Controls.Add(this.SzakkepzesiSzerzNemDualChBox);
            this.specialisPage.Controls.Add(this.SzakkepzesiSzerzMtLabel);
            this.specialisPage.Controls.Add(this.SzakkepzesiSzerzMtChBox);
            this.specialisPage.Controls.Add(this.SzakkepzesiSzerzMtBereLabel);
            this.specialisPage.Controls.Add(this.SzakkepzesiSzerzMtBereCalcBox);
            this.specialisPage.Controls.Add(this.SzakkepzesiSzerzMtSzochoMentesLabel);
            this.specialisPage.Controls.Add(this.SzakkepzesiSzerzMtSzochoMentesChBox);
            this.specialisPage.Controls.Add(this.label15);
            this.specialisPage.Controls.Add(this.SzakOktChBox);
            this.specialisPage.Controls.Add(this.SzakOktStatuszLabel);
            this.specialisPage.Controls.Add(this.SzakOktStatuszLista);
            this.specialisPage.Controls.Add(this.SzakOktSzakmaKodLabel);
            this.specialisPage.Controls.Add(this.SzakOktSzakmaKodLista);
            this.specialisPage.Controls.Add(this.SzakOktSzakmaSzorzoLabel);
            this.specialisPage.Controls.Add(this.SzakOktSzakmaSzorzoCalcBox);
            this.specialisPage.Controls.Add(this.SzakOktEvfolyamSzorzoLabel);
            this.specialisPage.Controls.Add(this.SzakOktEvfolyamSzorzoCalcBox);
            this.specialisPage.Controls.Add(this.SzakOktKepzTerSzorzoLabel);
            this.specialisPage.Controls.Add(this.SzakOktKepzTerSzorzoCalcBox);
            this.specialisPage.Controls.Add(this.sepcialisPageNextButton);
            this.specialisPage.Controls.Add(this.tabForwardTextBoxSpecial);
            this.specialisPage.Controls.Add(this.tabForwardTextBox14);
            this.specialisPage.Controls.Add(this.tabForwardTextBox15);
            this.specialisPage.Controls.Add(this.tabForwardTextBox16);
            this.specialisPage.Controls.Add(this.tabForwardTextBox17);
            this.specialisPage.Controls.Add(this.tabForwardTextBox18);
            this.specialisPage.Controls.Add(this.tabForwardTextBox19);
            this.specialisPage.Controls.Add(this.tabForwardTextBox20);
            this.specialisPage.Controls.Add(this.tabForwardTextBox21);
            this.specialisPage.AutoScroll = true;
            this.specialisPage.Location = new System.Drawing.Point(4, 25);
            this.specialisPage.Name = "specialisPage";
            this.specialisPage.Size = new System.Drawing.Size(1072, 540);
            this.specialisPage.Text = "Speciális";
            // 
            // egyebOsztDijTextBox
            // 
            this.egyebOsztDijTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.egyebOsztDijTextBox.Location = new System.Drawing.Point(282, 86);
            this.egyebOsztDijTextBox.MaxLength = 1;
            this.egyebOsztDijTextBox.Name = "egyebOsztDijTextBox";
            this.egyebOsztDijTextBox.Size = new System.Drawing.Size(30, 22);
            this.egyebOsztDijTextBox.TabIndex = 158;
            // 
            // egyebKulfTextBox
            // 
            this.egyebKulfTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.egyebKulfTextBox.Location = new System.Drawing.Point(282, 8);
            this.egyebKulfTextBox.MaxLength = 1;
            this.egyebKulfTextBox.Name = "egyebKulfTextBox";
            this.egyebKulfTextBox.Size = new System.Drawing.Size(30, 22);
            this.egyebKulfTextBox.TabIndex = 154;
            this.egyebKulfTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.egyebKulfTextBox_Validating);
            // 
            // egyebIskSzovTextBox
            // 
            this.egyebIskSzovTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.egyebIskSzovTextBox.Location = new System.Drawing.Point(282, 60);
            this.egyebIskSzovTextBox.MaxLength = 1;
            this.egyebIskSzovTextBox.Name = "egyebIskSzovTextBox";
            this.egyebIskSzovTextBox.Size = new System.Drawing.Size(30, 22);
            this.egyebIskSzovTextBox.TabIndex = 157;
            // 
            // egyebEgyhaziSzemlTextBox
            // 
            this.egyebEgyhaziSzemlTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.egyebEgyhaziSzemlTextBox.Location = new System.Drawing.Point(282, 112);
            this.egyebEgyhaziSzemlTextBox.MaxLength = 1;
            this.egyebEgyhaziSzemlTextBox.Name = "egyebEgyhaziSzemlTextBox";
            this.egyebEgyhaziSzemlTextBox.Size = new System.Drawing.Size(30, 22);
            this.egyebEgyhaziSzemlTextBox.TabIndex = 159;
            // 
            // egyebKulfIgTextBox
            // 
            this.egyebKulfIgTextBox.Location = new System.Drawing.Point(414, 34);
            this.egyebKulfIgTextBox.Name = "egyebKulfIgTextBox";
            this.egyebKulfIgTextBox.Size = new System.Drawing.Size(90, 22);
            this.egyebKulfIgTextBox.TabIndex = 156;
            this.egyebKulfIgTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.egyebKulfIgTextBox_Validating);
            // 
            // egyebKulfTolTextBox
            // 
            this.egyebKulfTolTextBox.Location = new System.Drawing.Point(282, 34);
            this.egyebKulfTolTextBox.Name = "egyebKulfTolTextBox";
            this.egyebKulfTolTextBox.Size = new System.Drawing.Size(90, 22);
            this.egyebKulfTolTextBox.TabIndex = 155;
            this.egyebKulfTolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.egyebKulfTolTextBox_Validating);
            // 
            // egyebKulfigLabel
            // 
            this.egyebKulfigLabel.AutoSize = false;
            this.egyebKulfigLabel.Location = new System.Drawing.Point(378, 37);
            this.egyebKulfigLabel.Name = "egyebKulfigLabel";
            this.egyebKulfigLabel.Size = new System.Drawing.Size(32, 18);
            this.egyebKulfigLabel.Text = "-ig";
            // 
            // egyebKulfTolLabel
            // 
            this.egyebKulfTolLabel.AutoSize = false;
            this.egyebKulfTolLabel.Location = new System.Drawing.Point(8, 37);
            this.egyebKulfTolLabel.Name = "egyebKulfTolLabel";
            this.egyebKulfTolLabel.Size = new System.Drawing.Size(270, 18);
            this.egyebKulfTolLabel.Text = "-tól";
            // 
            // egyebIskSzovLabel
            // 
            this.egyebIskSzovLabel.AutoSize = false;
            this.egyebIskSzovLabel.Location = new System.Drawing.Point(8, 63);
            this.egyebIskSzovLabel.Name = "egyebIskSzovLabel";
            this.egyebIskSzovLabel.Size = new System.Drawing.Size(270, 18);
            this.egyebIskSzovLabel.Text = "Iskolaszövetkezeti tag (I/N)";
            // 
            // egyebOsztDijLabel
            // 
            this.egyebOsztDijLabel.AutoSize = false;
            this.egyebOsztDijLabel.Location = new System.Drawing.Point(8, 89);
            this.egyebOsztDijLabel.Name = "egyebOsztDijLabel";
            this.egyebOsztDijLabel.Size = new System.Drawing.Size(270, 18);
            this.egyebOsztDijLabel.Text = "Ösztöndíjas (I/N)";
            // 
            // egyebKulfLabel
            // 
            this.egyebKulfLabel.AutoSize = false;
            this.egyebKulfLabel.Location = new System.Drawing.Point(8, 11);
            this.egyebKulfLabel.Name = "egyebKulfLabel";
            this.egyebKulfLabel.Size = new System.Drawing.Size(270, 18);
            this.egyebKulfLabel.Text = "Külföldön dolgozik (I/N)";
            // 
            // egyebEgyhaziSzemlLabel
            // 
            this.egyebEgyhaziSzemlLabel.AutoSize = false;
            this.egyebEgyhaziSzemlLabel.Location = new System.Drawing.Point(8, 115);
            this.egyebEgyhaziSzemlLabel.Name = "egyebEgyhaziSzemlLabel";
            this.egyebEgyhaziSzemlLabel.Size = new System.Drawing.Size(270, 18);
            this.egyebEgyhaziSzemlLabel.Text = "Egyházi személy (I/N)";
            // 
            // LeButton
            // 
            this.LeButton.Location = new System.Drawing.Point(548, 205);
            this.LeButton.Name = "LeButton";
            this.LeButton.Size = new System.Drawing.Size(170, 26);
            this.LeButton.TabIndex = 136;
            this.LeButton.Text = "Le";
            this.LeButton.UseVisualStyleBackColor = true;
            this.LeButton.Click += new System.EventHandler(this.LeButton_Click);
            // 
            // FelButton
            // 
            this.FelButton.Location = new System.Drawing.Point(368, 205);
            this.FelButton.Name = "FelButton";
            this.FelButton.Size = new System.Drawing.Size(170, 26);
            this.FelButton.TabIndex = 135;
            this.FelButton.Text = "Fel";
            this.FelButton.UseVisualStyleBackColor = true;
            this.FelButton.Click += new System.EventHandler(this.FelButton_Click);
            // 
            // munkakorPageNextButton
            // 
            this.munkakorPageNextButton.Location = new System.Drawing.Point(882, 504);
            this.munkakorPageNextButton.Name = "munkakorPageNextButton";
            this.munkakorPageNextButton.Size = new System.Drawing.Size(150, 26);
            this.munkakorPageNextButton.TabIndex = 29;
            this.munkakorPageNextButton.Text = "Következő lap";
            this.munkakorPageNextButton.UseVisualStyleBackColor = true;
            this.munkakorPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            // 
            // jarulekPageNextButton
            // 
            this.jarulekPageNextButton.Location = new System.Drawing.Point(882, 504);
            this.jarulekPageNextButton.Name = "jarulekPageNextButton";
            this.jarulekPageNextButton.Size = new System.Drawing.Size(150, 26);
            this.jarulekPageNextButton.TabIndex = 70;
            this.jarulekPageNextButton.Text = "Következő lap";
            this.jarulekPageNextButton.UseVisualStyleBackColor = true;
            this.jarulekPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            // 
            // feladasPageNextButton
            // 
            this.feladasPageNextButton.Location = new System.Drawing.Point(882, 504);
            this.feladasPageNextButton.Name = "feladasPageNextButton";
            this.feladasPageNextButton.Size = new System.Drawing.Size(150, 26);
            this.feladasPageNextButton.TabIndex = 102;
            this.feladasPageNextButton.Text = "Következő lap";
            this.feladasPageNextButton.UseVisualStyleBackColor = true;
            this.feladasPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            // 
            // sepcialisPageNextButton
            // 
            this.sepcialisPageNextButton.Location = new System.Drawing.Point(882, 504);
            this.sepcialisPageNextButton.Name = "sepcialisPageNextButton";
            this.sepcialisPageNextButton.Size = new System.Drawing.Size(150, 26);
            this.sepcialisPageNextButton.TabIndex = 206;
            this.sepcialisPageNextButton.Text = "Következő lap";
            this.sepcialisPageNextButton.UseVisualStyleBackColor = true;
            this.sepcialisPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            // 
            // szabadsagPageNextButton
            // 
            this.szabadsagPageNextButton.Location = new System.Drawing.Point(882, 504);
            this.szabadsagPageNextButton.Name = "szabadsagPageNextButton";
            this.szabadsagPageNextButton.Size = new System.Drawing.Size(150, 26);
            this.szabadsagPageNextButton.TabIndex = 119;
            this.szabadsagPageNextButton.Text = "Következő lap";
            this.szabadsagPageNextButton.UseVisualStyleBackColor = true;
            this.szabadsagPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            // 
            // potPageNextButton
            // 
            this.potPageNextButton.Location = new System.Drawing.Point(722, 504);
            this.potPageNextButton.Name = "potPageNextButton";
            this.potPageNextButton.Size = new System.Drawing.Size(150, 26);
            this.potPageNextButton.TabIndex = 128;
            this.potPageNextButton.Text = "Következő lap";
            this.potPageNextButton.UseVisualStyleBackColor = true;
            this.potPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            // 
            // TBPageNextButton
            // 
            this.TBPageNextButton.Location = new System.Drawing.Point(882, 504);
            this.TBPageNextButton.Name = "TBPageNextButton";
            this.TBPageNextButton.Size = new System.Drawing.Size(150, 26);
            this.TBPageNextButton.TabIndex = 141;
            this.TBPageNextButton.Text = "Következő lap";
            this.TBPageNextButton.UseVisualStyleBackColor = true;
            this.TBPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            // 
            // tabForwardTextBox2
            // 
            this.tabForwardTextBox2.Location = new System.Drawing.Point(8, 506);
            this.tabForwardTextBox2.Name = "tabForwardTextBox2";
            this.tabForwardTextBox2.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox2.TabIndex = 71;
            // 
            // tabForwardTextBox3
            // 
            this.tabForwardTextBox3.Location = new System.Drawing.Point(20, 506);
            this.tabForwardTextBox3.Name = "tabForwardTextBox3";
            this.tabForwardTextBox3.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox3.TabIndex = 72;
            // 
            // tabForwardTextBox8
            // 
            this.tabForwardTextBox8.Location = new System.Drawing.Point(8, 506);
            this.tabForwardTextBox8.Name = "tabForwardTextBox8";
            this.tabForwardTextBox8.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox8.TabIndex = 120;
            // 
            // tabForwardTextBox9
            // 
            this.tabForwardTextBox9.Location = new System.Drawing.Point(20, 506);
            this.tabForwardTextBox9.Name = "tabForwardTextBox9";
            this.tabForwardTextBox9.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox9.TabIndex = 121;
            // 
            // tabForwardTextBox10
            // 
            this.tabForwardTextBox10.Location = new System.Drawing.Point(8, 506);
            this.tabForwardTextBox10.Name = "tabForwardTextBox10";
            this.tabForwardTextBox10.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox10.TabIndex = 130;
            // 
            // tabForwardTextBox13
            // 
            this.tabForwardTextBox13.Location = new System.Drawing.Point(20, 506);
            this.tabForwardTextBox13.Name = "tabForwardTextBox13";
            this.tabForwardTextBox13.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox13.TabIndex = 153;
            // 
            // tabForwardTextBox19
            // 
            this.tabForwardTextBox19.Location = new System.Drawing.Point(80, 506);
            this.tabForwardTextBox19.Name = "tabForwardTextBox19";
            this.tabForwardTextBox19.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox19.TabIndex = 213;
            // 
            // minJarAlapTextBoxListaUserControl
            // 
            this.minJarAlapTextBoxListaUserControl.Location = new System.Drawing.Point(282, 242);
            this.minJarAlapTextBoxListaUserControl.Name = "minJarAlapTextBoxListaUserControl";
            this.minJarAlapTextBoxListaUserControl.Size = new System.Drawing.Size(260, 22);
            this.minJarAlapTextBoxListaUserControl.TabIndex = 40;
            // 
            // tavDijVaneListaUserControl
            // 
            this.tavDijVaneListaUserControl.Location = new System.Drawing.Point(812, 112);
            this.tavDijVaneListaUserControl.Name = "tavDijVaneListaUserControl";
            this.tavDijVaneListaUserControl.Size = new System.Drawing.Size(260, 22);
            this.tavDijVaneListaUserControl.TabIndex = 115;
            this.tavDijVaneListaUserControl.Validating += new System.ComponentModel.CancelEventHandler(this.tavDijVaneListaUserControl_Validating);
            // 
            // ostermMegjTextBox
            // 
            this.ostermMegjTextBox.Location = new System.Drawing.Point(282, 502);
            this.ostermMegjTextBox.Name = "ostermMegjTextBox";
            this.ostermMegjTextBox.Size = new System.Drawing.Size(260, 22);
            this.ostermMegjTextBox.TabIndex = 175;
            // 
            // label83
            // 
            this.label83.AutoSize = false;
            this.label83.Location = new System.Drawing.Point(8, 505);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(270, 18);
            this.label83.Text = "Megjegyzés";
            // 
            // tabForwardTextBox12
            // 
            this.tabForwardTextBox12.Location = new System.Drawing.Point(8, 506);
            this.tabForwardTextBox12.Name = "tabForwardTextBox12";
            this.tabForwardTextBox12.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox12.TabIndex = 152;
            // 
            // magJarAlapTextBox
            // 
            this.magJarAlapTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.magJarAlapTextBox.Location = new System.Drawing.Point(282, 398);
            this.magJarAlapTextBox.MaxLength = 1;
            this.magJarAlapTextBox.Name = "magJarAlapTextBox";
            this.magJarAlapTextBox.Size = new System.Drawing.Size(30, 22);
            this.magJarAlapTextBox.TabIndex = 171;
            // 
            // elozo8millTextBox
            // 
            this.elozo8millTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.elozo8millTextBox.Location = new System.Drawing.Point(282, 372);
            this.elozo8millTextBox.MaxLength = 1;
            this.elozo8millTextBox.Name = "elozo8millTextBox";
            this.elozo8millTextBox.Size = new System.Drawing.Size(30, 22);
            this.elozo8millTextBox.TabIndex = 170;
            this.elozo8millTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.elozo8millTextBox_Validating);
            // 
            // ostermHavJarAlapTextBox
            // 
            this.ostermHavJarAlapTextBox.Location = new System.Drawing.Point(282, 450);
            this.ostermHavJarAlapTextBox.Name = "ostermHavJarAlapTextBox";
            this.ostermHavJarAlapTextBox.Size = new System.Drawing.Size(100, 22);
            this.ostermHavJarAlapTextBox.TabIndex = 173;
            this.ostermHavJarAlapTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ostermHavJarAlapTextBox.Enter += new System.EventHandler(this.ostermHavJarAlapTextBox_Enter);
            this.ostermHavJarAlapTextBox.Validated += new System.EventHandler(this.ostermHavJarAlapTextBox_Validated);
            // 
            // label54
            // 
            this.label54.AutoSize = false;
            this.label54.Location = new System.Drawing.Point(8, 401);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(270, 18);
            this.label54.Text = "Magasabb járulékalap (I/N)";
            // 
            // label51
            // 
            this.label51.AutoSize = false;
            this.label51.Location = new System.Drawing.Point(8, 375);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(270, 18);
            this.label51.Text = "Előző évi bevétel 8 millió felett (I/N)";
            // 
            // ostermHavJarAlapLabel
            // 
            this.ostermHavJarAlapLabel.AutoSize = false;
            this.ostermHavJarAlapLabel.Location = new System.Drawing.Point(8, 453);
            this.ostermHavJarAlapLabel.Name = "ostermHavJarAlapLabel";
            this.ostermHavJarAlapLabel.Size = new System.Drawing.Size(270, 18);
            this.ostermHavJarAlapLabel.Text = "Őstermelő havi járulékalap";
            // 
            // ostermAdoTextBox
            // 
            this.ostermAdoTextBox.Location = new System.Drawing.Point(282, 268);
            this.ostermAdoTextBox.Name = "ostermAdoTextBox";
            this.ostermAdoTextBox.Size = new System.Drawing.Size(90, 22);
            this.ostermAdoTextBox.TabIndex = 166;
            // 
            // NEBIHTevekenysegAzonLabel
            // 
            this.NEBIHTevekenysegAzonLabel.AutoSize = false;
            this.NEBIHTevekenysegAzonLabel.Location = new System.Drawing.Point(8, 349);
            this.NEBIHTevekenysegAzonLabel.Name = "NEBIHTevekenysegAzonLabel";
            this.NEBIHTevekenysegAzonLabel.Size = new System.Drawing.Size(270, 18);
            this.NEBIHTevekenysegAzonLabel.Text = "NÉBIH tevékenység azonosító";
            // 
            // ostermCsalGazdSzamTextBox
            // 
            this.ostermCsalGazdSzamTextBox.Location = new System.Drawing.Point(282, 320);
            this.ostermCsalGazdSzamTextBox.Name = "ostermCsalGazdSzamTextBox";
            this.ostermCsalGazdSzamTextBox.Size = new System.Drawing.Size(90, 22);
            this.ostermCsalGazdSzamTextBox.TabIndex = 168;
            // 
            // ostermCsalGazdSzamTextBoxLabel
            // 
            this.ostermCsalGazdSzamTextBoxLabel.AutoSize = false;
            this.ostermCsalGazdSzamTextBoxLabel.Location = new System.Drawing.Point(8, 323);
            this.ostermCsalGazdSzamTextBoxLabel.Name = "ostermCsalGazdSzamTextBoxLabel";
            this.ostermCsalGazdSzamTextBoxLabel.Size = new System.Drawing.Size(270, 18);
            this.ostermCsalGazdSzamTextBoxLabel.Text = "Családi gazdaság nyilv. száma";
            // 
            // NEBIHTevekenysegAzonTextBox
            // 
            this.NEBIHTevekenysegAzonTextBox.Location = new System.Drawing.Point(282, 346);
            this.NEBIHTevekenysegAzonTextBox.Name = "NEBIHTevekenysegAzonTextBox";
            this.NEBIHTevekenysegAzonTextBox.Size = new System.Drawing.Size(90, 22);
            this.NEBIHTevekenysegAzonTextBox.TabIndex = 169;
            // 
            // ostermAdoTextBoxLabel
            // 
            this.ostermAdoTextBoxLabel.AutoSize = false;
            this.ostermAdoTextBoxLabel.Location = new System.Drawing.Point(8, 271);
            this.ostermAdoTextBoxLabel.Name = "ostermAdoTextBoxLabel";
            this.ostermAdoTextBoxLabel.Size = new System.Drawing.Size(270, 18);
            this.ostermAdoTextBoxLabel.Text = "Őstermelő adóazonosító";
            // 
            // SzocHoKedvLabel
            // 
            this.SzocHoKedvLabel.AutoSize = false;
            this.SzocHoKedvLabel.Location = new System.Drawing.Point(8, 531);
            this.SzocHoKedvLabel.Name = "SzocHoKedvLabel";
            this.SzocHoKedvLabel.Size = new System.Drawing.Size(270, 18);
            this.SzocHoKedvLabel.Text = "Szociális hozzájárulási adó kedvezmények";
            // 
            // LevGridView
            // 
            this.LevGridView.AllowUserToResizeRows = false;
            this.LevGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.LevGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LevGridView.Location = new System.Drawing.Point(8, 22);
            this.LevGridView.Name = "LevGridView";
            this.LevGridView.RowHeadersWidth = 24;
            this.LevGridView.Size = new System.Drawing.Size(1032, 177);
            this.LevGridView.TabIndex = 132;
            this.LevGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KOD,
            this.NEV,
            this.LEVFT,
            this.LEVSZAZ,
            this.LEVSZMIN,
            this.SZAZMAX,
            this.LEVMAX,
            this.LEVTILTMER});
            this.LevGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.LevGridView_CellValidated);
            this.LevGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.LevGridView_CellValidating);
            this.LevGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.LevGridView_DataError);
            this.LevGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.LevGridView_RowEnter);
            this.LevGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.LevGridView_RowValidated);
            this.LevGridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.LevGridView_UserDeletedRow);
            this.LevGridView.Validated += new System.EventHandler(this.LevGridView_Validated);
            // 
            // MunkakepessegCsokkenesCalcBox
            // 
            this.MunkakepessegCsokkenesCalcBox.Location = new System.Drawing.Point(282, 164);
            this.MunkakepessegCsokkenesCalcBox.Name = "MunkakepessegCsokkenesCalcBox";
            this.MunkakepessegCsokkenesCalcBox.Size = new System.Drawing.Size(100, 22);
            this.MunkakepessegCsokkenesCalcBox.TabIndex = 80;
            this.MunkakepessegCsokkenesCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = false;
            this.label12.Location = new System.Drawing.Point(8, 167);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(270, 18);
            this.label12.Text = "Munkaképesség csökkenés (%)";
            // 
            // nemEKHOSzerintAdozoCalcBox
            // 
            this.nemEKHOSzerintAdozoCalcBox.Location = new System.Drawing.Point(812, 294);
            this.nemEKHOSzerintAdozoCalcBox.Name = "nemEKHOSzerintAdozoCalcBox";
            this.nemEKHOSzerintAdozoCalcBox.Size = new System.Drawing.Size(100, 22);
            this.nemEKHOSzerintAdozoCalcBox.TabIndex = 66;
            this.nemEKHOSzerintAdozoCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nemEKHOSzerintAdozoCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.nemEKHOSzerintAdozoCalcBox_Validating);
            // 
            // nemEKHOSzerintAdozoLabel
            // 
            this.nemEKHOSzerintAdozoLabel.AutoSize = false;
            this.nemEKHOSzerintAdozoLabel.Location = new System.Drawing.Point(538, 297);
            this.nemEKHOSzerintAdozoLabel.Name = "nemEKHOSzerintAdozoLabel";
            this.nemEKHOSzerintAdozoLabel.Size = new System.Drawing.Size(270, 18);
            this.nemEKHOSzerintAdozoLabel.Text = "Nem EKHO szerint adózó összeg";
            // 
            // EKHOValasztasaChBox
            // 
            this.EKHOValasztasaChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.EKHOValasztasaChBox.Location = new System.Drawing.Point(812, 268);
            this.EKHOValasztasaChBox.MaxLength = 1;
            this.EKHOValasztasaChBox.Name = "EKHOValasztasaChBox";
            this.EKHOValasztasaChBox.Size = new System.Drawing.Size(30, 22);
            this.EKHOValasztasaChBox.TabIndex = 65;
            this.EKHOValasztasaChBox.Validating += new System.ComponentModel.CancelEventHandler(this.EKHOValasztasaChBox_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(538, 271);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(270, 18);
            this.label3.Text = "EKHO választása (I/N)";
            // 
            // tabForwardTextBox14
            // 
            this.tabForwardTextBox14.Location = new System.Drawing.Point(20, 506);
            this.tabForwardTextBox14.Name = "tabForwardTextBox14";
            this.tabForwardTextBox14.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox14.TabIndex = 208;
            // 
            // szakmTanKepzesiIdoListaControl
            // 
            this.szakmTanKepzesiIdoListaControl.Location = new System.Drawing.Point(282, 86);
            this.szakmTanKepzesiIdoListaControl.Name = "szakmTanKepzesiIdoListaControl";
            this.szakmTanKepzesiIdoListaControl.Size = new System.Drawing.Size(260, 22);
            this.szakmTanKepzesiIdoListaControl.TabIndex = 34;
            // 
            // szakmTanKepzesiIdoLabel
            // 
            this.szakmTanKepzesiIdoLabel.AutoSize = false;
            this.szakmTanKepzesiIdoLabel.Location = new System.Drawing.Point(8, 89);
            this.szakmTanKepzesiIdoLabel.Name = "szakmTanKepzesiIdoLabel";
            this.szakmTanKepzesiIdoLabel.Size = new System.Drawing.Size(270, 18);
            this.szakmTanKepzesiIdoLabel.Text = "Szakmunkástanuló képzési ideje";
            // 
            // tabForwardTextBox20
            // 
            this.tabForwardTextBox20.Location = new System.Drawing.Point(92, 506);
            this.tabForwardTextBox20.Name = "tabForwardTextBox20";
            this.tabForwardTextBox20.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox20.TabIndex = 214;
            // 
            // masikTagallBiztChooseBox
            // 
            this.masikTagallBiztChooseBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.masikTagallBiztChooseBox.Location = new System.Drawing.Point(282, 216);
            this.masikTagallBiztChooseBox.MaxLength = 1;
            this.masikTagallBiztChooseBox.Name = "masikTagallBiztChooseBox";
            this.masikTagallBiztChooseBox.Size = new System.Drawing.Size(30, 22);
            this.masikTagallBiztChooseBox.TabIndex = 39;
            // 
            // masikTagallBiztLabel
            // 
            this.masikTagallBiztLabel.AutoSize = false;
            this.masikTagallBiztLabel.Location = new System.Drawing.Point(8, 219);
            this.masikTagallBiztLabel.Name = "masikTagallBiztLabel";
            this.masikTagallBiztLabel.Size = new System.Drawing.Size(270, 18);
            this.masikTagallBiztLabel.Text = "Másik tagállamban biztosított";
            // 
            // TavolletBox
            // 
            this.TavolletBox.Controls.Add(this.HTavolGridView);
            this.TavolletBox.Controls.Add(this.hTavolletTorlesButton);
            this.TavolletBox.Controls.Add(this.label7);
            this.TavolletBox.Location = new System.Drawing.Point(8, 328);
            this.TavolletBox.Name = "TavolletBox";
            this.TavolletBox.Size = new System.Drawing.Size(1048, 168);
            this.TavolletBox.TabIndex = 26;
            this.TavolletBox.Text = "Huzamos távollétek (Ctrl+T: törlés)";
            // 
            // InformacioLabel
            // 
            this.InformacioLabel.AutoSize = false;
            this.InformacioLabel.Location = new System.Drawing.Point(8, 700);
            this.InformacioLabel.Name = "InformacioLabel";
            this.InformacioLabel.Size = new System.Drawing.Size(1072, 18);
            this.InformacioLabel.Text = "F1: kódválasztó, Ctrl+T: sor törlése, Ctrl+A: levonás részletezése, F2: lakhatási támogatás ingatlana";
            // 
            // tableLayoutPanel1
            // 
            // 
            // groupBoxspecElvalaszt
            // 
            // 
            // tableLayoutPanel2
            // 
            // 
            // tableLayoutPanel3
            // 
            // 
            // szochoKIVAKEdvezmenyekLayoutPanel
            // 
            // 
            // tabForwardTextBoxSpecial
            // 
            this.tabForwardTextBoxSpecial.Location = new System.Drawing.Point(8, 506);
            this.tabForwardTextBoxSpecial.Name = "tabForwardTextBoxSpecial";
            this.tabForwardTextBoxSpecial.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBoxSpecial.TabIndex = 207;
            this.tabForwardTextBoxSpecial.Enter += new System.EventHandler(this.tabForwardTextBoxSpecial_Enter);
            // 
            // levPageNextButton
            // 
            this.levPageNextButton.Location = new System.Drawing.Point(722, 504);
            this.levPageNextButton.Name = "levPageNextButton";
            this.levPageNextButton.Size = new System.Drawing.Size(150, 26);
            this.levPageNextButton.TabIndex = 140;
            this.levPageNextButton.Text = "Következő lap";
            this.levPageNextButton.UseVisualStyleBackColor = true;
            this.levPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            // 
            // jutPageNextButton
            // 
            this.jutPageNextButton.Location = new System.Drawing.Point(882, 504);
            this.jutPageNextButton.Name = "jutPageNextButton";
            this.jutPageNextButton.Size = new System.Drawing.Size(150, 26);
            this.jutPageNextButton.TabIndex = 129;
            this.jutPageNextButton.Text = "Következő lap";
            this.jutPageNextButton.UseVisualStyleBackColor = true;
            this.jutPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            // 
            // PKOD
            // 
            this.PKOD.FillWeight = 8F;
            this.PKOD.HeaderText = "Kód";
            this.PKOD.Name = "PKOD";
            // 
            // PNEV
            // 
            this.PNEV.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.PNEV.FillWeight = 50F;
            this.PNEV.HeaderText = "Pótlék";
            this.PNEV.Name = "PNEV";
            // 
            // MERTEK
            // 
            this.MERTEK.FillWeight = 15F;
            this.MERTEK.HeaderText = "Mérték";
            this.MERTEK.Name = "MERTEK";
            // 
            // HETIMIDO
            // 
            this.HETIMIDO.FillWeight = 15F;
            this.HETIMIDO.HeaderText = "Heti munkaidő";
            this.HETIMIDO.Name = "HETIMIDO";
            // 
            // MUNKATR
            // 
            this.MUNKATR.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.MUNKATR.FillWeight = 40F;
            this.MUNKATR.HeaderText = "Munkaidő rendje";
            this.MUNKATR.Name = "MUNKATR";
            // 
            // IDOMEDDIG
            // 
            this.IDOMEDDIG.FillWeight = 15F;
            this.IDOMEDDIG.HeaderText = "Meddig";
            this.IDOMEDDIG.Name = "IDOMEDDIG";
            // 
            // label9
            // 
            this.label9.AutoSize = false;
            this.label9.Location = new System.Drawing.Point(8, 193);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(270, 18);
            this.label9.Text = "Hallgatói munkaszerződés (I/N)";
            // 
            // hallgatoiMunkTextBox
            // 
            this.hallgatoiMunkTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.hallgatoiMunkTextBox.Location = new System.Drawing.Point(282, 190);
            this.hallgatoiMunkTextBox.MaxLength = 1;
            this.hallgatoiMunkTextBox.Name = "hallgatoiMunkTextBox";
            this.hallgatoiMunkTextBox.Size = new System.Drawing.Size(30, 22);
            this.hallgatoiMunkTextBox.TabIndex = 163;
            // 
            // ELLAZON
            // 
            this.ELLAZON.FillWeight = 8F;
            this.ELLAZON.HeaderText = "Kód";
            this.ELLAZON.Name = "ELLAZON";
            // 
            // ELLNEV
            // 
            this.ELLNEV.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ELLNEV.FillWeight = 40F;
            this.ELLNEV.HeaderText = "Ellátás";
            this.ELLNEV.Name = "ELLNEV";
            // 
            // ELTARTOTTNEV
            // 
            this.ELTARTOTTNEV.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ELTARTOTTNEV.FillWeight = 30F;
            this.ELTARTOTTNEV.HeaderText = "Eltartott";
            this.ELTARTOTTNEV.Name = "ELTARTOTTNEV";
            // 
            // ELLATAS
            // 
            this.ELLATAS.FillWeight = 15F;
            this.ELLATAS.HeaderText = "Összeg";
            this.ELLATAS.Name = "ELLATAS";
            // 
            // szocSzovTolLabel
            // 
            this.szocSzovTolLabel.AutoSize = false;
            this.szocSzovTolLabel.Location = new System.Drawing.Point(318, 141);
            this.szocSzovTolLabel.Name = "szocSzovTolLabel";
            this.szocSzovTolLabel.Size = new System.Drawing.Size(40, 18);
            this.szocSzovTolLabel.Text = "-tól";
            // 
            // szocSzovTolTextBox
            // 
            this.szocSzovTolTextBox.Location = new System.Drawing.Point(362, 138);
            this.szocSzovTolTextBox.Name = "szocSzovTolTextBox";
            this.szocSzovTolTextBox.Size = new System.Drawing.Size(90, 22);
            this.szocSzovTolTextBox.TabIndex = 161;
            this.szocSzovTolTextBox.Enter += new System.EventHandler(this.szocSzovTolTextBox_Enter);
            this.szocSzovTolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.szocSzovTolTextBox_Validating);
            // 
            // szocSzovTextBox
            // 
            this.szocSzovTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.szocSzovTextBox.Location = new System.Drawing.Point(282, 138);
            this.szocSzovTextBox.MaxLength = 1;
            this.szocSzovTextBox.Name = "szocSzovTextBox";
            this.szocSzovTextBox.Size = new System.Drawing.Size(30, 22);
            this.szocSzovTextBox.TabIndex = 160;
            this.szocSzovTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.szocSzovTextBox_Validating);
            // 
            // label22
            // 
            this.label22.AutoSize = false;
            this.label22.Location = new System.Drawing.Point(8, 141);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(270, 18);
            this.label22.Text = "Szociális szövetkezet tagja (I/N)";
            // 
            // BeosztasNelkOrakKezeleseChBox
            // 
            this.BeosztasNelkOrakKezeleseChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.BeosztasNelkOrakKezeleseChBox.Location = new System.Drawing.Point(812, 164);
            this.BeosztasNelkOrakKezeleseChBox.MaxLength = 1;
            this.BeosztasNelkOrakKezeleseChBox.Name = "BeosztasNelkOrakKezeleseChBox";
            this.BeosztasNelkOrakKezeleseChBox.Size = new System.Drawing.Size(30, 22);
            this.BeosztasNelkOrakKezeleseChBox.TabIndex = 21;
            // 
            // BeosztasNelkOrakKezeleseLabel
            // 
            this.BeosztasNelkOrakKezeleseLabel.AutoSize = false;
            this.BeosztasNelkOrakKezeleseLabel.Location = new System.Drawing.Point(538, 167);
            this.BeosztasNelkOrakKezeleseLabel.Name = "BeosztasNelkOrakKezeleseLabel";
            this.BeosztasNelkOrakKezeleseLabel.Size = new System.Drawing.Size(270, 18);
            this.BeosztasNelkOrakKezeleseLabel.Text = "Beosztáson kívüli órák kezelése";
            // 
            // EKHOsKozteherTeljTextBox
            // 
            this.EKHOsKozteherTeljTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.EKHOsKozteherTeljTextBox.Location = new System.Drawing.Point(812, 320);
            this.EKHOsKozteherTeljTextBox.MaxLength = 1;
            this.EKHOsKozteherTeljTextBox.Name = "EKHOsKozteherTeljTextBox";
            this.EKHOsKozteherTeljTextBox.Size = new System.Drawing.Size(30, 22);
            this.EKHOsKozteherTeljTextBox.TabIndex = 67;
            // 
            // EKHOsKozteherTeljTextBoxLabel
            // 
            this.EKHOsKozteherTeljTextBoxLabel.AutoSize = false;
            this.EKHOsKozteherTeljTextBoxLabel.Location = new System.Drawing.Point(538, 323);
            this.EKHOsKozteherTeljTextBoxLabel.Name = "EKHOsKozteherTeljTextBoxLabel";
            this.EKHOsKozteherTeljTextBoxLabel.Size = new System.Drawing.Size(270, 18);
            this.EKHOsKozteherTeljTextBoxLabel.Text = "EKHO-s közteher teljesítés (X)";
            // 
            // GYEDMelletiMunkavegzesTextBox
            // 
            this.GYEDMelletiMunkavegzesTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.GYEDMelletiMunkavegzesTextBox.Location = new System.Drawing.Point(812, 60);
            this.GYEDMelletiMunkavegzesTextBox.MaxLength = 1;
            this.GYEDMelletiMunkavegzesTextBox.Name = "GYEDMelletiMunkavegzesTextBox";
            this.GYEDMelletiMunkavegzesTextBox.Size = new System.Drawing.Size(30, 22);
            this.GYEDMelletiMunkavegzesTextBox.TabIndex = 90;
            // 
            // label20
            // 
            this.label20.AutoSize = false;
            this.label20.Location = new System.Drawing.Point(538, 63);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(270, 18);
            this.label20.Text = "GYED melletti munkavégzés (X)";
            // 
            // tabForwardTextBox15
            // 
            this.tabForwardTextBox15.Location = new System.Drawing.Point(32, 506);
            this.tabForwardTextBox15.Name = "tabForwardTextBox15";
            this.tabForwardTextBox15.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox15.TabIndex = 209;
            // 
            // GYESMelletiMunkavegzesDatumIgLabel
            // 
            this.GYESMelletiMunkavegzesDatumIgLabel.AutoSize = false;
            this.GYESMelletiMunkavegzesDatumIgLabel.Location = new System.Drawing.Point(908, 141);
            this.GYESMelletiMunkavegzesDatumIgLabel.Name = "GYESMelletiMunkavegzesDatumIgLabel";
            this.GYESMelletiMunkavegzesDatumIgLabel.Size = new System.Drawing.Size(32, 18);
            this.GYESMelletiMunkavegzesDatumIgLabel.Text = "-ig";
            // 
            // GYESMelletiMunkavegzesDatumIgTextBox
            // 
            this.GYESMelletiMunkavegzesDatumIgTextBox.Location = new System.Drawing.Point(944, 138);
            this.GYESMelletiMunkavegzesDatumIgTextBox.Name = "GYESMelletiMunkavegzesDatumIgTextBox";
            this.GYESMelletiMunkavegzesDatumIgTextBox.Size = new System.Drawing.Size(90, 22);
            this.GYESMelletiMunkavegzesDatumIgTextBox.TabIndex = 95;
            // 
            // GYESMelletiMunkavegzesDatumTolTextBox
            // 
            this.GYESMelletiMunkavegzesDatumTolTextBox.Location = new System.Drawing.Point(812, 138);
            this.GYESMelletiMunkavegzesDatumTolTextBox.Name = "GYESMelletiMunkavegzesDatumTolTextBox";
            this.GYESMelletiMunkavegzesDatumTolTextBox.Size = new System.Drawing.Size(90, 22);
            this.GYESMelletiMunkavegzesDatumTolTextBox.TabIndex = 94;
            this.GYESMelletiMunkavegzesDatumTolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MTextBoxKotelezo_Validating);
            // 
            // GYESMelletiMunkavegzesDatumTolLabel
            // 
            this.GYESMelletiMunkavegzesDatumTolLabel.AutoSize = false;
            this.GYESMelletiMunkavegzesDatumTolLabel.Location = new System.Drawing.Point(538, 141);
            this.GYESMelletiMunkavegzesDatumTolLabel.Name = "GYESMelletiMunkavegzesDatumTolLabel";
            this.GYESMelletiMunkavegzesDatumTolLabel.Size = new System.Drawing.Size(270, 18);
            this.GYESMelletiMunkavegzesDatumTolLabel.Text = "-tól";
            // 
            // GYESMelletiMunkavegzesTextBox
            // 
            this.GYESMelletiMunkavegzesTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.GYESMelletiMunkavegzesTextBox.Location = new System.Drawing.Point(812, 112);
            this.GYESMelletiMunkavegzesTextBox.MaxLength = 1;
            this.GYESMelletiMunkavegzesTextBox.Name = "GYESMelletiMunkavegzesTextBox";
            this.GYESMelletiMunkavegzesTextBox.Size = new System.Drawing.Size(30, 22);
            this.GYESMelletiMunkavegzesTextBox.TabIndex = 93;
            // 
            // label34
            // 
            this.label34.AutoSize = false;
            this.label34.Location = new System.Drawing.Point(538, 115);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(270, 18);
            this.label34.Text = "GYES melletti munkavégzés (X)";
            // 
            // tabForwardTextBox11
            // 
            this.tabForwardTextBox11.Location = new System.Drawing.Point(8, 506);
            this.tabForwardTextBox11.Name = "tabForwardTextBox11";
            this.tabForwardTextBox11.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox11.TabIndex = 142;
            // 
            // GYEDMelletiMunkavegzesDatumIgLabel
            // 
            this.GYEDMelletiMunkavegzesDatumIgLabel.AutoSize = false;
            this.GYEDMelletiMunkavegzesDatumIgLabel.Location = new System.Drawing.Point(908, 89);
            this.GYEDMelletiMunkavegzesDatumIgLabel.Name = "GYEDMelletiMunkavegzesDatumIgLabel";
            this.GYEDMelletiMunkavegzesDatumIgLabel.Size = new System.Drawing.Size(32, 18);
            this.GYEDMelletiMunkavegzesDatumIgLabel.Text = "-ig";
            // 
            // GYEDMelletiMunkavegzesDatumIgTextBox
            // 
            this.GYEDMelletiMunkavegzesDatumIgTextBox.Location = new System.Drawing.Point(944, 86);
            this.GYEDMelletiMunkavegzesDatumIgTextBox.Name = "GYEDMelletiMunkavegzesDatumIgTextBox";
            this.GYEDMelletiMunkavegzesDatumIgTextBox.Size = new System.Drawing.Size(90, 22);
            this.GYEDMelletiMunkavegzesDatumIgTextBox.TabIndex = 92;
            // 
            // GYEDMelletiMunkavegzesDatumTolTextBox
            // 
            this.GYEDMelletiMunkavegzesDatumTolTextBox.Location = new System.Drawing.Point(812, 86);
            this.GYEDMelletiMunkavegzesDatumTolTextBox.Name = "GYEDMelletiMunkavegzesDatumTolTextBox";
            this.GYEDMelletiMunkavegzesDatumTolTextBox.Size = new System.Drawing.Size(90, 22);
            this.GYEDMelletiMunkavegzesDatumTolTextBox.TabIndex = 91;
            this.GYEDMelletiMunkavegzesDatumTolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MTextBoxKotelezo_Validating);
            // 
            // GYEDMelletiMunkavegzesDatumTolLabel
            // 
            this.GYEDMelletiMunkavegzesDatumTolLabel.AutoSize = false;
            this.GYEDMelletiMunkavegzesDatumTolLabel.Location = new System.Drawing.Point(538, 89);
            this.GYEDMelletiMunkavegzesDatumTolLabel.Name = "GYEDMelletiMunkavegzesDatumTolLabel";
            this.GYEDMelletiMunkavegzesDatumTolLabel.Size = new System.Drawing.Size(270, 18);
            this.GYEDMelletiMunkavegzesDatumTolLabel.Text = "-tól";
            // 
            // KOD
            // 
            this.KOD.FillWeight = 8F;
            this.KOD.HeaderText = "Kód";
            this.KOD.Name = "KOD";
            // 
            // NEV
            // 
            this.NEV.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.NEV.FillWeight = 30F;
            this.NEV.HeaderText = "Levonás";
            this.NEV.Name = "NEV";
            // 
            // LEVFT
            // 
            this.LEVFT.FillWeight = 12F;
            this.LEVFT.HeaderText = "Összeg (Ft)";
            this.LEVFT.Name = "LEVFT";
            // 
            // LEVSZAZ
            // 
            this.LEVSZAZ.FillWeight = 10F;
            this.LEVSZAZ.HeaderText = "Százalék";
            this.LEVSZAZ.Name = "LEVSZAZ";
            // 
            // LEVSZMIN
            // 
            this.LEVSZMIN.FillWeight = 12F;
            this.LEVSZMIN.HeaderText = "Min. összeg";
            this.LEVSZMIN.Name = "LEVSZMIN";
            // 
            // SZAZMAX
            // 
            this.SZAZMAX.FillWeight = 12F;
            this.SZAZMAX.HeaderText = "Max. összeg";
            this.SZAZMAX.Name = "SZAZMAX";
            // 
            // LEVMAX
            // 
            this.LEVMAX.FillWeight = 14F;
            this.LEVMAX.HeaderText = "Összesen levonandó";
            this.LEVMAX.Name = "LEVMAX";
            // 
            // LEVTILTMER
            // 
            this.LEVTILTMER.FillWeight = 12F;
            this.LEVTILTMER.HeaderText = "Letiltás mértéke";
            this.LEVTILTMER.Name = "LEVTILTMER";
            // 
            // TartosMegbizasiJogviszonyChBox
            // 
            this.TartosMegbizasiJogviszonyChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TartosMegbizasiJogviszonyChBox.Location = new System.Drawing.Point(812, 216);
            this.TartosMegbizasiJogviszonyChBox.MaxLength = 1;
            this.TartosMegbizasiJogviszonyChBox.Name = "TartosMegbizasiJogviszonyChBox";
            this.TartosMegbizasiJogviszonyChBox.Size = new System.Drawing.Size(30, 22);
            this.TartosMegbizasiJogviszonyChBox.TabIndex = 99;
            this.TartosMegbizasiJogviszonyChBox.Validating += new System.ComponentModel.CancelEventHandler(this.TartosMegbizasiJogviszonyChBox_Validating);
            // 
            // label26
            // 
            this.label26.AutoSize = false;
            this.label26.Location = new System.Drawing.Point(538, 219);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(270, 18);
            this.label26.Text = "Tartós megbízási jogviszony (I/N)";
            // 
            // hazasOsszegKedvTextBox
            // 
            this.hazasOsszegKedvTextBox.Location = new System.Drawing.Point(848, 34);
            this.hazasOsszegKedvTextBox.Name = "hazasOsszegKedvTextBox";
            this.hazasOsszegKedvTextBox.Size = new System.Drawing.Size(100, 22);
            this.hazasOsszegKedvTextBox.TabIndex = 50;
            this.hazasOsszegKedvTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hazasOsszegKedvTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.hazasOsszegKedvTextBox_Validating);
            // 
            // hazasKedvTextBox
            // 
            this.hazasKedvTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.hazasKedvTextBox.Location = new System.Drawing.Point(812, 34);
            this.hazasKedvTextBox.MaxLength = 1;
            this.hazasKedvTextBox.Name = "hazasKedvTextBox";
            this.hazasKedvTextBox.Size = new System.Drawing.Size(30, 22);
            this.hazasKedvTextBox.TabIndex = 49;
            this.hazasKedvTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.hazasKedvTextBox_Validating);
            // 
            // hazasKedvKezdLabel
            // 
            this.hazasKedvKezdLabel.AutoSize = false;
            this.hazasKedvKezdLabel.Location = new System.Drawing.Point(538, 63);
            this.hazasKedvKezdLabel.Name = "hazasKedvKezdLabel";
            this.hazasKedvKezdLabel.Size = new System.Drawing.Size(270, 18);
            this.hazasKedvKezdLabel.Text = "kezdete";
            // 
            // hazasKedvLabel
            // 
            this.hazasKedvLabel.AutoSize = false;
            this.hazasKedvLabel.Location = new System.Drawing.Point(538, 37);
            this.hazasKedvLabel.Name = "hazasKedvLabel";
            this.hazasKedvLabel.Size = new System.Drawing.Size(270, 18);
            this.hazasKedvLabel.Text = "Első házasok kedvezménye (I/N)";
            // 
            // hazasKedvVegLabel
            // 
            this.hazasKedvVegLabel.AutoSize = false;
            this.hazasKedvVegLabel.Location = new System.Drawing.Point(908, 63);
            this.hazasKedvVegLabel.Name = "hazasKedvVegLabel";
            this.hazasKedvVegLabel.Size = new System.Drawing.Size(40, 18);
            this.hazasKedvVegLabel.Text = "vége";
            // 
            // hazasKedvVegTextBox
            // 
            this.hazasKedvVegTextBox.Location = new System.Drawing.Point(952, 60);
            this.hazasKedvVegTextBox.Name = "hazasKedvVegTextBox";
            this.hazasKedvVegTextBox.Size = new System.Drawing.Size(90, 22);
            this.hazasKedvVegTextBox.TabIndex = 52;
            this.hazasKedvVegTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.hazasKedvVegTextBox_Validating);
            // 
            // hazasKedvKezdTextBox
            // 
            this.hazasKedvKezdTextBox.Location = new System.Drawing.Point(812, 60);
            this.hazasKedvKezdTextBox.Name = "hazasKedvKezdTextBox";
            this.hazasKedvKezdTextBox.Size = new System.Drawing.Size(90, 22);
            this.hazasKedvKezdTextBox.TabIndex = 51;
            this.hazasKedvKezdTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.hazasKedvKezdTextBox_Validating);
            // 
            // tableLayoutPanel5
            // 
            // 
            // FEOREletkortiltasLabel
            // 
            this.FEOREletkortiltasLabel.AutoSize = false;
            this.FEOREletkortiltasLabel.Location = new System.Drawing.Point(538, 271);
            this.FEOREletkortiltasLabel.Name = "FEOREletkortiltasLabel";
            this.FEOREletkortiltasLabel.Size = new System.Drawing.Size(270, 18);
            this.FEOREletkortiltasLabel.Text = "FEOR 9 életkor alapján tiltás (X)";
            // 
            // FEOREletkortiltasChBox
            // 
            this.FEOREletkortiltasChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.FEOREletkortiltasChBox.Location = new System.Drawing.Point(812, 268);
            this.FEOREletkortiltasChBox.MaxLength = 1;
            this.FEOREletkortiltasChBox.Name = "FEOREletkortiltasChBox";
            this.FEOREletkortiltasChBox.Size = new System.Drawing.Size(30, 22);
            this.FEOREletkortiltasChBox.TabIndex = 101;
            // 
            // KotelezoenFizBerLista
            // 
            this.KotelezoenFizBerLista.Location = new System.Drawing.Point(282, 294);
            this.KotelezoenFizBerLista.Name = "KotelezoenFizBerLista";
            this.KotelezoenFizBerLista.Size = new System.Drawing.Size(260, 22);
            this.KotelezoenFizBerLista.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = false;
            this.label1.Location = new System.Drawing.Point(8, 297);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(270, 18);
            this.label1.Text = "Kötelezően fizetendő bér";
            // 
            // HTavolGridView
            // 
            this.HTavolGridView.AllowUserToResizeRows = false;
            this.HTavolGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.HTavolGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.HTavolGridView.Location = new System.Drawing.Point(8, 22);
            this.HTavolGridView.Name = "HTavolGridView";
            this.HTavolGridView.RowHeadersWidth = 24;
            this.HTavolGridView.Size = new System.Drawing.Size(1032, 106);
            this.HTavolGridView.TabIndex = 27;
            this.HTavolGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HTAVOLLETTOL,
            this.HTAVOLLETIG,
            this.TAVOLLETOKA});
            this.HTavolGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.HTavolGridView_CellValidated);
            this.HTavolGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.HTavolGridView_DataError);
            this.HTavolGridView.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.HTavolGridView_RowValidated);
            this.HTavolGridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.HTavolGridView_UserDeletedRow);
            // 
            // hTavolletTorlesButton
            // 
            this.hTavolletTorlesButton.Location = new System.Drawing.Point(8, 134);
            this.hTavolletTorlesButton.Name = "hTavolletTorlesButton";
            this.hTavolletTorlesButton.Size = new System.Drawing.Size(170, 26);
            this.hTavolletTorlesButton.TabIndex = 28;
            this.hTavolletTorlesButton.Text = "Törlés (Ctrl+T)";
            this.hTavolletTorlesButton.UseVisualStyleBackColor = true;
            this.hTavolletTorlesButton.Click += new System.EventHandler(this.HTavolletTorlesButton_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = false;
            this.label7.Location = new System.Drawing.Point(190, 138);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(400, 18);
            this.label7.Text = "";
            // 
            // HTAVOLLETTOL
            // 
            this.HTAVOLLETTOL.FillWeight = 15F;
            this.HTAVOLLETTOL.HeaderText = "Kezdete";
            this.HTAVOLLETTOL.Name = "HTAVOLLETTOL";
            // 
            // HTAVOLLETIG
            // 
            this.HTAVOLLETIG.FillWeight = 15F;
            this.HTAVOLLETIG.HeaderText = "Vége";
            this.HTAVOLLETIG.Name = "HTAVOLLETIG";
            // 
            // TAVOLLETOKA
            // 
            this.TAVOLLETOKA.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.TAVOLLETOKA.FillWeight = 50F;
            this.TAVOLLETOKA.HeaderText = "Távollét oka";
            this.TAVOLLETOKA.Name = "TAVOLLETOKA";
            // 
            // NincsSzochoJarulekChBox
            // 
            this.NincsSzochoJarulekChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NincsSzochoJarulekChBox.Location = new System.Drawing.Point(282, 294);
            this.NincsSzochoJarulekChBox.MaxLength = 1;
            this.NincsSzochoJarulekChBox.Name = "NincsSzochoJarulekChBox";
            this.NincsSzochoJarulekChBox.Size = new System.Drawing.Size(30, 22);
            this.NincsSzochoJarulekChBox.TabIndex = 42;
            // 
            // label28
            // 
            this.label28.AutoSize = false;
            this.label28.Location = new System.Drawing.Point(8, 297);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(270, 18);
            this.label28.Text = "Nincs szocho és egyéni járulék (X) / Tbj. szerint nem biztosított (X)";
            // 
            // label29
            // 
            this.label29.AutoSize = false;
            this.label29.Location = new System.Drawing.Point(8, 271);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(270, 18);
            this.label29.Text = "Tag szocho minimum alapja";
            // 
            // minJarAlapTagSzochoLista
            // 
            this.minJarAlapTagSzochoLista.Location = new System.Drawing.Point(282, 268);
            this.minJarAlapTagSzochoLista.Name = "minJarAlapTagSzochoLista";
            this.minJarAlapTagSzochoLista.Size = new System.Drawing.Size(260, 22);
            this.minJarAlapTagSzochoLista.TabIndex = 41;
            this.minJarAlapTagSzochoLista.Enter += new System.EventHandler(this.minJarAlapTagSzochoLista_Enter_1);
            // 
            // KozlemenyTextBox
            // 
            this.KozlemenyTextBox.Location = new System.Drawing.Point(812, 294);
            this.KozlemenyTextBox.Name = "KozlemenyTextBox";
            this.KozlemenyTextBox.Size = new System.Drawing.Size(260, 22);
            this.KozlemenyTextBox.TabIndex = 25;
            this.KozlemenyTextBox.Enter += new System.EventHandler(this.KozlemenyTextBox_Enter);
            // 
            // KozlemenyLabel
            // 
            this.KozlemenyLabel.AutoSize = false;
            this.KozlemenyLabel.Location = new System.Drawing.Point(538, 297);
            this.KozlemenyLabel.Name = "KozlemenyLabel";
            this.KozlemenyLabel.Size = new System.Drawing.Size(270, 18);
            this.KozlemenyLabel.Text = "Utalás közleménye";
            // 
            // eltartottTabPage
            // 
            this.eltartottTabPage.Controls.Add(this.eltarottPanel);
            this.eltartottTabPage.Controls.Add(this.eltartottPageNextButton);
            this.eltartottTabPage.AutoScroll = true;
            this.eltartottTabPage.Location = new System.Drawing.Point(4, 25);
            this.eltartottTabPage.Name = "eltartottTabPage";
            this.eltartottTabPage.Size = new System.Drawing.Size(1072, 540);
            this.eltartottTabPage.Text = "Eltartottak";
            // 
            // eltartottPageNextButton
            // 
            this.eltartottPageNextButton.Location = new System.Drawing.Point(882, 504);
            this.eltartottPageNextButton.Name = "eltartottPageNextButton";
            this.eltartottPageNextButton.Size = new System.Drawing.Size(150, 26);
            this.eltartottPageNextButton.TabIndex = 217;
            this.eltartottPageNextButton.Text = "Következő lap";
            this.eltartottPageNextButton.UseVisualStyleBackColor = true;
            this.eltartottPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            // 
            // eltarottPanel
            // 
            this.eltarottPanel.Location = new System.Drawing.Point(8, 8);
            this.eltarottPanel.Name = "eltarottPanel";
            this.eltarottPanel.Size = new System.Drawing.Size(1048, 490);
            this.eltarottPanel.TabIndex = 216;
            // 
            // EBER
            // 
            this.EBER.FillWeight = 30F;
            this.EBER.HeaderText = "Havi bér";
            this.EBER.Name = "EBER";
            // 
            // DATUM
            // 
            this.DATUM.FillWeight = 30F;
            this.DATUM.HeaderText = "Meddig";
            this.DATUM.Name = "DATUM";
            // 
            // OstermMagasabbLabel
            // 
            this.OstermMagasabbLabel.AutoSize = false;
            this.OstermMagasabbLabel.Location = new System.Drawing.Point(8, 427);
            this.OstermMagasabbLabel.Name = "OstermMagasabbLabel";
            this.OstermMagasabbLabel.Size = new System.Drawing.Size(270, 18);
            this.OstermMagasabbLabel.Text = "Magasabb alap negyedéve";
            // 
            // OstermMagasabbLista
            // 
            this.OstermMagasabbLista.Location = new System.Drawing.Point(282, 424);
            this.OstermMagasabbLista.Name = "OstermMagasabbLista";
            this.OstermMagasabbLista.Size = new System.Drawing.Size(260, 22);
            this.OstermMagasabbLista.TabIndex = 172;
            // 
            // MUNKAKOR
            // 
            this.MUNKAKOR.FillWeight = 40F;
            this.MUNKAKOR.HeaderText = "Munkakör";
            this.MUNKAKOR.Name = "MUNKAKOR";
            // 
            // FEORSZAM
            // 
            this.FEORSZAM.FillWeight = 10F;
            this.FEORSZAM.HeaderText = "FEOR";
            this.FEORSZAM.Name = "FEORSZAM";
            // 
            // FEORNEV
            // 
            this.FEORNEV.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.FEORNEV.FillWeight = 40F;
            this.FEORNEV.HeaderText = "FEOR megnevezés";
            this.FEORNEV.Name = "FEORNEV";
            // 
            // MEDDIG
            // 
            this.MEDDIG.FillWeight = 15F;
            this.MEDDIG.HeaderText = "Meddig";
            this.MEDDIG.Name = "MEDDIG";
            // 
            // FejlesztoFoglChBox
            // 
            this.FejlesztoFoglChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.FejlesztoFoglChBox.Location = new System.Drawing.Point(282, 242);
            this.FejlesztoFoglChBox.MaxLength = 1;
            this.FejlesztoFoglChBox.Name = "FejlesztoFoglChBox";
            this.FejlesztoFoglChBox.Size = new System.Drawing.Size(30, 22);
            this.FejlesztoFoglChBox.TabIndex = 165;
            this.FejlesztoFoglChBox.Validating += new System.ComponentModel.CancelEventHandler(this.FejlesztoFoglChBox_Validating);
            // 
            // FejlesztoFoglLabel
            // 
            this.FejlesztoFoglLabel.AutoSize = false;
            this.FejlesztoFoglLabel.Location = new System.Drawing.Point(8, 245);
            this.FejlesztoFoglLabel.Name = "FejlesztoFoglLabel";
            this.FejlesztoFoglLabel.Size = new System.Drawing.Size(270, 18);
            this.FejlesztoFoglLabel.Text = "Fejlesztő foglalkoztatás (I/N)";
            // 
            // NyugdijasSzovLabel
            // 
            this.NyugdijasSzovLabel.AutoSize = false;
            this.NyugdijasSzovLabel.Location = new System.Drawing.Point(8, 167);
            this.NyugdijasSzovLabel.Name = "NyugdijasSzovLabel";
            this.NyugdijasSzovLabel.Size = new System.Drawing.Size(270, 18);
            this.NyugdijasSzovLabel.Text = "Nyugdíjas szövetkezet tagja (I/N)";
            // 
            // NyugdijasSzovChBox
            // 
            this.NyugdijasSzovChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NyugdijasSzovChBox.Location = new System.Drawing.Point(282, 164);
            this.NyugdijasSzovChBox.MaxLength = 1;
            this.NyugdijasSzovChBox.Name = "NyugdijasSzovChBox";
            this.NyugdijasSzovChBox.Size = new System.Drawing.Size(30, 22);
            this.NyugdijasSzovChBox.TabIndex = 162;
            // 
            // AdoLevonChBox
            // 
            this.AdoLevonChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AdoLevonChBox.Location = new System.Drawing.Point(282, 8);
            this.AdoLevonChBox.MaxLength = 1;
            this.AdoLevonChBox.Name = "AdoLevonChBox";
            this.AdoLevonChBox.Size = new System.Drawing.Size(30, 22);
            this.AdoLevonChBox.TabIndex = 31;
            this.AdoLevonChBox.Leave += new System.EventHandler(this.AdoLevonChBox_Leave);
            this.AdoLevonChBox.Validating += new System.ComponentModel.CancelEventHandler(this.AdoLevonChBox_Validating);
            // 
            // EKHO36OrasChBox
            // 
            this.EKHO36OrasChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.EKHO36OrasChBox.Location = new System.Drawing.Point(812, 346);
            this.EKHO36OrasChBox.MaxLength = 1;
            this.EKHO36OrasChBox.Name = "EKHO36OrasChBox";
            this.EKHO36OrasChBox.Size = new System.Drawing.Size(30, 22);
            this.EKHO36OrasChBox.TabIndex = 68;
            // 
            // EKHO36OrasLabel
            // 
            this.EKHO36OrasLabel.AutoSize = false;
            this.EKHO36OrasLabel.Location = new System.Drawing.Point(538, 349);
            this.EKHO36OrasLabel.Name = "EKHO36OrasLabel";
            this.EKHO36OrasLabel.Size = new System.Drawing.Size(270, 18);
            this.EKHO36OrasLabel.Text = "EKHO 36 órás (X)";
            // 
            // MegvaltozottMunkakepessegLabel
            // 
            this.MegvaltozottMunkakepessegLabel.AutoSize = false;
            this.MegvaltozottMunkakepessegLabel.Location = new System.Drawing.Point(538, 11);
            this.MegvaltozottMunkakepessegLabel.Name = "MegvaltozottMunkakepessegLabel";
            this.MegvaltozottMunkakepessegLabel.Size = new System.Drawing.Size(270, 18);
            this.MegvaltozottMunkakepessegLabel.Text = "Megváltozott munkaképesség (I/N)";
            // 
            // MegvaltozottMunkakepessegIGLabel
            // 
            this.MegvaltozottMunkakepessegIGLabel.AutoSize = false;
            this.MegvaltozottMunkakepessegIGLabel.Location = new System.Drawing.Point(908, 37);
            this.MegvaltozottMunkakepessegIGLabel.Name = "MegvaltozottMunkakepessegIGLabel";
            this.MegvaltozottMunkakepessegIGLabel.Size = new System.Drawing.Size(32, 18);
            this.MegvaltozottMunkakepessegIGLabel.Text = "-ig";
            // 
            // MegvaltozottMunkakepessegTOLLabel
            // 
            this.MegvaltozottMunkakepessegTOLLabel.AutoSize = false;
            this.MegvaltozottMunkakepessegTOLLabel.Location = new System.Drawing.Point(538, 37);
            this.MegvaltozottMunkakepessegTOLLabel.Name = "MegvaltozottMunkakepessegTOLLabel";
            this.MegvaltozottMunkakepessegTOLLabel.Size = new System.Drawing.Size(270, 18);
            this.MegvaltozottMunkakepessegTOLLabel.Text = "-tól";
            // 
            // MegvaltozottMunkakepessegIGTextBox
            // 
            this.MegvaltozottMunkakepessegIGTextBox.Location = new System.Drawing.Point(944, 34);
            this.MegvaltozottMunkakepessegIGTextBox.Name = "MegvaltozottMunkakepessegIGTextBox";
            this.MegvaltozottMunkakepessegIGTextBox.Size = new System.Drawing.Size(90, 22);
            this.MegvaltozottMunkakepessegIGTextBox.TabIndex = 178;
            this.MegvaltozottMunkakepessegIGTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MegvaltozottMunkakepessegIGTextBox_Validating);
            // 
            // MegvaltozottMunkakepessegChBox
            // 
            this.MegvaltozottMunkakepessegChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MegvaltozottMunkakepessegChBox.Location = new System.Drawing.Point(812, 8);
            this.MegvaltozottMunkakepessegChBox.MaxLength = 1;
            this.MegvaltozottMunkakepessegChBox.Name = "MegvaltozottMunkakepessegChBox";
            this.MegvaltozottMunkakepessegChBox.Size = new System.Drawing.Size(30, 22);
            this.MegvaltozottMunkakepessegChBox.TabIndex = 176;
            this.MegvaltozottMunkakepessegChBox.Validating += new System.ComponentModel.CancelEventHandler(this.MegvaltozottMunkakepessegChBox_Validating);
            // 
            // MegvaltozottMunkakepessegTolTextBox
            // 
            this.MegvaltozottMunkakepessegTolTextBox.Location = new System.Drawing.Point(812, 34);
            this.MegvaltozottMunkakepessegTolTextBox.Name = "MegvaltozottMunkakepessegTolTextBox";
            this.MegvaltozottMunkakepessegTolTextBox.Size = new System.Drawing.Size(90, 22);
            this.MegvaltozottMunkakepessegTolTextBox.TabIndex = 177;
            this.MegvaltozottMunkakepessegTolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MegvaltozottMunkakepessegTolTextBox_Validating);
            // 
            // egyebKozcFoglLabel
            // 
            this.egyebKozcFoglLabel.AutoSize = false;
            this.egyebKozcFoglLabel.Location = new System.Drawing.Point(538, 63);
            this.egyebKozcFoglLabel.Name = "egyebKozcFoglLabel";
            this.egyebKozcFoglLabel.Size = new System.Drawing.Size(270, 18);
            this.egyebKozcFoglLabel.Text = "Közfoglalkoztatott (I/N)";
            // 
            // egyebKozcFoglTextBox
            // 
            this.egyebKozcFoglTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.egyebKozcFoglTextBox.Location = new System.Drawing.Point(812, 60);
            this.egyebKozcFoglTextBox.MaxLength = 1;
            this.egyebKozcFoglTextBox.Name = "egyebKozcFoglTextBox";
            this.egyebKozcFoglTextBox.Size = new System.Drawing.Size(30, 22);
            this.egyebKozcFoglTextBox.TabIndex = 179;
            this.egyebKozcFoglTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.egyebKozcFoglTextBox_Validating);
            // 
            // MunkaeroPiacraIgLabel
            // 
            this.MunkaeroPiacraIgLabel.AutoSize = false;
            this.MunkaeroPiacraIgLabel.Location = new System.Drawing.Point(988, 89);
            this.MunkaeroPiacraIgLabel.Name = "MunkaeroPiacraIgLabel";
            this.MunkaeroPiacraIgLabel.Size = new System.Drawing.Size(32, 18);
            this.MunkaeroPiacraIgLabel.Text = "-ig";
            // 
            // label23
            // 
            this.label23.AutoSize = false;
            this.label23.Location = new System.Drawing.Point(538, 89);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(270, 18);
            this.label23.Text = "Munkaerőpiacra lépők kedv. (I/N)";
            // 
            // MunkaeroPiacraChBox
            // 
            this.MunkaeroPiacraChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MunkaeroPiacraChBox.Location = new System.Drawing.Point(812, 86);
            this.MunkaeroPiacraChBox.MaxLength = 1;
            this.MunkaeroPiacraChBox.Name = "MunkaeroPiacraChBox";
            this.MunkaeroPiacraChBox.Size = new System.Drawing.Size(30, 22);
            this.MunkaeroPiacraChBox.TabIndex = 180;
            this.MunkaeroPiacraChBox.Validating += new System.ComponentModel.CancelEventHandler(this.MunkaeroPiacraChBox_Validating);
            // 
            // MunkaeroPiacraTolTextBox
            // 
            this.MunkaeroPiacraTolTextBox.Location = new System.Drawing.Point(892, 86);
            this.MunkaeroPiacraTolTextBox.Name = "MunkaeroPiacraTolTextBox";
            this.MunkaeroPiacraTolTextBox.Size = new System.Drawing.Size(90, 22);
            this.MunkaeroPiacraTolTextBox.TabIndex = 181;
            this.MunkaeroPiacraTolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MunkaeroPiacraTolTextBox_Validating);
            // 
            // MunkaeroPiacraTolLabel
            // 
            this.MunkaeroPiacraTolLabel.AutoSize = false;
            this.MunkaeroPiacraTolLabel.Location = new System.Drawing.Point(848, 89);
            this.MunkaeroPiacraTolLabel.Name = "MunkaeroPiacraTolLabel";
            this.MunkaeroPiacraTolLabel.Size = new System.Drawing.Size(40, 18);
            this.MunkaeroPiacraTolLabel.Text = "-tól";
            // 
            // MunkaeroPiacraIgTextBox
            // 
            this.MunkaeroPiacraIgTextBox.Location = new System.Drawing.Point(1024, 86);
            this.MunkaeroPiacraIgTextBox.Name = "MunkaeroPiacraIgTextBox";
            this.MunkaeroPiacraIgTextBox.Size = new System.Drawing.Size(90, 22);
            this.MunkaeroPiacraIgTextBox.TabIndex = 182;
            this.MunkaeroPiacraIgTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MunkaeroPiacraIgTextBox_Validating);
            // 
            // MunkaeroPiacra3GyerIgLabel
            // 
            this.MunkaeroPiacra3GyerIgLabel.AutoSize = false;
            this.MunkaeroPiacra3GyerIgLabel.Location = new System.Drawing.Point(988, 115);
            this.MunkaeroPiacra3GyerIgLabel.Name = "MunkaeroPiacra3GyerIgLabel";
            this.MunkaeroPiacra3GyerIgLabel.Size = new System.Drawing.Size(32, 18);
            this.MunkaeroPiacra3GyerIgLabel.Text = "-ig";
            // 
            // MunkaeroPiacra3GyerIgTextBox
            // 
            this.MunkaeroPiacra3GyerIgTextBox.Location = new System.Drawing.Point(1024, 112);
            this.MunkaeroPiacra3GyerIgTextBox.Name = "MunkaeroPiacra3GyerIgTextBox";
            this.MunkaeroPiacra3GyerIgTextBox.Size = new System.Drawing.Size(90, 22);
            this.MunkaeroPiacra3GyerIgTextBox.TabIndex = 185;
            this.MunkaeroPiacra3GyerIgTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MunkaeroPiacra3GyerIgTextBox_Validating);
            // 
            // MunkaeroPiacra3GyerTolLabel
            // 
            this.MunkaeroPiacra3GyerTolLabel.AutoSize = false;
            this.MunkaeroPiacra3GyerTolLabel.Location = new System.Drawing.Point(848, 115);
            this.MunkaeroPiacra3GyerTolLabel.Name = "MunkaeroPiacra3GyerTolLabel";
            this.MunkaeroPiacra3GyerTolLabel.Size = new System.Drawing.Size(40, 18);
            this.MunkaeroPiacra3GyerTolLabel.Text = "-tól";
            // 
            // MunkaeroPiacra3GyerTolTextBox
            // 
            this.MunkaeroPiacra3GyerTolTextBox.Location = new System.Drawing.Point(892, 112);
            this.MunkaeroPiacra3GyerTolTextBox.Name = "MunkaeroPiacra3GyerTolTextBox";
            this.MunkaeroPiacra3GyerTolTextBox.Size = new System.Drawing.Size(90, 22);
            this.MunkaeroPiacra3GyerTolTextBox.TabIndex = 184;
            this.MunkaeroPiacra3GyerTolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MunkaeroPiacra3GyerTolTextBox_Validating);
            // 
            // MunkaeroPiacra3GyerChBox
            // 
            this.MunkaeroPiacra3GyerChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MunkaeroPiacra3GyerChBox.Location = new System.Drawing.Point(812, 112);
            this.MunkaeroPiacra3GyerChBox.MaxLength = 1;
            this.MunkaeroPiacra3GyerChBox.Name = "MunkaeroPiacra3GyerChBox";
            this.MunkaeroPiacra3GyerChBox.Size = new System.Drawing.Size(30, 22);
            this.MunkaeroPiacra3GyerChBox.TabIndex = 183;
            this.MunkaeroPiacra3GyerChBox.Validating += new System.ComponentModel.CancelEventHandler(this.MunkaeroPiacra3GyerChBox_Validating);
            // 
            // label39
            // 
            this.label39.AutoSize = false;
            this.label39.Location = new System.Drawing.Point(538, 115);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(270, 18);
            this.label39.Text = "Három gyermekes anyák kedv. (I/N)";
            // 
            // VedettKoruLabel
            // 
            this.VedettKoruLabel.AutoSize = false;
            this.VedettKoruLabel.Location = new System.Drawing.Point(538, 167);
            this.VedettKoruLabel.Name = "VedettKoruLabel";
            this.VedettKoruLabel.Size = new System.Drawing.Size(270, 18);
            this.VedettKoruLabel.Text = "Védett korúak kedv. (I/N), -tól";
            // 
            // doktorjeloltekUtaniKedvMDateLabel
            // 
            this.doktorjeloltekUtaniKedvMDateLabel.AutoSize = false;
            this.doktorjeloltekUtaniKedvMDateLabel.Location = new System.Drawing.Point(848, 193);
            this.doktorjeloltekUtaniKedvMDateLabel.Name = "doktorjeloltekUtaniKedvMDateLabel";
            this.doktorjeloltekUtaniKedvMDateLabel.Size = new System.Drawing.Size(40, 18);
            this.doktorjeloltekUtaniKedvMDateLabel.Text = "-tól";
            // 
            // VedettKoruMTextBox
            // 
            this.VedettKoruMTextBox.Location = new System.Drawing.Point(848, 164);
            this.VedettKoruMTextBox.Name = "VedettKoruMTextBox";
            this.VedettKoruMTextBox.Size = new System.Drawing.Size(90, 22);
            this.VedettKoruMTextBox.TabIndex = 189;
            this.VedettKoruMTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MTextBoxKotelezo_Validating);
            // 
            // doktorjeloltekUtaniKedvMDateTextBox
            // 
            this.doktorjeloltekUtaniKedvMDateTextBox.Location = new System.Drawing.Point(892, 190);
            this.doktorjeloltekUtaniKedvMDateTextBox.Name = "doktorjeloltekUtaniKedvMDateTextBox";
            this.doktorjeloltekUtaniKedvMDateTextBox.Size = new System.Drawing.Size(90, 22);
            this.doktorjeloltekUtaniKedvMDateTextBox.TabIndex = 191;
            this.doktorjeloltekUtaniKedvMDateTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MTextBoxKotelezo_Validating);
            // 
            // VedettKoruChBox
            // 
            this.VedettKoruChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.VedettKoruChBox.Location = new System.Drawing.Point(812, 164);
            this.VedettKoruChBox.MaxLength = 1;
            this.VedettKoruChBox.Name = "VedettKoruChBox";
            this.VedettKoruChBox.Size = new System.Drawing.Size(30, 22);
            this.VedettKoruChBox.TabIndex = 188;
            this.VedettKoruChBox.Validating += new System.ComponentModel.CancelEventHandler(this.VedettKoruChBox_Validating);
            // 
            // doktorjeloltekUtaniKedvTextBox
            // 
            this.doktorjeloltekUtaniKedvTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.doktorjeloltekUtaniKedvTextBox.Location = new System.Drawing.Point(812, 190);
            this.doktorjeloltekUtaniKedvTextBox.MaxLength = 1;
            this.doktorjeloltekUtaniKedvTextBox.Name = "doktorjeloltekUtaniKedvTextBox";
            this.doktorjeloltekUtaniKedvTextBox.Size = new System.Drawing.Size(30, 22);
            this.doktorjeloltekUtaniKedvTextBox.TabIndex = 190;
            this.doktorjeloltekUtaniKedvTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.doktorjeloltekUtaniKedvTextBox_Validating);
            // 
            // VedettKoruSzovegLabel
            // 
            this.VedettKoruSzovegLabel.AutoSize = false;
            this.VedettKoruSzovegLabel.Location = new System.Drawing.Point(944, 167);
            this.VedettKoruSzovegLabel.Name = "VedettKoruSzovegLabel";
            this.VedettKoruSzovegLabel.Size = new System.Drawing.Size(8, 18);
            this.VedettKoruSzovegLabel.Text = "";
            // 
            // doktorjeloltekUtaniKedvLabel
            // 
            this.doktorjeloltekUtaniKedvLabel.AutoSize = false;
            this.doktorjeloltekUtaniKedvLabel.Location = new System.Drawing.Point(538, 193);
            this.doktorjeloltekUtaniKedvLabel.Name = "doktorjeloltekUtaniKedvLabel";
            this.doktorjeloltekUtaniKedvLabel.Size = new System.Drawing.Size(270, 18);
            this.doktorjeloltekUtaniKedvLabel.Text = "Doktorjelöltek utáni kedv. (I/N)";
            // 
            // KutatoKedvSzovegLabel
            // 
            this.KutatoKedvSzovegLabel.AutoSize = false;
            this.KutatoKedvSzovegLabel.Location = new System.Drawing.Point(944, 219);
            this.KutatoKedvSzovegLabel.Name = "KutatoKedvSzovegLabel";
            this.KutatoKedvSzovegLabel.Size = new System.Drawing.Size(8, 18);
            this.KutatoKedvSzovegLabel.Text = "";
            // 
            // KutatoKedvChBox
            // 
            this.KutatoKedvChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.KutatoKedvChBox.Location = new System.Drawing.Point(812, 216);
            this.KutatoKedvChBox.MaxLength = 1;
            this.KutatoKedvChBox.Name = "KutatoKedvChBox";
            this.KutatoKedvChBox.Size = new System.Drawing.Size(30, 22);
            this.KutatoKedvChBox.TabIndex = 192;
            this.KutatoKedvChBox.Validating += new System.ComponentModel.CancelEventHandler(this.KutatoKedvChBox_Validating);
            // 
            // KutatoKedvMTextBox
            // 
            this.KutatoKedvMTextBox.Location = new System.Drawing.Point(848, 216);
            this.KutatoKedvMTextBox.Name = "KutatoKedvMTextBox";
            this.KutatoKedvMTextBox.Size = new System.Drawing.Size(90, 22);
            this.KutatoKedvMTextBox.TabIndex = 193;
            this.KutatoKedvMTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MTextBoxKotelezo_Validating);
            // 
            // KutatoKedvLabel
            // 
            this.KutatoKedvLabel.AutoSize = false;
            this.KutatoKedvLabel.Location = new System.Drawing.Point(538, 219);
            this.KutatoKedvLabel.Name = "KutatoKedvLabel";
            this.KutatoKedvLabel.Size = new System.Drawing.Size(270, 18);
            this.KutatoKedvLabel.Text = "Kutatók utáni kedv. (I/N), -tól";
            // 
            // maxTuloraCalcBox
            // 
            this.maxTuloraCalcBox.Location = new System.Drawing.Point(812, 190);
            this.maxTuloraCalcBox.Name = "maxTuloraCalcBox";
            this.maxTuloraCalcBox.Size = new System.Drawing.Size(100, 22);
            this.maxTuloraCalcBox.TabIndex = 22;
            this.maxTuloraCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = false;
            this.label14.Location = new System.Drawing.Point(538, 193);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(270, 18);
            this.label14.Text = "Max. éves túlórák száma";
            // 
            // MgostNemJarulekkotChBox
            // 
            this.MgostNemJarulekkotChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MgostNemJarulekkotChBox.Location = new System.Drawing.Point(282, 476);
            this.MgostNemJarulekkotChBox.MaxLength = 1;
            this.MgostNemJarulekkotChBox.Name = "MgostNemJarulekkotChBox";
            this.MgostNemJarulekkotChBox.Size = new System.Drawing.Size(30, 22);
            this.MgostNemJarulekkotChBox.TabIndex = 174;
            this.MgostNemJarulekkotChBox.Validating += new System.ComponentModel.CancelEventHandler(this.MgostNemJarulekkotChBox_Validating);
            // 
            // label19
            // 
            this.label19.AutoSize = false;
            this.label19.Location = new System.Drawing.Point(8, 479);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(270, 18);
            this.label19.Text = "Mg. őstermelő nem járulékköteles (I/N)";
            // 
            // AdokedvKerelemChBox
            // 
            this.AdokedvKerelemChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AdokedvKerelemChBox.Location = new System.Drawing.Point(812, 138);
            this.AdokedvKerelemChBox.MaxLength = 1;
            this.AdokedvKerelemChBox.Name = "AdokedvKerelemChBox";
            this.AdokedvKerelemChBox.Size = new System.Drawing.Size(30, 22);
            this.AdokedvKerelemChBox.TabIndex = 186;
            this.AdokedvKerelemChBox.Validating += new System.ComponentModel.CancelEventHandler(this.AdokedvKerelemChBox_Validating);
            // 
            // AdokedvKerelemLabel
            // 
            this.AdokedvKerelemLabel.AutoSize = false;
            this.AdokedvKerelemLabel.Location = new System.Drawing.Point(538, 141);
            this.AdokedvKerelemLabel.Name = "AdokedvKerelemLabel";
            this.AdokedvKerelemLabel.Size = new System.Drawing.Size(270, 18);
            this.AdokedvKerelemLabel.Text = "Adókedvezmény kérelem (X), dátuma";
            // 
            // TbjSzerintNemBiztositottChBox
            // 
            this.TbjSzerintNemBiztositottChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TbjSzerintNemBiztositottChBox.Location = new System.Drawing.Point(318, 294);
            this.TbjSzerintNemBiztositottChBox.MaxLength = 1;
            this.TbjSzerintNemBiztositottChBox.Name = "TbjSzerintNemBiztositottChBox";
            this.TbjSzerintNemBiztositottChBox.Size = new System.Drawing.Size(30, 22);
            this.TbjSzerintNemBiztositottChBox.TabIndex = 43;
            // 
            // tabForwardTextBox1
            // 
            this.tabForwardTextBox1.Location = new System.Drawing.Point(8, 506);
            this.tabForwardTextBox1.Name = "tabForwardTextBox1";
            this.tabForwardTextBox1.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox1.TabIndex = 30;
            // 
            // munkaszerzodesTipusaLista
            // 
            this.munkaszerzodesTipusaLista.Location = new System.Drawing.Point(282, 138);
            this.munkaszerzodesTipusaLista.Name = "munkaszerzodesTipusaLista";
            this.munkaszerzodesTipusaLista.Size = new System.Drawing.Size(260, 22);
            this.munkaszerzodesTipusaLista.TabIndex = 6;
            // 
            // label24
            // 
            this.label24.AutoSize = false;
            this.label24.Location = new System.Drawing.Point(8, 141);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(270, 18);
            this.label24.Text = "Munkaszerződés típusa";
            // 
            // AnyaGyermekChBox
            // 
            this.AnyaGyermekChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnyaGyermekChBox.Location = new System.Drawing.Point(812, 86);
            this.AnyaGyermekChBox.MaxLength = 1;
            this.AnyaGyermekChBox.Name = "AnyaGyermekChBox";
            this.AnyaGyermekChBox.Size = new System.Drawing.Size(30, 22);
            this.AnyaGyermekChBox.TabIndex = 53;
            this.AnyaGyermekChBox.Validating += new System.ComponentModel.CancelEventHandler(this.AnyaGyermekChBox_Validating);
            // 
            // AnyaGyermekKezdLabel
            // 
            this.AnyaGyermekKezdLabel.AutoSize = false;
            this.AnyaGyermekKezdLabel.Location = new System.Drawing.Point(538, 115);
            this.AnyaGyermekKezdLabel.Name = "AnyaGyermekKezdLabel";
            this.AnyaGyermekKezdLabel.Size = new System.Drawing.Size(270, 18);
            this.AnyaGyermekKezdLabel.Text = "kezdete";
            // 
            // AnyaGyermekLabel
            // 
            this.AnyaGyermekLabel.AutoSize = false;
            this.AnyaGyermekLabel.Location = new System.Drawing.Point(538, 89);
            this.AnyaGyermekLabel.Name = "AnyaGyermekLabel";
            this.AnyaGyermekLabel.Size = new System.Drawing.Size(270, 18);
            this.AnyaGyermekLabel.Text = "Négy gyermekes anyák kedv. (I/N)";
            // 
            // AnyaGyermekVegTextBox
            // 
            this.AnyaGyermekVegTextBox.Location = new System.Drawing.Point(952, 112);
            this.AnyaGyermekVegTextBox.Name = "AnyaGyermekVegTextBox";
            this.AnyaGyermekVegTextBox.Size = new System.Drawing.Size(90, 22);
            this.AnyaGyermekVegTextBox.TabIndex = 55;
            this.AnyaGyermekVegTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.AnyaGyermekVegTextBox_Validating);
            // 
            // AnyaGyermekKezdTextBox
            // 
            this.AnyaGyermekKezdTextBox.Location = new System.Drawing.Point(812, 112);
            this.AnyaGyermekKezdTextBox.Name = "AnyaGyermekKezdTextBox";
            this.AnyaGyermekKezdTextBox.Size = new System.Drawing.Size(90, 22);
            this.AnyaGyermekKezdTextBox.TabIndex = 54;
            this.AnyaGyermekKezdTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.AnyaGyermekKezdTextBox_Validating);
            // 
            // TorzsSzamTextBox
            // 
            this.TorzsSzamTextBox.Location = new System.Drawing.Point(282, 112);
            this.TorzsSzamTextBox.Name = "TorzsSzamTextBox";
            this.TorzsSzamTextBox.Size = new System.Drawing.Size(260, 22);
            this.TorzsSzamTextBox.TabIndex = 5;
            // 
            // label25
            // 
            this.label25.AutoSize = false;
            this.label25.Location = new System.Drawing.Point(8, 115);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(270, 18);
            this.label25.Text = "Törzsszám";
            // 
            // tabForwardTextBox6
            // 
            this.tabForwardTextBox6.Location = new System.Drawing.Point(20, 506);
            this.tabForwardTextBox6.Name = "tabForwardTextBox6";
            this.tabForwardTextBox6.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox6.TabIndex = 104;
            // 
            // OrokdijMelletiMunkavegzesDatumIgLabel
            // 
            this.OrokdijMelletiMunkavegzesDatumIgLabel.AutoSize = false;
            this.OrokdijMelletiMunkavegzesDatumIgLabel.Location = new System.Drawing.Point(908, 193);
            this.OrokdijMelletiMunkavegzesDatumIgLabel.Name = "OrokdijMelletiMunkavegzesDatumIgLabel";
            this.OrokdijMelletiMunkavegzesDatumIgLabel.Size = new System.Drawing.Size(32, 18);
            this.OrokdijMelletiMunkavegzesDatumIgLabel.Text = "-ig";
            // 
            // OrokdijMelletiMunkavegzesDatumIgTextBox
            // 
            this.OrokdijMelletiMunkavegzesDatumIgTextBox.Location = new System.Drawing.Point(944, 190);
            this.OrokdijMelletiMunkavegzesDatumIgTextBox.Name = "OrokdijMelletiMunkavegzesDatumIgTextBox";
            this.OrokdijMelletiMunkavegzesDatumIgTextBox.Size = new System.Drawing.Size(90, 22);
            this.OrokdijMelletiMunkavegzesDatumIgTextBox.TabIndex = 98;
            // 
            // OrokdijMelletiMunkavegzesDatumTolTextBox
            // 
            this.OrokdijMelletiMunkavegzesDatumTolTextBox.Location = new System.Drawing.Point(812, 190);
            this.OrokdijMelletiMunkavegzesDatumTolTextBox.Name = "OrokdijMelletiMunkavegzesDatumTolTextBox";
            this.OrokdijMelletiMunkavegzesDatumTolTextBox.Size = new System.Drawing.Size(90, 22);
            this.OrokdijMelletiMunkavegzesDatumTolTextBox.TabIndex = 97;
            this.OrokdijMelletiMunkavegzesDatumTolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MTextBoxKotelezo_Validating);
            // 
            // OrokdijMelletiMunkavegzesDatumTolLabel
            // 
            this.OrokdijMelletiMunkavegzesDatumTolLabel.AutoSize = false;
            this.OrokdijMelletiMunkavegzesDatumTolLabel.Location = new System.Drawing.Point(538, 193);
            this.OrokdijMelletiMunkavegzesDatumTolLabel.Name = "OrokdijMelletiMunkavegzesDatumTolLabel";
            this.OrokdijMelletiMunkavegzesDatumTolLabel.Size = new System.Drawing.Size(270, 18);
            this.OrokdijMelletiMunkavegzesDatumTolLabel.Text = "-tól";
            // 
            // OrokdijMelletiMunkavegzesTextBox
            // 
            this.OrokdijMelletiMunkavegzesTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.OrokdijMelletiMunkavegzesTextBox.Location = new System.Drawing.Point(812, 164);
            this.OrokdijMelletiMunkavegzesTextBox.MaxLength = 1;
            this.OrokdijMelletiMunkavegzesTextBox.Name = "OrokdijMelletiMunkavegzesTextBox";
            this.OrokdijMelletiMunkavegzesTextBox.Size = new System.Drawing.Size(30, 22);
            this.OrokdijMelletiMunkavegzesTextBox.TabIndex = 96;
            // 
            // label45
            // 
            this.label45.AutoSize = false;
            this.label45.Location = new System.Drawing.Point(538, 167);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(270, 18);
            this.label45.Text = "Örökdíj melletti munkavégzés (X)";
            // 
            // SzakkepzesiSzerzChBox
            // 
            this.SzakkepzesiSzerzChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SzakkepzesiSzerzChBox.Location = new System.Drawing.Point(812, 242);
            this.SzakkepzesiSzerzChBox.MaxLength = 1;
            this.SzakkepzesiSzerzChBox.Name = "SzakkepzesiSzerzChBox";
            this.SzakkepzesiSzerzChBox.Size = new System.Drawing.Size(30, 22);
            this.SzakkepzesiSzerzChBox.TabIndex = 194;
            this.SzakkepzesiSzerzChBox.Validating += new System.ComponentModel.CancelEventHandler(this.SzakkepzesiSzerzChBox_Validating);
            // 
            // SzakkepzesiSzerzLabel
            // 
            this.SzakkepzesiSzerzLabel.AutoSize = false;
            this.SzakkepzesiSzerzLabel.Location = new System.Drawing.Point(538, 245);
            this.SzakkepzesiSzerzLabel.Name = "SzakkepzesiSzerzLabel";
            this.SzakkepzesiSzerzLabel.Size = new System.Drawing.Size(270, 18);
            this.SzakkepzesiSzerzLabel.Text = "Szakképzési munkaszerződés (I/N)";
            // 
            // tabForwardTextBox16
            // 
            this.tabForwardTextBox16.Location = new System.Drawing.Point(44, 506);
            this.tabForwardTextBox16.Name = "tabForwardTextBox16";
            this.tabForwardTextBox16.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox16.TabIndex = 210;
            // 
            // JarFizAlsoHatarNemDatumIgLabel
            // 
            this.JarFizAlsoHatarNemDatumIgLabel.AutoSize = false;
            this.JarFizAlsoHatarNemDatumIgLabel.Location = new System.Drawing.Point(378, 271);
            this.JarFizAlsoHatarNemDatumIgLabel.Name = "JarFizAlsoHatarNemDatumIgLabel";
            this.JarFizAlsoHatarNemDatumIgLabel.Size = new System.Drawing.Size(32, 18);
            this.JarFizAlsoHatarNemDatumIgLabel.Text = "-ig";
            // 
            // JarFizAlsoHatarNemDatumIgTextBox
            // 
            this.JarFizAlsoHatarNemDatumIgTextBox.Location = new System.Drawing.Point(414, 268);
            this.JarFizAlsoHatarNemDatumIgTextBox.Name = "JarFizAlsoHatarNemDatumIgTextBox";
            this.JarFizAlsoHatarNemDatumIgTextBox.Size = new System.Drawing.Size(90, 22);
            this.JarFizAlsoHatarNemDatumIgTextBox.TabIndex = 86;
            // 
            // JarFizAlsoHatarNemDatumTolTextBox
            // 
            this.JarFizAlsoHatarNemDatumTolTextBox.Location = new System.Drawing.Point(282, 268);
            this.JarFizAlsoHatarNemDatumTolTextBox.Name = "JarFizAlsoHatarNemDatumTolTextBox";
            this.JarFizAlsoHatarNemDatumTolTextBox.Size = new System.Drawing.Size(90, 22);
            this.JarFizAlsoHatarNemDatumTolTextBox.TabIndex = 85;
            this.JarFizAlsoHatarNemDatumTolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MTextBoxKotelezo_Validating);
            // 
            // JarFizAlsoHatarNemDatumTolLabel
            // 
            this.JarFizAlsoHatarNemDatumTolLabel.AutoSize = false;
            this.JarFizAlsoHatarNemDatumTolLabel.Location = new System.Drawing.Point(8, 271);
            this.JarFizAlsoHatarNemDatumTolLabel.Name = "JarFizAlsoHatarNemDatumTolLabel";
            this.JarFizAlsoHatarNemDatumTolLabel.Size = new System.Drawing.Size(270, 18);
            this.JarFizAlsoHatarNemDatumTolLabel.Text = "-tól";
            // 
            // label46
            // 
            this.label46.AutoSize = false;
            this.label46.Location = new System.Drawing.Point(8, 245);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(270, 18);
            this.label46.Text = "Járulékfizetési alsó határ nem alkalmazásának oka";
            // 
            // JarFizAlsoHatarNemAlkOkLista
            // 
            this.JarFizAlsoHatarNemAlkOkLista.Location = new System.Drawing.Point(282, 242);
            this.JarFizAlsoHatarNemAlkOkLista.Name = "JarFizAlsoHatarNemAlkOkLista";
            this.JarFizAlsoHatarNemAlkOkLista.Size = new System.Drawing.Size(260, 22);
            this.JarFizAlsoHatarNemAlkOkLista.TabIndex = 84;
            // 
            // AdokedvKerelemDatumTextBox
            // 
            this.AdokedvKerelemDatumTextBox.Location = new System.Drawing.Point(848, 138);
            this.AdokedvKerelemDatumTextBox.Name = "AdokedvKerelemDatumTextBox";
            this.AdokedvKerelemDatumTextBox.Size = new System.Drawing.Size(90, 22);
            this.AdokedvKerelemDatumTextBox.TabIndex = 187;
            this.AdokedvKerelemDatumTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.AdokedvKerelemDatumTextBox_Validating);
            // 
            // ostermFELIRTextBox
            // 
            this.ostermFELIRTextBox.Location = new System.Drawing.Point(282, 294);
            this.ostermFELIRTextBox.Name = "ostermFELIRTextBox";
            this.ostermFELIRTextBox.Size = new System.Drawing.Size(90, 22);
            this.ostermFELIRTextBox.TabIndex = 167;
            // 
            // ostermFELIRLabel
            // 
            this.ostermFELIRLabel.AutoSize = false;
            this.ostermFELIRLabel.Location = new System.Drawing.Point(8, 297);
            this.ostermFELIRLabel.Name = "ostermFELIRLabel";
            this.ostermFELIRLabel.Size = new System.Drawing.Size(270, 18);
            this.ostermFELIRLabel.Text = "FELIR azonosító";
            // 
            // label44
            // 
            this.label44.AutoSize = false;
            this.label44.Location = new System.Drawing.Point(8, 193);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(270, 18);
            this.label44.Text = "Megváltozott munkaképesség típusa";
            // 
            // MegvaltozottMunkakepessegTipusLista
            // 
            this.MegvaltozottMunkakepessegTipusLista.Location = new System.Drawing.Point(282, 190);
            this.MegvaltozottMunkakepessegTipusLista.Name = "MegvaltozottMunkakepessegTipusLista";
            this.MegvaltozottMunkakepessegTipusLista.Size = new System.Drawing.Size(260, 22);
            this.MegvaltozottMunkakepessegTipusLista.TabIndex = 81;
            // 
            // MegvaltozottMunkakepessegTipusDatumIgLabel
            // 
            this.MegvaltozottMunkakepessegTipusDatumIgLabel.AutoSize = false;
            this.MegvaltozottMunkakepessegTipusDatumIgLabel.Location = new System.Drawing.Point(378, 219);
            this.MegvaltozottMunkakepessegTipusDatumIgLabel.Name = "MegvaltozottMunkakepessegTipusDatumIgLabel";
            this.MegvaltozottMunkakepessegTipusDatumIgLabel.Size = new System.Drawing.Size(32, 18);
            this.MegvaltozottMunkakepessegTipusDatumIgLabel.Text = "-ig";
            // 
            // MegvaltozottMunkakepessegTipusDatumIgTextBox
            // 
            this.MegvaltozottMunkakepessegTipusDatumIgTextBox.Location = new System.Drawing.Point(414, 216);
            this.MegvaltozottMunkakepessegTipusDatumIgTextBox.Name = "MegvaltozottMunkakepessegTipusDatumIgTextBox";
            this.MegvaltozottMunkakepessegTipusDatumIgTextBox.Size = new System.Drawing.Size(90, 22);
            this.MegvaltozottMunkakepessegTipusDatumIgTextBox.TabIndex = 83;
            // 
            // MegvaltozottMunkakepessegTipusDatumTolTextBox
            // 
            this.MegvaltozottMunkakepessegTipusDatumTolTextBox.Location = new System.Drawing.Point(282, 216);
            this.MegvaltozottMunkakepessegTipusDatumTolTextBox.Name = "MegvaltozottMunkakepessegTipusDatumTolTextBox";
            this.MegvaltozottMunkakepessegTipusDatumTolTextBox.Size = new System.Drawing.Size(90, 22);
            this.MegvaltozottMunkakepessegTipusDatumTolTextBox.TabIndex = 82;
            this.MegvaltozottMunkakepessegTipusDatumTolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MTextBoxKotelezo_Validating);
            // 
            // MegvaltozottMunkakepessegTipusDatumTolLabel
            // 
            this.MegvaltozottMunkakepessegTipusDatumTolLabel.AutoSize = false;
            this.MegvaltozottMunkakepessegTipusDatumTolLabel.Location = new System.Drawing.Point(8, 219);
            this.MegvaltozottMunkakepessegTipusDatumTolLabel.Name = "MegvaltozottMunkakepessegTipusDatumTolLabel";
            this.MegvaltozottMunkakepessegTipusDatumTolLabel.Size = new System.Drawing.Size(270, 18);
            this.MegvaltozottMunkakepessegTipusDatumTolLabel.Text = "-tól";
            // 
            // tabForwardTextBox4
            // 
            this.tabForwardTextBox4.Location = new System.Drawing.Point(32, 506);
            this.tabForwardTextBox4.Name = "tabForwardTextBox4";
            this.tabForwardTextBox4.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox4.TabIndex = 73;
            // 
            // FiatalKedvezmenyChBox
            // 
            this.FiatalKedvezmenyChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.FiatalKedvezmenyChBox.Location = new System.Drawing.Point(812, 216);
            this.FiatalKedvezmenyChBox.MaxLength = 1;
            this.FiatalKedvezmenyChBox.Name = "FiatalKedvezmenyChBox";
            this.FiatalKedvezmenyChBox.Size = new System.Drawing.Size(30, 22);
            this.FiatalKedvezmenyChBox.TabIndex = 61;
            this.FiatalKedvezmenyChBox.Validating += new System.ComponentModel.CancelEventHandler(this.FiatalKedvezmenyChBox_Validating);
            // 
            // FiatalKedvezmenyKezdLabel
            // 
            this.FiatalKedvezmenyKezdLabel.AutoSize = false;
            this.FiatalKedvezmenyKezdLabel.Location = new System.Drawing.Point(538, 245);
            this.FiatalKedvezmenyKezdLabel.Name = "FiatalKedvezmenyKezdLabel";
            this.FiatalKedvezmenyKezdLabel.Size = new System.Drawing.Size(270, 18);
            this.FiatalKedvezmenyKezdLabel.Text = "kezdete / vége";
            // 
            // FiatalKedvezmenyLabel
            // 
            this.FiatalKedvezmenyLabel.AutoSize = false;
            this.FiatalKedvezmenyLabel.Location = new System.Drawing.Point(538, 219);
            this.FiatalKedvezmenyLabel.Name = "FiatalKedvezmenyLabel";
            this.FiatalKedvezmenyLabel.Size = new System.Drawing.Size(270, 18);
            this.FiatalKedvezmenyLabel.Text = "25 év alattiak kedvezménye (I/N)";
            // 
            // FiatalKedvezmenyVegTextBox
            // 
            this.FiatalKedvezmenyVegTextBox.Location = new System.Drawing.Point(908, 242);
            this.FiatalKedvezmenyVegTextBox.Name = "FiatalKedvezmenyVegTextBox";
            this.FiatalKedvezmenyVegTextBox.Size = new System.Drawing.Size(90, 22);
            this.FiatalKedvezmenyVegTextBox.TabIndex = 64;
            this.FiatalKedvezmenyVegTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.FiatalKedvezmenyVegTextBox_Validating);
            // 
            // FiatalKedvezmenyKezdTextBox
            // 
            this.FiatalKedvezmenyKezdTextBox.Location = new System.Drawing.Point(812, 242);
            this.FiatalKedvezmenyKezdTextBox.Name = "FiatalKedvezmenyKezdTextBox";
            this.FiatalKedvezmenyKezdTextBox.Size = new System.Drawing.Size(90, 22);
            this.FiatalKedvezmenyKezdTextBox.TabIndex = 63;
            this.FiatalKedvezmenyKezdTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.FiatalKedvezmenyKezdTextBox_Validating);
            // 
            // FiatalKedvezmenyOsszegTextBox
            // 
            this.FiatalKedvezmenyOsszegTextBox.Location = new System.Drawing.Point(948, 216);
            this.FiatalKedvezmenyOsszegTextBox.Name = "FiatalKedvezmenyOsszegTextBox";
            this.FiatalKedvezmenyOsszegTextBox.Size = new System.Drawing.Size(100, 22);
            this.FiatalKedvezmenyOsszegTextBox.TabIndex = 62;
            this.FiatalKedvezmenyOsszegTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FiatalKedvezmenyOsszegTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.FiatalKedvezmenyOsszegTextBox_Validating);
            // 
            // FiatalKedvezmenyVegOsszegLabel
            // 
            this.FiatalKedvezmenyVegOsszegLabel.AutoSize = false;
            this.FiatalKedvezmenyVegOsszegLabel.Location = new System.Drawing.Point(848, 219);
            this.FiatalKedvezmenyVegOsszegLabel.Name = "FiatalKedvezmenyVegOsszegLabel";
            this.FiatalKedvezmenyVegOsszegLabel.Size = new System.Drawing.Size(96, 18);
            this.FiatalKedvezmenyVegOsszegLabel.Text = "max. összeg";
            // 
            // SzochoCsokkentettLista
            // 
            this.SzochoCsokkentettLista.Location = new System.Drawing.Point(282, 320);
            this.SzochoCsokkentettLista.Name = "SzochoCsokkentettLista";
            this.SzochoCsokkentettLista.Size = new System.Drawing.Size(260, 22);
            this.SzochoCsokkentettLista.TabIndex = 44;
            // 
            // label42
            // 
            this.label42.AutoSize = false;
            this.label42.Location = new System.Drawing.Point(8, 323);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(270, 18);
            this.label42.Text = "Szocho csökkentett kedvezmény";
            // 
            // Art1Label
            // 
            this.Art1Label.AutoSize = false;
            this.Art1Label.Location = new System.Drawing.Point(538, 245);
            this.Art1Label.Name = "Art1Label";
            this.Art1Label.Size = new System.Drawing.Size(270, 18);
            this.Art1Label.Text = "Rendszeres jövedelem (Art. 1.) (X)";
            // 
            // Art1ChBox
            // 
            this.Art1ChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Art1ChBox.Location = new System.Drawing.Point(812, 242);
            this.Art1ChBox.MaxLength = 1;
            this.Art1ChBox.Name = "Art1ChBox";
            this.Art1ChBox.Size = new System.Drawing.Size(30, 22);
            this.Art1ChBox.TabIndex = 100;
            // 
            // SzakkepzesiSzerzNemDualChBox
            // 
            this.SzakkepzesiSzerzNemDualChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SzakkepzesiSzerzNemDualChBox.Location = new System.Drawing.Point(812, 294);
            this.SzakkepzesiSzerzNemDualChBox.MaxLength = 1;
            this.SzakkepzesiSzerzNemDualChBox.Name = "SzakkepzesiSzerzNemDualChBox";
            this.SzakkepzesiSzerzNemDualChBox.Size = new System.Drawing.Size(30, 22);
            this.SzakkepzesiSzerzNemDualChBox.TabIndex = 196;
            // 
            // SzakkepzesiSzerzNemDualLabel
            // 
            this.SzakkepzesiSzerzNemDualLabel.AutoSize = false;
            this.SzakkepzesiSzerzNemDualLabel.Location = new System.Drawing.Point(538, 297);
            this.SzakkepzesiSzerzNemDualLabel.Name = "SzakkepzesiSzerzNemDualLabel";
            this.SzakkepzesiSzerzNemDualLabel.Size = new System.Drawing.Size(270, 18);
            this.SzakkepzesiSzerzNemDualLabel.Text = "Nem duális képzés (X)";
            // 
            // SzakkepzesiSzerzMtBereLabel
            // 
            this.SzakkepzesiSzerzMtBereLabel.AutoSize = false;
            this.SzakkepzesiSzerzMtBereLabel.Location = new System.Drawing.Point(848, 323);
            this.SzakkepzesiSzerzMtBereLabel.Name = "SzakkepzesiSzerzMtBereLabel";
            this.SzakkepzesiSzerzMtBereLabel.Size = new System.Drawing.Size(40, 18);
            this.SzakkepzesiSzerzMtBereLabel.Text = "bére";
            // 
            // SzakkepzesiSzerzMtChBox
            // 
            this.SzakkepzesiSzerzMtChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SzakkepzesiSzerzMtChBox.Location = new System.Drawing.Point(812, 320);
            this.SzakkepzesiSzerzMtChBox.MaxLength = 1;
            this.SzakkepzesiSzerzMtChBox.Name = "SzakkepzesiSzerzMtChBox";
            this.SzakkepzesiSzerzMtChBox.Size = new System.Drawing.Size(30, 22);
            this.SzakkepzesiSzerzMtChBox.TabIndex = 197;
            this.SzakkepzesiSzerzMtChBox.Validating += new System.ComponentModel.CancelEventHandler(this.SzakkepzesiSzerzMtChBox_Validating);
            // 
            // SzakkepzesiSzerzMtBereCalcBox
            // 
            this.SzakkepzesiSzerzMtBereCalcBox.Location = new System.Drawing.Point(892, 320);
            this.SzakkepzesiSzerzMtBereCalcBox.Name = "SzakkepzesiSzerzMtBereCalcBox";
            this.SzakkepzesiSzerzMtBereCalcBox.Size = new System.Drawing.Size(100, 22);
            this.SzakkepzesiSzerzMtBereCalcBox.TabIndex = 198;
            this.SzakkepzesiSzerzMtBereCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SzakkepzesiSzerzMtBereCalcBox.Enter += new System.EventHandler(this.SzakkepzesiSzerzMtBereCalcBox_Enter);
            // 
            // SzakkepzesiSzerzMtLabel
            // 
            this.SzakkepzesiSzerzMtLabel.AutoSize = false;
            this.SzakkepzesiSzerzMtLabel.Location = new System.Drawing.Point(538, 323);
            this.SzakkepzesiSzerzMtLabel.Name = "SzakkepzesiSzerzMtLabel";
            this.SzakkepzesiSzerzMtLabel.Size = new System.Drawing.Size(270, 18);
            this.SzakkepzesiSzerzMtLabel.Text = "Mt. szerinti szakképzési szerz. (I/N)";
            // 
            // onTevKltsgTextBox
            // 
            this.onTevKltsgTextBox.Location = new System.Drawing.Point(282, 346);
            this.onTevKltsgTextBox.Name = "onTevKltsgTextBox";
            this.onTevKltsgTextBox.Size = new System.Drawing.Size(100, 22);
            this.onTevKltsgTextBox.TabIndex = 45;
            this.onTevKltsgTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.onTevKltsgTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.onTevKltsgTextBox_Validating);
            // 
            // label49
            // 
            this.label49.AutoSize = false;
            this.label49.Location = new System.Drawing.Point(8, 349);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(270, 18);
            this.label49.Text = "Önálló tev. költséghányad (%)";
            // 
            // szabSzuloiiTextBox
            // 
            this.szabSzuloiiTextBox.Location = new System.Drawing.Point(812, 86);
            this.szabSzuloiiTextBox.Name = "szabSzuloiiTextBox";
            this.szabSzuloiiTextBox.Size = new System.Drawing.Size(100, 22);
            this.szabSzuloiiTextBox.TabIndex = 114;
            this.szabSzuloiiTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label52
            // 
            this.label52.AutoSize = false;
            this.label52.Location = new System.Drawing.Point(538, 89);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(270, 18);
            this.label52.Text = "Szülői szabadság";
            // 
            // szabApasagiTextBox
            // 
            this.szabApasagiTextBox.Location = new System.Drawing.Point(812, 60);
            this.szabApasagiTextBox.Name = "szabApasagiTextBox";
            this.szabApasagiTextBox.Size = new System.Drawing.Size(100, 22);
            this.szabApasagiTextBox.TabIndex = 113;
            this.szabApasagiTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label50
            // 
            this.label50.AutoSize = false;
            this.label50.Location = new System.Drawing.Point(538, 63);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(270, 18);
            this.label50.Text = "Apasági szabadság";
            // 
            // adokLayoutPanel
            // 
            // 
            // panel23
            // 
            // 
            // panel20
            // 
            // 
            // panel19
            // 
            // 
            // panel18
            // 
            // 
            // panel17
            // 
            // 
            // panel16
            // 
            // 
            // panel15
            // 
            // 
            // panel14
            // 
            // 
            // panel13
            // 
            // 
            // panel12
            // 
            // 
            // panel11
            // 
            // 
            // panel9
            // 
            // 
            // panel8
            // 
            // 
            // panel7
            // 
            // 
            // panel6
            // 
            // 
            // panel5
            // 
            // 
            // panel3
            // 
            // 
            // panel2
            // 
            // 
            // Anya30KedvChBox
            // 
            this.Anya30KedvChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Anya30KedvChBox.Location = new System.Drawing.Point(812, 164);
            this.Anya30KedvChBox.MaxLength = 1;
            this.Anya30KedvChBox.Name = "Anya30KedvChBox";
            this.Anya30KedvChBox.Size = new System.Drawing.Size(30, 22);
            this.Anya30KedvChBox.TabIndex = 58;
            this.Anya30KedvChBox.Validating += new System.ComponentModel.CancelEventHandler(this.Anya30KedvChBox_Validating);
            // 
            // Anya30KedvLabel
            // 
            this.Anya30KedvLabel.AutoSize = false;
            this.Anya30KedvLabel.Location = new System.Drawing.Point(538, 167);
            this.Anya30KedvLabel.Name = "Anya30KedvLabel";
            this.Anya30KedvLabel.Size = new System.Drawing.Size(270, 18);
            this.Anya30KedvLabel.Text = "30 év alatti anyák kedv. (I/N)";
            // 
            // Anya30KedvKezdTextBox
            // 
            this.Anya30KedvKezdTextBox.Location = new System.Drawing.Point(812, 190);
            this.Anya30KedvKezdTextBox.Name = "Anya30KedvKezdTextBox";
            this.Anya30KedvKezdTextBox.Size = new System.Drawing.Size(90, 22);
            this.Anya30KedvKezdTextBox.TabIndex = 59;
            this.Anya30KedvKezdTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Anya30KedvKezdTextBox_Validating);
            // 
            // Anya30KedvKezdLabel
            // 
            this.Anya30KedvKezdLabel.AutoSize = false;
            this.Anya30KedvKezdLabel.Location = new System.Drawing.Point(538, 193);
            this.Anya30KedvKezdLabel.Name = "Anya30KedvKezdLabel";
            this.Anya30KedvKezdLabel.Size = new System.Drawing.Size(270, 18);
            this.Anya30KedvKezdLabel.Text = "kezdete";
            // 
            // Anya30KedvVegTextBox
            // 
            this.Anya30KedvVegTextBox.Location = new System.Drawing.Point(952, 190);
            this.Anya30KedvVegTextBox.Name = "Anya30KedvVegTextBox";
            this.Anya30KedvVegTextBox.Size = new System.Drawing.Size(90, 22);
            this.Anya30KedvVegTextBox.TabIndex = 60;
            this.Anya30KedvVegTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Anya30KedvVegTextBox_Validating);
            // 
            // Anya30KedvVegLabel
            // 
            this.Anya30KedvVegLabel.AutoSize = false;
            this.Anya30KedvVegLabel.Location = new System.Drawing.Point(908, 193);
            this.Anya30KedvVegLabel.Name = "Anya30KedvVegLabel";
            this.Anya30KedvVegLabel.Size = new System.Drawing.Size(40, 18);
            this.Anya30KedvVegLabel.Text = "vége";
            // 
            // SzakkepzesiSzerzMtSzochoMentesLabel
            // 
            this.SzakkepzesiSzerzMtSzochoMentesLabel.AutoSize = false;
            this.SzakkepzesiSzerzMtSzochoMentesLabel.Location = new System.Drawing.Point(538, 349);
            this.SzakkepzesiSzerzMtSzochoMentesLabel.Name = "SzakkepzesiSzerzMtSzochoMentesLabel";
            this.SzakkepzesiSzerzMtSzochoMentesLabel.Size = new System.Drawing.Size(270, 18);
            this.SzakkepzesiSzerzMtSzochoMentesLabel.Text = "Szocho mentes (X)";
            // 
            // SzakkepzesiSzerzMtSzochoMentesChBox
            // 
            this.SzakkepzesiSzerzMtSzochoMentesChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SzakkepzesiSzerzMtSzochoMentesChBox.Location = new System.Drawing.Point(812, 346);
            this.SzakkepzesiSzerzMtSzochoMentesChBox.MaxLength = 1;
            this.SzakkepzesiSzerzMtSzochoMentesChBox.Name = "SzakkepzesiSzerzMtSzochoMentesChBox";
            this.SzakkepzesiSzerzMtSzochoMentesChBox.Size = new System.Drawing.Size(30, 22);
            this.SzakkepzesiSzerzMtSzochoMentesChBox.TabIndex = 199;
            // 
            // SzakkepzesiSzerzTipuslChBox
            // 
            this.SzakkepzesiSzerzTipuslChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SzakkepzesiSzerzTipuslChBox.Location = new System.Drawing.Point(812, 268);
            this.SzakkepzesiSzerzTipuslChBox.MaxLength = 1;
            this.SzakkepzesiSzerzTipuslChBox.Name = "SzakkepzesiSzerzTipuslChBox";
            this.SzakkepzesiSzerzTipuslChBox.Size = new System.Drawing.Size(30, 22);
            this.SzakkepzesiSzerzTipuslChBox.TabIndex = 195;
            // 
            // SzakkepzesiSzerzTipuslLabel
            // 
            this.SzakkepzesiSzerzTipuslLabel.AutoSize = false;
            this.SzakkepzesiSzerzTipuslLabel.Location = new System.Drawing.Point(538, 271);
            this.SzakkepzesiSzerzTipuslLabel.Name = "SzakkepzesiSzerzTipuslLabel";
            this.SzakkepzesiSzerzTipuslLabel.Size = new System.Drawing.Size(270, 18);
            this.SzakkepzesiSzerzTipuslLabel.Text = "Szakképzési szerződés típusa (X)";
            // 
            // SzamlaszamSzamLabel
            // 
            this.SzamlaszamSzamLabel.AutoSize = false;
            this.SzamlaszamSzamLabel.Location = new System.Drawing.Point(812, 271);
            this.SzamlaszamSzamLabel.Name = "SzamlaszamSzamLabel";
            this.SzamlaszamSzamLabel.Size = new System.Drawing.Size(8, 18);
            this.SzamlaszamSzamLabel.Text = "";
            // 
            // label21
            // 
            this.label21.AutoSize = false;
            this.label21.Location = new System.Drawing.Point(8, 219);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(270, 18);
            this.label21.Text = "Pedagógus (I/N)";
            // 
            // pedagogusTextBox
            // 
            this.pedagogusTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.pedagogusTextBox.Location = new System.Drawing.Point(282, 216);
            this.pedagogusTextBox.MaxLength = 1;
            this.pedagogusTextBox.Name = "pedagogusTextBox";
            this.pedagogusTextBox.Size = new System.Drawing.Size(30, 22);
            this.pedagogusTextBox.TabIndex = 164;
            // 
            // EKOD
            // 
            this.EKOD.FillWeight = 8F;
            this.EKOD.HeaderText = "Kód";
            this.EKOD.Name = "EKOD";
            // 
            // ENEV
            // 
            this.ENEV.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ENEV.FillWeight = 40F;
            this.ENEV.HeaderText = "Juttatás";
            this.ENEV.Name = "ENEV";
            // 
            // OSSZEG
            // 
            this.OSSZEG.FillWeight = 15F;
            this.OSSZEG.HeaderText = "Összeg";
            this.OSSZEG.Name = "OSSZEG";
            // 
            // MOD
            // 
            this.MOD.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.MOD.FillWeight = 20F;
            this.MOD.HeaderText = "Számítás módja";
            this.MOD.Name = "MOD";
            // 
            // JUTBANKSZ
            // 
            this.JUTBANKSZ.FillWeight = 25F;
            this.JUTBANKSZ.HeaderText = "Bankszámlaszám";
            this.JUTBANKSZ.Name = "JUTBANKSZ";
            // 
            // EKHOAtvallalasChBox
            // 
            this.EKHOAtvallalasChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.EKHOAtvallalasChBox.Location = new System.Drawing.Point(812, 372);
            this.EKHOAtvallalasChBox.MaxLength = 1;
            this.EKHOAtvallalasChBox.Name = "EKHOAtvallalasChBox";
            this.EKHOAtvallalasChBox.Size = new System.Drawing.Size(30, 22);
            this.EKHOAtvallalasChBox.TabIndex = 69;
            // 
            // EKHOAtvalallasLabel
            // 
            this.EKHOAtvalallasLabel.AutoSize = false;
            this.EKHOAtvalallasLabel.Location = new System.Drawing.Point(538, 375);
            this.EKHOAtvalallasLabel.Name = "EKHOAtvalallasLabel";
            this.EKHOAtvalallasLabel.Size = new System.Drawing.Size(270, 18);
            this.EKHOAtvalallasLabel.Text = "EKHO magánszemély átvállalás (I/N)";
            // 
            // tabForwardTextBox5
            // 
            this.tabForwardTextBox5.Location = new System.Drawing.Point(8, 506);
            this.tabForwardTextBox5.Name = "tabForwardTextBox5";
            this.tabForwardTextBox5.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox5.TabIndex = 103;
            // 
            // CSEDMelletiMunkavegzesDatumIgLabel
            // 
            this.CSEDMelletiMunkavegzesDatumIgLabel.AutoSize = false;
            this.CSEDMelletiMunkavegzesDatumIgLabel.Location = new System.Drawing.Point(908, 37);
            this.CSEDMelletiMunkavegzesDatumIgLabel.Name = "CSEDMelletiMunkavegzesDatumIgLabel";
            this.CSEDMelletiMunkavegzesDatumIgLabel.Size = new System.Drawing.Size(32, 18);
            this.CSEDMelletiMunkavegzesDatumIgLabel.Text = "-ig";
            // 
            // CSEDMelletiMunkavegzesDatumIgTextBox
            // 
            this.CSEDMelletiMunkavegzesDatumIgTextBox.Location = new System.Drawing.Point(944, 34);
            this.CSEDMelletiMunkavegzesDatumIgTextBox.Name = "CSEDMelletiMunkavegzesDatumIgTextBox";
            this.CSEDMelletiMunkavegzesDatumIgTextBox.Size = new System.Drawing.Size(90, 22);
            this.CSEDMelletiMunkavegzesDatumIgTextBox.TabIndex = 89;
            // 
            // CSEDMelletiMunkavegzesDatumTolTextBox
            // 
            this.CSEDMelletiMunkavegzesDatumTolTextBox.Location = new System.Drawing.Point(812, 34);
            this.CSEDMelletiMunkavegzesDatumTolTextBox.Name = "CSEDMelletiMunkavegzesDatumTolTextBox";
            this.CSEDMelletiMunkavegzesDatumTolTextBox.Size = new System.Drawing.Size(90, 22);
            this.CSEDMelletiMunkavegzesDatumTolTextBox.TabIndex = 88;
            this.CSEDMelletiMunkavegzesDatumTolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MTextBoxKotelezo_Validating);
            // 
            // CSEDMelletiMunkavegzesDatumTolLabel
            // 
            this.CSEDMelletiMunkavegzesDatumTolLabel.AutoSize = false;
            this.CSEDMelletiMunkavegzesDatumTolLabel.Location = new System.Drawing.Point(538, 37);
            this.CSEDMelletiMunkavegzesDatumTolLabel.Name = "CSEDMelletiMunkavegzesDatumTolLabel";
            this.CSEDMelletiMunkavegzesDatumTolLabel.Size = new System.Drawing.Size(270, 18);
            this.CSEDMelletiMunkavegzesDatumTolLabel.Text = "-tól";
            // 
            // CSEDMelletiMunkavegzesTextBox
            // 
            this.CSEDMelletiMunkavegzesTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CSEDMelletiMunkavegzesTextBox.Location = new System.Drawing.Point(812, 8);
            this.CSEDMelletiMunkavegzesTextBox.MaxLength = 1;
            this.CSEDMelletiMunkavegzesTextBox.Name = "CSEDMelletiMunkavegzesTextBox";
            this.CSEDMelletiMunkavegzesTextBox.Size = new System.Drawing.Size(30, 22);
            this.CSEDMelletiMunkavegzesTextBox.TabIndex = 87;
            // 
            // label30
            // 
            this.label30.AutoSize = false;
            this.label30.Location = new System.Drawing.Point(538, 11);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(270, 18);
            this.label30.Text = "CSED melletti munkavégzés (X)";
            // 
            // egyszNapiBerChBox
            // 
            this.egyszNapiBerChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.egyszNapiBerChBox.Location = new System.Drawing.Point(388, 242);
            this.egyszNapiBerChBox.MaxLength = 1;
            this.egyszNapiBerChBox.Name = "egyszNapiBerChBox";
            this.egyszNapiBerChBox.Size = new System.Drawing.Size(30, 22);
            this.egyszNapiBerChBox.TabIndex = 11;
            // 
            // AnyakGyemKedvTipusListaControl
            // 
            this.AnyakGyemKedvTipusListaControl.Location = new System.Drawing.Point(812, 138);
            this.AnyakGyemKedvTipusListaControl.Name = "AnyakGyemKedvTipusListaControl";
            this.AnyakGyemKedvTipusListaControl.Size = new System.Drawing.Size(260, 22);
            this.AnyakGyemKedvTipusListaControl.TabIndex = 56;
            this.AnyakGyemKedvTipusListaControl.Enter += new System.EventHandler(this.AnyakGyemKedvTipusListaControl_Enter);
            this.AnyakGyemKedvTipusListaControl.Validating += new System.ComponentModel.CancelEventHandler(this.AnyakGyemKedvTipusListaControl_Validating);
            // 
            // AnyaGyermekValtasTextBox
            // 
            this.AnyaGyermekValtasTextBox.Location = new System.Drawing.Point(1078, 138);
            this.AnyaGyermekValtasTextBox.Name = "AnyaGyermekValtasTextBox";
            this.AnyaGyermekValtasTextBox.Size = new System.Drawing.Size(90, 22);
            this.AnyaGyermekValtasTextBox.TabIndex = 57;
            this.AnyaGyermekValtasTextBox.Enter += new System.EventHandler(this.AnyaGyermekValtasTextBox_Enter);
            this.AnyaGyermekValtasTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.AnyaGyermekValtasTextBox_Validating);
            // 
            // AnyaGyermekTipusLabel
            // 
            this.AnyaGyermekTipusLabel.AutoSize = false;
            this.AnyaGyermekTipusLabel.Location = new System.Drawing.Point(538, 141);
            this.AnyaGyermekTipusLabel.Name = "AnyaGyermekTipusLabel";
            this.AnyaGyermekTipusLabel.Size = new System.Drawing.Size(270, 18);
            this.AnyaGyermekTipusLabel.Text = "Gyermekek száma";
            // 
            // AnyaGyermekVegLabel
            // 
            this.AnyaGyermekVegLabel.AutoSize = false;
            this.AnyaGyermekVegLabel.Location = new System.Drawing.Point(908, 115);
            this.AnyaGyermekVegLabel.Name = "AnyaGyermekVegLabel";
            this.AnyaGyermekVegLabel.Size = new System.Drawing.Size(40, 18);
            this.AnyaGyermekVegLabel.Text = "vége";
            // 
            // tabForwardTextBox7
            // 
            this.tabForwardTextBox7.Location = new System.Drawing.Point(32, 506);
            this.tabForwardTextBox7.Name = "tabForwardTextBox7";
            this.tabForwardTextBox7.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox7.TabIndex = 105;
            // 
            // tabForwardTextBox18
            // 
            this.tabForwardTextBox18.Location = new System.Drawing.Point(68, 506);
            this.tabForwardTextBox18.Name = "tabForwardTextBox18";
            this.tabForwardTextBox18.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox18.TabIndex = 212;
            // 
            // jogvSorszamTextBox
            // 
            this.jogvSorszamTextBox.Location = new System.Drawing.Point(282, 86);
            this.jogvSorszamTextBox.Name = "jogvSorszamTextBox";
            this.jogvSorszamTextBox.Size = new System.Drawing.Size(90, 22);
            this.jogvSorszamTextBox.TabIndex = 4;
            this.jogvSorszamTextBox.Enter += new System.EventHandler(this.jogvSorszamTextBox_Enter);
            this.jogvSorszamTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.jogvSorszamTextBox_Validating);
            // 
            // jogvSorszamLabel
            // 
            this.jogvSorszamLabel.AutoSize = false;
            this.jogvSorszamLabel.Location = new System.Drawing.Point(8, 89);
            this.jogvSorszamLabel.Name = "jogvSorszamLabel";
            this.jogvSorszamLabel.Size = new System.Drawing.Size(270, 18);
            this.jogvSorszamLabel.Text = "Jogviszony sorszáma";
            // 
            // tabForwardTextBox17
            // 
            this.tabForwardTextBox17.Location = new System.Drawing.Point(56, 506);
            this.tabForwardTextBox17.Name = "tabForwardTextBox17";
            this.tabForwardTextBox17.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox17.TabIndex = 211;
            // 
            // SzakOktChBox
            // 
            this.SzakOktChBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SzakOktChBox.Location = new System.Drawing.Point(812, 372);
            this.SzakOktChBox.MaxLength = 1;
            this.SzakOktChBox.Name = "SzakOktChBox";
            this.SzakOktChBox.Size = new System.Drawing.Size(30, 22);
            this.SzakOktChBox.TabIndex = 200;
            this.SzakOktChBox.Validating += new System.ComponentModel.CancelEventHandler(this.SzakOktChBox_Validating);
            // 
            // label15
            // 
            this.label15.AutoSize = false;
            this.label15.Location = new System.Drawing.Point(538, 375);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(270, 18);
            this.label15.Text = "Szakmai oktatás szocho kedv. (I/N)";
            // 
            // SzakOktSzakmaKodLista
            // 
            this.SzakOktSzakmaKodLista.Location = new System.Drawing.Point(812, 424);
            this.SzakOktSzakmaKodLista.Name = "SzakOktSzakmaKodLista";
            this.SzakOktSzakmaKodLista.Size = new System.Drawing.Size(260, 22);
            this.SzakOktSzakmaKodLista.TabIndex = 202;
            this.SzakOktSzakmaKodLista.Leave += new System.EventHandler(this.SzakOktSzakmaKodLista_Leave);
            // 
            // SzakOktSzakmaKodLabel
            // 
            this.SzakOktSzakmaKodLabel.AutoSize = false;
            this.SzakOktSzakmaKodLabel.Location = new System.Drawing.Point(538, 427);
            this.SzakOktSzakmaKodLabel.Name = "SzakOktSzakmaKodLabel";
            this.SzakOktSzakmaKodLabel.Size = new System.Drawing.Size(270, 18);
            this.SzakOktSzakmaKodLabel.Text = "Szakma kódja";
            // 
            // tabForwardTextBox21
            // 
            this.tabForwardTextBox21.Location = new System.Drawing.Point(104, 506);
            this.tabForwardTextBox21.Name = "tabForwardTextBox21";
            this.tabForwardTextBox21.Size = new System.Drawing.Size(10, 20);
            this.tabForwardTextBox21.TabIndex = 215;
            // 
            // SzakOktStatuszLista
            // 
            this.SzakOktStatuszLista.Location = new System.Drawing.Point(812, 398);
            this.SzakOktStatuszLista.Name = "SzakOktStatuszLista";
            this.SzakOktStatuszLista.Size = new System.Drawing.Size(260, 22);
            this.SzakOktStatuszLista.TabIndex = 201;
            this.SzakOktStatuszLista.Leave += new System.EventHandler(this.SzakOktStatuszLista_Leave);
            // 
            // SzakOktStatuszLabel
            // 
            this.SzakOktStatuszLabel.AutoSize = false;
            this.SzakOktStatuszLabel.Location = new System.Drawing.Point(538, 401);
            this.SzakOktStatuszLabel.Name = "SzakOktStatuszLabel";
            this.SzakOktStatuszLabel.Size = new System.Drawing.Size(270, 18);
            this.SzakOktStatuszLabel.Text = "Szakmai oktatás státusza";
            // 
            // SzakOktSzakmaSzorzoCalcBox
            // 
            this.SzakOktSzakmaSzorzoCalcBox.Location = new System.Drawing.Point(812, 450);
            this.SzakOktSzakmaSzorzoCalcBox.Name = "SzakOktSzakmaSzorzoCalcBox";
            this.SzakOktSzakmaSzorzoCalcBox.Size = new System.Drawing.Size(100, 22);
            this.SzakOktSzakmaSzorzoCalcBox.TabIndex = 203;
            this.SzakOktSzakmaSzorzoCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SzakOktSzakmaSzorzoCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.SzakOktSzakmaSzorzoCalcBox_Validating);
            // 
            // SzakOktSzakmaSzorzoLabel
            // 
            this.SzakOktSzakmaSzorzoLabel.AutoSize = false;
            this.SzakOktSzakmaSzorzoLabel.Location = new System.Drawing.Point(538, 453);
            this.SzakOktSzakmaSzorzoLabel.Name = "SzakOktSzakmaSzorzoLabel";
            this.SzakOktSzakmaSzorzoLabel.Size = new System.Drawing.Size(270, 18);
            this.SzakOktSzakmaSzorzoLabel.Text = "Szakma szorzója";
            // 
            // SzakOktEvfolyamSzorzoCalcBox
            // 
            this.SzakOktEvfolyamSzorzoCalcBox.Location = new System.Drawing.Point(812, 476);
            this.SzakOktEvfolyamSzorzoCalcBox.Name = "SzakOktEvfolyamSzorzoCalcBox";
            this.SzakOktEvfolyamSzorzoCalcBox.Size = new System.Drawing.Size(100, 22);
            this.SzakOktEvfolyamSzorzoCalcBox.TabIndex = 204;
            this.SzakOktEvfolyamSzorzoCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SzakOktEvfolyamSzorzoCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.SzakOktEvfolyamSzorzoCalcBox_Validating);
            // 
            // SzakOktEvfolyamSzorzoLabel
            // 
            this.SzakOktEvfolyamSzorzoLabel.AutoSize = false;
            this.SzakOktEvfolyamSzorzoLabel.Location = new System.Drawing.Point(538, 479);
            this.SzakOktEvfolyamSzorzoLabel.Name = "SzakOktEvfolyamSzorzoLabel";
            this.SzakOktEvfolyamSzorzoLabel.Size = new System.Drawing.Size(270, 18);
            this.SzakOktEvfolyamSzorzoLabel.Text = "Évfolyami szorzó";
            // 
            // SzakOktKepzTerSzorzoCalcBox
            // 
            this.SzakOktKepzTerSzorzoCalcBox.Location = new System.Drawing.Point(812, 502);
            this.SzakOktKepzTerSzorzoCalcBox.Name = "SzakOktKepzTerSzorzoCalcBox";
            this.SzakOktKepzTerSzorzoCalcBox.Size = new System.Drawing.Size(100, 22);
            this.SzakOktKepzTerSzorzoCalcBox.TabIndex = 205;
            this.SzakOktKepzTerSzorzoCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SzakOktKepzTerSzorzoCalcBox.Validating += new System.ComponentModel.CancelEventHandler(this.SzakOktKepzTerSzorzoCalcBox_Validating);
            // 
            // SzakOktKepzTerSzorzoLabel
            // 
            this.SzakOktKepzTerSzorzoLabel.AutoSize = false;
            this.SzakOktKepzTerSzorzoLabel.Location = new System.Drawing.Point(538, 505);
            this.SzakOktKepzTerSzorzoLabel.Name = "SzakOktKepzTerSzorzoLabel";
            this.SzakOktKepzTerSzorzoLabel.Size = new System.Drawing.Size(270, 18);
            this.SzakOktKepzTerSzorzoLabel.Text = "Képzési terület súlyszorzó";
            // 
            // errorProviderCsillag
            // 
            this.errorProviderCsillag.ContainerControl = this;
            // 
            // JogviszonyTorzsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 722);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.nevLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.foglJellListaControl);
            this.Controls.Add(this.FoglalkoztatasModjaLabel);
            this.Controls.Add(this.foglModListaControl);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.ElozoButton);
            this.Controls.Add(this.KovetkezoButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.InformacioLabel);
            this.Controls.Add(this.DummyTabControl);
            this.KeyPreview = true;
            this.Name = "JogviszonyTorzsForm";
            this.Text = "Jogviszony adatai";
            this.Load += new System.EventHandler(this.JogviszonyTorzsForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JogviszonyTorzsForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.EgyebJutDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BerpotlekDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBEllatasDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElozoMunkIdoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElozoMunkKorDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElozoHaviBerDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LevGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HTavolGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCsillag)).EndInit();
            this.DummyTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.munkaKorTabPage.ResumeLayout(false);
            this.vallJarTabPage.ResumeLayout(false);
            this.feladasTabPage.ResumeLayout(false);
            this.szabadsagPage.ResumeLayout(false);
            this.TavolletiDijKeziGroupBox.ResumeLayout(false);
            this.potlekokPage.ResumeLayout(false);
            this.EgyebJutGroupBox.ResumeLayout(false);
            this.BerpotlekGroupBox.ResumeLayout(false);
            this.levonasokPage.ResumeLayout(false);
            this.LevonasGroupBox.ResumeLayout(false);
            this.TBEllatasGroupBox.ResumeLayout(false);
            this.elozmenyekTabPage.ResumeLayout(false);
            this.ElozoMunkIdoGroupBox.ResumeLayout(false);
            this.ElozoMunkKorGroupBox.ResumeLayout(false);
            this.ElozoHaviBerGroupBox.ResumeLayout(false);
            this.specialisPage.ResumeLayout(false);
            this.TavolletBox.ResumeLayout(false);
            this.eltartottTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip;
    }
}
