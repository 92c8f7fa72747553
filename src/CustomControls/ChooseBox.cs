using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egy karakteres választó mező: I/N (igen/nem) vagy X/üres. Szóköz vált, a betűk beállítanak.
    /// </summary>
    public class ChooseBox : TextBox
    {
        public enum Ertekek { IN, X }
        public enum TooltipElhelyzese { Fent, Lent, Jobb, Bal }

        /// <summary>A mezők közös súgóbuboréka (a FoForm deaktiváláskor eltünteti).</summary>
        public static ToolTip toolTip;

        [DefaultValue(Ertekek.IN)]
        public Ertekek Erteke { get; set; } = Ertekek.IN;
        [DefaultValue("")]
        public string ToolTipString { get; set; } = "";
        [DefaultValue(TooltipElhelyzese.Jobb)]
        public TooltipElhelyzese ToolTipPosition { get; set; } = TooltipElhelyzese.Jobb;

        public ChooseBox()
        {
            MaxLength = 1;
            TextAlign = HorizontalAlignment.Center;
            CharacterCasing = CharacterCasing.Upper;
        }

        private string IgenBetu => Erteke == Ertekek.IN ? "I" : "X";
        private string NemBetu => Erteke == Ertekek.IN ? "N" : "";

        /// <summary>Igaz, ha a mező "I" (X típusnál "X").</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IGEN
        {
            get { return Text == IgenBetu; }
            set { Text = value ? IgenBetu : NemBetu; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar))
            {
                base.OnKeyPress(e);
                return;
            }
            e.Handled = true;
            if (ReadOnly)
            {
                return;
            }
            char c = char.ToUpperInvariant(e.KeyChar);
            if (c == ' ')
            {
                IGEN = !IGEN;
            }
            else if (Erteke == Ertekek.IN && (c == 'I' || c == 'N'))
            {
                Text = c.ToString();
            }
            else if (Erteke == Ertekek.X && c == 'X')
            {
                Text = "X";
            }
            SelectAll();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Törléssel X típusnál üresre, I/N típusnál N-re áll.
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && !ReadOnly)
            {
                Text = NemBetu;
                e.Handled = e.SuppressKeyPress = true;
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            SelectAll();
            if (!string.IsNullOrEmpty(ToolTipString))
            {
                if (toolTip == null)
                {
                    toolTip = new ToolTip();
                }
                Point p;
                switch (ToolTipPosition)
                {
                    case TooltipElhelyzese.Fent: p = new Point(0, -Height - 4); break;
                    case TooltipElhelyzese.Lent: p = new Point(0, Height); break;
                    case TooltipElhelyzese.Bal: p = new Point(-8 * ToolTipString.Length, 0); break;
                    default: p = new Point(Width + 2, 0); break;
                }
                toolTip.Show(ToolTipString, this, p, 4000);
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            toolTip?.Hide(this);
            base.OnLeave(e);
        }
    }
}
