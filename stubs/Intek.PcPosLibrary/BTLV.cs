// Stand-in for the Intek PC-POS library (Intek.PcPosLibrary); not the maker's code.
using System.Text;

namespace Intek.PcPosLibrary
{
    /// <summary>
    /// A tag-length-value message: each entry is its two-letter tag, the value's length in three
    /// digits, then the value; ToString gives the entries in the order they were added.
    /// </summary>
    public class BTLV
    {
        readonly StringBuilder text = new StringBuilder();

        public void AddEntry(string tag, string value)
        {
            value = value ?? "";
            text.Append(tag).Append(value.Length.ToString("D3")).Append(value);
        }

        public override string ToString()
        {
            return text.ToString();
        }
    }
}
