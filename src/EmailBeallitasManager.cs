namespace Ber
{
    /// <summary>
    /// Egy e-mail fajta (bérlap, járulékigazolás, M30, utalás) céges küldési beállításai.
    /// </summary>
    public class EmailBeallitasManager
    {
        public const string HibaEmailKuldesSzoveg = "Hiba történt az e-mail küldése során, a részletek a naplóban!";

        private readonly Allando.EMailTipus tipus;

        public EmailBeallitasManager(Allando.EMailTipus tipus)
        {
            this.tipus = tipus;
        }
    }
}
