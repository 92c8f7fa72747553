using Ber;

namespace Ber.CustomControls
{
    partial class FoglalkoztatoiAdatokControl
    {
        private System.ComponentModel.IContainer components;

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
            this.MentButton = new System.Windows.Forms.Button();
            this.GridView = new GridViewControl();
            this.EVNEGYEDEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JARALAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HONAPOK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MentButton
            // 
            this.MentButton.BackColor = System.Drawing.Color.Transparent;
            this.MentButton.Location = new System.Drawing.Point(92, 509);
            this.MentButton.Name = "MentButton";
            this.MentButton.Size = new System.Drawing.Size(261, 25);
            this.MentButton.TabIndex = 5;
            this.MentButton.Text = "Adatok mentése (Ctrl-F)";
            this.MentButton.UseVisualStyleBackColor = false;
            this.MentButton.Click += new System.EventHandler(this.BetoltButton_Click);
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AtugorjaNemolvashatoCellakat = true;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.CheckBoxbolKiugrik = true;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EVNEGYEDEV,
            this.JARALAP,
            this.HONAPOK});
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
            this.GridView.DuplaKattGomb = null;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(0, 0);
            this.GridView.Margin = new System.Windows.Forms.Padding(4);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.Size = new System.Drawing.Size(445, 502);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
            // 
            // EVNEGYEDEV
            // 
            this.EVNEGYEDEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.EVNEGYEDEV.FillWeight = 120F;
            this.EVNEGYEDEV.HeaderText = "Negyedév";
            this.EVNEGYEDEV.MinimumWidth = 75;
            this.EVNEGYEDEV.Name = "EVNEGYEDEV";
            this.EVNEGYEDEV.ReadOnly = true;
            // 
            // JARALAP
            // 
            this.JARALAP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.JARALAP.DefaultCellStyle = dataGridViewCellStyle2;
            this.JARALAP.FillWeight = 300F;
            this.JARALAP.HeaderText = "Munk.p. / Tb-járulék alap";
            this.JARALAP.MaxInputLength = 11;
            this.JARALAP.Name = "JARALAP";
            // 
            // HONAPOK
            // 
            this.HONAPOK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.HONAPOK.DefaultCellStyle = dataGridViewCellStyle3;
            this.HONAPOK.FillWeight = 150F;
            this.HONAPOK.HeaderText = "Hónapok száma";
            this.HONAPOK.MaxInputLength = 5;
            this.HONAPOK.MinimumWidth = 70;
            this.HONAPOK.Name = "HONAPOK";
            // 
            // FoglalkoztatoiAdatokControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.MentButton);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FoglalkoztatoiAdatokControl";
            this.Size = new System.Drawing.Size(994, 551);
            this.VisibleChanged += new System.EventHandler(this.FoglalkoztatoiAdatokControl_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
        }

        private GridViewControl GridView;
        private System.Windows.Forms.Button MentButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn EVNEGYEDEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn JARALAP;
        private System.Windows.Forms.DataGridViewTextBoxColumn HONAPOK;
    }
}
