using System;
using System.Drawing;
using System.Windows.Forms;
namespace Ber
{
  partial class SzakOktSzochoKedvForm
  {
    /// <summary>
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Nettoyage des ressources utilisées.
    /// </summary>
    /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Code généré par le Concepteur Windows Form

    /// <summary>
    /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
    /// le contenu de cette méthode avec l'éditeur de code.
    /// </summary>
    private void InitializeComponent()
    {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
      this.bezarButton = new System.Windows.Forms.Button();
      this.labelFH90 = new System.Windows.Forms.Label();
      this.SzemelyekgroupBox = new Ber.GroupBoxControl();
      this.GridView = new Ber.GridViewControl();
      this.AdatTorlesButton = new System.Windows.Forms.Button();
      this.MentButton = new System.Windows.Forms.Button();
      this.AdatAtvetelButton = new System.Windows.Forms.Button();
      this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ADOAZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.STATUSZ = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.SZAKMAKOD = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.SZAKMASZORZO = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.EVFOLYAMISZORZO = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.OKERINTNAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.TENYLORA = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.MAXORA = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.SZAKOKTKEDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.DUALSULYSZORZO = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.DUALNAPOK = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.DUALOSSZEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.VIZSGAKEDVALAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.VIZSGOSSZEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.DUMMY = new System.Windows.Forms.DataGridViewTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
      this.SzemelyekgroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
      this.SuspendLayout();
      // 
      // bezarButton
      // 
      this.bezarButton.BackColor = System.Drawing.Color.Transparent;
      this.bezarButton.Location = new System.Drawing.Point(8, 627);
      this.bezarButton.Name = "bezarButton";
      this.bezarButton.Size = new System.Drawing.Size(147, 27);
      this.bezarButton.TabIndex = 2;
      this.bezarButton.Text = "Mégse (Esc)";
      this.bezarButton.UseVisualStyleBackColor = false;
      this.bezarButton.Click += new System.EventHandler(this.bezarButton_Click);
      // 
      // labelFH90
      // 
      this.labelFH90.BackColor = System.Drawing.Color.Transparent;
      this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelFH90.Location = new System.Drawing.Point(0, 0);
      this.labelFH90.Name = "labelFH90";
      this.labelFH90.Size = new System.Drawing.Size(1003, 35);
      this.labelFH90.TabIndex = 8;
      this.labelFH90.Text = "Szakirányú oktatás, duális képzés szocho-kedvezménye";
      this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // SzemelyekgroupBox
      // 
      this.SzemelyekgroupBox.BorderColor = System.Drawing.Color.Gray;
      this.SzemelyekgroupBox.Controls.Add(this.GridView);
      this.SzemelyekgroupBox.GradientEndColor = System.Drawing.Color.White;
      this.SzemelyekgroupBox.GradientStartColor = System.Drawing.Color.Gray;
      this.SzemelyekgroupBox.HeaderBoxFill = false;
      this.SzemelyekgroupBox.HeaderColor = System.Drawing.Color.Black;
      this.SzemelyekgroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.SzemelyekgroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
      this.SzemelyekgroupBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
      this.SzemelyekgroupBox.HeaderText = "Jogviszonyok";
      this.SzemelyekgroupBox.Image = null;
      this.SzemelyekgroupBox.ImageLocation = new System.Drawing.Point(4, 4);
      this.SzemelyekgroupBox.IsInfoBox = false;
      this.SzemelyekgroupBox.Location = new System.Drawing.Point(1, 38);
      this.SzemelyekgroupBox.MinimumSize = new System.Drawing.Size(110, 2);
      this.SzemelyekgroupBox.ModernStyle = true;
      this.SzemelyekgroupBox.Name = "SzemelyekgroupBox";
      this.SzemelyekgroupBox.Size = new System.Drawing.Size(1000, 583);
      this.SzemelyekgroupBox.TabIndex = 0;
      // 
      // GridView
      // 
      this.GridView.AllowUserToAddRows = false;
      this.GridView.AllowUserToDeleteRows = false;
      this.GridView.AtugorjaNemolvashatoCellakat = true;
      this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.GridView.CheckBoxbolKiugrik = true;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.GridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NEV,
            this.ADOAZON,
            this.STATUSZ,
            this.SZAKMAKOD,
            this.SZAKMASZORZO,
            this.EVFOLYAMISZORZO,
            this.OKERINTNAP,
            this.TENYLORA,
            this.MAXORA,
            this.SZAKOKTKEDV,
            this.DUALSULYSZORZO,
            this.DUALNAPOK,
            this.DUALOSSZEG,
            this.VIZSGAKEDVALAP,
            this.VIZSGOSSZEG,
            this.DUMMY});
      this.GridView.ComboBoxLenyilik = true;
      this.GridView.ComboBoxLenyilikKesleltetes = 0;
      this.GridView.CsakSzamTipusuMezok = false;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.GridView.DefaultCellStyle = dataGridViewCellStyle4;
      this.GridView.DuplaKattGomb = null;
      this.GridView.DynamicBackGround = false;
      this.GridView.errorProvider = null;
      this.GridView.KeresesEngedelyezett = true;
      this.GridView.Location = new System.Drawing.Point(8, 19);
      this.GridView.Name = "GridView";
      this.GridView.NemKellCombotNyitniLegkozelebb = false;
      this.GridView.RowHeadersVisible = false;
      this.GridView.RowHeadersWidth = 20;
      this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.GridView.Size = new System.Drawing.Size(985, 561);
      this.GridView.TabIndex = 1;
      this.GridView.UresCellabolEnterreKovetkezoCella = true;
      this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
      this.GridView.SizeChanged += new System.EventHandler(this.GridView_SizeChanged);
      this.GridView.Validated += new System.EventHandler(this.GridView_Validated);
      // 
      // AdatTorlesButton
      // 
      this.AdatTorlesButton.Location = new System.Drawing.Point(638, 627);
      this.AdatTorlesButton.Name = "AdatTorlesButton";
      this.AdatTorlesButton.Size = new System.Drawing.Size(185, 27);
      this.AdatTorlesButton.TabIndex = 5;
      this.AdatTorlesButton.TabStop = false;
      this.AdatTorlesButton.Text = "Adatok törlése (Ctrl-T)";
      this.AdatTorlesButton.UseVisualStyleBackColor = true;
      this.AdatTorlesButton.Click += new System.EventHandler(this.AdatTorlesButton_Click);
      // 
      // MentButton
      // 
      this.MentButton.BackColor = System.Drawing.Color.Transparent;
      this.MentButton.Location = new System.Drawing.Point(847, 627);
      this.MentButton.Name = "MentButton";
      this.MentButton.Size = new System.Drawing.Size(147, 27);
      this.MentButton.TabIndex = 1;
      this.MentButton.Text = "Ment (Ctrl-Ent)";
      this.MentButton.UseVisualStyleBackColor = false;
      this.MentButton.Click += new System.EventHandler(this.MentButton_Click);
      // 
      // AdatAtvetelButton
      // 
      this.AdatAtvetelButton.Location = new System.Drawing.Point(447, 627);
      this.AdatAtvetelButton.Name = "AdatAtvetelButton";
      this.AdatAtvetelButton.Size = new System.Drawing.Size(185, 27);
      this.AdatAtvetelButton.TabIndex = 9;
      this.AdatAtvetelButton.TabStop = false;
      this.AdatAtvetelButton.Text = "Adatok átvétele (Ctrl-A)";
      this.toolTip.SetToolTip(this.AdatAtvetelButton, "Átveszi az összes adatot a jogviszonyokból és számfejtésekből, csak az üres mezők" +
        "et írja át!");
      this.AdatAtvetelButton.UseVisualStyleBackColor = true;
      this.AdatAtvetelButton.Click += new System.EventHandler(this.AdatAtvetelButton_Click);
      // 
      // NEV
      // 
      this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.NEV.Frozen = true;
      this.NEV.HeaderText = "Név";
      this.NEV.MinimumWidth = 220;
      this.NEV.Name = "NEV";
      this.NEV.ReadOnly = true;
      this.NEV.Width = 220;
      // 
      // ADOAZON
      // 
      this.ADOAZON.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.ADOAZON.DefaultCellStyle = dataGridViewCellStyle5;
      this.ADOAZON.FillWeight = 60F;
      this.ADOAZON.HeaderText = "Adóazonosító";
      this.ADOAZON.MinimumWidth = 100;
      this.ADOAZON.Name = "ADOAZON";
      this.ADOAZON.ReadOnly = true;
      // 
      // STATUSZ
      // 
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.STATUSZ.DefaultCellStyle = dataGridViewCellStyle6;
      this.STATUSZ.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.STATUSZ.DropDownWidth = 380;
      this.STATUSZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.STATUSZ.HeaderText = "Státusz";
      this.STATUSZ.MinimumWidth = 120;
      this.STATUSZ.Name = "STATUSZ";
      // 
      // SZAKMAKOD
      // 
      this.SZAKMAKOD.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.SZAKMAKOD.DropDownWidth = 500;
      this.SZAKMAKOD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.SZAKMAKOD.HeaderText = "Szakmakód";
      this.SZAKMAKOD.MinimumWidth = 115;
      this.SZAKMAKOD.Name = "SZAKMAKOD";
      // 
      // SZAKMASZORZO
      // 
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle7.NullValue = null;
      this.SZAKMASZORZO.DefaultCellStyle = dataGridViewCellStyle7;
      this.SZAKMASZORZO.HeaderText = "Szakma- szorzó";
      this.SZAKMASZORZO.MaxInputLength = 5;
      this.SZAKMASZORZO.MinimumWidth = 70;
      this.SZAKMASZORZO.Name = "SZAKMASZORZO";
      this.SZAKMASZORZO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.SZAKMASZORZO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // EVFOLYAMISZORZO
      // 
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.EVFOLYAMISZORZO.DefaultCellStyle = dataGridViewCellStyle8;
      this.EVFOLYAMISZORZO.HeaderText = "Évfolyami szorzó";
      this.EVFOLYAMISZORZO.MaxInputLength = 5;
      this.EVFOLYAMISZORZO.MinimumWidth = 70;
      this.EVFOLYAMISZORZO.Name = "EVFOLYAMISZORZO";
      this.EVFOLYAMISZORZO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.EVFOLYAMISZORZO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // OKERINTNAP
      // 
      dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle9.NullValue = null;
      this.OKERINTNAP.DefaultCellStyle = dataGridViewCellStyle9;
      this.OKERINTNAP.HeaderText = "Oktatással érintett napok";
      this.OKERINTNAP.MaxInputLength = 2;
      this.OKERINTNAP.MinimumWidth = 90;
      this.OKERINTNAP.Name = "OKERINTNAP";
      this.OKERINTNAP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.OKERINTNAP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // TENYLORA
      // 
      dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.TENYLORA.DefaultCellStyle = dataGridViewCellStyle10;
      this.TENYLORA.HeaderText = "Tényleges oktatási óra";
      this.TENYLORA.MaxInputLength = 3;
      this.TENYLORA.MinimumWidth = 75;
      this.TENYLORA.Name = "TENYLORA";
      this.TENYLORA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.TENYLORA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // MAXORA
      // 
      dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.MAXORA.DefaultCellStyle = dataGridViewCellStyle11;
      this.MAXORA.HeaderText = "Max. munkaóra";
      this.MAXORA.MaxInputLength = 3;
      this.MAXORA.MinimumWidth = 70;
      this.MAXORA.Name = "MAXORA";
      this.MAXORA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.MAXORA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // SZAKOKTKEDV
      // 
      dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle12.NullValue = null;
      this.SZAKOKTKEDV.DefaultCellStyle = dataGridViewCellStyle12;
      this.SZAKOKTKEDV.HeaderText = "Szakirányú oktatás kedvezménye";
      this.SZAKOKTKEDV.MaxInputLength = 12;
      this.SZAKOKTKEDV.MinimumWidth = 120;
      this.SZAKOKTKEDV.Name = "SZAKOKTKEDV";
      this.SZAKOKTKEDV.ReadOnly = true;
      this.SZAKOKTKEDV.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.SZAKOKTKEDV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // DUALSULYSZORZO
      // 
      dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.DUALSULYSZORZO.DefaultCellStyle = dataGridViewCellStyle13;
      this.DUALSULYSZORZO.HeaderText = "Képzési terület súlyszorzója";
      this.DUALSULYSZORZO.MaxInputLength = 5;
      this.DUALSULYSZORZO.MinimumWidth = 100;
      this.DUALSULYSZORZO.Name = "DUALSULYSZORZO";
      // 
      // DUALNAPOK
      // 
      dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.DUALNAPOK.DefaultCellStyle = dataGridViewCellStyle14;
      this.DUALNAPOK.HeaderText = "Ténylegesen teljesített képzési napok";
      this.DUALNAPOK.MaxInputLength = 2;
      this.DUALNAPOK.MinimumWidth = 100;
      this.DUALNAPOK.Name = "DUALNAPOK";
      // 
      // DUALOSSZEG
      // 
      dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.DUALOSSZEG.DefaultCellStyle = dataGridViewCellStyle15;
      this.DUALOSSZEG.HeaderText = "Duális képzés kedvezménye";
      this.DUALOSSZEG.MinimumWidth = 120;
      this.DUALOSSZEG.Name = "DUALOSSZEG";
      this.DUALOSSZEG.ReadOnly = true;
      // 
      // VIZSGAKEDVALAP
      // 
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle2.NullValue = null;
      this.VIZSGAKEDVALAP.DefaultCellStyle = dataGridViewCellStyle2;
      this.VIZSGAKEDVALAP.HeaderText = "Sikeres szakmai vizsga kedv. alap";
      this.VIZSGAKEDVALAP.MaxInputLength = 10;
      this.VIZSGAKEDVALAP.MinimumWidth = 120;
      this.VIZSGAKEDVALAP.Name = "VIZSGAKEDVALAP";
      this.VIZSGAKEDVALAP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.VIZSGAKEDVALAP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // VIZSGOSSZEG
      // 
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.VIZSGOSSZEG.DefaultCellStyle = dataGridViewCellStyle3;
      this.VIZSGOSSZEG.HeaderText = "Sikeres szakmai vizsga kedvezménye";
      this.VIZSGOSSZEG.MinimumWidth = 150;
      this.VIZSGOSSZEG.Name = "VIZSGOSSZEG";
      this.VIZSGOSSZEG.ReadOnly = true;
      // 
      // DUMMY
      // 
      this.DUMMY.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.DUMMY.HeaderText = "";
      this.DUMMY.MaxInputLength = 0;
      this.DUMMY.MinimumWidth = 2;
      this.DUMMY.Name = "DUMMY";
      this.DUMMY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.DUMMY.Width = 2;
      // 
      // SzakOktSzochoKedvForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1003, 663);
      this.Controls.Add(this.AdatAtvetelButton);
      this.Controls.Add(this.MentButton);
      this.Controls.Add(this.AdatTorlesButton);
      this.Controls.Add(this.SzemelyekgroupBox);
      this.Controls.Add(this.bezarButton);
      this.Controls.Add(this.labelFH90);
      this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
      this.Name = "SzakOktSzochoKedvForm";
      this.Text = "SzakOktSzochoKedvForm";
      this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.SzakOktSzochoKedvForm_MegjelentEvent);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SzakOktSzochoKedvForm_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
      this.SzemelyekgroupBox.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
    private Label labelFH90;
    private Button bezarButton;
    private GroupBoxControl SzemelyekgroupBox;
    private Button AdatTorlesButton;
    private GridViewControl GridView;
    private Button MentButton;
    private Button AdatAtvetelButton;
    private DataGridViewTextBoxColumn NEV;
    private DataGridViewTextBoxColumn ADOAZON;
    private DataGridViewComboBoxColumn STATUSZ;
    private DataGridViewComboBoxColumn SZAKMAKOD;
    private DataGridViewTextBoxColumn SZAKMASZORZO;
    private DataGridViewTextBoxColumn EVFOLYAMISZORZO;
    private DataGridViewTextBoxColumn OKERINTNAP;
    private DataGridViewTextBoxColumn TENYLORA;
    private DataGridViewTextBoxColumn MAXORA;
    private DataGridViewTextBoxColumn SZAKOKTKEDV;
    private DataGridViewTextBoxColumn DUALSULYSZORZO;
    private DataGridViewTextBoxColumn DUALNAPOK;
    private DataGridViewTextBoxColumn DUALOSSZEG;
    private DataGridViewTextBoxColumn VIZSGAKEDVALAP;
    private DataGridViewTextBoxColumn VIZSGOSSZEG;
    private DataGridViewTextBoxColumn DUMMY;
  }
}
