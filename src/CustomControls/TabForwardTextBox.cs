using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Láthatatlan "lapváltó" mező a lapok végén: ha rákerül a fókusz, a lapozó következő lapjára
    /// és annak első mezőjére lép.
    /// </summary>
    public class TabForwardTextBox : TextBox
    {
        public TabForwardTextBox()
        {
            BorderStyle = BorderStyle.None;
            Width = 1;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            Control lap = OsForm.SzuloKereso(this, typeof(TabPage));
            if (lap?.Parent is TabControl tc && tc.SelectedIndex < tc.TabCount - 1)
            {
                tc.SelectedIndex++;
                tc.SelectedTab.SelectNextControl(null, true, true, true, true);
            }
            else
            {
                FindForm()?.SelectNextControl(this, true, true, true, true);
            }
        }
    }
}
