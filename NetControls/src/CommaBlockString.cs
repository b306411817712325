using System.Globalization;

namespace NetTools
{
    /// <summary>
    /// Reads a line field by field, each field ending at the next comma or at the end of the line,
    /// for example "Time,91," gives "Time" and then 91. Each Get returns true when a field was
    /// read; the ref keeps its value otherwise.
    /// </summary>
    public class CommaBlockString
    {
        private string strLine = "";
        private int nPos = 0;

        public void Set(string line)
        {
            strLine = line ?? "";
            nPos = 0;
        }
        public bool GetString(ref string s)
        {
            if (nPos >= strLine.Length) return false;
            int nComma = strLine.IndexOf(',', nPos);
            if (nComma < 0) nComma = strLine.Length;
            s = strLine.Substring(nPos, nComma - nPos);
            nPos = nComma + 1;
            return true;
        }
        public bool GetInt(ref int n)
        {
            string s = "";
            int x;
            if (!GetString(ref s) || !int.TryParse(s, out x)) return false;
            n = x;
            return true;
        }
        public bool GetHexBYTE(ref byte n)
        {
            string s = "";
            byte x;
            if (!GetString(ref s) || !byte.TryParse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out x)) return false;
            n = x;
            return true;
        }
    }
}
