using System.Globalization;

namespace Ber
{
    /// <summary>
    /// Egy ÁNYK nyomtatványmező értéke: címke, lapszám és szöveges érték.
    /// </summary>
    public class NyomtatvanyElem
    {
        public string Cimke { get; }
        public int Lap { get; }
        public string Value { get; set; }

        public NyomtatvanyElem(string cimke, int lap)
        {
            Cimke = cimke;
            Lap = lap;
        }

        public bool KiVanToltve => !string.IsNullOrEmpty(Value);

        /// <summary>
        /// Számértékként: üres vagy nem szám mező 0.
        /// </summary>
        public decimal ValueD
        {
            get => decimal.TryParse(Value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d) ? d : 0;
            set => Value = value.ToString("0.##########", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Mint ValueD, de a 0 érték üresen marad.
        /// </summary>
        public decimal ValueD_Ures
        {
            get => ValueD;
            set => Value = value == 0 ? null : value.ToString("0.##########", CultureInfo.InvariantCulture);
        }
    }
}
