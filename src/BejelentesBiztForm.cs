/*
 * Report chooser for the insured-person notification. The user picks an employment record in the
 * grid and, in a header strip, sets the change type, two dates, the previous job code and the
 * previous weekly hours. Megjelenit packs these together with the record's current job code and
 * hours into a Valtozas and shows the resulting report as RTF.
 */
using Ber.CustomControls;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Igazolás a biztosított bejelentéséről: a kiválasztott jogviszony, a változás típusa, dátumai,
    /// és munkakör/munkaidő változásnál a korábbi FEOR és heti munkaidő (az új a jogviszony mostani adata).
    /// </summary>
    public class BejelentesBiztForm : RiportValasztoForm
    {
        private readonly JogviszonyGrid GridView = new JogviszonyGrid(new System.ComponentModel.Container()) { Dock = DockStyle.Fill };
        private readonly ComboBox tipusComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(10, 8), Size = new Size(220, 24) };
        private readonly DateTimePicker kezdetPicker = new DateTimePicker { Location = new Point(240, 8), Size = new Size(130, 24), Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker vegePicker = new DateTimePicker { Location = new Point(380, 8), Size = new Size(130, 24), Format = DateTimePickerFormat.Short };
        private readonly TextBox feorRegiTextBox = new TextBox { Location = new Point(520, 8), Size = new Size(90, 24) };
        private readonly TextBox hetiMunkaidoRegiTextBox = new TextBox { Location = new Point(620, 8), Size = new Size(60, 24) };

        public BejelentesBiztForm() : base("Bejelentés a biztosítottakról")
        {
            // The list is bound to the ValtozasTipus enum values, so the selected item can be cast
            // straight back to that enum.
            tipusComboBox.DataSource = Enum.GetValues(typeof(BejelentesBiztositottakrol.ValtozasTipus));
            var fej = new Panel { Dock = DockStyle.Top, Height = 62 };
            fej.Controls.AddRange(new Control[] { tipusComboBox, kezdetPicker, vegePicker, feorRegiTextBox, hetiMunkaidoRegiTextBox,
                new Label { Text = "Változás típusa; kezdet / Meddig; vége; korábbi FEOR; korábbi heti munkaidő", Location = new Point(10, 36), Size = new Size(700, 20) } });
            var panel = new Panel();
            // The grid is added before the header because docking lays out the last-added control
            // first. This way the header takes the top strip and the grid fills the rest.
            panel.Controls.Add(GridView);
            panel.Controls.Add(fej);
            Tartalom(panel);
            GridView.GridBetoltese();
            ActiveControl = GridView;
        }

        protected override void Megjelenit()
        {
            JOGVISZONY j = GridView.AktualisJogviszonyObjektum();
            // With no selected record, nothing is shown.
            if (j == null) return;
            var v = new BejelentesBiztositottakrol.Valtozas
            {
                tipus = (BejelentesBiztositottakrol.ValtozasTipus)tipusComboBox.SelectedItem,
                jogviszony = j,
                egyebSzamfejtes = j.SZAMFEJT.Where(sz => sz.AKTUALIS).OrderByDescending(sz => sz.IDOSZAK).FirstOrDefault(),
                FEOR_Regi = feorRegiTextBox.Text.Trim(),
                FEOR_Uj = Segedeszkoz.AktualisFEOR(j),
                heti_munkaido_Regi = decimal.TryParse(hetiMunkaidoRegiTextBox.Text, out decimal h) ? h : 0,
                heti_munkaido_Uj = (decimal?)j.HETIMIDO ?? 0,
                Bizt_szunet_kezdet = kezdetPicker.Value.Date,
                Bizt_szunet_vege = vegePicker.Value.Date,
                Meddig = kezdetPicker.Value.Date
            };
            // The output file name is the fixed prefix followed by the person's current full name.
            RtfMutat(new BejelentesBiztositottakrol(v), "bejelentes_biztositott_" + Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani));
        }
    }
}
