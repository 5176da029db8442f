namespace TestCAN
{
    /// <summary>
    /// One entry of the JL number search: the 5-digit JL number and the index of its launcher in
    /// MainForm's functions array.
    /// </summary>
    public class JL
    {
        public string JLnumber;
        public int index;
    }
}
