using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Kódlista-választó: balra a kód (beírható), jobbra a megnevezések legördülő listája.
    /// A listát ListBoxDataSourceSet, szöveglista vagy (kód, név) mezős elemek adják.
    /// </summary>
    public class ListaUserControl : UserControl
    {
        private readonly TextBox azonTextBox;
        private readonly ComboBox lista;
        private List<ListBoxDataSource> elemek = new List<ListBoxDataSource>();
        private bool azonositoLatszik = true;
        private bool lehetUres = true;
        private bool frissites;

        public ListaUserControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            azonTextBox = new TextBox { Location = new Point(0, 0) };
            lista = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, MaxDropDownItems = 8 };
            Controls.Add(azonTextBox);
            Controls.Add(lista);
            azonTextBox.Validated += (s, e) => KivalasztAzon(azonTextBox.Text.Trim(), false);
            lista.SelectedIndexChanged += (s, e) =>
            {
                if (!frissites)
                {
                    azonTextBox.Text = KivalasztottAzon;
                }
            };
            Elrendez();
        }

        #region Tulajdonságok

        /// <summary>Kódot mutató mező látszik-e.</summary>
        [DefaultValue(true)]
        public bool AzonositoLatszik
        {
            get { return azonositoLatszik; }
            set { azonositoLatszik = value; Elrendez(); }
        }

        /// <summary>Választható-e az üres érték.</summary>
        [DefaultValue(true)]
        public bool LehetUres
        {
            get { return lehetUres; }
            set { lehetUres = value; ListaFeltoltes(KivalasztottAzon); }
        }

        /// <summary>Az alapértelmezett kód, ha üres listát kellene mutatni.</summary>
        [DefaultValue(null)]
        public string AlapErtek { get; set; }

        /// <summary>A lenyíló lista a képernyőn lefelé vagy felfelé nyíljon, ahogy elfér.</summary>
        [DefaultValue(true)]
        public bool AutomatikusNyitasIrany { get; set; } = true;

        /// <summary>A listában a kód a megnevezés előtt is látszik.</summary>
        [DefaultValue(false)]
        public bool ElobbErtek
        {
            get { return elobbErtek; }
            set { elobbErtek = value; ListaFeltoltes(KivalasztottAzon); }
        }
        private bool elobbErtek;

        /// <summary>A lenyíló lista egyszerre mutatott sorainak száma.</summary>
        [DefaultValue(8)]
        public int SorokSzama
        {
            get { return lista.MaxDropDownItems; }
            set { lista.MaxDropDownItems = Math.Max(1, value); }
        }

        public Color TextBoxHatterszin
        {
            get { return azonTextBox.BackColor; }
            set { azonTextBox.BackColor = value; lista.BackColor = value; }
        }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return azonTextBox.ReadOnly; }
            set { azonTextBox.ReadOnly = value; lista.Enabled = !value; }
        }

        /// <summary>A választott elem kódja ("" ha nincs). Ismeretlen kód beállítása üresre állít.</summary>
        [DefaultValue("")]
        public string KivalasztottAzon
        {
            get { return (lista.SelectedItem as Elem)?.Forras.Azon ?? ""; }
            set { KivalasztAzon(value, false); }
        }

        /// <summary>Mint KivalasztottAzon, de ismeretlen (nem üres) kódra ArgumentException-t dob.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string KivalasztottAzonEx
        {
            get { return KivalasztottAzon; }
            set { KivalasztAzon(value, true); }
        }

        /// <summary>A választott elem megnevezése; beállítva a megnevezés szerint választ.</summary>
        [DefaultValue("")]
        public string KivalasztottElem
        {
            get { return (lista.SelectedItem as Elem)?.Forras.Szoveg ?? ""; }
            set
            {
                ListBoxDataSource elem = elemek.FirstOrDefault(l => l.Szoveg == value);
                KivalasztAzon(elem?.Azon ?? "", false);
            }
        }

        #endregion

        #region Lista megadása

        public void ListaMegadas(ListBoxDataSourceSet forras)
        {
            ListaMegadas(forras.ToList());
        }

        /// <summary>Szöveglista: a kód és a megnevezés ugyanaz.</summary>
        public void ListaMegadas(List<string> forras)
        {
            ListaMegadas(forras.Select(s => new ListBoxDataSource(s, s)).ToList());
        }

        /// <summary>Tetszőleges elemek: a kód és a megnevezés a megnevezett tulajdonságból/mezőből.</summary>
        public void ListaMegadas(IEnumerable forras, string azonMezo, string szovegMezo)
        {
            List<ListBoxDataSource> lst = new List<ListBoxDataSource>();
            foreach (object o in forras)
            {
                lst.Add(new ListBoxDataSource(Mezo(o, azonMezo), Mezo(o, szovegMezo)));
            }
            ListaMegadas(lst);
        }

        public void ListaMegadas(List<ListBoxDataSource> forras)
        {
            string regi = KivalasztottAzon;
            elemek = forras.Where(e => e != null).ToList();
            ListaFeltoltes(regi != "" ? regi : AlapErtek);
        }

        private static string Mezo(object o, string nev)
        {
            Type t = o.GetType();
            object ertek = t.GetProperty(nev)?.GetValue(o, null) ?? t.GetField(nev)?.GetValue(o);
            return ertek?.ToString() ?? "";
        }

        #endregion

        private class Elem
        {
            public ListBoxDataSource Forras;
            public string Felirat;
            public override string ToString() => Felirat;
        }

        private void ListaFeltoltes(string kivalasztando)
        {
            frissites = true;
            try
            {
                lista.Items.Clear();
                if (lehetUres)
                {
                    lista.Items.Add(new Elem { Forras = new ListBoxDataSource("", ""), Felirat = "" });
                }
                foreach (ListBoxDataSource e in elemek)
                {
                    lista.Items.Add(new Elem { Forras = e, Felirat = elobbErtek && e.Azon != e.Szoveg ? e.Azon + " - " + e.Szoveg : e.Szoveg });
                }
            }
            finally
            {
                frissites = false;
            }
            KivalasztAzon(kivalasztando ?? "", false);
        }

        private void KivalasztAzon(string azon, bool hibaHaNincs)
        {
            azon = azon ?? "";
            int index = -1;
            for (int i = 0; i < lista.Items.Count; i++)
            {
                if (((Elem)lista.Items[i]).Forras.Azon == azon)
                {
                    index = i;
                    break;
                }
            }
            if (index < 0 && azon != "" && hibaHaNincs)
            {
                throw new ArgumentException("Érvénytelen kód: " + azon, nameof(azon));
            }
            if (index < 0 && !lehetUres && !string.IsNullOrEmpty(AlapErtek) && azon == "")
            {
                index = elemek.FindIndex(e => e.Azon == AlapErtek);
            }
            frissites = true;
            try
            {
                lista.SelectedIndex = index;
            }
            finally
            {
                frissites = false;
            }
            azonTextBox.Text = KivalasztottAzon;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Elrendez();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Elrendez();
        }

        private void Elrendez()
        {
            if (azonTextBox == null || lista == null)
            {
                return;
            }
            int azonSzeles = azonositoLatszik ? Math.Min(60, Width / 3) : 0;
            azonTextBox.Visible = azonositoLatszik;
            azonTextBox.Bounds = new Rectangle(0, 0, azonSzeles, azonTextBox.Height);
            lista.Bounds = new Rectangle(azonSzeles + (azonositoLatszik ? 2 : 0), 0, Math.Max(20, Width - azonSzeles - (azonositoLatszik ? 2 : 0)), lista.Height);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            (azonositoLatszik ? (Control)azonTextBox : lista).Focus();
        }
    }
}
