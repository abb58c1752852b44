// Stand-in for the Tosan POS protocol library (TosanProtocol); not the maker's code.
namespace TosanProtocol
{
    public static class Enums
    {
        /// <summary>The language of the terminal's slip.</summary>
        public enum CodePages
        {
            English,
            Persian
        }

        /// <summary>Whether the terminal prints a slip.</summary>
        public enum PrintTypes
        {
            NoPrint,
            Print
        }
    }
}
