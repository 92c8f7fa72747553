/*
 * Builds and shows a modal dialog that takes the place of MessageBox. Gombok turns a button set
 * into caption/answer pairs. Show lays out an optional system icon, the wrapped text and one
 * button per pair, and returns the pressed button's answer through the form's Tag. Hiba,
 * Informacio, Figyelmeztetes and Kerdes are fixed-icon shortcuts over Show, and Show logs each
 * message before the dialog appears.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A program üzenetablaka: a MessageBox-hoz hasonló, de saját gombfeliratokat is megenged.
    /// </summary>
    public static class MsgBox
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public static MsgBoxDialogResult Show(string szoveg, string cim, MsgButtons gombok = MsgButtons.OK, MsgBoxIcon ikon = MsgBoxIcon.Information,
            MessageBoxDefaultButton alapGomb = MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle animacio = MsgBoxAnimateStyle.FadeIn,
            string gomb1 = "", string gomb2 = "", string gomb3 = "")
        {
            // The pairs are built first because both the buttons and the Escape handler look up
            // answers in this array.
            var valaszok = Gombok(gombok, gomb1, gomb2, gomb3);
            using (Form ablak = new Form())
            {
                ablak.Text = cim;
                ablak.FormBorderStyle = FormBorderStyle.FixedDialog;
                ablak.StartPosition = FormStartPosition.CenterScreen;
                ablak.MinimizeBox = ablak.MaximizeBox = false;
                ablak.ShowInTaskbar = false;
                ablak.TopMost = true;
                ablak.Font = new Font("Verdana", 9.75F);
                ablak.AutoSize = true;
                ablak.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                ablak.Padding = new Padding(12);

                // The grid is two by two: the icon goes top-left, the message top-right, and the
                // button row bottom-right under the message.
                TableLayoutPanel tabla = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, RowCount = 2 };
                Icon icon = Ikon(ikon);
                if (icon != null)
                {
                    tabla.Controls.Add(new PictureBox { Image = icon.ToBitmap(), Size = new Size(32, 32), Margin = new Padding(0, 0, 12, 0) }, 0, 0);
                }
                // The width is capped at 560 pixels and the height at 0, which means unlimited, so
                // long text wraps and the form grows downward.
                tabla.Controls.Add(new Label { Text = szoveg, AutoSize = true, MaximumSize = new Size(560, 0), Margin = new Padding(0, 6, 0, 12) }, 1, 0);

                FlowLayoutPanel gombSor = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.LeftToRight, Anchor = AnchorStyles.Right };
                Button alap = null;
                for (int i = 0; i < valaszok.Length; i++)
                {
                    // The answer is copied into a loop-local variable so that each click handler
                    // captures its own answer.
                    MsgBoxDialogResult valasz = valaszok[i].Item2;
                    Button b = new Button { Text = valaszok[i].Item1, AutoSize = true, MinimumSize = new Size(90, 28) };
                    // Tag carries the answer out of the form; closing with the title-bar X leaves
                    // it null, which Show turns into None.
                    b.Click += (s, e) => { ablak.Tag = valasz; ablak.Close(); };
                    gombSor.Controls.Add(b);
                    if (i == AlapIndex(alapGomb))
                    {
                        alap = b;
                    }
                }
                // If the requested default button does not exist, for example Button3 with
                // OKCancel (index 2 of two buttons), the first button becomes the default.
                alap = alap ?? (Button)gombSor.Controls[0];
                tabla.Controls.Add(gombSor, 1, 1);
                ablak.Controls.Add(tabla);
                // AcceptButton lets Enter press the default button, and the Shown handler also
                // gives it focus once the window is visible.
                ablak.AcceptButton = alap;
                ablak.Shown += (s, e) => alap.Focus();
                ablak.KeyPreview = true;
                ablak.KeyDown += (s, e) =>
                {
                    // Esc: Mégse/Nem, ha van ilyen gomb.
                    if (e.KeyCode == Keys.Escape)
                    {
                        // The first matching pair in button order wins, so with YesNoCancel the
                        // Escape key answers No, not Cancel.
                        var kilep = valaszok.FirstOrDefault(v => v.Item2 == MsgBoxDialogResult.Cancel || v.Item2 == MsgBoxDialogResult.No);
                        // With no Cancel or No button and more than one button, as with
                        // AbortRetryIgnore, Escape does nothing; a lone button such as OK is taken
                        // as the answer.
                        if (kilep != null || valaszok.Length == 1)
                        {
                            ablak.Tag = kilep != null ? kilep.Item2 : valaszok[0].Item2;
                            ablak.Close();
                        }
                    }
                };

                log.InfoFormat("MsgBox: {0} - {1}", cim, szoveg);
                // The dialog is shown modally, with the currently active form as owner, and is run
                // through OsForm.Modalisan.
                OsForm.Modalisan(() => ablak.ShowDialog(Form.ActiveForm));
                // Tag is read after ShowDialog returns but before the using block disposes the
                // form.
                return ablak.Tag is MsgBoxDialogResult eredmeny ? eredmeny : MsgBoxDialogResult.None;
            }
        }

        /// <summary>A gombok felirata és a megnyomásukhoz tartozó válasz, sorrendben.</summary>
        public static Tuple<string, MsgBoxDialogResult>[] Gombok(MsgButtons gombok, string gomb1 = "", string gomb2 = "", string gomb3 = "")
        {
            // This is a short alias for Tuple.Create that keeps the tables below compact.
            Func<string, MsgBoxDialogResult, Tuple<string, MsgBoxDialogResult>> g = Tuple.Create;
            switch (gombok)
            {
                case MsgButtons.AbortRetryIgnore:
                    return new[] { g("Megszakít", MsgBoxDialogResult.Abort), g("Újra", MsgBoxDialogResult.Retry), g("Kihagy", MsgBoxDialogResult.Ignore) };
                case MsgButtons.OKCancel:
                    return new[] { g("OK", MsgBoxDialogResult.OK), g("Mégse", MsgBoxDialogResult.Cancel) };
                case MsgButtons.RetryCancel:
                    return new[] { g("Újra", MsgBoxDialogResult.Retry), g("Mégse", MsgBoxDialogResult.Cancel) };
                case MsgButtons.YesNo:
                    return new[] { g("Igen", MsgBoxDialogResult.Yes), g("Nem", MsgBoxDialogResult.No) };
                case MsgButtons.YesNoCancel:
                    return new[] { g("Igen", MsgBoxDialogResult.Yes), g("Nem", MsgBoxDialogResult.No), g("Mégse", MsgBoxDialogResult.Cancel) };
                case MsgButtons.Custom2Buttons:
                    // Custom sets take their captions from gomb1..gomb3, which default to empty
                    // strings; the answers follow position, with CustomButton1 for the leftmost
                    // button.
                    return new[] { g(gomb1, MsgBoxDialogResult.CustomButton1), g(gomb2, MsgBoxDialogResult.CustomButton2) };
                case MsgButtons.Custom3Buttons:
                    return new[] { g(gomb1, MsgBoxDialogResult.CustomButton1), g(gomb2, MsgBoxDialogResult.CustomButton2), g(gomb3, MsgBoxDialogResult.CustomButton3) };
                default:
                    // Any other value, including OK, gives a single OK button.
                    return new[] { g("OK", MsgBoxDialogResult.OK) };
            }
        }

        private static int AlapIndex(MessageBoxDefaultButton alapGomb)
        {
            // Button1, Button2 and Button3 map to indexes 0, 1 and 2; any other value counts as
            // the first button.
            return alapGomb == MessageBoxDefaultButton.Button3 ? 2 : alapGomb == MessageBoxDefaultButton.Button2 ? 1 : 0;
        }

        private static Icon Ikon(MsgBoxIcon ikon)
        {
            switch (ikon)
            {
                case MsgBoxIcon.Application: return SystemIcons.Application;
                case MsgBoxIcon.Exclamation: return SystemIcons.Exclamation;
                case MsgBoxIcon.Error: return SystemIcons.Error;
                case MsgBoxIcon.Warning: return SystemIcons.Warning;
                case MsgBoxIcon.Information: return SystemIcons.Information;
                case MsgBoxIcon.Question: return SystemIcons.Question;
                case MsgBoxIcon.Shield: return SystemIcons.Shield;
                // A null icon means no picture is added; the message still goes into column 1.
                default: return null;
            }
        }

        public static MsgBoxDialogResult Hiba(string szoveg, string cim)
        {
            return Show(szoveg, cim, MsgButtons.OK, MsgBoxIcon.Error);
        }

        /// <summary>Hibaüzenet a kivétel szövegével; a kivételt naplózza.</summary>
        public static MsgBoxDialogResult Hiba(string szoveg, Exception ex)
        {
            log.Error(szoveg, ex);
            // The exception is logged in full first. The dialog then shows the caller's text and,
            // on a new line, the exception message, with the inner exception message in
            // parentheses if there is one, under the fixed title 'Hiba!'.
            return Show(szoveg + "\n" + ex.Message + (ex.InnerException != null ? " (" + ex.InnerException.Message + ")" : ""), "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
        }

        public static MsgBoxDialogResult Informacio(string szoveg, string cim)
        {
            return Show(szoveg, cim, MsgButtons.OK, MsgBoxIcon.Information);
        }

        public static MsgBoxDialogResult Figyelmeztetes(string szoveg, string cim)
        {
            return Show(szoveg, cim, MsgButtons.OK, MsgBoxIcon.Warning);
        }

        /// <summary>Igen/Nem kérdés.</summary>
        public static MsgBoxDialogResult Kerdes(string szoveg, string cim, MessageBoxDefaultButton alapGomb = MessageBoxDefaultButton.Button1)
        {
            // The default is Button1, which is Igen; passing Button2 makes Nem the answer to the
            // Enter key.
            return Show(szoveg, cim, MsgButtons.YesNo, MsgBoxIcon.Question, alapGomb);
        }
    }
}
