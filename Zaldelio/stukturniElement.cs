using System.Collections.Generic;

namespace Zaldelio
{
    /// <summary>
    /// Strukturni element: skup pomaka (element) koji se obilazi sa getFirst, hasNext i getNext.
    /// </summary>
    public class stukturniElement
    {
        private List<element> elementi;
        private int trenutni = 0;

        public stukturniElement(List<element> elementi)
        {
            this.elementi = elementi;
        }

        public bool hasElement()
        {
            return elementi.Count > 0;
        }

        public element getFirst()
        {
            trenutni = 0;
            return elementi[0];
        }

        public bool hasNext()
        {
            return trenutni + 1 < elementi.Count;
        }

        public element getNext()
        {
            return elementi[++trenutni];
        }
    }
}
