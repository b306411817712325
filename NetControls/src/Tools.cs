namespace NetTools
{
    public class Tools
    {
        /// <summary>
        /// WORD_MASK[n] is bit n of a WORD.
        /// </summary>
        public static readonly uint[] WORD_MASK = {
            0x0001, 0x0002, 0x0004, 0x0008, 0x0010, 0x0020, 0x0040, 0x0080,
            0x0100, 0x0200, 0x0400, 0x0800, 0x1000, 0x2000, 0x4000, 0x8000 };
    }
}
