namespace NetTools
{
    /// <summary>
    /// Text and NumericUpDown values to numbers. Text that is empty or is no number of the type
    /// gives 0, so a box cleared while typing never throws.
    /// </summary>
    public class ConvertTool
    {
        public static int ToInt32(string s)
        {
            int n;
            int.TryParse(s, out n);
            return n;
        }
        public static int ToInt32(decimal d)
        {
            return (int)d;
        }
        public static byte ToByte(string s)
        {
            byte n;
            byte.TryParse(s, out n);
            return n;
        }
        public static uint ToUInt32(string s)
        {
            uint n;
            uint.TryParse(s, out n);
            return n;
        }
    }
}
