namespace Ber
{
    partial class EgyszJovIgEmailForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelFH56 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.megseButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxControl1 = new Ber.GroupBoxControl();
            this.GridView = new Ber.GridViewControl();
            this.KIVALASZT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ELKULDVE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOAZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FELDOLGOZVA = new System.Windows.Forms.DataGridViewImageColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.EMailMasolatChBox = new Ber.ChooseBox();
            this.label3 = new System.Windows.Forms.Label();
            this.JelszoChBox = new Ber.ChooseBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH56
            // 
            this.labelFH56.BackColor = System.Drawing.Color.Transparent;
            this.labelFH56.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH56.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH56.Location = new System.Drawing.Point(0, 0);
            this.labelFH56.Name = "labelFH56";
            this.labelFH56.Size = new System.Drawing.Size(1003, 35);
            this.labelFH56.TabIndex = 0;
            this.labelFH56.Text = "Jövedelemigazolás elküldése e-mailben";
            this.labelFH56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.label4.Location = new System.Drawing.Point(15, 548);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(973, 34);
            this.label4.TabIndex = 58;
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(5, 621);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(169, 27);
            this.megseButton.TabIndex = 8;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Mégse (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(831, 621);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(169, 27);
            this.OKButton.TabIndex = 7;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "Küld (Ctrl-Enter)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 350);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 16);
            this.label1.TabIndex = 3;
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.GridView);
            this.groupBoxControl1.GradientEndColor = System.Drawing.SystemColors.Control;
            this.groupBoxControl1.GradientStartColor = System.Drawing.Color.White;
            this.groupBoxControl1.HeaderBoxFill = false;
            this.groupBoxControl1.HeaderColor = System.Drawing.Color.LightCoral;
            this.groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl1.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "Válassza ki azokat az igazolásokat, amelyeket el szeretne küldeni";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(2, 38);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(464, 2);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(998, 415);
            this.groupBoxControl1.TabIndex = 1;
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
            this.KIVALASZT,
            this.ELKULDVE,
            this.NEV,
            this.ADOAZON,
            this.CIM,
            this.FELDOLGOZVA});
            this.GridView.ComboBoxLenyilik = false;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.DuplaKattGomb = null;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(3, 21);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridView.Size = new System.Drawing.Size(974, 384);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
            this.GridView.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_ColumnHeaderMouseDoubleClick);
            // 
            // KIVALASZT
            // 
            this.KIVALASZT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KIVALASZT.FillWeight = 40F;
            this.KIVALASZT.HeaderText = "*";
            this.KIVALASZT.Name = "KIVALASZT";
            this.KIVALASZT.ToolTipText = "Dupla kattintás ide invertálja a kiválasztást.";
            this.KIVALASZT.Width = 22;
            // 
            // ELKULDVE
            // 
            this.ELKULDVE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ELKULDVE.HeaderText = "Elküldve";
            this.ELKULDVE.Name = "ELKULDVE";
            this.ELKULDVE.ReadOnly = true;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NEV.FillWeight = 300F;
            this.NEV.HeaderText = "Név";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            // 
            // ADOAZON
            // 
            this.ADOAZON.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ADOAZON.FillWeight = 150F;
            this.ADOAZON.HeaderText = "Adóazonosító";
            this.ADOAZON.Name = "ADOAZON";
            this.ADOAZON.ReadOnly = true;
            // 
            // CIM
            // 
            this.CIM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CIM.FillWeight = 300F;
            this.CIM.HeaderText = "Cím";
            this.CIM.MaxInputLength = 60;
            this.CIM.Name = "CIM";
            // 
            // FELDOLGOZVA
            // 
            this.FELDOLGOZVA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FELDOLGOZVA.FillWeight = 80F;
            this.FELDOLGOZVA.HeaderText = "Állapot";
            this.FELDOLGOZVA.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.FELDOLGOZVA.Name = "FELDOLGOZVA";
            this.FELDOLGOZVA.ReadOnly = true;
            this.FELDOLGOZVA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FELDOLGOZVA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.label2.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
            this.label2.Location = new System.Drawing.Point(6, 483);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(994, 132);
            this.label2.TabIndex = 66;
            this.label2.Text = "A program a kijelölt, e-mail címmel rendelkező személyeknek egyenként, PDF mellékletként küldi el a jövedelemigazolást. A cím itt ideiglenesen megadható vagy javítható; tartósan a személy törzsadatában menthető.\r\nJelszavas védelem esetén a PDF jelszava a TAJ szám és a születési dátum ééééhhnn alakban.";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Location = new System.Drawing.Point(4, 458);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(118, 16);
            this.label48.TabIndex = 74;
            this.label48.Text = "Másolat küldése:";
            // 
            // EMailMasolatChBox
            // 
            this.EMailMasolatChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.EMailMasolatChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.EMailMasolatChBox.Location = new System.Drawing.Point(125, 455);
            this.EMailMasolatChBox.MaxLength = 1;
            this.EMailMasolatChBox.Name = "EMailMasolatChBox";
            this.EMailMasolatChBox.Size = new System.Drawing.Size(19, 23);
            this.EMailMasolatChBox.TabIndex = 2;
            this.EMailMasolatChBox.Text = "N";
            this.EMailMasolatChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EMailMasolatChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.EMailMasolatChBox.ToolTipString = "I - Igen N - Nem";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(161, 458);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(210, 16);
            this.label3.TabIndex = 76;
            this.label3.Text = "Az igazolás jelszavas védelme:";
            // 
            // JelszoChBox
            // 
            this.JelszoChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.JelszoChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.JelszoChBox.Location = new System.Drawing.Point(378, 455);
            this.JelszoChBox.MaxLength = 1;
            this.JelszoChBox.Name = "JelszoChBox";
            this.JelszoChBox.Size = new System.Drawing.Size(19, 23);
            this.JelszoChBox.TabIndex = 5;
            this.JelszoChBox.Text = "N";
            this.JelszoChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.JelszoChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.JelszoChBox.ToolTipString = "jelszó: a TAJ-szám + születési dátum pontok nélkül\\nPl.: TAJ 012 345 678 + születési dátum 1920.01.02., akkor 01234567819200102";
            // 
            // EgyszJovIgEmailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.JelszoChBox);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.EMailMasolatChBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelFH56);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "EgyszJovIgEmailForm";
            this.Text = "Jövedelemigazolás e-mailben";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.EgyszJovIgEmailForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label labelFH56;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Label label1;
        private GroupBoxControl groupBoxControl1;
        private GridViewControl GridView;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KIVALASZT;
        private System.Windows.Forms.DataGridViewTextBoxColumn ELKULDVE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADOAZON;
        private System.Windows.Forms.DataGridViewTextBoxColumn CIM;
        private System.Windows.Forms.DataGridViewImageColumn FELDOLGOZVA;
        private System.Windows.Forms.Label label48;
        private ChooseBox EMailMasolatChBox;
        private System.Windows.Forms.Label label3;
        private ChooseBox JelszoChBox;
    }
}
