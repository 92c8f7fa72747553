using System;

namespace Ber
{
    /// <summary>
    /// One calendar of a payroll month: a letter per day (index 0 = day 1), hours per day.
    /// The day-type calendar holds M (work day), P (rest day), S (free day), U (holiday);
    /// the absence calendars hold the absence code letter or a space.
    /// </summary>
    public class SzamfejtesNaptar
    {
        public const int Naptipus = 0, FizetettTavollet = 1, NemFizetettTavollet = 2;

        public const char Munkanap = 'M', Pihenonap = 'P', Szabadnap = 'S', Unnepnap = 'U', Ures = ' ';

        public char[] Napok { get; private set; }
        public decimal[] Orak { get; private set; }

        public SzamfejtesNaptar(int napokSzama)
        {
            Napok = new string(Ures, napokSzama).ToCharArray();
            Orak = new decimal[napokSzama];
        }

        public int NapokSzama => Napok.Length;

        public char this[int nap] { get => Napok[nap - 1]; set => Napok[nap - 1] = value; }

        public void Betolt(string naptar)
        {
            for (int i = 0; i < Napok.Length; i++)
                Napok[i] = naptar != null && i < naptar.Length ? naptar[i] : Ures;
        }

        public override string ToString() => new string(Napok);
    }
}
