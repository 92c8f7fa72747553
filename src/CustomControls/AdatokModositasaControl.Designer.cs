namespace Ber.CustomControls
{
    partial class AdatokModositasaControl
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.CsakValtozottcheckBox = new System.Windows.Forms.CheckBox();
            this.MentesButton = new System.Windows.Forms.Button();
            this.GridView = new GridViewControl();
            this.MEGNEVEZES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AADAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EADAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DATUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MODOSITO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // CsakValtozottcheckBox
            // 
            this.CsakValtozottcheckBox.AutoSize = true;
            this.CsakValtozottcheckBox.Location = new System.Drawing.Point(3, 492);
            this.CsakValtozottcheckBox.Name = "CsakValtozottcheckBox";
            this.CsakValtozottcheckBox.Size = new System.Drawing.Size(314, 20);
            this.CsakValtozottcheckBox.TabIndex = 1;
            this.CsakValtozottcheckBox.Text = "Csak a megváltoztatott adatok listázása(L)";
            this.CsakValtozottcheckBox.UseVisualStyleBackColor = true;
            this.CsakValtozottcheckBox.CheckedChanged += new System.EventHandler(this.CsakValtozottcheckBox_CheckedChanged);
            // 
            // MentesButton
            // 
            this.MentesButton.BackColor = System.Drawing.Color.Transparent;
            this.MentesButton.Location = new System.Drawing.Point(838, 491);
            this.MentesButton.Name = "MentesButton";
            this.MentesButton.Size = new System.Drawing.Size(138, 27);
            this.MentesButton.TabIndex = 2;
            this.MentesButton.Text = "Mentés (Ctrl-Ent)";
            this.MentesButton.UseVisualStyleBackColor = false;
            this.MentesButton.Click += new System.EventHandler(this.MentesButton_Click);
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.CheckBoxbolKiugrik = true;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MEGNEVEZES,
            this.AADAT,
            this.EADAT,
            this.DATUM,
            this.MODOSITO});
            this.GridView.ComboBoxLenyilik = false;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridView.DuplaKattGomb = null;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(0, 0);
            this.GridView.Margin = new System.Windows.Forms.Padding(4);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.RowHeadersWidth = 30;
            this.GridView.Size = new System.Drawing.Size(994, 485);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
            this.GridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.GridView_CellValidating);
            // 
            // MEGNEVEZES
            // 
            this.MEGNEVEZES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MEGNEVEZES.HeaderText = "Mező neve";
            this.MEGNEVEZES.Name = "MEGNEVEZES";
            this.MEGNEVEZES.ReadOnly = true;
            // 
            // AADAT
            // 
            this.AADAT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AADAT.DefaultCellStyle = dataGridViewCellStyle2;
            this.AADAT.HeaderText = "Aktuális adat";
            this.AADAT.MaxInputLength = 21;
            this.AADAT.Name = "AADAT";
            this.AADAT.Width = 119;
            // 
            // EADAT
            // 
            this.EADAT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.EADAT.DefaultCellStyle = dataGridViewCellStyle3;
            this.EADAT.HeaderText = "Eredeti számított adat";
            this.EADAT.Name = "EADAT";
            this.EADAT.ReadOnly = true;
            this.EADAT.Width = 138;
            // 
            // DATUM
            // 
            this.DATUM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DATUM.HeaderText = "Utolsó módosítás dátuma";
            this.DATUM.Name = "DATUM";
            this.DATUM.ReadOnly = true;
            this.DATUM.Width = 181;
            // 
            // MODOSITO
            // 
            this.MODOSITO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.MODOSITO.HeaderText = "A módosítást végezte";
            this.MODOSITO.Name = "MODOSITO";
            this.MODOSITO.ReadOnly = true;
            this.MODOSITO.Width = 161;
            // 
            // AdatokModositasaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MentesButton);
            this.Controls.Add(this.CsakValtozottcheckBox);
            this.Controls.Add(this.GridView);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "AdatokModositasaControl";
            this.Size = new System.Drawing.Size(994, 551);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private GridViewControl GridView;
        private System.Windows.Forms.CheckBox CsakValtozottcheckBox;
        private System.Windows.Forms.Button MentesButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn MEGNEVEZES;
        private System.Windows.Forms.DataGridViewTextBoxColumn AADAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn EADAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DATUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn MODOSITO;
    }
}
