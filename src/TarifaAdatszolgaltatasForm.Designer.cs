namespace Ber
{
    partial class TarifaAdatszolgaltatasForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelFH90 = new System.Windows.Forms.Label();
            this.bevallButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.tallozButton = new System.Windows.Forms.Button();
            this.eleresiUtTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.KollektivLista = new Ber.ListaUserControl();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Eleri50FoLista = new Ber.ListaUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(881, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "KSH 1405/8073 Adatszolgáltatás az egyéni bérekről és keresetekről";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bevallButton
            // 
            this.bevallButton.BackColor = System.Drawing.Color.Transparent;
            this.bevallButton.Location = new System.Drawing.Point(733, 227);
            this.bevallButton.Name = "bevallButton";
            this.bevallButton.Size = new System.Drawing.Size(136, 27);
            this.bevallButton.TabIndex = 7;
            this.bevallButton.Text = "OK (Ctrl-Ent)";
            this.bevallButton.UseVisualStyleBackColor = false;
            this.bevallButton.Click += new System.EventHandler(this.bevallButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(12, 227);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(111, 27);
            this.megseButton.TabIndex = 8;
            this.megseButton.Text = "Kilép (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // tallozButton
            // 
            this.tallozButton.BackColor = System.Drawing.Color.Transparent;
            this.tallozButton.Location = new System.Drawing.Point(733, 178);
            this.tallozButton.Name = "tallozButton";
            this.tallozButton.Size = new System.Drawing.Size(136, 27);
            this.tallozButton.TabIndex = 6;
            this.tallozButton.TabStop = false;
            this.tallozButton.Text = "Tallózás (Ctrl-T)";
            this.tallozButton.UseVisualStyleBackColor = false;
            this.tallozButton.Click += new System.EventHandler(this.tallozButton_Click);
            // 
            // eleresiUtTextBox
            // 
            this.eleresiUtTextBox.Location = new System.Drawing.Point(245, 180);
            this.eleresiUtTextBox.Name = "eleresiUtTextBox";
            this.eleresiUtTextBox.Size = new System.Drawing.Size(482, 23);
            this.eleresiUtTextBox.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(23, 183);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(215, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "Az állomány mentésének helye:";
            // 
            // KollektivLista
            // 
            this.KollektivLista.AlapErtek = null;
            this.KollektivLista.AutomatikusNyitasIrany = true;
            this.KollektivLista.AzonositoLatszik = false;
            this.KollektivLista.ElobbErtek = false;
            this.KollektivLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KollektivLista.KivalasztottAzon = "";
            this.KollektivLista.KivalasztottElem = "";
            this.KollektivLista.LehetUres = false;
            this.KollektivLista.Location = new System.Drawing.Point(26, 70);
            this.KollektivLista.Margin = new System.Windows.Forms.Padding(4);
            this.KollektivLista.Name = "KollektivLista";
            this.KollektivLista.ReadOnly = false;
            this.KollektivLista.Size = new System.Drawing.Size(701, 25);
            this.KollektivLista.SorokSzama = 6;
            this.KollektivLista.TabIndex = 2;
            this.KollektivLista.TextBoxHatterszin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(9, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(620, 39);
            this.label4.TabIndex = 14;
            this.label4.Text = "2. Teljes és nem teljes munkaidőben és a 60 munkaóránál rövidebb munkaidőben                     foglalkoztatottak tárgyév október havi együttes átlagos állományi létszáma eléri az 50 főt?";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(9, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(576, 16);
            this.label3.TabIndex = 13;
            this.label3.Text = " 1. Rendelkezik-e a szervezet 2025-ben érvényes kollektív bérmegállapodással(okkal)?";
            // 
            // Eleri50FoLista
            // 
            this.Eleri50FoLista.AlapErtek = null;
            this.Eleri50FoLista.AutomatikusNyitasIrany = true;
            this.Eleri50FoLista.AzonositoLatszik = false;
            this.Eleri50FoLista.ElobbErtek = false;
            this.Eleri50FoLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Eleri50FoLista.KivalasztottAzon = "";
            this.Eleri50FoLista.KivalasztottElem = "";
            this.Eleri50FoLista.LehetUres = false;
            this.Eleri50FoLista.Location = new System.Drawing.Point(26, 142);
            this.Eleri50FoLista.Margin = new System.Windows.Forms.Padding(4);
            this.Eleri50FoLista.Name = "Eleri50FoLista";
            this.Eleri50FoLista.ReadOnly = false;
            this.Eleri50FoLista.Size = new System.Drawing.Size(445, 25);
            this.Eleri50FoLista.SorokSzama = 3;
            this.Eleri50FoLista.TabIndex = 3;
            this.Eleri50FoLista.TextBoxHatterszin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(241)))), ((int)(((byte)(163)))));
            // 
            // TarifaAdatszolgaltatasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 273);
            this.Controls.Add(this.Eleri50FoLista);
            this.Controls.Add(this.KollektivLista);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tallozButton);
            this.Controls.Add(this.eleresiUtTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.bevallButton);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "TarifaAdatszolgaltatasForm";
            this.Text = "TarifaAdatszolgaltatasForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button bevallButton;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Button tallozButton;
        private System.Windows.Forms.TextBox eleresiUtTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private ListaUserControl KollektivLista;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private ListaUserControl Eleri50FoLista;
    }
}
