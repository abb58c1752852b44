namespace CYVELIN
{
    /// <summary>
    /// A card reader's answer as send_pardakht_novin parses it from the "@@PNA@@" message.
    /// </summary>
    class Response
    {
        public bool valid;
        public string TerminalId;
        public string STAN;
        public string RNN;
        public string BatchNumber;
        public int responseType;
        public int responseCode;
        public string pan;
        public string Time;
    }
}
