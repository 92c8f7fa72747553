/*
 * A WinForms user control for editing a postal address, with masked inputs for postal code and
 * door, plain text boxes for the other parts, and two list controls for street type and country.
 * Megjelenit copies a CimProxy into the fields, and Ment reads them back into a new CimProxy and
 * returns its kodol() text. Whether a text box is required is stored only as its background
 * colour, and whether a list is required is stored as its LehetUres flag. The shared Validating
 * handler reads that colour to set or clear errors on errorProvider. HRSZ and street name take
 * turns being required depending on which one is filled. Init should run before the control loads,
 * because Load throws if errorProvider is null then.
 */
using Ber.Konstans;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber.CustomControls
{
    public class CimControl : UserControl
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The required flag has no field of its own. The getter compares the current background
        /// with the configured colour, so any code that recolours the box also changes what this
        /// returns.
        /// </summary>
        public Boolean KotelezoIrszam
        {
            get
            {
                return irszamTextBox.BackColor == Ber.Properties.Settings.Default.KotelezoHatterSzin;
            }
            set
            {
                if (value)
                {
                    irszamTextBox.BackColor = Ber.Properties.Settings.Default.KotelezoHatterSzin;
                }
                else
                {
                    irszamTextBox.BackColor = SystemColors.Window;
                }
            }
        }
        public Boolean KotelezoHelyseg
        {
            get
            {
                return helysegTextBox.BackColor == Ber.Properties.Settings.Default.KotelezoHatterSzin;
            }
            set
            {
                if (value)
                {
                    helysegTextBox.BackColor = Ber.Properties.Settings.Default.KotelezoHatterSzin;
                }
                else
                {
                    helysegTextBox.BackColor = SystemColors.Window;
                }
            }
        }
        /// <summary>
        /// Keeps the first value ever assigned to KotelezoKozteruletNev, whoever assigns it; later
        /// assignments leave it unchanged. TextBox_Validating uses it to restore the requirement
        /// when the HRSZ box is cleared.
        /// </summary>
        private bool? _KotelezoKozteruletNev;
        public bool KotelezoKozteruletNev
        {
            get
            {
                return koztNevTextBox.BackColor == Ber.Properties.Settings.Default.KotelezoHatterSzin;
            }
            set
            {
                if (value)
                {
                    koztNevTextBox.BackColor = Ber.Properties.Settings.Default.KotelezoHatterSzin;
                }
                else
                {
                    koztNevTextBox.BackColor = SystemColors.Window;
                }

                if (!_KotelezoKozteruletNev.HasValue)
                {
                    _KotelezoKozteruletNev = value;
                }
            }
        }
        /// <summary>
        /// Required means the list may not be empty. When this is switched on while the list allows
        /// empty and nothing is selected, the designer default "utca" is selected first, so the
        /// list never holds a required-but-empty value.
        /// </summary>
        public bool KotelezoKozteruletJelleg
        {
            get
            {
                return !koztJellListaControl.LehetUres;
            }
            set
            {
                if (koztJellListaControl.LehetUres)
                {
                    if (value && koztJellListaControl.KivalasztottElem.NullOrEmpty())
                    {
                        koztJellListaControl.KivalasztottElem = koztJellListaControl.AlapErtek;
                    }
                }
                koztJellListaControl.LehetUres = !value;
            }
        }
        /// <summary>
        /// Like _KotelezoKozteruletNev, this holds only the first assigned value, so clearing the
        /// street name can restore HRSZ to its starting requirement.
        /// </summary>
        private bool? _KotelezoHRSZ;
        public bool KotelezoHRSZ
        {
            get
            {
                return HRSZTextBox.BackColor == Ber.Properties.Settings.Default.KotelezoHatterSzin;
            }
            set
            {
                if (value)
                {
                    HRSZTextBox.BackColor = Ber.Properties.Settings.Default.KotelezoHatterSzin;
                }
                else
                {
                    HRSZTextBox.BackColor = SystemColors.Window;
                }

                if (!_KotelezoHRSZ.HasValue)
                {
                    _KotelezoHRSZ = value;
                }
            }
        }

        /// <summary>
        /// Same pattern as KotelezoKozteruletJelleg: turning it on with no selection picks
        /// AlapErtek, which the designer sets to "HU".
        /// </summary>
        public bool KotelezoOrszag
        {
            get
            {
                return !orszagLista.LehetUres;
            }
            set
            {
                if (orszagLista.LehetUres)
                {
                    if (value && orszagLista.KivalasztottAzon.NullOrEmpty())
                    {
                        orszagLista.KivalasztottAzon = orszagLista.AlapErtek;
                    }
                }
                orszagLista.LehetUres = !value;
            }
        }

        private Boolean _LatszikOrszag;
        public Boolean LatszikOrszag
        {
            get
            {
                return _LatszikOrszag;
            }
            set
            {
                _LatszikOrszag = value;
                orszagLabel.Visible = orszagLista.Visible = _LatszikOrszag;
            }
        }

        private Boolean _LatszikHRSZ;
        public Boolean LatszikHRSZ
        {
            get
            {
                return _LatszikHRSZ;
            }
            set
            {
                _LatszikHRSZ = value;
                HRSZLabel.Visible = HRSZTextBox.Visible = _LatszikHRSZ;
            }
        }

        /// <summary>
        /// The getter reads only irszamTextBox, while the setter applies the value to all nine text
        /// inputs and both lists, so the two agree only when the setter is used.
        /// </summary>
        public Boolean ReadOnly
        {
            get
            {
                return irszamTextBox.ReadOnly;
            }
            set
            {
                var mtbs = new MaskedTextBox[] { irszamTextBox, ajtoTextBox };
                var tbs = new TextBox[] { HRSZTextBox, helysegTextBox, koztNevTextBox, hazszamTextBox, epuletTextBox, lepcsohazTextBox, emeletTextBox };
                var listaControls = new ListaUserControl[] { koztJellListaControl, orszagLista };

                foreach (var mtb in mtbs) { mtb.ReadOnly = value; }
                foreach (var tb in tbs) { tb.ReadOnly = value; }
                foreach (var listaControl in listaControls) { listaControl.ReadOnly = value; }
            }
        }

        public CimControl()
        {
            InitializeComponent();
            // Every text input shares one Validating handler, which checks it against its required
            // colour and updates the HRSZ/street-name requirements.
            foreach (Control c in new Control[] { irszamTextBox, ajtoTextBox, HRSZTextBox, helysegTextBox, koztNevTextBox, hazszamTextBox, epuletTextBox, lepcsohazTextBox, emeletTextBox })
            {
                c.Validating += TextBox_Validating;
            }
            Load += CimControl_Load;

            koztJellListaControl.AzonositoLatszik = false;
            // Street types are supplied as their names only, sorted alphabetically, and the
            // identifier column is hidden.
            koztJellListaControl.ListaMegadas(CSVReader.Kozterulet.OrderBy(k => k.Nev).Select(k => k.Nev).ToList());

            orszagLista.AzonositoLatszik = false;
            // Countries are paired as (ISO3166 code, name), sorted by name and bound with "Kod" as
            // the value member and "Nev" as the display member. KivalasztottAzon therefore holds
            // the code, and "HU" is compared against it elsewhere.
            orszagLista.ListaMegadas(
                CSVReader.Orszag
                    .Select(o => new q<string, string>(o.ISO3166, o.AllamNev))
                    .OrderBy(o => o.Nev)
                    .AsQueryable(),
                "Kod",
                "Nev");
        }

        /// <summary>
        /// ErrorProvider megadása
        /// </summary>
        public void Init(ErrorProviderEx er)
        {
            // The given provider replaces the one created in InitializeComponent, and
            // TextBox_Validating reports its errors through it.
            this.errorProvider = er;
        }

        /// <summary>
        /// megjelenítés
        /// </summary>
        public void Megjelenit(Ber.Segedeszkozok.CimProxy cim)
        {
            irszamTextBox.Text = cim.iranyitoszam;
            helysegTextBox.Text = cim.helyseg;
            koztNevTextBox.Text = cim.kozteruletNev;
            koztJellListaControl.KivalasztottElem = cim.kozteruletJelleg;
            hazszamTextBox.Text = cim.hazszam;
            epuletTextBox.Text = cim.epulet;
            lepcsohazTextBox.Text = cim.lepcsohaz;
            emeletTextBox.Text = cim.emelet;
            ajtoTextBox.Text = cim.ajto;
            HRSZTextBox.Text = cim.hrsz;
            orszagLista.KivalasztottAzon = cim.orszagAzon;
        }

        /// <summary>
        /// mentés kódolt szövegbe
        /// </summary>
        public string Ment()
        {
            var json = new Ber.Segedeszkozok.CimProxy
            {
                iranyitoszam = irszamTextBox.Text,
                helyseg = helysegTextBox.Text,
                kozteruletNev = koztNevTextBox.Text,
                kozteruletJelleg = koztJellListaControl.KivalasztottElem,
                hazszam = hazszamTextBox.Text,
                epulet = epuletTextBox.Text,
                lepcsohaz = lepcsohazTextBox.Text,
                emelet = emeletTextBox.Text,
                ajto = ajtoTextBox.Text,
                hrsz = HRSZTextBox.Text,
                orszagAzon = orszagLista.KivalasztottAzon
            };

            // The result comes from kodol() on the proxy; Megjelenit takes a CimProxy rather than
            // this text, so callers must decode it before displaying it again.
            return json.kodol();
        }

        /// <summary>
        /// billentyűk leütésének kezeléséért
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks the key as handled, so the arrow or Enter key itself does not
            // reach the focused control. Keys arriving while a ListaUserControl is focused fall
            // through to the base class, so a list keeps its own arrow and Enter handling; Enter
            // is also left alone on a button so it can still click.
            bool vissza = true;
            if (keyData == Keys.Up && !(ActiveControl is ListaUserControl))
            {
                SendKeys.Send("+{TAB}");
            }
            else if (keyData == Keys.Down && !(ActiveControl is ListaUserControl))
            {
                SendKeys.Send("{TAB}");
            }
            else if (keyData == Keys.Return && !(ActiveControl is ListaUserControl) && !(ActiveControl is Button))
            {
                SendKeys.Send("{TAB}");
            }
            else
            {
                vissza = base.ProcessCmdKey(ref msg, keyData);
            }
            return vissza;
        }

        /// <summary>
        /// Attached to irszamTextBox.Validated. It fills the settlement only when that box is
        /// blank, so text the user typed is never overwritten. The lookup needs an exact match
        /// between Szam and the postal code text, and it is skipped when a country is required and
        /// is not "HU".
        /// </summary>
        private void cimIrszamTextBox_Validated(object sender, EventArgs e)
        {
            if (helysegTextBox.Text.Trim() == "")
            {
                if (KotelezoOrszag == false || orszagLista.KivalasztottAzon == "HU")
                {
                    var irszam = CSVReader.Iranyitoszam.FirstOrDefault(i => i.Szam == irszamTextBox.Text);
                    if (irszam != null)
                    {
                        helysegTextBox.Text = irszam.Varos;
                    }
                }
            }
        }

        private void TextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Hidden boxes, such as HRSZ while LatszikHRSZ is false, get no error. Text of spaces
            // only counts as filled because IsNullOrEmpty does not trim. e.Cancel is never set, so
            // focus can always leave the box.
            if ((sender as Control).Visible)
            {
                if (sender is TextBox || sender is MaskedTextBox)
                {
                    var wControl = sender as Control;

                    if (wControl.BackColor == Ber.Properties.Settings.Default.KotelezoHatterSzin && string.IsNullOrEmpty(wControl.Text))
                    {
                        errorProvider.SetError(wControl, "Nem lehet üres!");
                    }
                    else
                    {
                        errorProvider.SetError(wControl, string.Empty);
                    }
                }
            }
            // Entering a HRSZ lifts the requirement on both street name and street type. Clearing
            // it restores both to the street name's first recorded value, or to false if none was
            // recorded.
            if (sender == HRSZTextBox)
            {
                if (HRSZTextBox.Text.NotNullOrEmpty())
                {
                    KotelezoKozteruletNev = KotelezoKozteruletJelleg = false;
                }
                else
                {
                    KotelezoKozteruletNev = KotelezoKozteruletJelleg = _KotelezoKozteruletNev.GetValueOrDefault();
                }
            }
            else if (sender == koztNevTextBox)
            {
                // The reverse rule: a non-empty street name makes HRSZ optional, and clearing it
                // restores HRSZ's first recorded requirement.
                if (koztNevTextBox.Text.NotNullOrEmpty())
                {
                    KotelezoHRSZ = false;
                }
                else
                {
                    KotelezoHRSZ = _KotelezoHRSZ.GetValueOrDefault();
                }
            }
        }

        private void CimControl_Load(object sender, EventArgs e)
        {
            // Fails when the control loads instead of later at the first SetError call in
            // TextBox_Validating.
            if (null == errorProvider)
                throw new InvalidOperationException("Az ErrorProvider property-t kötelező beállítani a használat előtt!");
        }

        private void irszamTextBox_Validated(object sender, EventArgs e)
        {
            if (helysegTextBox.Text.Trim() == "")
            {
                var irszam = CSVReader.Iranyitoszam.FirstOrDefault(i => i.Szam == irszamTextBox.Text);
                if (irszam != null)
                {
                    helysegTextBox.Text = irszam.Varos;
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout has two rows. The postal code mask accepts six digits and the door mask has
        /// six positions, both using a space as the prompt character. The HRSZ box, its label, the
        /// country list and its label start hidden until LatszikHRSZ or LatszikOrszag is set. Both
        /// lists start with LehetUres true, so neither is required until a Kotelezo property
        /// changes that.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.irszamTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.emeletTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.helysegTextBox = new System.Windows.Forms.TextBox();
            this.lepcsohazTextBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.koztNevTextBox = new System.Windows.Forms.TextBox();
            this.epuletTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ajtoTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.hazszamTextBox = new System.Windows.Forms.TextBox();
            this.orszagLabel = new System.Windows.Forms.Label();
            this.orszagLista = new ListaUserControl();
            this.koztJellListaControl = new ListaUserControl();
            this.HRSZLabel = new System.Windows.Forms.Label();
            this.HRSZTextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // irszamTextBox
            // 
            this.irszamTextBox.Location = new System.Drawing.Point(79, 9);
            this.irszamTextBox.Mask = "000000";
            this.irszamTextBox.Name = "irszamTextBox";
            this.irszamTextBox.PromptChar = ' ';
            this.irszamTextBox.Size = new System.Drawing.Size(57, 23);
            this.irszamTextBox.TabIndex = 20;
            this.irszamTextBox.Validated += new System.EventHandler(this.cimIrszamTextBox_Validated);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(7, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 16);
            this.label8.TabIndex = 19;
            this.label8.Text = "ir. szám:";
            // 
            // emeletTextBox
            // 
            this.emeletTextBox.Location = new System.Drawing.Point(478, 38);
            this.emeletTextBox.MaxLength = 10;
            this.emeletTextBox.Name = "emeletTextBox";
            this.emeletTextBox.Size = new System.Drawing.Size(57, 23);
            this.emeletTextBox.TabIndex = 34;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(141, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 16);
            this.label7.TabIndex = 21;
            this.label7.Text = "helység:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(413, 41);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 16);
            this.label12.TabIndex = 33;
            this.label12.Text = "emelet:";
            // 
            // helysegTextBox
            // 
            this.helysegTextBox.Location = new System.Drawing.Point(207, 9);
            this.helysegTextBox.MaxLength = 30;
            this.helysegTextBox.Name = "helysegTextBox";
            this.helysegTextBox.Size = new System.Drawing.Size(204, 23);
            this.helysegTextBox.TabIndex = 22;
            // 
            // lepcsohazTextBox
            // 
            this.lepcsohazTextBox.Location = new System.Drawing.Point(350, 38);
            this.lepcsohazTextBox.MaxLength = 10;
            this.lepcsohazTextBox.Name = "lepcsohazTextBox";
            this.lepcsohazTextBox.Size = new System.Drawing.Size(57, 23);
            this.lepcsohazTextBox.TabIndex = 32;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(542, 41);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(39, 16);
            this.label13.TabIndex = 35;
            this.label13.Text = "ajtó:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(419, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 16);
            this.label6.TabIndex = 23;
            this.label6.Text = "közterület neve:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(268, 41);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 16);
            this.label11.TabIndex = 31;
            this.label11.Text = "lépcsőház:";
            // 
            // koztNevTextBox
            // 
            this.koztNevTextBox.Location = new System.Drawing.Point(540, 9);
            this.koztNevTextBox.MaxLength = 30;
            this.koztNevTextBox.Name = "koztNevTextBox";
            this.koztNevTextBox.Size = new System.Drawing.Size(189, 23);
            this.koztNevTextBox.TabIndex = 24;
            // 
            // epuletTextBox
            // 
            this.epuletTextBox.Location = new System.Drawing.Point(205, 38);
            this.epuletTextBox.MaxLength = 10;
            this.epuletTextBox.Name = "epuletTextBox";
            this.epuletTextBox.Size = new System.Drawing.Size(57, 23);
            this.epuletTextBox.TabIndex = 30;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(735, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 16);
            this.label5.TabIndex = 25;
            this.label5.Text = "-jellege:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(148, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(54, 16);
            this.label10.TabIndex = 29;
            this.label10.Text = "épület:";
            // 
            // ajtoTextBox
            // 
            this.ajtoTextBox.Location = new System.Drawing.Point(587, 38);
            this.ajtoTextBox.Mask = "&&&&&&";
            this.ajtoTextBox.Name = "ajtoTextBox";
            this.ajtoTextBox.PromptChar = ' ';
            this.ajtoTextBox.Size = new System.Drawing.Size(57, 23);
            this.ajtoTextBox.TabIndex = 36;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(-1, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 16);
            this.label9.TabIndex = 27;
            this.label9.Text = "házszám:";
            // 
            // hazszamTextBox
            // 
            this.hazszamTextBox.Location = new System.Drawing.Point(79, 38);
            this.hazszamTextBox.MaxLength = 10;
            this.hazszamTextBox.Name = "hazszamTextBox";
            this.hazszamTextBox.Size = new System.Drawing.Size(57, 23);
            this.hazszamTextBox.TabIndex = 28;
            // 
            // orszagLabel
            // 
            this.orszagLabel.AutoSize = true;
            this.orszagLabel.BackColor = System.Drawing.Color.Transparent;
            this.orszagLabel.Location = new System.Drawing.Point(672, 41);
            this.orszagLabel.Name = "orszagLabel";
            this.orszagLabel.Size = new System.Drawing.Size(56, 16);
            this.orszagLabel.TabIndex = 132;
            this.orszagLabel.Text = "ország:";
            this.orszagLabel.Visible = false;
            // 
            // orszagLista
            // 
            this.orszagLista.AlapErtek = "HU";
            this.orszagLista.AutomatikusNyitasIrany = true;
            this.orszagLista.AzonositoLatszik = true;
            this.orszagLista.BackColor = System.Drawing.Color.Transparent;
            this.orszagLista.ElobbErtek = false;
            this.orszagLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.orszagLista.KivalasztottAzon = "";
            this.orszagLista.KivalasztottElem = "";
            this.orszagLista.LehetUres = true;
            this.orszagLista.Location = new System.Drawing.Point(738, 37);
            this.orszagLista.Margin = new System.Windows.Forms.Padding(4);
            this.orszagLista.Name = "orszagLista";
            this.orszagLista.ReadOnly = false;
            this.orszagLista.Size = new System.Drawing.Size(190, 25);
            this.orszagLista.SorokSzama = 2;
            this.orszagLista.TabIndex = 131;
            this.orszagLista.TextBoxHatterszin = System.Drawing.SystemColors.Window;
            this.orszagLista.Visible = false;
            // 
            // koztJellListaControl
            // 
            this.koztJellListaControl.AlapErtek = "utca";
            this.koztJellListaControl.AutomatikusNyitasIrany = false;
            this.koztJellListaControl.AzonositoLatszik = true;
            this.koztJellListaControl.BackColor = System.Drawing.Color.Transparent;
            this.koztJellListaControl.ElobbErtek = false;
            this.koztJellListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.koztJellListaControl.KivalasztottAzon = "";
            this.koztJellListaControl.KivalasztottElem = "";
            this.koztJellListaControl.LehetUres = true;
            this.koztJellListaControl.Location = new System.Drawing.Point(804, 8);
            this.koztJellListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.koztJellListaControl.Name = "koztJellListaControl";
            this.koztJellListaControl.ReadOnly = false;
            this.koztJellListaControl.Size = new System.Drawing.Size(124, 25);
            this.koztJellListaControl.SorokSzama = 2;
            this.koztJellListaControl.TabIndex = 26;
            this.koztJellListaControl.TextBoxHatterszin = System.Drawing.SystemColors.Window;
            // 
            // HRSZLabel
            // 
            this.HRSZLabel.AutoSize = true;
            this.HRSZLabel.BackColor = System.Drawing.Color.Transparent;
            this.HRSZLabel.Location = new System.Drawing.Point(662, 41);
            this.HRSZLabel.Name = "HRSZLabel";
            this.HRSZLabel.Size = new System.Drawing.Size(40, 16);
            this.HRSZLabel.TabIndex = 133;
            this.HRSZLabel.Text = "hrsz:";
            this.HRSZLabel.Visible = false;
            // 
            // HRSZTextBox
            // 
            this.HRSZTextBox.Location = new System.Drawing.Point(709, 38);
            this.HRSZTextBox.MaxLength = 15;
            this.HRSZTextBox.Name = "HRSZTextBox";
            this.HRSZTextBox.Size = new System.Drawing.Size(107, 23);
            this.HRSZTextBox.TabIndex = 38;
            this.HRSZTextBox.Visible = false;
            // 
            // CimControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.HRSZLabel);
            this.Controls.Add(this.HRSZTextBox);
            this.Controls.Add(this.orszagLista);
            this.Controls.Add(this.orszagLabel);
            this.Controls.Add(this.irszamTextBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.emeletTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.helysegTextBox);
            this.Controls.Add(this.lepcsohazTextBox);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.koztNevTextBox);
            this.Controls.Add(this.epuletTextBox);
            this.Controls.Add(this.koztJellListaControl);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.ajtoTextBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.hazszamTextBox);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CimControl";
            this.Size = new System.Drawing.Size(934, 76);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Created here but replaced by Init; it must be non-null when the control loads.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.MaskedTextBox irszamTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox emeletTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox helysegTextBox;
        private System.Windows.Forms.TextBox lepcsohazTextBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox koztNevTextBox;
        private System.Windows.Forms.TextBox epuletTextBox;
        private ListaUserControl koztJellListaControl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox ajtoTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox hazszamTextBox;
        private ListaUserControl orszagLista;
        private System.Windows.Forms.Label orszagLabel;
        private System.Windows.Forms.Label HRSZLabel;
        private System.Windows.Forms.TextBox HRSZTextBox;
    }
}
