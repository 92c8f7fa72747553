namespace Ber
{
    partial class JogviszonyTorzsLevonForm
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
            this.GridView = new Ber.GridViewControl();
            this.DATUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OSSZEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OsszesenLabel = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.SzetosztasButton = new System.Windows.Forms.Button();
            this.VHJOVButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.HatarozatLabel = new System.Windows.Forms.Label();
            this.HatarozatTextBox = new System.Windows.Forms.TextBox();
            this.JogosultLabel = new System.Windows.Forms.Label();
            this.JogosultTextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(600, 35);
            this.labelFH90.Text = "Levonás részletezése";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GridView
            // 
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DATUM,
            this.OSSZEG});
            this.GridView.Location = new System.Drawing.Point(12, 94);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.RowHeadersVisible = false;
            this.GridView.Size = new System.Drawing.Size(576, 299);
            this.GridView.TabIndex = 7;
            this.GridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellEndEdit);
            this.GridView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.GridView_UserDeletingRow);
            // 
            // DATUM
            // 
            this.DATUM.HeaderText = "Esedékesség";
            this.DATUM.Name = "DATUM";
            // 
            // OSSZEG
            // 
            this.OSSZEG.HeaderText = "Összeg (Ft)";
            this.OSSZEG.Name = "OSSZEG";
            // 
            // OsszesenLabel
            // 
            this.OsszesenLabel.Location = new System.Drawing.Point(12, 398);
            this.OsszesenLabel.Name = "OsszesenLabel";
            this.OsszesenLabel.Size = new System.Drawing.Size(576, 22);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(453, 429);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(135, 27);
            this.OKButton.TabIndex = 1;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "OK (Ctrl+Ent)";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // SzetosztasButton
            // 
            this.SzetosztasButton.Location = new System.Drawing.Point(303, 429);
            this.SzetosztasButton.Name = "SzetosztasButton";
            this.SzetosztasButton.Size = new System.Drawing.Size(135, 27);
            this.SzetosztasButton.TabIndex = 2;
            this.SzetosztasButton.TabStop = false;
            this.SzetosztasButton.Text = "Szétosztás (Ctrl+A)";
            this.SzetosztasButton.Click += new System.EventHandler(this.SzetosztasButton_Click);
            // 
            // VHJOVButton
            // 
            this.VHJOVButton.Location = new System.Drawing.Point(162, 429);
            this.VHJOVButton.Name = "VHJOVButton";
            this.VHJOVButton.Size = new System.Drawing.Size(126, 27);
            this.VHJOVButton.TabIndex = 3;
            this.VHJOVButton.TabStop = false;
            this.VHJOVButton.Text = "VHJOV";
            this.VHJOVButton.Click += new System.EventHandler(this.VHJOVButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.Location = new System.Drawing.Point(12, 429);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(135, 27);
            this.MegseButton.TabIndex = 4;
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // HatarozatLabel
            // 
            this.HatarozatLabel.Location = new System.Drawing.Point(12, 41);
            this.HatarozatLabel.Name = "HatarozatLabel";
            this.HatarozatLabel.Size = new System.Drawing.Size(150, 22);
            this.HatarozatLabel.Text = "Határozat száma:";
            // 
            // HatarozatTextBox
            // 
            this.HatarozatTextBox.Location = new System.Drawing.Point(162, 38);
            this.HatarozatTextBox.MaxLength = 100;
            this.HatarozatTextBox.Name = "HatarozatTextBox";
            this.HatarozatTextBox.Size = new System.Drawing.Size(426, 22);
            this.HatarozatTextBox.TabIndex = 5;
            // 
            // JogosultLabel
            // 
            this.JogosultLabel.Location = new System.Drawing.Point(12, 69);
            this.JogosultLabel.Name = "JogosultLabel";
            this.JogosultLabel.Size = new System.Drawing.Size(150, 22);
            this.JogosultLabel.Text = "Jogosult:";
            // 
            // JogosultTextBox
            // 
            this.JogosultTextBox.Location = new System.Drawing.Point(162, 66);
            this.JogosultTextBox.MaxLength = 100;
            this.JogosultTextBox.Name = "JogosultTextBox";
            this.JogosultTextBox.Size = new System.Drawing.Size(426, 22);
            this.JogosultTextBox.TabIndex = 6;
            // 
            // JogviszonyTorzsLevonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 469);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.OsszesenLabel);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.SzetosztasButton);
            this.Controls.Add(this.VHJOVButton);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.HatarozatLabel);
            this.Controls.Add(this.HatarozatTextBox);
            this.Controls.Add(this.JogosultLabel);
            this.Controls.Add(this.JogosultTextBox);
            this.Name = "JogviszonyTorzsLevonForm";
            this.Text = "Levonás részletezése";
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label labelFH90;
        private GridViewControl GridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn DATUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn OSSZEG;
        private System.Windows.Forms.Label OsszesenLabel;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button SzetosztasButton;
        private System.Windows.Forms.Button VHJOVButton;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Label HatarozatLabel;
        private System.Windows.Forms.TextBox HatarozatTextBox;
        private System.Windows.Forms.Label JogosultLabel;
        private System.Windows.Forms.TextBox JogosultTextBox;
    }
}
