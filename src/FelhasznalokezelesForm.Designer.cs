namespace Ber
{
    partial class FelhasznalokezelesForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView felhasznalokGridView;
        private System.Windows.Forms.Label felhasznaloNevLabel;
        private System.Windows.Forms.TextBox felhasznaloNevTextBox;
        private System.Windows.Forms.Label nevLabel;
        private System.Windows.Forms.TextBox nevTextBox;
        private System.Windows.Forms.Label jelszoLabel;
        private System.Windows.Forms.TextBox jelszoTextBox;
        private System.Windows.Forms.CheckBox riportkeszitoCheckBox;
        private System.Windows.Forms.Label cegekLabel;
        private System.Windows.Forms.CheckedListBox cegekCheckedListBox;
        private System.Windows.Forms.Button bezarButton;
        private System.Windows.Forms.Button ujButton;
        private System.Windows.Forms.Button torlesButton;
        private System.Windows.Forms.Button mentesButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.felhasznalokGridView = new System.Windows.Forms.DataGridView();
            this.felhasznaloNevLabel = new System.Windows.Forms.Label();
            this.felhasznaloNevTextBox = new System.Windows.Forms.TextBox();
            this.nevLabel = new System.Windows.Forms.Label();
            this.nevTextBox = new System.Windows.Forms.TextBox();
            this.jelszoLabel = new System.Windows.Forms.Label();
            this.jelszoTextBox = new System.Windows.Forms.TextBox();
            this.riportkeszitoCheckBox = new System.Windows.Forms.CheckBox();
            this.cegekLabel = new System.Windows.Forms.Label();
            this.cegekCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.bezarButton = new System.Windows.Forms.Button();
            this.ujButton = new System.Windows.Forms.Button();
            this.torlesButton = new System.Windows.Forms.Button();
            this.mentesButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // felhasznalokGridView
            // 
            this.felhasznalokGridView.AllowUserToAddRows = false;
            this.felhasznalokGridView.AllowUserToDeleteRows = false;
            this.felhasznalokGridView.ReadOnly = true;
            this.felhasznalokGridView.MultiSelect = false;
            this.felhasznalokGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.felhasznalokGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.felhasznalokGridView.Location = new System.Drawing.Point(12, 12);
            this.felhasznalokGridView.Name = "felhasznalokGridView";
            this.felhasznalokGridView.Size = new System.Drawing.Size(596, 180);
            this.felhasznalokGridView.TabIndex = 0;
            this.felhasznalokGridView.SelectionChanged += new System.EventHandler(this.felhasznalokGridView_SelectionChanged);
            // 
            // felhasznaloNevLabel
            // 
            this.felhasznaloNevLabel.Location = new System.Drawing.Point(12, 205);
            this.felhasznaloNevLabel.Name = "felhasznaloNevLabel";
            this.felhasznaloNevLabel.Size = new System.Drawing.Size(110, 20);
            this.felhasznaloNevLabel.Text = "Felhasználónév:";
            // 
            // felhasznaloNevTextBox
            // 
            this.felhasznaloNevTextBox.Location = new System.Drawing.Point(128, 202);
            this.felhasznaloNevTextBox.MaxLength = 100;
            this.felhasznaloNevTextBox.Name = "felhasznaloNevTextBox";
            this.felhasznaloNevTextBox.Size = new System.Drawing.Size(200, 20);
            this.felhasznaloNevTextBox.TabIndex = 1;
            // 
            // nevLabel
            // 
            this.nevLabel.Location = new System.Drawing.Point(12, 233);
            this.nevLabel.Name = "nevLabel";
            this.nevLabel.Size = new System.Drawing.Size(110, 20);
            this.nevLabel.Text = "Név:";
            // 
            // nevTextBox
            // 
            this.nevTextBox.Location = new System.Drawing.Point(128, 230);
            this.nevTextBox.MaxLength = 100;
            this.nevTextBox.Name = "nevTextBox";
            this.nevTextBox.Size = new System.Drawing.Size(200, 20);
            this.nevTextBox.TabIndex = 2;
            // 
            // jelszoLabel
            // 
            this.jelszoLabel.Location = new System.Drawing.Point(12, 261);
            this.jelszoLabel.Name = "jelszoLabel";
            this.jelszoLabel.Size = new System.Drawing.Size(110, 20);
            this.jelszoLabel.Text = "Jelszó:";
            // 
            // jelszoTextBox
            // 
            this.jelszoTextBox.Location = new System.Drawing.Point(128, 258);
            this.jelszoTextBox.MaxLength = 100;
            this.jelszoTextBox.Name = "jelszoTextBox";
            this.jelszoTextBox.Size = new System.Drawing.Size(200, 20);
            this.jelszoTextBox.TabIndex = 3;
            this.jelszoTextBox.UseSystemPasswordChar = true;
            // 
            // riportkeszitoCheckBox
            // 
            this.riportkeszitoCheckBox.Location = new System.Drawing.Point(128, 286);
            this.riportkeszitoCheckBox.Name = "riportkeszitoCheckBox";
            this.riportkeszitoCheckBox.Size = new System.Drawing.Size(200, 20);
            this.riportkeszitoCheckBox.TabIndex = 4;
            this.riportkeszitoCheckBox.Text = "Riportkészítő (csak olvas)";
            // 
            // cegekLabel
            // 
            this.cegekLabel.Location = new System.Drawing.Point(350, 205);
            this.cegekLabel.Name = "cegekLabel";
            this.cegekLabel.Size = new System.Drawing.Size(250, 20);
            this.cegekLabel.Text = "Cégei:";
            // 
            // cegekCheckedListBox
            // 
            this.cegekCheckedListBox.CheckOnClick = true;
            this.cegekCheckedListBox.Location = new System.Drawing.Point(350, 228);
            this.cegekCheckedListBox.Name = "cegekCheckedListBox";
            this.cegekCheckedListBox.Size = new System.Drawing.Size(258, 140);
            this.cegekCheckedListBox.TabIndex = 5;
            // 
            // bezarButton
            // 
            this.bezarButton.Location = new System.Drawing.Point(12, 384);
            this.bezarButton.Name = "bezarButton";
            this.bezarButton.Size = new System.Drawing.Size(130, 24);
            this.bezarButton.TabIndex = 9;
            this.bezarButton.Text = "Bezár (Esc)";
            this.bezarButton.Click += new System.EventHandler(this.bezarButton_Click);
            // 
            // ujButton
            // 
            this.ujButton.Location = new System.Drawing.Point(202, 384);
            this.ujButton.Name = "ujButton";
            this.ujButton.Size = new System.Drawing.Size(130, 24);
            this.ujButton.TabIndex = 6;
            this.ujButton.Text = "Új felhasználó (F)";
            this.ujButton.Click += new System.EventHandler(this.ujButton_Click);
            // 
            // torlesButton
            // 
            this.torlesButton.Location = new System.Drawing.Point(340, 384);
            this.torlesButton.Name = "torlesButton";
            this.torlesButton.Size = new System.Drawing.Size(130, 24);
            this.torlesButton.TabIndex = 8;
            this.torlesButton.Text = "Törlés (Ctrl-T)";
            this.torlesButton.Click += new System.EventHandler(this.torlesButton_Click);
            // 
            // mentesButton
            // 
            this.mentesButton.Location = new System.Drawing.Point(478, 384);
            this.mentesButton.Name = "mentesButton";
            this.mentesButton.Size = new System.Drawing.Size(130, 24);
            this.mentesButton.TabIndex = 7;
            this.mentesButton.Text = "Mentés (Ctrl-Ent)";
            this.mentesButton.Click += new System.EventHandler(this.mentesButton_Click);
            // 
            // FelhasznalokezelesForm
            // 
            this.ClientSize = new System.Drawing.Size(620, 420);
            this.Controls.Add(this.felhasznalokGridView);
            this.Controls.Add(this.felhasznaloNevLabel);
            this.Controls.Add(this.felhasznaloNevTextBox);
            this.Controls.Add(this.nevLabel);
            this.Controls.Add(this.nevTextBox);
            this.Controls.Add(this.jelszoLabel);
            this.Controls.Add(this.jelszoTextBox);
            this.Controls.Add(this.riportkeszitoCheckBox);
            this.Controls.Add(this.cegekLabel);
            this.Controls.Add(this.cegekCheckedListBox);
            this.Controls.Add(this.bezarButton);
            this.Controls.Add(this.ujButton);
            this.Controls.Add(this.torlesButton);
            this.Controls.Add(this.mentesButton);
            this.Name = "FelhasznalokezelesForm";
            this.Text = "Felhasználókezelés";
            this.ResumeLayout(false);
        }
    }
}
