namespace SerialPortViewer
{
    /// <summary>
    /// Start and stop of a mouse selection in the console. Lines are counted from the top of the
    /// view; chars are columns, in mixed view two per byte.
    /// </summary>
    public class TextSelection
    {
        public int StartChar;
        public int StartLine;
        public int StopChar;
        public int StopLine;

        public override string ToString()
        {
            return "Selection " + StartLine + ":" + StartChar + " - " + StopLine + ":" + StopChar;
        }
    }
}
