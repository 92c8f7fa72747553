namespace Ber
{
    partial class UgyfelekAtveteleDosbol2025Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelFH56 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.eleresiUtTextBox = new System.Windows.Forms.TextBox();
            this.tallozButton = new System.Windows.Forms.Button();
            this.UtvonalMegnyitButton = new System.Windows.Forms.Button();
            this.MegnyitButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.VallalatGridView = new Ber.GridViewControl();
            this.VAZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOSZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SzemelyGridView = new Ber.GridViewControl();
            this.KELL = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SZNEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOAZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOGJEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SZULIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SZCIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HibaGridView = new Ber.GridViewControl();
            this.NEV1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOAZON1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UZENET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TesztUjVAzonLabel = new System.Windows.Forms.Label();
            this.TesztUjVAzonTextBox = new Ber.CalcBox();
            this.label2 = new System.Windows.Forms.Label();
            this.AtutalLevonasKodTextBox = new System.Windows.Forms.TextBox();
            this.CsakSzamfejtAdatokChBox = new System.Windows.Forms.CheckBox();
            this.SzotarTorolButton = new System.Windows.Forms.Button();
            this.ListaButton = new System.Windows.Forms.Button();
            this.atvetelButton = new System.Windows.Forms.Button();
            this.nincsAtvetelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.VallalatGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SzemelyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HibaGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH56
            // 
            this.labelFH56.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH56.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH56.Name = "labelFH56";
            this.labelFH56.Size = new System.Drawing.Size(900, 35);
            this.labelFH56.Text = "Ügyfelek átvétele a DOS-os programból";
            this.labelFH56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.Name = "label1";
            this.label1.Text = "A DOS-os program (UJTB) mappája:";
            // 
            // eleresiUtTextBox
            // 
            this.eleresiUtTextBox.Location = new System.Drawing.Point(230, 45);
            this.eleresiUtTextBox.Name = "eleresiUtTextBox";
            this.eleresiUtTextBox.Size = new System.Drawing.Size(330, 20);
            this.eleresiUtTextBox.TabIndex = 0;
            // 
            // tallozButton
            // 
            this.tallozButton.Location = new System.Drawing.Point(566, 43);
            this.tallozButton.Name = "tallozButton";
            this.tallozButton.Size = new System.Drawing.Size(90, 24);
            this.tallozButton.TabIndex = 1;
            this.tallozButton.Text = "&Tallózás";
            this.tallozButton.Click += new System.EventHandler(this.tallozButton_Click);
            // 
            // UtvonalMegnyitButton
            // 
            this.UtvonalMegnyitButton.Location = new System.Drawing.Point(662, 43);
            this.UtvonalMegnyitButton.Name = "UtvonalMegnyitButton";
            this.UtvonalMegnyitButton.Size = new System.Drawing.Size(110, 24);
            this.UtvonalMegnyitButton.TabIndex = 2;
            this.UtvonalMegnyitButton.Text = "Mappa m&egnyitása";
            this.UtvonalMegnyitButton.Click += new System.EventHandler(this.UtvonalMegnyitButton_Click);
            // 
            // MegnyitButton
            // 
            this.MegnyitButton.Location = new System.Drawing.Point(778, 43);
            this.MegnyitButton.Name = "MegnyitButton";
            this.MegnyitButton.Size = new System.Drawing.Size(110, 24);
            this.MegnyitButton.TabIndex = 3;
            this.MegnyitButton.Text = "&Megnyitás";
            this.MegnyitButton.Click += new System.EventHandler(this.MegnyitButton_Click);
            // 
            // VallalatGridView
            // 
            this.VallalatGridView.AllowUserToAddRows = false;
            this.VallalatGridView.AllowUserToDeleteRows = false;
            this.VallalatGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.VallalatGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VAZON,
            this.NEV,
            this.ADOSZAM,
            this.CIM});
            this.VallalatGridView.Location = new System.Drawing.Point(12, 75);
            this.VallalatGridView.MultiSelect = false;
            this.VallalatGridView.Name = "VallalatGridView";
            this.VallalatGridView.ReadOnly = true;
            this.VallalatGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.VallalatGridView.Size = new System.Drawing.Size(876, 120);
            this.VallalatGridView.TabIndex = 4;
            this.VallalatGridView.SelectionChanged += new System.EventHandler(this.VallalatGridView_SelectionChanged);
            // 
            // VAZON
            // 
            this.VAZON.FillWeight = 15F;
            this.VAZON.HeaderText = "Kód";
            this.VAZON.Name = "VAZON";
            // 
            // NEV
            // 
            this.NEV.FillWeight = 40F;
            this.NEV.HeaderText = "Név";
            this.NEV.Name = "NEV";
            // 
            // ADOSZAM
            // 
            this.ADOSZAM.FillWeight = 20F;
            this.ADOSZAM.HeaderText = "Adószám";
            this.ADOSZAM.Name = "ADOSZAM";
            // 
            // CIM
            // 
            this.CIM.FillWeight = 40F;
            this.CIM.HeaderText = "Cím";
            this.CIM.Name = "CIM";
            // 
            // SzemelyGridView
            // 
            this.SzemelyGridView.AllowUserToAddRows = false;
            this.SzemelyGridView.AllowUserToDeleteRows = false;
            this.SzemelyGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SzemelyGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KELL,
            this.SZNEV,
            this.ADOAZON,
            this.FOGJEL,
            this.TAJ,
            this.SZULIDO,
            this.SZCIM});
            this.SzemelyGridView.Location = new System.Drawing.Point(12, 201);
            this.SzemelyGridView.Name = "SzemelyGridView";
            this.SzemelyGridView.Size = new System.Drawing.Size(876, 290);
            this.SzemelyGridView.TabIndex = 5;
            // 
            // KELL
            // 
            this.KELL.FillWeight = 8F;
            this.KELL.HeaderText = "Átvesz";
            this.KELL.Name = "KELL";
            // 
            // SZNEV
            // 
            this.SZNEV.FillWeight = 35F;
            this.SZNEV.HeaderText = "Név";
            this.SZNEV.Name = "SZNEV";
            this.SZNEV.ReadOnly = true;
            // 
            // ADOAZON
            // 
            this.ADOAZON.FillWeight = 15F;
            this.ADOAZON.HeaderText = "Adóazonosító";
            this.ADOAZON.Name = "ADOAZON";
            this.ADOAZON.ReadOnly = true;
            // 
            // FOGJEL
            // 
            this.FOGJEL.FillWeight = 8F;
            this.FOGJEL.HeaderText = "Jelleg";
            this.FOGJEL.Name = "FOGJEL";
            this.FOGJEL.ReadOnly = true;
            // 
            // TAJ
            // 
            this.TAJ.FillWeight = 12F;
            this.TAJ.HeaderText = "TAJ";
            this.TAJ.Name = "TAJ";
            this.TAJ.ReadOnly = true;
            // 
            // SZULIDO
            // 
            this.SZULIDO.FillWeight = 12F;
            this.SZULIDO.HeaderText = "Születési idő";
            this.SZULIDO.Name = "SZULIDO";
            this.SZULIDO.ReadOnly = true;
            // 
            // SZCIM
            // 
            this.SZCIM.FillWeight = 35F;
            this.SZCIM.HeaderText = "Cím";
            this.SZCIM.Name = "SZCIM";
            this.SZCIM.ReadOnly = true;
            // 
            // HibaGridView
            // 
            this.HibaGridView.AllowUserToAddRows = false;
            this.HibaGridView.AllowUserToDeleteRows = false;
            this.HibaGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.HibaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NEV1,
            this.ADOAZON1,
            this.UZENET});
            this.HibaGridView.Location = new System.Drawing.Point(12, 201);
            this.HibaGridView.Name = "HibaGridView";
            this.HibaGridView.ReadOnly = true;
            this.HibaGridView.Size = new System.Drawing.Size(876, 290);
            this.HibaGridView.TabIndex = 6;
            this.HibaGridView.Visible = false;
            // 
            // NEV1
            // 
            this.NEV1.FillWeight = 25F;
            this.NEV1.HeaderText = "Név";
            this.NEV1.Name = "NEV1";
            // 
            // ADOAZON1
            // 
            this.ADOAZON1.FillWeight = 15F;
            this.ADOAZON1.HeaderText = "Adóazonosító";
            this.ADOAZON1.Name = "ADOAZON1";
            // 
            // UZENET
            // 
            this.UZENET.FillWeight = 60F;
            this.UZENET.HeaderText = "Üzenet";
            this.UZENET.Name = "UZENET";
            // 
            // TesztUjVAzonLabel
            // 
            this.TesztUjVAzonLabel.AutoSize = true;
            this.TesztUjVAzonLabel.Location = new System.Drawing.Point(12, 502);
            this.TesztUjVAzonLabel.Name = "TesztUjVAzonLabel";
            this.TesztUjVAzonLabel.Text = "Új vállalatkód:";
            // 
            // TesztUjVAzonTextBox
            // 
            this.TesztUjVAzonTextBox.Location = new System.Drawing.Point(110, 499);
            this.TesztUjVAzonTextBox.Name = "TesztUjVAzonTextBox";
            this.TesztUjVAzonTextBox.Size = new System.Drawing.Size(60, 20);
            this.TesztUjVAzonTextBox.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(190, 502);
            this.label2.Name = "label2";
            this.label2.Text = "Átutalás levonáskódja:";
            // 
            // AtutalLevonasKodTextBox
            // 
            this.AtutalLevonasKodTextBox.Location = new System.Drawing.Point(330, 499);
            this.AtutalLevonasKodTextBox.Name = "AtutalLevonasKodTextBox";
            this.AtutalLevonasKodTextBox.Size = new System.Drawing.Size(50, 20);
            this.AtutalLevonasKodTextBox.TabIndex = 8;
            // 
            // CsakSzamfejtAdatokChBox
            // 
            this.CsakSzamfejtAdatokChBox.AutoSize = true;
            this.CsakSzamfejtAdatokChBox.Location = new System.Drawing.Point(400, 501);
            this.CsakSzamfejtAdatokChBox.Name = "CsakSzamfejtAdatokChBox";
            this.CsakSzamfejtAdatokChBox.TabIndex = 9;
            this.CsakSzamfejtAdatokChBox.Text = "Csak a távolléti, táppénz és álláskeresési igazoláshoz szükséges adatok";
            // 
            // SzotarTorolButton
            // 
            this.SzotarTorolButton.Location = new System.Drawing.Point(12, 530);
            this.SzotarTorolButton.Name = "SzotarTorolButton";
            this.SzotarTorolButton.Size = new System.Drawing.Size(150, 28);
            this.SzotarTorolButton.TabIndex = 10;
            this.SzotarTorolButton.Text = "Kódszótár tö&rlése";
            this.SzotarTorolButton.Click += new System.EventHandler(this.SzotarTorolButton_Click);
            // 
            // ListaButton
            // 
            this.ListaButton.Location = new System.Drawing.Point(520, 530);
            this.ListaButton.Name = "ListaButton";
            this.ListaButton.Size = new System.Drawing.Size(120, 28);
            this.ListaButton.TabIndex = 11;
            this.ListaButton.Text = "Lista";
            this.ListaButton.Visible = false;
            this.ListaButton.Click += new System.EventHandler(this.ListaButton_Click);
            // 
            // atvetelButton
            // 
            this.atvetelButton.Location = new System.Drawing.Point(646, 530);
            this.atvetelButton.Name = "atvetelButton";
            this.atvetelButton.Size = new System.Drawing.Size(120, 28);
            this.atvetelButton.TabIndex = 12;
            this.atvetelButton.Text = "&Átvétel";
            this.atvetelButton.Click += new System.EventHandler(this.atvetelButton_Click);
            // 
            // nincsAtvetelButton
            // 
            this.nincsAtvetelButton.Location = new System.Drawing.Point(772, 530);
            this.nincsAtvetelButton.Name = "nincsAtvetelButton";
            this.nincsAtvetelButton.Size = new System.Drawing.Size(116, 28);
            this.nincsAtvetelButton.TabIndex = 13;
            this.nincsAtvetelButton.Text = "Kilépés";
            this.nincsAtvetelButton.Click += new System.EventHandler(this.nincsAtvetelButton_Click);
            // 
            // UgyfelekAtveteleDosbol2025Form
            // 
            this.ClientSize = new System.Drawing.Size(900, 570);
            this.Controls.Add(this.nincsAtvetelButton);
            this.Controls.Add(this.atvetelButton);
            this.Controls.Add(this.ListaButton);
            this.Controls.Add(this.SzotarTorolButton);
            this.Controls.Add(this.CsakSzamfejtAdatokChBox);
            this.Controls.Add(this.AtutalLevonasKodTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TesztUjVAzonTextBox);
            this.Controls.Add(this.TesztUjVAzonLabel);
            this.Controls.Add(this.HibaGridView);
            this.Controls.Add(this.SzemelyGridView);
            this.Controls.Add(this.VallalatGridView);
            this.Controls.Add(this.MegnyitButton);
            this.Controls.Add(this.UtvonalMegnyitButton);
            this.Controls.Add(this.tallozButton);
            this.Controls.Add(this.eleresiUtTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelFH56);
            this.KeyPreview = true;
            this.Name = "UgyfelekAtveteleDosbol2025Form";
            this.Text = "Átvétel a DOS-os programból";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UgyfelekAtveteleDosbolForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.VallalatGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SzemelyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HibaGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
