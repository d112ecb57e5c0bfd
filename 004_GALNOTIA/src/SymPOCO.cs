/*
 * Holds a symbol's exchange and its tSym value.
 */
namespace GALNOTIA
{
    public class SymPOCO
    {
        public string exchg;
        public string tSym;
    }
}
