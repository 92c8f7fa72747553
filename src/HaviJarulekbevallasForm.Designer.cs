namespace Ber
{
    partial class HaviJarulekbevallasForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.nyomtatvanyComboBox = new System.Windows.Forms.ComboBox();
            this.tipusComboBox = new System.Windows.Forms.ComboBox();
            this.honapUpDown = new System.Windows.Forms.NumericUpDown();
            this.szemelyekListBox = new System.Windows.Forms.CheckedListBox();
            this.anykControl = new Ber.CustomControls.ANYKControl();
            this.bevallButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.honapUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(658, 35);
            this.labelFH90.Text = "Havi járulékbevallás";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 42);
            this.label1.Name = "label1";
            this.label1.Text = "Hónap:";
            // 
            // honapUpDown
            // 
            this.honapUpDown.Location = new System.Drawing.Point(70, 40);
            this.honapUpDown.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.honapUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.honapUpDown.Name = "honapUpDown";
            this.honapUpDown.Size = new System.Drawing.Size(50, 23);
            this.honapUpDown.TabIndex = 0;
            this.honapUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.honapUpDown.ValueChanged += new System.EventHandler(this.honapUpDown_ValueChanged);
            // 
            // nyomtatvanyComboBox
            // 
            this.nyomtatvanyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nyomtatvanyComboBox.Items.AddRange(new object[] { "'08 havi bevallás", "'58 negyedéves bevallás (egyéni vállalkozó)" });
            this.nyomtatvanyComboBox.Location = new System.Drawing.Point(130, 40);
            this.nyomtatvanyComboBox.Name = "nyomtatvanyComboBox";
            this.nyomtatvanyComboBox.Size = new System.Drawing.Size(300, 23);
            this.nyomtatvanyComboBox.TabIndex = 1;
            this.nyomtatvanyComboBox.SelectedIndexChanged += new System.EventHandler(this.honapUpDown_ValueChanged);
            // 
            // tipusComboBox
            // 
            this.tipusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipusComboBox.Items.AddRange(new object[] { "Eredeti", "Helyesbítés", "Önellenőrzés", "Helyesbítés és önellenőrzés" });
            this.tipusComboBox.Location = new System.Drawing.Point(440, 40);
            this.tipusComboBox.Name = "tipusComboBox";
            this.tipusComboBox.Size = new System.Drawing.Size(208, 23);
            this.tipusComboBox.TabIndex = 2;
            // 
            // szemelyekListBox
            // 
            this.szemelyekListBox.CheckOnClick = true;
            this.szemelyekListBox.FormattingEnabled = true;
            this.szemelyekListBox.Location = new System.Drawing.Point(3, 70);
            this.szemelyekListBox.Name = "szemelyekListBox";
            this.szemelyekListBox.Size = new System.Drawing.Size(645, 150);
            this.szemelyekListBox.TabIndex = 3;
            // 
            // anykControl
            // 
            this.anykControl.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.anykControl.Location = new System.Drawing.Point(3, 226);
            this.anykControl.Name = "anykControl";
            this.anykControl.Size = new System.Drawing.Size(645, 301);
            this.anykControl.TabIndex = 4;
            // 
            // bevallButton
            // 
            this.bevallButton.BackColor = System.Drawing.Color.Transparent;
            this.bevallButton.Location = new System.Drawing.Point(499, 534);
            this.bevallButton.Name = "bevallButton";
            this.bevallButton.Size = new System.Drawing.Size(147, 27);
            this.bevallButton.TabIndex = 5;
            this.bevallButton.Text = "Bevallás (Ctrl-Ent)";
            this.bevallButton.UseVisualStyleBackColor = false;
            this.bevallButton.Click += new System.EventHandler(this.bevallButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(1, 534);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(135, 27);
            this.megseButton.TabIndex = 6;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Kilép (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // HaviJarulekbevallasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 568);
            this.Controls.Add(this.anykControl);
            this.Controls.Add(this.szemelyekListBox);
            this.Controls.Add(this.tipusComboBox);
            this.Controls.Add(this.nyomtatvanyComboBox);
            this.Controls.Add(this.honapUpDown);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.bevallButton);
            this.Controls.Add(this.labelFH90);
            this.Name = "HaviJarulekbevallasForm";
            this.Text = "Havi járulékbevallás";
            ((System.ComponentModel.ISupportInitialize)(this.honapUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox nyomtatvanyComboBox;
        private System.Windows.Forms.ComboBox tipusComboBox;
        private System.Windows.Forms.NumericUpDown honapUpDown;
        private System.Windows.Forms.CheckedListBox szemelyekListBox;
        private Ber.CustomControls.ANYKControl anykControl;
        private System.Windows.Forms.Button bevallButton;
        private System.Windows.Forms.Button megseButton;
    }
}
