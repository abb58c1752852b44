namespace CYVELIN
{
    partial class frm_zaribNofuzVisitor
    {
        /// <summary>
        /// One item of a list bound to a combo box: the text shown and the value it stands for.
        /// </summary>
        class l<TText, TValue>
        {
            public l(TText text, TValue value)
            {
                Text = text;
                Value = value;
            }

            public TText Text { get; private set; }
            public TValue Value { get; private set; }
        }
    }
}
