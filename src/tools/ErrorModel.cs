/*
 * Pairs a row index with a message and formats the two for display.
 */
namespace CYVELIN.tools
{
    public class ErrorModel
    {
        private int indexOfRow;

        public int IndexOfRow
        {
            get { return indexOfRow; }
            set { indexOfRow = value; }
        }
        private string message;

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        public ErrorModel(int indexofrow, string message)
        {
            this.indexOfRow = indexofrow;
            this.message = message;
        }

        public override string ToString()
        {
            // Gives a fixed label, then the row index, a space, the message and a closing period.
            return "ردیف :" + indexOfRow + " " + message + ".";
        }

    }
}
