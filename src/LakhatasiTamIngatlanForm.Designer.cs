using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ber
{
  partial class LakhatasiTamIngatlanForm : OsForm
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
      this.OKButton = new System.Windows.Forms.Button();
      this.TorlesButton = new System.Windows.Forms.Button();
      this.ModositButton = new System.Windows.Forms.Button();
      this.FelvitelButton = new System.Windows.Forms.Button();
      this.labelFH90 = new System.Windows.Forms.Label();
      this.GridView = new Ber.GridViewControl();
      this.TIPUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.CIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ADOSZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
      this.SuspendLayout();
      // 
      // OKButton
      // 
      this.OKButton.BackColor = System.Drawing.Color.Transparent;
      this.OKButton.Location = new System.Drawing.Point(765, 429);
      this.OKButton.Name = "OKButton";
      this.OKButton.Size = new System.Drawing.Size(135, 27);
      this.OKButton.TabIndex = 6;
      this.OKButton.TabStop = false;
      this.OKButton.Text = "Választ (Ent)";
      this.OKButton.UseVisualStyleBackColor = false;
      this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
      // 
      // TorlesButton
      // 
      this.TorlesButton.BackColor = System.Drawing.Color.Transparent;
      this.TorlesButton.Location = new System.Drawing.Point(274, 429);
      this.TorlesButton.Name = "TorlesButton";
      this.TorlesButton.Size = new System.Drawing.Size(118, 27);
      this.TorlesButton.TabIndex = 3;
      this.TorlesButton.TabStop = false;
      this.TorlesButton.Text = "Törlés (T)";
      this.TorlesButton.UseVisualStyleBackColor = false;
      this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
      // 
      // ModositButton
      // 
      this.ModositButton.BackColor = System.Drawing.Color.Transparent;
      this.ModositButton.Location = new System.Drawing.Point(142, 429);
      this.ModositButton.Name = "ModositButton";
      this.ModositButton.Size = new System.Drawing.Size(118, 27);
      this.ModositButton.TabIndex = 2;
      this.ModositButton.TabStop = false;
      this.ModositButton.Text = "Módosítás (M)";
      this.ModositButton.UseVisualStyleBackColor = false;
      this.ModositButton.Click += new System.EventHandler(this.ModositButton_Click);
      // 
      // FelvitelButton
      // 
      this.FelvitelButton.BackColor = System.Drawing.Color.Transparent;
      this.FelvitelButton.Location = new System.Drawing.Point(12, 429);
      this.FelvitelButton.Name = "FelvitelButton";
      this.FelvitelButton.Size = new System.Drawing.Size(118, 27);
      this.FelvitelButton.TabIndex = 1;
      this.FelvitelButton.TabStop = false;
      this.FelvitelButton.Text = "Felvitel (F)";
      this.FelvitelButton.UseVisualStyleBackColor = false;
      this.FelvitelButton.Click += new System.EventHandler(this.FelvitelButton_Click);
      // 
      // labelFH90
      // 
      this.labelFH90.BackColor = System.Drawing.Color.Transparent;
      this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelFH90.Location = new System.Drawing.Point(0, 0);
      this.labelFH90.Name = "labelFH90";
      this.labelFH90.Size = new System.Drawing.Size(912, 35);
      this.labelFH90.TabIndex = 31;
      this.labelFH90.Text = "Lakhatási támogatás - ingatlan adatai";
      this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.TIPUS,
            this.CIM,
            this.NEV,
            this.ADOSZAM});
      this.GridView.ComboBoxLenyilik = false;
      this.GridView.CsakSzamTipusuMezok = false;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
      this.GridView.DuplaKattGomb = null;
      this.GridView.DynamicBackGround = true;
      this.GridView.errorProvider = null;
      this.GridView.KeresesEngedelyezett = true;
      this.GridView.Location = new System.Drawing.Point(12, 38);
      this.GridView.MultiSelect = false;
      this.GridView.Name = "GridView";
      this.GridView.NemKellCombotNyitniLegkozelebb = false;
      this.GridView.ReadOnly = true;
      this.GridView.RowHeadersVisible = false;
      this.GridView.RowHeadersWidth = 20;
      this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.GridView.Size = new System.Drawing.Size(888, 385);
      this.GridView.TabIndex = 0;
      this.GridView.UresCellabolEnterreKovetkezoCella = false;
      // 
      // TIPUS
      // 
      this.TIPUS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      this.TIPUS.HeaderText = "Típus";
      this.TIPUS.Name = "TIPUS";
      this.TIPUS.ReadOnly = true;
      this.TIPUS.Width = 67;
      // 
      // CIM
      // 
      this.CIM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.CIM.FillWeight = 200F;
      this.CIM.HeaderText = "Ingatlan cím";
      this.CIM.Name = "CIM";
      this.CIM.ReadOnly = true;
      // 
      // NEV
      // 
      this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.NEV.HeaderText = "Bérbeadó/hitelintézet";
      this.NEV.Name = "NEV";
      this.NEV.ReadOnly = true;
      // 
      // ADOSZAM
      // 
      this.ADOSZAM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.ADOSZAM.FillWeight = 60F;
      this.ADOSZAM.HeaderText = "Adószám / adóazonosító";
      this.ADOSZAM.Name = "ADOSZAM";
      this.ADOSZAM.ReadOnly = true;
      // 
      // LakhatasiTamIngatlanForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(912, 469);
      this.Controls.Add(this.GridView);
      this.Controls.Add(this.labelFH90);
      this.Controls.Add(this.OKButton);
      this.Controls.Add(this.TorlesButton);
      this.Controls.Add(this.ModositButton);
      this.Controls.Add(this.FelvitelButton);
      this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
      this.Name = "LakhatasiTamIngatlanForm";
      this.Text = "Levonások";
      this.Load += new System.EventHandler(this.LakhatasiTamIngatlanForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
    private System.Windows.Forms.Button OKButton;
    private System.Windows.Forms.Button TorlesButton;
    private System.Windows.Forms.Button ModositButton;
    private System.Windows.Forms.Button FelvitelButton;
    private System.Windows.Forms.Label labelFH90;
    private GridViewControl GridView;
    private DataGridViewTextBoxColumn TIPUS;
    private DataGridViewTextBoxColumn CIM;
    private DataGridViewTextBoxColumn NEV;
    private DataGridViewTextBoxColumn ADOSZAM;
  }
}
