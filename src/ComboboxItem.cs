/*
 * Pairs a display text with a separate value string for list controls, which show an item through
 * ToString.
 */
namespace CYVELIN
{
    public class ComboboxItem
    {
        private string text;

        public string Text
        {
            get { return text; }
            set { text = value; }
        }
        private string value;

        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        public ComboboxItem(string text, string value)
        {
            Text = text;
            Value = value;
        }

        /// <summary>
        /// Returning Text makes a list show the label and not the value.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    
    }
}
