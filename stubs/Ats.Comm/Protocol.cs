// STAND-IN: the DIO controller (a device) and its protocol library Ats.Comm can't be had here.
// This Protocol keeps one controller's configuration and memory tables in memory, with no wire,
// so that MideZa runs: what is read is what was set or written.
using System;
using System.Collections.Generic;

namespace Ats.Comm
{
    public enum EnumProtocolReturnCode { NONE, PORT_NOT_OPEN, UNKNOWN_ITEM, UNKNOWN_COMMAND }

    public class Protocol
    {
        /// <summary>The name SystemGetModel reports.</summary>
        public string strModel = "DIO32R_REV0";
        /// <summary>Replaced by every request; null when it fails.</summary>
        public object ReturnData;

        private bool bOpen = false;
        private Dictionary<int, byte[]> config = new Dictionary<int, byte[]>();
        private Dictionary<int, ushort[]> wordTables = new Dictionary<int, ushort[]>();
        private Dictionary<int, uint[]> dwordTables = new Dictionary<int, uint[]>();

        public Protocol()
        {
            // Item number and length: IP, mask, gateway, TCP port, MAC, Ethernet protocol, block
            // list (count + 8 records of 8 bytes), station, serial, serial protocol.
            int[] items = { 1, 2, 3, 4, 5, 6, 7, 10, 11, 12 };
            int[] lengths = { 4, 4, 4, 2, 6, 2, 2 + 8 * 8, 1, 8, 2 };
            for (int i = 0; i < items.Length; i++) config[items[i]] = new byte[lengths[i]];
            config[7][1] = 8;
        }

        public bool IsOpen { get { return bOpen; } }
        public void Open() { bOpen = true; }
        public void Close() { bOpen = false; }

        private EnumProtocolReturnCode Reply(EnumProtocolReturnCode code, object data)
        {
            ReturnData = code == EnumProtocolReturnCode.NONE ? data : null;
            return code;
        }
        private ushort[] Words(int nTableNo)
        {
            if (!wordTables.ContainsKey(nTableNo)) wordTables[nTableNo] = new ushort[65536];
            return wordTables[nTableNo];
        }
        private uint[] DWords(int nTableNo)
        {
            if (!dwordTables.ContainsKey(nTableNo)) dwordTables[nTableNo] = new uint[65536];
            return dwordTables[nTableNo];
        }

        public EnumProtocolReturnCode SystemGetModel(int nStation)
        {
            if (!bOpen) return Reply(EnumProtocolReturnCode.PORT_NOT_OPEN, null);
            return Reply(EnumProtocolReturnCode.NONE, strModel);
        }

        public EnumProtocolReturnCode SystemGetConfiguration(int nStation, int nItem)
        {
            if (!bOpen) return Reply(EnumProtocolReturnCode.PORT_NOT_OPEN, null);
            if (!config.ContainsKey(nItem)) return Reply(EnumProtocolReturnCode.UNKNOWN_ITEM, null);
            return Reply(EnumProtocolReturnCode.NONE, (byte[])config[nItem].Clone());
        }

        public EnumProtocolReturnCode SystemSetConfiguration(int nStation, int nItem, int nLength, byte[] data)
        {
            if (!bOpen) return Reply(EnumProtocolReturnCode.PORT_NOT_OPEN, null);
            if (!config.ContainsKey(nItem)) return Reply(EnumProtocolReturnCode.UNKNOWN_ITEM, null);
            byte[] b = new byte[nLength];
            Array.Copy(data, b, nLength);
            config[nItem] = b;
            return Reply(EnumProtocolReturnCode.NONE, null);
        }

        public EnumProtocolReturnCode ReadBlock(int nStation, int nTableNo, int nPos, int nCount, string strCommand)
        {
            if (!bOpen) return Reply(EnumProtocolReturnCode.PORT_NOT_OPEN, null);
            if (strCommand == "RW")
            {
                ushort[] w = new ushort[nCount];
                for (int i = 0; i < nCount && nPos + i < 65536; i++) w[i] = Words(nTableNo)[nPos + i];
                return Reply(EnumProtocolReturnCode.NONE, w);
            }
            if (strCommand == "RD")
            {
                uint[] d = new uint[nCount];
                for (int i = 0; i < nCount && nPos + i < 65536; i++) d[i] = DWords(nTableNo)[nPos + i];
                return Reply(EnumProtocolReturnCode.NONE, d);
            }
            return Reply(EnumProtocolReturnCode.UNKNOWN_COMMAND, null);
        }

        public EnumProtocolReturnCode WriteBlock(int nStation, int nTableNo, int nPos, int nCount, string strCommand, uint[] data)
        {
            if (!bOpen) return Reply(EnumProtocolReturnCode.PORT_NOT_OPEN, null);
            if (strCommand != "WW" && strCommand != "WD") return Reply(EnumProtocolReturnCode.UNKNOWN_COMMAND, null);
            for (int i = 0; i < nCount && nPos + i < 65536; i++)
            {
                if (strCommand == "WW") Words(nTableNo)[nPos + i] = (ushort)(data[i] & 0xffff);
                else DWords(nTableNo)[nPos + i] = data[i];
            }
            return Reply(EnumProtocolReturnCode.NONE, null);
        }

        public EnumProtocolReturnCode WriteBit(int nStation, int nTableNo, int nPos, int nBitPos, int nValue)
        {
            if (!bOpen) return Reply(EnumProtocolReturnCode.PORT_NOT_OPEN, null);
            ushort mask = (ushort)(1 << nBitPos);
            if (nValue != 0) Words(nTableNo)[nPos] |= mask;
            else Words(nTableNo)[nPos] &= (ushort)~mask;
            return Reply(EnumProtocolReturnCode.NONE, null);
        }

        /// <summary>The controller restarts: its memory tables go back to 0, its configuration stays.</summary>
        public EnumProtocolReturnCode SystemReset(int nStation, int nType)
        {
            if (!bOpen) return Reply(EnumProtocolReturnCode.PORT_NOT_OPEN, null);
            wordTables.Clear();
            dwordTables.Clear();
            return Reply(EnumProtocolReturnCode.NONE, null);
        }
    }
}
