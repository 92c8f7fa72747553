namespace Ber
{
    partial class ElektronikusUtalasForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelFH1 = new System.Windows.Forms.Label();
            this.panel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.esedekesTextBoxBinX = new System.Windows.Forms.MaskedTextBox();
            this.BinXCSVRadioButton = new System.Windows.Forms.RadioButton();
            this.WiseCSVRadioButton = new System.Windows.Forms.RadioButton();
            this.EgyikSemRadioButton = new System.Windows.Forms.RadioButton();
            this.kifnapLabel3 = new System.Windows.Forms.Label();
            this.esedekesTextBox3 = new System.Windows.Forms.MaskedTextBox();
            this.MagnetBankRadioButton = new System.Windows.Forms.RadioButton();
            this.CIBBussinessOnlineCSVRadioButton = new System.Windows.Forms.RadioButton();
            this.BontasMKBChBox = new ChooseBox();
            this.BontasMKBLabel = new System.Windows.Forms.Label();
            this.EMailButton = new System.Windows.Forms.Button();
            this.kifnapLabel2 = new System.Windows.Forms.Label();
            this.esedekesTextBox2 = new System.Windows.Forms.MaskedTextBox();
            this.OsszegekButton = new System.Windows.Forms.Button();
            this.electraUnicreditRadioButton = new System.Windows.Forms.RadioButton();
            this.BontasChBox = new ChooseBox();
            this.BontasLabel = new System.Windows.Forms.Label();
            this.TelepHelyLabel = new System.Windows.Forms.Label();
            this.TelepHelyTextBox = new System.Windows.Forms.TextBox();
            this.OberbankRadioButton = new System.Windows.Forms.RadioButton();
            this.BizonylatszamLabel = new System.Windows.Forms.Label();
            this.BizonylatszamTextBox = new System.Windows.Forms.TextBox();
            this.MKBRadioButton = new System.Windows.Forms.RadioButton();
            this.CIBExcelRadioButton = new System.Windows.Forms.RadioButton();
            this.Citi2RadioButton = new System.Windows.Forms.RadioButton();
            this.CIBRadioButton = new System.Windows.Forms.RadioButton();
            this.CitiadioButton = new System.Windows.Forms.RadioButton();
            this.BBInternetRadioButton = new System.Windows.Forms.RadioButton();
            this.CommRadioButton = new System.Windows.Forms.RadioButton();
            this.MKBelectraCSRadioButton = new System.Windows.Forms.RadioButton();
            this.RafiRadioButton = new System.Windows.Forms.RadioButton();
            this.BBUzletiradioButton = new System.Windows.Forms.RadioButton();
            this.bolyRadioButton = new System.Windows.Forms.RadioButton();
            this.kifnapLabel = new System.Windows.Forms.Label();
            this.esedekesTextBox = new System.Windows.Forms.MaskedTextBox();
            this.OTP178RadioButton = new System.Windows.Forms.RadioButton();
            this.tagoltRadioButton = new System.Windows.Forms.RadioButton();
            this.electraCSRadioButton = new System.Windows.Forms.RadioButton();
            this.electraEDIFACTRadioButton = new System.Windows.Forms.RadioButton();
            this.OKButton = new System.Windows.Forms.Button();
            this.programHelyeTextBox = new System.Windows.Forms.TextBox();
            this.progTallozButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFH1
            // 
            this.labelFH1.BackColor = System.Drawing.Color.Transparent;
            this.labelFH1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH1.Location = new System.Drawing.Point(0, 0);
            this.labelFH1.Name = "labelFH1";
            this.labelFH1.Size = new System.Drawing.Size(849, 35);
            this.labelFH1.TabIndex = 0;
            this.labelFH1.Text = "Elektronikus banki utalás";
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.Transparent;
            this.panel.Controls.Add(this.label2);
            this.panel.Controls.Add(this.programHelyeTextBox);
            this.panel.Controls.Add(this.label1);
            this.panel.Controls.Add(this.progTallozButton);
            this.panel.Controls.Add(this.esedekesTextBoxBinX);
            this.panel.Controls.Add(this.BinXCSVRadioButton);
            this.panel.Controls.Add(this.WiseCSVRadioButton);
            this.panel.Controls.Add(this.EgyikSemRadioButton);
            this.panel.Controls.Add(this.kifnapLabel3);
            this.panel.Controls.Add(this.esedekesTextBox3);
            this.panel.Controls.Add(this.MagnetBankRadioButton);
            this.panel.Controls.Add(this.CIBBussinessOnlineCSVRadioButton);
            this.panel.Controls.Add(this.BontasMKBChBox);
            this.panel.Controls.Add(this.BontasMKBLabel);
            this.panel.Controls.Add(this.EMailButton);
            this.panel.Controls.Add(this.kifnapLabel2);
            this.panel.Controls.Add(this.esedekesTextBox2);
            this.panel.Controls.Add(this.OsszegekButton);
            this.panel.Controls.Add(this.electraUnicreditRadioButton);
            this.panel.Controls.Add(this.BontasChBox);
            this.panel.Controls.Add(this.BontasLabel);
            this.panel.Controls.Add(this.TelepHelyLabel);
            this.panel.Controls.Add(this.TelepHelyTextBox);
            this.panel.Controls.Add(this.OberbankRadioButton);
            this.panel.Controls.Add(this.BizonylatszamLabel);
            this.panel.Controls.Add(this.BizonylatszamTextBox);
            this.panel.Controls.Add(this.MKBRadioButton);
            this.panel.Controls.Add(this.CIBExcelRadioButton);
            this.panel.Controls.Add(this.Citi2RadioButton);
            this.panel.Controls.Add(this.CIBRadioButton);
            this.panel.Controls.Add(this.CitiadioButton);
            this.panel.Controls.Add(this.BBInternetRadioButton);
            this.panel.Controls.Add(this.CommRadioButton);
            this.panel.Controls.Add(this.MKBelectraCSRadioButton);
            this.panel.Controls.Add(this.RafiRadioButton);
            this.panel.Controls.Add(this.BBUzletiradioButton);
            this.panel.Controls.Add(this.bolyRadioButton);
            this.panel.Controls.Add(this.kifnapLabel);
            this.panel.Controls.Add(this.esedekesTextBox);
            this.panel.Controls.Add(this.OTP178RadioButton);
            this.panel.Controls.Add(this.tagoltRadioButton);
            this.panel.Controls.Add(this.electraCSRadioButton);
            this.panel.Controls.Add(this.electraEDIFACTRadioButton);
            this.panel.Controls.Add(this.OKButton);
            this.panel.Controls.Add(this.MegseButton);
            this.panel.Location = new System.Drawing.Point(4, 38);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(831, 587);
            this.panel.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(353, 500);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 16);
            this.label1.TabIndex = 66;
            this.label1.Text = "Esedékesség dátuma:";
            // 
            // esedekesTextBoxBinX
            // 
            this.esedekesTextBoxBinX.Enabled = false;
            this.esedekesTextBoxBinX.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.esedekesTextBoxBinX.Location = new System.Drawing.Point(505, 497);
            this.esedekesTextBoxBinX.Margin = new System.Windows.Forms.Padding(4);
            this.esedekesTextBoxBinX.Mask = "0000\\.00\\.00";
            this.esedekesTextBoxBinX.Name = "esedekesTextBoxBinX";
            this.esedekesTextBoxBinX.Size = new System.Drawing.Size(90, 23);
            this.esedekesTextBoxBinX.TabIndex = 67;
            this.esedekesTextBoxBinX.Validating += new System.ComponentModel.CancelEventHandler(this.esedekesTextBoxBinX_Validating);
            // 
            // BinXCSVRadioButton
            // 
            this.BinXCSVRadioButton.AutoSize = true;
            this.BinXCSVRadioButton.Enabled = false;
            this.BinXCSVRadioButton.Location = new System.Drawing.Point(10, 500);
            this.BinXCSVRadioButton.Name = "BinXCSVRadioButton";
            this.BinXCSVRadioButton.Size = new System.Drawing.Size(102, 20);
            this.BinXCSVRadioButton.TabIndex = 28;
            this.BinXCSVRadioButton.Text = "BinX (.CSV)";
            this.BinXCSVRadioButton.UseVisualStyleBackColor = true;
            this.BinXCSVRadioButton.CheckedChanged += new System.EventHandler(this.BinXCSVRadioButton_CheckedChanged);
            // 
            // WiseCSVRadioButton
            // 
            this.WiseCSVRadioButton.AutoSize = true;
            this.WiseCSVRadioButton.Enabled = false;
            this.WiseCSVRadioButton.Location = new System.Drawing.Point(10, 476);
            this.WiseCSVRadioButton.Name = "WiseCSVRadioButton";
            this.WiseCSVRadioButton.Size = new System.Drawing.Size(105, 20);
            this.WiseCSVRadioButton.TabIndex = 27;
            this.WiseCSVRadioButton.Text = "Wise (.CSV)";
            this.WiseCSVRadioButton.UseVisualStyleBackColor = true;
            // 
            // EgyikSemRadioButton
            // 
            this.EgyikSemRadioButton.AutoSize = true;
            this.EgyikSemRadioButton.Enabled = false;
            this.EgyikSemRadioButton.Location = new System.Drawing.Point(10, 524);
            this.EgyikSemRadioButton.Name = "EgyikSemRadioButton";
            this.EgyikSemRadioButton.Size = new System.Drawing.Size(316, 20);
            this.EgyikSemRadioButton.TabIndex = 50;
            this.EgyikSemRadioButton.Text = "egyik sem (csak PDF utalási lista e-mailben)";
            this.EgyikSemRadioButton.UseVisualStyleBackColor = true;
            // 
            // kifnapLabel3
            // 
            this.kifnapLabel3.AutoSize = true;
            this.kifnapLabel3.BackColor = System.Drawing.Color.Transparent;
            this.kifnapLabel3.Location = new System.Drawing.Point(353, 454);
            this.kifnapLabel3.Name = "kifnapLabel3";
            this.kifnapLabel3.Size = new System.Drawing.Size(151, 16);
            this.kifnapLabel3.TabIndex = 65;
            this.kifnapLabel3.Text = "Esedékesség dátuma:";
            // 
            // esedekesTextBox3
            // 
            this.esedekesTextBox3.Enabled = false;
            this.esedekesTextBox3.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.esedekesTextBox3.Location = new System.Drawing.Point(505, 451);
            this.esedekesTextBox3.Margin = new System.Windows.Forms.Padding(4);
            this.esedekesTextBox3.Mask = "0000\\.00\\.00";
            this.esedekesTextBox3.Name = "esedekesTextBox3";
            this.esedekesTextBox3.Size = new System.Drawing.Size(90, 23);
            this.esedekesTextBox3.TabIndex = 26;
            this.esedekesTextBox3.Validating += new System.ComponentModel.CancelEventHandler(this.esedekesTextBox3_Validating);
            // 
            // MagnetBankRadioButton
            // 
            this.MagnetBankRadioButton.AutoSize = true;
            this.MagnetBankRadioButton.Enabled = false;
            this.MagnetBankRadioButton.Location = new System.Drawing.Point(10, 452);
            this.MagnetBankRadioButton.Name = "MagnetBankRadioButton";
            this.MagnetBankRadioButton.Size = new System.Drawing.Size(183, 20);
            this.MagnetBankRadioButton.TabIndex = 25;
            this.MagnetBankRadioButton.Text = "Magnet Bank (tömeges)";
            this.MagnetBankRadioButton.UseVisualStyleBackColor = true;
            this.MagnetBankRadioButton.CheckedChanged += new System.EventHandler(this.MagnetBankRadioButton_CheckedChanged);
            // 
            // CIBBussinessOnlineCSVRadioButton
            // 
            this.CIBBussinessOnlineCSVRadioButton.AutoSize = true;
            this.CIBBussinessOnlineCSVRadioButton.Enabled = false;
            this.CIBBussinessOnlineCSVRadioButton.Location = new System.Drawing.Point(10, 356);
            this.CIBBussinessOnlineCSVRadioButton.Name = "CIBBussinessOnlineCSVRadioButton";
            this.CIBBussinessOnlineCSVRadioButton.Size = new System.Drawing.Size(202, 20);
            this.CIBBussinessOnlineCSVRadioButton.TabIndex = 20;
            this.CIBBussinessOnlineCSVRadioButton.Text = "CIB Business Online (.CSV)";
            this.CIBBussinessOnlineCSVRadioButton.UseVisualStyleBackColor = true;
            // 
            // BontasMKBChBox
            // 
            this.BontasMKBChBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            this.BontasMKBChBox.Erteke = ChooseBox.Ertekek.X;
            this.BontasMKBChBox.Location = new System.Drawing.Point(414, 90);
            this.BontasMKBChBox.MaxLength = 1;
            this.BontasMKBChBox.Name = "BontasMKBChBox";
            this.BontasMKBChBox.Size = new System.Drawing.Size(19, 23);
            this.BontasMKBChBox.TabIndex = 8;
            this.BontasMKBChBox.Tag = "";
            this.BontasMKBChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BontasMKBChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
            this.BontasMKBChBox.ToolTipString = "X - ha a bankon belüli és kívüli tételek külön fájlba kerüljenek.";
            // 
            // BontasMKBLabel
            // 
            this.BontasMKBLabel.AutoSize = true;
            this.BontasMKBLabel.Enabled = false;
            this.BontasMKBLabel.Location = new System.Drawing.Point(353, 93);
            this.BontasMKBLabel.Name = "BontasMKBLabel";
            this.BontasMKBLabel.Size = new System.Drawing.Size(58, 16);
            this.BontasMKBLabel.TabIndex = 64;
            this.BontasMKBLabel.Text = "Bontás:";
            // 
            // EMailButton
            // 
            this.EMailButton.BackColor = System.Drawing.Color.Transparent;
            this.EMailButton.Location = new System.Drawing.Point(499, 552);
            this.EMailButton.Name = "EMailButton";
            this.EMailButton.Size = new System.Drawing.Size(182, 27);
            this.EMailButton.TabIndex = 57;
            this.EMailButton.Text = "E-mail küldés (Ctrl-E)";
            this.EMailButton.UseVisualStyleBackColor = false;
            this.EMailButton.Click += new System.EventHandler(this.EMailButton_Click);
            // 
            // kifnapLabel2
            // 
            this.kifnapLabel2.AutoSize = true;
            this.kifnapLabel2.BackColor = System.Drawing.Color.Transparent;
            this.kifnapLabel2.Location = new System.Drawing.Point(353, 48);
            this.kifnapLabel2.Name = "kifnapLabel2";
            this.kifnapLabel2.Size = new System.Drawing.Size(151, 16);
            this.kifnapLabel2.TabIndex = 62;
            this.kifnapLabel2.Text = "Esedékesség dátuma:";
            // 
            // esedekesTextBox2
            // 
            this.esedekesTextBox2.Enabled = false;
            this.esedekesTextBox2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.esedekesTextBox2.Location = new System.Drawing.Point(505, 44);
            this.esedekesTextBox2.Margin = new System.Windows.Forms.Padding(4);
            this.esedekesTextBox2.Mask = "0000\\.00\\.00";
            this.esedekesTextBox2.Name = "esedekesTextBox2";
            this.esedekesTextBox2.Size = new System.Drawing.Size(90, 23);
            this.esedekesTextBox2.TabIndex = 2;
            this.esedekesTextBox2.Validating += new System.ComponentModel.CancelEventHandler(this.esedekesTextBox2_Validating);
            // 
            // OsszegekButton
            // 
            this.OsszegekButton.BackColor = System.Drawing.Color.Transparent;
            this.OsszegekButton.Location = new System.Drawing.Point(131, 552);
            this.OsszegekButton.Name = "OsszegekButton";
            this.OsszegekButton.Size = new System.Drawing.Size(280, 27);
            this.OsszegekButton.TabIndex = 55;
            this.OsszegekButton.Text = "Utalandó tétel módosítása (Ctrl-M)";
            this.OsszegekButton.UseVisualStyleBackColor = false;
            this.OsszegekButton.Click += new System.EventHandler(this.OsszegekButton_Click);
            this.OsszegekButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OsszegekButton_KeyDown);
            // 
            // electraUnicreditRadioButton
            // 
            this.electraUnicreditRadioButton.AutoSize = true;
            this.electraUnicreditRadioButton.Enabled = false;
            this.electraUnicreditRadioButton.Location = new System.Drawing.Point(9, 112);
            this.electraUnicreditRadioButton.Name = "electraUnicreditRadioButton";
            this.electraUnicreditRadioButton.Size = new System.Drawing.Size(316, 20);
            this.electraUnicreditRadioButton.TabIndex = 9;
            this.electraUnicreditRadioButton.Text = "Electra (EDIFACT; .PAY) / pl. UniCredit Bank";
            this.electraUnicreditRadioButton.UseVisualStyleBackColor = true;
            // 
            // BontasChBox
            // 
            this.BontasChBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
            this.BontasChBox.Erteke = ChooseBox.Ertekek.X;
            this.BontasChBox.Location = new System.Drawing.Point(414, 67);
            this.BontasChBox.MaxLength = 1;
            this.BontasChBox.Name = "BontasChBox";
            this.BontasChBox.Size = new System.Drawing.Size(19, 23);
            this.BontasChBox.TabIndex = 5;
            this.BontasChBox.Tag = "";
            this.BontasChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BontasChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
            this.BontasChBox.ToolTipString = "X - ha a bankon belüli és kívüli tételek külön fájlba kerüljenek.";
            // 
            // BontasLabel
            // 
            this.BontasLabel.AutoSize = true;
            this.BontasLabel.Enabled = false;
            this.BontasLabel.Location = new System.Drawing.Point(353, 70);
            this.BontasLabel.Name = "BontasLabel";
            this.BontasLabel.Size = new System.Drawing.Size(58, 16);
            this.BontasLabel.TabIndex = 61;
            this.BontasLabel.Text = "Bontás:";
            // 
            // TelepHelyLabel
            // 
            this.TelepHelyLabel.AutoSize = true;
            this.TelepHelyLabel.Enabled = false;
            this.TelepHelyLabel.Location = new System.Drawing.Point(452, 71);
            this.TelepHelyLabel.Name = "TelepHelyLabel";
            this.TelepHelyLabel.Size = new System.Drawing.Size(75, 16);
            this.TelepHelyLabel.TabIndex = 60;
            this.TelepHelyLabel.Text = "Telephely:";
            // 
            // TelepHelyTextBox
            // 
            this.TelepHelyTextBox.Enabled = false;
            this.TelepHelyTextBox.Location = new System.Drawing.Point(537, 68);
            this.TelepHelyTextBox.MaxLength = 4;
            this.TelepHelyTextBox.Name = "TelepHelyTextBox";
            this.TelepHelyTextBox.Size = new System.Drawing.Size(53, 23);
            this.TelepHelyTextBox.TabIndex = 6;
            this.TelepHelyTextBox.Enter += new System.EventHandler(this.TelepHelyTextBox_Enter);
            // 
            // OberbankRadioButton
            // 
            this.OberbankRadioButton.AutoSize = true;
            this.OberbankRadioButton.Enabled = false;
            this.OberbankRadioButton.Location = new System.Drawing.Point(10, 404);
            this.OberbankRadioButton.Name = "OberbankRadioButton";
            this.OberbankRadioButton.Size = new System.Drawing.Size(136, 20);
            this.OberbankRadioButton.TabIndex = 22;
            this.OberbankRadioButton.Text = "Oberbank (.UNG)";
            this.OberbankRadioButton.UseVisualStyleBackColor = true;
            // 
            // BizonylatszamLabel
            // 
            this.BizonylatszamLabel.AutoSize = true;
            this.BizonylatszamLabel.Enabled = false;
            this.BizonylatszamLabel.Location = new System.Drawing.Point(605, 49);
            this.BizonylatszamLabel.Name = "BizonylatszamLabel";
            this.BizonylatszamLabel.Size = new System.Drawing.Size(105, 16);
            this.BizonylatszamLabel.TabIndex = 58;
            this.BizonylatszamLabel.Text = "Bizonylatszám:";
            // 
            // BizonylatszamTextBox
            // 
            this.BizonylatszamTextBox.Enabled = false;
            this.BizonylatszamTextBox.Location = new System.Drawing.Point(720, 45);
            this.BizonylatszamTextBox.MaxLength = 6;
            this.BizonylatszamTextBox.Name = "BizonylatszamTextBox";
            this.BizonylatszamTextBox.Size = new System.Drawing.Size(84, 23);
            this.BizonylatszamTextBox.TabIndex = 3;
            this.BizonylatszamTextBox.Enter += new System.EventHandler(this.BizonylatszamTextBox_Enter);
            // 
            // MKBRadioButton
            // 
            this.MKBRadioButton.AutoSize = true;
            this.MKBRadioButton.Enabled = false;
            this.MKBRadioButton.Location = new System.Drawing.Point(10, 380);
            this.MKBRadioButton.Name = "MKBRadioButton";
            this.MKBRadioButton.Size = new System.Drawing.Size(208, 20);
            this.MKBRadioButton.TabIndex = 21;
            this.MKBRadioButton.Text = "MBH (volt MKB) (CSV/.HUF)";
            this.MKBRadioButton.UseVisualStyleBackColor = true;
            // 
            // CIBExcelRadioButton
            // 
            this.CIBExcelRadioButton.AutoSize = true;
            this.CIBExcelRadioButton.Enabled = false;
            this.CIBExcelRadioButton.Location = new System.Drawing.Point(10, 332);
            this.CIBExcelRadioButton.Name = "CIBExcelRadioButton";
            this.CIBExcelRadioButton.Size = new System.Drawing.Size(214, 20);
            this.CIBExcelRadioButton.TabIndex = 19;
            this.CIBExcelRadioButton.Text = "CIB Bank (Ft átutalás; .XLS)";
            this.CIBExcelRadioButton.UseVisualStyleBackColor = true;
            // 
            // Citi2RadioButton
            // 
            this.Citi2RadioButton.AutoSize = true;
            this.Citi2RadioButton.Enabled = false;
            this.Citi2RadioButton.Location = new System.Drawing.Point(10, 288);
            this.Citi2RadioButton.Name = "Citi2RadioButton";
            this.Citi2RadioButton.Size = new System.Drawing.Size(161, 20);
            this.Citi2RadioButton.TabIndex = 17;
            this.Citi2RadioButton.Text = "Citibank (LCY; .TXT)";
            this.Citi2RadioButton.UseVisualStyleBackColor = true;
            // 
            // CIBRadioButton
            // 
            this.CIBRadioButton.AutoSize = true;
            this.CIBRadioButton.Enabled = false;
            this.CIBRadioButton.Location = new System.Drawing.Point(10, 310);
            this.CIBRadioButton.Name = "CIBRadioButton";
            this.CIBRadioButton.Size = new System.Drawing.Size(211, 20);
            this.CIBRadioButton.TabIndex = 18;
            this.CIBRadioButton.Text = "CIB Bank (Ft átutalás; .INP)";
            this.CIBRadioButton.UseVisualStyleBackColor = true;
            // 
            // CitiadioButton
            // 
            this.CitiadioButton.AutoSize = true;
            this.CitiadioButton.Enabled = false;
            this.CitiadioButton.Location = new System.Drawing.Point(10, 266);
            this.CitiadioButton.Name = "CitiadioButton";
            this.CitiadioButton.Size = new System.Drawing.Size(126, 20);
            this.CitiadioButton.TabIndex = 16;
            this.CitiadioButton.Text = "Citibank (.TXT)";
            this.CitiadioButton.UseVisualStyleBackColor = true;
            // 
            // BBInternetRadioButton
            // 
            this.BBInternetRadioButton.AutoSize = true;
            this.BBInternetRadioButton.Enabled = false;
            this.BBInternetRadioButton.Location = new System.Drawing.Point(10, 200);
            this.BBInternetRadioButton.Name = "BBInternetRadioButton";
            this.BBInternetRadioButton.Size = new System.Drawing.Size(348, 20);
            this.BBInternetRadioButton.TabIndex = 13;
            this.BBInternetRadioButton.Text = "MBH (volt Budapest Bank - Internetbank) (.TXT)";
            this.BBInternetRadioButton.UseVisualStyleBackColor = true;
            // 
            // CommRadioButton
            // 
            this.CommRadioButton.AutoSize = true;
            this.CommRadioButton.Enabled = false;
            this.CommRadioButton.Location = new System.Drawing.Point(10, 244);
            this.CommRadioButton.Name = "CommRadioButton";
            this.CommRadioButton.Size = new System.Drawing.Size(164, 20);
            this.CommRadioButton.TabIndex = 15;
            this.CommRadioButton.Text = "Commerzbank (.UNG)";
            this.CommRadioButton.UseVisualStyleBackColor = true;
            // 
            // MKBelectraCSRadioButton
            // 
            this.MKBelectraCSRadioButton.AutoSize = true;
            this.MKBelectraCSRadioButton.Enabled = false;
            this.MKBelectraCSRadioButton.Location = new System.Drawing.Point(9, 90);
            this.MKBelectraCSRadioButton.Name = "MKBelectraCSRadioButton";
            this.MKBelectraCSRadioButton.Size = new System.Drawing.Size(289, 20);
            this.MKBelectraCSRadioButton.TabIndex = 7;
            this.MKBelectraCSRadioButton.Text = "Electra (CS-ÁTUTALÁS; .CAT) / pl. MBH";
            this.MKBelectraCSRadioButton.UseVisualStyleBackColor = true;
            this.MKBelectraCSRadioButton.CheckedChanged += new System.EventHandler(this.MKBelectraCSRadioButton_CheckedChanged);
            // 
            // RafiRadioButton
            // 
            this.RafiRadioButton.AutoSize = true;
            this.RafiRadioButton.Enabled = false;
            this.RafiRadioButton.Location = new System.Drawing.Point(10, 222);
            this.RafiRadioButton.Name = "RafiRadioButton";
            this.RafiRadioButton.Size = new System.Drawing.Size(192, 20);
            this.RafiRadioButton.TabIndex = 14;
            this.RafiRadioButton.Text = "Raiffeisen Express (.TXT)";
            this.RafiRadioButton.UseVisualStyleBackColor = true;
            // 
            // BBUzletiradioButton
            // 
            this.BBUzletiradioButton.AutoSize = true;
            this.BBUzletiradioButton.Enabled = false;
            this.BBUzletiradioButton.Location = new System.Drawing.Point(10, 178);
            this.BBUzletiradioButton.Name = "BBUzletiradioButton";
            this.BBUzletiradioButton.Size = new System.Drawing.Size(358, 20);
            this.BBUzletiradioButton.TabIndex = 12;
            this.BBUzletiradioButton.Text = "MBH (volt Budapest Bank - Üzleti Terminál) (.TXT)";
            this.BBUzletiradioButton.UseVisualStyleBackColor = true;
            // 
            // bolyRadioButton
            // 
            this.bolyRadioButton.AutoSize = true;
            this.bolyRadioButton.Enabled = false;
            this.bolyRadioButton.Location = new System.Drawing.Point(10, 156);
            this.bolyRadioButton.Name = "bolyRadioButton";
            this.bolyRadioButton.Size = new System.Drawing.Size(336, 20);
            this.bolyRadioButton.TabIndex = 11;
            this.bolyRadioButton.Text = "Takarékszövetkezet (.CSV) / pl. Bóly és Vidéke";
            this.bolyRadioButton.UseVisualStyleBackColor = true;
            // 
            // kifnapLabel
            // 
            this.kifnapLabel.AutoSize = true;
            this.kifnapLabel.BackColor = System.Drawing.Color.Transparent;
            this.kifnapLabel.Location = new System.Drawing.Point(353, 430);
            this.kifnapLabel.Name = "kifnapLabel";
            this.kifnapLabel.Size = new System.Drawing.Size(151, 16);
            this.kifnapLabel.TabIndex = 11;
            this.kifnapLabel.Text = "Esedékesség dátuma:";
            // 
            // esedekesTextBox
            // 
            this.esedekesTextBox.Enabled = false;
            this.esedekesTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.esedekesTextBox.Location = new System.Drawing.Point(505, 427);
            this.esedekesTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.esedekesTextBox.Mask = "0000\\.00\\.00";
            this.esedekesTextBox.Name = "esedekesTextBox";
            this.esedekesTextBox.Size = new System.Drawing.Size(90, 23);
            this.esedekesTextBox.TabIndex = 24;
            this.esedekesTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.esedekesTextBox_Validating);
            // 
            // OTP178RadioButton
            // 
            this.OTP178RadioButton.AutoSize = true;
            this.OTP178RadioButton.Enabled = false;
            this.OTP178RadioButton.Location = new System.Drawing.Point(10, 428);
            this.OTP178RadioButton.Name = "OTP178RadioButton";
            this.OTP178RadioButton.Size = new System.Drawing.Size(283, 20);
            this.OTP178RadioButton.TabIndex = 23;
            this.OTP178RadioButton.Text = "OTP csoportos utalás (178 byte; .291)";
            this.OTP178RadioButton.UseVisualStyleBackColor = true;
            this.OTP178RadioButton.CheckedChanged += new System.EventHandler(this.OTP178RadioButton_CheckedChanged);
            // 
            // tagoltRadioButton
            // 
            this.tagoltRadioButton.AutoSize = true;
            this.tagoltRadioButton.Enabled = false;
            this.tagoltRadioButton.Location = new System.Drawing.Point(9, 134);
            this.tagoltRadioButton.Name = "tagoltRadioButton";
            this.tagoltRadioButton.Size = new System.Drawing.Size(252, 20);
            this.tagoltRadioButton.TabIndex = 10;
            this.tagoltRadioButton.Text = "FHB Bank (tagolt formátum; .CSV)";
            this.tagoltRadioButton.UseVisualStyleBackColor = true;
            // 
            // electraCSRadioButton
            // 
            this.electraCSRadioButton.AutoSize = true;
            this.electraCSRadioButton.Enabled = false;
            this.electraCSRadioButton.Location = new System.Drawing.Point(9, 68);
            this.electraCSRadioButton.Name = "electraCSRadioButton";
            this.electraCSRadioButton.Size = new System.Drawing.Size(281, 20);
            this.electraCSRadioButton.TabIndex = 4;
            this.electraCSRadioButton.Text = "Electra (CS-ÁTUTALÁS; .121) / pl. CIB";
            this.electraCSRadioButton.UseVisualStyleBackColor = true;
            this.electraCSRadioButton.CheckedChanged += new System.EventHandler(this.electraCSRadioButton_CheckedChanged);
            // 
            // electraEDIFACTRadioButton
            // 
            this.electraEDIFACTRadioButton.AutoSize = true;
            this.electraEDIFACTRadioButton.Enabled = false;
            this.electraEDIFACTRadioButton.Location = new System.Drawing.Point(9, 46);
            this.electraEDIFACTRadioButton.Name = "electraEDIFACTRadioButton";
            this.electraEDIFACTRadioButton.Size = new System.Drawing.Size(285, 20);
            this.electraEDIFACTRadioButton.TabIndex = 1;
            this.electraEDIFACTRadioButton.Text = "Electra (EDIFACT; .HUF) / pl. K&&H, OTP";
            this.electraEDIFACTRadioButton.UseVisualStyleBackColor = true;
            this.electraEDIFACTRadioButton.CheckedChanged += new System.EventHandler(this.electraEDIFACTRadioButton_CheckedChanged);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Enabled = false;
            this.OKButton.Location = new System.Drawing.Point(703, 551);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(117, 28);
            this.OKButton.TabIndex = 56;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // programHelyeTextBox
            // 
            this.programHelyeTextBox.Location = new System.Drawing.Point(139, 6);
            this.programHelyeTextBox.Name = "programHelyeTextBox";
            this.programHelyeTextBox.Size = new System.Drawing.Size(566, 23);
            this.programHelyeTextBox.TabIndex = 0;
            // 
            // progTallozButton
            // 
            this.progTallozButton.BackColor = System.Drawing.Color.Transparent;
            this.progTallozButton.Location = new System.Drawing.Point(711, 4);
            this.progTallozButton.Name = "progTallozButton";
            this.progTallozButton.Size = new System.Drawing.Size(117, 27);
            this.progTallozButton.TabIndex = 1;
            this.progTallozButton.Text = "Tallózás (T)";
            this.progTallozButton.UseVisualStyleBackColor = false;
            this.progTallozButton.Click += new System.EventHandler(this.progTallozButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(0, 551);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(117, 28);
            this.MegseButton.TabIndex = 58;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(6, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 16);
            this.label2.TabIndex = 68;
            this.label2.Text = "Az export helye:";
            // 
            // ElektronikusUtalasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 635);
            this.Controls.Add(this.labelFH1);
            this.Controls.Add(this.panel);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "ElektronikusUtalasForm";
            this.Text = " ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OsszegekButton_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelFH1;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button progTallozButton;
        private System.Windows.Forms.TextBox programHelyeTextBox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.RadioButton electraEDIFACTRadioButton;
        private System.Windows.Forms.RadioButton electraCSRadioButton;
        private System.Windows.Forms.RadioButton tagoltRadioButton;
        private System.Windows.Forms.RadioButton OTP178RadioButton;
        protected System.Windows.Forms.Label kifnapLabel;
        protected System.Windows.Forms.MaskedTextBox esedekesTextBox;
        private System.Windows.Forms.RadioButton bolyRadioButton;
        private System.Windows.Forms.RadioButton BBUzletiradioButton;
        private System.Windows.Forms.RadioButton RafiRadioButton;
        private System.Windows.Forms.RadioButton MKBelectraCSRadioButton;
        private System.Windows.Forms.RadioButton CommRadioButton;
        private System.Windows.Forms.RadioButton BBInternetRadioButton;
        private System.Windows.Forms.RadioButton CitiadioButton;
        private System.Windows.Forms.RadioButton CIBRadioButton;
        private System.Windows.Forms.RadioButton Citi2RadioButton;
        private System.Windows.Forms.RadioButton CIBExcelRadioButton;
        private System.Windows.Forms.RadioButton MKBRadioButton;
        private System.Windows.Forms.Label BizonylatszamLabel;
        private System.Windows.Forms.TextBox BizonylatszamTextBox;
        private System.Windows.Forms.RadioButton OberbankRadioButton;
        private System.Windows.Forms.Label TelepHelyLabel;
        private System.Windows.Forms.TextBox TelepHelyTextBox;
        private System.Windows.Forms.Label BontasLabel;
        private ChooseBox BontasChBox;
        private System.Windows.Forms.RadioButton electraUnicreditRadioButton;
        private System.Windows.Forms.Button OsszegekButton;
        protected System.Windows.Forms.Label kifnapLabel2;
        protected System.Windows.Forms.MaskedTextBox esedekesTextBox2;
        private System.Windows.Forms.Button EMailButton;
        private ChooseBox BontasMKBChBox;
        private System.Windows.Forms.Label BontasMKBLabel;
        private System.Windows.Forms.RadioButton CIBBussinessOnlineCSVRadioButton;
        protected System.Windows.Forms.Label kifnapLabel3;
        protected System.Windows.Forms.MaskedTextBox esedekesTextBox3;
        private System.Windows.Forms.RadioButton MagnetBankRadioButton;
        private System.Windows.Forms.RadioButton EgyikSemRadioButton;
        private System.Windows.Forms.RadioButton WiseCSVRadioButton;
        private System.Windows.Forms.RadioButton BinXCSVRadioButton;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.MaskedTextBox esedekesTextBoxBinX;
        protected System.Windows.Forms.Label label2;
    }
}
