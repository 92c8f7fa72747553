using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Számmező: magyar formában mutatja a számot, kiszámolja a beírt műveletet (pl. 1000*2,5).
    /// A számított (automatikus) érték mellett kézi értéket is tarthat, ezt más háttérszín jelzi.
    /// </summary>
    public class CalcBox : TextBox
    {
        private static readonly CultureInfo hu = CultureInfo.CreateSpecificCulture("hu-HU");
        public static readonly Color KeziSzin = Color.LightYellow;

        private decimal automatikus;
        private decimal? kezi;
        private Color alapSzin = SystemColors.Window;

        public CalcBox()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        /// <summary>A program által beírt szöveg nem számít a felhasználó módosításának.</summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Modified = false; }
        }

        /// <summary>A mező szövege.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Value
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>A mutatott szám (üres vagy hibás szövegre 0); beállítva a számított érték.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal ValueDecimal
        {
            get { return Ertelmez(Text) ?? 0; }
            set
            {
                automatikus = value;
                if (!kezi.HasValue)
                {
                    Text = Formaz(value);
                }
            }
        }

        /// <summary>Kézzel megadott érték (null: nincs, a számított érték látszik).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal? ValueDecimal_Kezi
        {
            get { return kezi; }
            set
            {
                if (!kezi.HasValue && value.HasValue)
                {
                    alapSzin = BackColor;
                }
                kezi = value;
                Text = Formaz(value ?? automatikus);
                BackColor = value.HasValue ? KeziSzin : alapSzin;
            }
        }

        /// <summary>Visszaáll a számított értékre.</summary>
        public void ChangeToAuto()
        {
            ValueDecimal_Kezi = null;
        }

        /// <summary>A begépelt szám kézi érték lesz, a kiürített mező visszaáll a számított értékre.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            decimal? szam = Ertelmez(Text);
            if (Modified && (szam.HasValue || Text.Trim() == ""))
            {
                ValueDecimal_Kezi = szam;
            }
            else if (szam.HasValue)
            {
                Text = Formaz(szam.Value);
            }
            base.OnValidating(e);
        }

        public static string Formaz(decimal szam)
        {
            return szam.ToString("#,##0.####", hu);
        }

        /// <summary>Szám vagy egyszerű művelet (+ - * / zárójel) értéke; üres vagy hibás szövegre null.</summary>
        public static decimal? Ertelmez(string szoveg)
        {
            string s = (szoveg ?? "").Replace(" ", "").Replace("\u00a0", "").Trim();
            if (s == "")
            {
                return null;
            }
            if (decimal.TryParse(s, NumberStyles.Number, hu, out decimal d))
            {
                return d;
            }
            try
            {
                return Convert.ToDecimal(new DataTable().Compute(s.Replace(',', '.'), null), CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
