using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Egy nyomtatvány mezői ÁNYK mezőcímke és lapszám szerint. Az index a JogviszonySorszam
    /// szerinti lapot adja, a nem létező mező üresen jön létre.
    /// </summary>
    public class NyomtatvanyElemDictionary
    {
        public string NyomtatvanyAzonosito { get; }
        public NyomtatvanyAlap Nyomtatvany { get; }
        public int JogviszonySorszam { get; set; } = 1;

        private readonly Dictionary<(string, int), NyomtatvanyElem> elemek = new Dictionary<(string, int), NyomtatvanyElem>();

        public NyomtatvanyElemDictionary(string nyomtatvanyAzonosito, NyomtatvanyAlap nyomtatvany)
        {
            NyomtatvanyAzonosito = nyomtatvanyAzonosito;
            Nyomtatvany = nyomtatvany;
        }

        public NyomtatvanyElem this[string cimke] => this[cimke, JogviszonySorszam];

        public NyomtatvanyElem this[string cimke, int lap]
        {
            get
            {
                if (!elemek.TryGetValue((cimke, lap), out NyomtatvanyElem e))
                    elemek[(cimke, lap)] = e = new NyomtatvanyElem(cimke, lap);
                return e;
            }
        }

        /// <summary>
        /// A kitöltött mezők lap, majd felvétel sorrendjében.
        /// </summary>
        public IEnumerable<NyomtatvanyElem> KitoltottElemek => elemek.Values.Where(e => e.KiVanToltve).OrderBy(e => e.Lap);
    }
}
