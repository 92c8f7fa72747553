using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Választólistás táblázatoszlop, amelynek cellaértéke a kiválasztott elem ValueMember szerinti
    /// azonosítója (pl. a w elem Azon-ja), megjelenített szövege a DisplayMember szerinti megnevezés,
    /// ahogy a .NET oszlopa a listaelemekkel dolgozik. A Mono oszlopa a listaelemekből nem képez
    /// azonosítót és megnevezést (a szöveget tenné értékké), ezt a cella végzi el.
    /// </summary>
    public class AzonComboBoxColumn : DataGridViewComboBoxColumn
    {
        public AzonComboBoxColumn()
        {
            CellTemplate = new Cella();
        }

        public class Cella : DataGridViewComboBoxCell
        {
            private DataGridViewComboBoxColumn Oszlop => OwningColumn as DataGridViewComboBoxColumn;

            private static object Tag(object elem, string nev) =>
                string.IsNullOrEmpty(nev) ? elem : TypeDescriptor.GetProperties(elem)[nev]?.GetValue(elem);

            private object Azon(object elem) => Tag(elem, Oszlop?.ValueMember ?? ValueMember);

            private string Szoveg(object elem) => Tag(elem, Oszlop?.DisplayMember ?? DisplayMember)?.ToString() ?? "";

            /// <summary>A lista első eleme, amelyre a feltétel igaz (vagy null).</summary>
            private object Elem(System.Func<object, bool> feltetel) =>
                (Oszlop?.Items ?? Items).Cast<object>().FirstOrDefault(feltetel);

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                object elem = value == null ? null : Elem(e => Equals(Azon(e)?.ToString(), value.ToString()));
                return elem != null ? Szoveg(elem) : base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            /// <summary>A választott megnevezés; az értékké alakítást a SetValue végzi.</summary>
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter) => formattedValue;

            /// <summary>Egy lista-megnevezés helyett a hozzá tartozó azonosítót tárolja.</summary>
            protected override bool SetValue(int rowIndex, object value)
            {
                object elem = value is string szoveg ? Elem(e => Szoveg(e) == szoveg) : null;
                return base.SetValue(rowIndex, elem != null ? Azon(elem) : value);
            }

            /// <summary>A szerkesztő lista a cella megnevezésén áll.</summary>
            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                if (DataGridView.EditingControl is ComboBox lista && lista.SelectedIndex < 0)
                {
                    lista.SelectedIndex = lista.Items.Cast<object>().ToList().FindIndex(e => Szoveg(e) == initialFormattedValue?.ToString());
                }
            }
        }
    }
}
