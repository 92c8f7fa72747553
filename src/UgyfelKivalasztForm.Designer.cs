namespace Ber
{
    partial class UgyfelKivalasztForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView cegekGridView;
        private System.Windows.Forms.NumericUpDown honapNumericUpDown;
        private System.Windows.Forms.Label honapLabel;
        private System.Windows.Forms.Button belepesButton;
        private System.Windows.Forms.Button ugyfeltorzsButton;
        private System.Windows.Forms.TextBox ujCegNevTextBox;
        private System.Windows.Forms.Button ujCegButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cegekGridView = new System.Windows.Forms.DataGridView();
            this.honapNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.honapLabel = new System.Windows.Forms.Label();
            this.belepesButton = new System.Windows.Forms.Button();
            this.ugyfeltorzsButton = new System.Windows.Forms.Button();
            this.ujCegNevTextBox = new System.Windows.Forms.TextBox();
            this.ujCegButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cegekGridView
            // 
            this.cegekGridView.AllowUserToAddRows = false;
            this.cegekGridView.ReadOnly = true;
            this.cegekGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.cegekGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cegekGridView.Location = new System.Drawing.Point(12, 12);
            this.cegekGridView.Name = "cegekGridView";
            this.cegekGridView.Size = new System.Drawing.Size(456, 300);
            this.cegekGridView.TabIndex = 0;
            this.cegekGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cegekGridView_KeyDown);
            this.cegekGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler((s, e) => this.belepesButton_Click(s, e));
            // 
            // honapLabel
            // 
            this.honapLabel.Location = new System.Drawing.Point(12, 324);
            this.honapLabel.Size = new System.Drawing.Size(60, 20);
            this.honapLabel.Text = "Hónap:";
            // 
            // honapNumericUpDown
            // 
            this.honapNumericUpDown.Location = new System.Drawing.Point(76, 322);
            this.honapNumericUpDown.Minimum = 1;
            this.honapNumericUpDown.Maximum = 12;
            this.honapNumericUpDown.Name = "honapNumericUpDown";
            this.honapNumericUpDown.Size = new System.Drawing.Size(50, 20);
            this.honapNumericUpDown.TabIndex = 1;
            // 
            // belepesButton
            // 
            this.belepesButton.Location = new System.Drawing.Point(368, 320);
            this.belepesButton.Name = "belepesButton";
            this.belepesButton.Size = new System.Drawing.Size(100, 24);
            this.belepesButton.TabIndex = 2;
            this.belepesButton.Text = "Belépés";
            this.belepesButton.Click += new System.EventHandler(this.belepesButton_Click);
            // 
            // ugyfeltorzsButton
            // 
            this.ugyfeltorzsButton.Location = new System.Drawing.Point(262, 320);
            this.ugyfeltorzsButton.Name = "ugyfeltorzsButton";
            this.ugyfeltorzsButton.Size = new System.Drawing.Size(100, 24);
            this.ugyfeltorzsButton.TabIndex = 3;
            this.ugyfeltorzsButton.Text = "Ügyféltörzs";
            this.ugyfeltorzsButton.Click += new System.EventHandler(this.ugyfeltorzsButton_Click);
            // 
            // ujCegNevTextBox
            // 
            this.ujCegNevTextBox.Location = new System.Drawing.Point(12, 356);
            this.ujCegNevTextBox.Name = "ujCegNevTextBox";
            this.ujCegNevTextBox.Size = new System.Drawing.Size(350, 20);
            this.ujCegNevTextBox.TabIndex = 4;
            // 
            // ujCegButton
            // 
            this.ujCegButton.Location = new System.Drawing.Point(368, 354);
            this.ujCegButton.Name = "ujCegButton";
            this.ujCegButton.Size = new System.Drawing.Size(100, 24);
            this.ujCegButton.TabIndex = 5;
            this.ujCegButton.Text = "Új cég";
            this.ujCegButton.Click += new System.EventHandler(this.ujCegButton_Click);
            // 
            // UgyfelKivalasztForm
            // 
            this.ClientSize = new System.Drawing.Size(480, 390);
            this.Controls.Add(this.cegekGridView);
            this.Controls.Add(this.honapLabel);
            this.Controls.Add(this.honapNumericUpDown);
            this.Controls.Add(this.belepesButton);
            this.Controls.Add(this.ugyfeltorzsButton);
            this.Controls.Add(this.ujCegNevTextBox);
            this.Controls.Add(this.ujCegButton);
            this.Name = "UgyfelKivalasztForm";
            this.Text = "Ügyfél, hónap kiválasztása";
            this.ResumeLayout(false);
        }
    }
}
