/*
 * Reads a controller's network, serial, protocol, station and IP-filter settings one configuration
 * item at a time through FormMain.myProtocol when the dialog loads, fills the designer's controls
 * from the returned bytes, and writes each group back as its own item when its Set button is
 * clicked. Every read and write is wrapped in FormMain.threadComm.PauseBasicComm(true) and
 * PauseBasicComm(false). IP-filter entries live in arrayBlock, mirrored row for row by
 * listViewBlock; selecting a row copies its entry into the edit controls, and each edit copies the
 * controls back into that entry. Successful writes of most groups set bResetNeeded, and closing
 * the form then offers a controller reset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ats.Comm;
using NetTools;

namespace MideZa
{
    public partial class FormControllerSettings : Form
    {
        /// <summary>
        /// Every request this form makes is addressed to this station. It is a public field, so a
        /// caller can change it after construction, but it must be set before Load runs.
        /// </summary>
        public int nStation = Config.nStation;

        /// <summary>
        /// One 8-byte filter record. The fields are declared in wire order, which Load parses and
        /// buttonSetBlock_Click serializes. block_mode 0, 1 and 2 mean Not used, Allow and Block,
        /// matching the combo box item order.
        /// </summary>
        private class ETHERNET_BLOCK
        {
            public byte block_mode;
            public byte reserved;
            public byte ip0;
            public byte ip1;
            public byte ip2;
            public byte ip3;
            public byte ip3_to;
            public byte ip_all;
        }
        /// <summary>
        /// Entry i is shown as listViewBlock.Items[i]. FillBlockList appends the entries in order
        /// and nothing removes them, so DialogToMemory_Block and MemoryToDialog_Block can use a
        /// row's Index to find its entry.
        /// </summary>
        List<ETHERNET_BLOCK> arrayBlock = new List<ETHERNET_BLOCK>();

        /// <summary>
        /// Read only in FormControllerSettings_FormClosed to decide whether to offer a reset.
        /// </summary>
        private bool bResetNeeded = false;
        /// <summary>
        /// True while MemoryToDialog_Block fills the edit controls. Each assignment there fires a
        /// change handler that would otherwise copy back into the entry the controls not yet
        /// updated, which still hold the previous row's values.
        /// </summary>
        private bool bUpdatingBlock = false;

        public FormControllerSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each item id is requested separately. A failed read or a null ReturnData skips that
        /// group and leaves its controls at their designer defaults, and the following reads still
        /// run.
        /// </summary>
        private void FormControllerSettings_Load(object sender, EventArgs e)
        {
            FormMain.threadComm.PauseBasicComm(true);
            EnumProtocolReturnCode er = FormMain.myProtocol.SystemGetConfiguration(nStation, 1);
            if (er == EnumProtocolReturnCode.NONE && FormMain.myProtocol.ReturnData != null)
            {
                byte[] b = (byte[])FormMain.myProtocol.ReturnData;
                textBoxIP0.Text = b[0].ToString();
                textBoxIP1.Text = b[1].ToString();
                textBoxIP2.Text = b[2].ToString();
                textBoxIP3.Text = b[3].ToString();
            }

            er = FormMain.myProtocol.SystemGetConfiguration(nStation, 2);
            if (er == EnumProtocolReturnCode.NONE && FormMain.myProtocol.ReturnData != null)
            {
                byte[] b = (byte[])FormMain.myProtocol.ReturnData;
                textBoxMask0.Text = b[0].ToString();
                textBoxMask1.Text = b[1].ToString();
                textBoxMask2.Text = b[2].ToString();
                textBoxMask3.Text = b[3].ToString();

            }

            er = FormMain.myProtocol.SystemGetConfiguration(nStation, 3);
            if (er == EnumProtocolReturnCode.NONE && FormMain.myProtocol.ReturnData != null)
            {
                byte[] b = (byte[])FormMain.myProtocol.ReturnData;
                textBoxGateway0.Text = b[0].ToString();
                textBoxGateway1.Text = b[1].ToString();
                textBoxGateway2.Text = b[2].ToString();
                textBoxGateway3.Text = b[3].ToString();

            }

            er = FormMain.myProtocol.SystemGetConfiguration(nStation, 4);
            if (er == EnumProtocolReturnCode.NONE && FormMain.myProtocol.ReturnData != null)
            {
                byte[] b = (byte[])FormMain.myProtocol.ReturnData;
                // The port arrives as two big-endian bytes, so 0x1F, 0x90 gives 31*256+144 = 8080.
                textBoxTcpPort.Text = (b[0] * 256 + b[1]).ToString();
            }

            er = FormMain.myProtocol.SystemGetConfiguration(nStation, 5);
            if (er == EnumProtocolReturnCode.NONE && FormMain.myProtocol.ReturnData != null)
            {
                byte[] b = (byte[])FormMain.myProtocol.ReturnData;
                // Each MAC byte is shown as two uppercase hex digits, so 10 becomes "0A".
                // buttonSetMac_Click parses these boxes back as hex.
                textBoxMac0.Text = b[0].ToString("X02");
                textBoxMac1.Text = b[1].ToString("X02");
                textBoxMac2.Text = b[2].ToString("X02");
                textBoxMac3.Text = b[3].ToString("X02");
                textBoxMac4.Text = b[4].ToString("X02");
                textBoxMac5.Text = b[5].ToString("X02");
            }

            er = FormMain.myProtocol.SystemGetConfiguration(nStation, 6);
            if (er == EnumProtocolReturnCode.NONE && FormMain.myProtocol.ReturnData != null)
            {
                byte[] b = (byte[])FormMain.myProtocol.ReturnData;
                // These NumericUpDown controls keep the default 0–100 range, and assigning a value
                // outside it throws. Assigning a new value fires ValueChanged, which also updates
                // the protocol label.
                numericUpDownEthernetProtocol.Value = b[0] * 256 + b[1];
            }

            er = FormMain.myProtocol.SystemGetConfiguration(nStation, 7);
            if (er == EnumProtocolReturnCode.NONE && FormMain.myProtocol.ReturnData != null)
            {
                byte[] b = (byte[])FormMain.myProtocol.ReturnData;
                // Reply layout: a 2-byte big-endian entry count, then that many 8-byte records.
                // Record i starts at 2+i*8, so for record 1 ip0 is b[12].
                int n = b[0] * 256 + b[1];
                for(int i=0;i<n;i++)
                {
                    ETHERNET_BLOCK eb = new ETHERNET_BLOCK();
                    eb.block_mode = b[2 + i * 8 + 0];
                    eb.reserved = b[2 + i * 8 + 1];
                    eb.ip0 = b[2 + i * 8 + 2];
                    eb.ip1 = b[2 + i * 8 + 3];
                    eb.ip2 = b[2 + i * 8 + 4];
                    eb.ip3 = b[2 + i * 8 + 5];
                    eb.ip3_to = b[2 + i * 8 + 6];
                    eb.ip_all = b[2 + i * 8 + 7];
                    arrayBlock.Add(eb);
                }

                // This runs only here, once per load, so the list starts empty and ends with one
                // row per entry.
                FillBlockList();
            }

            er = FormMain.myProtocol.SystemGetConfiguration(nStation, 10);
            if (er == EnumProtocolReturnCode.NONE && FormMain.myProtocol.ReturnData != null)
            {
                byte[] b = (byte[])FormMain.myProtocol.ReturnData;
                textBoxStation.Text = b[0].ToString();
            }

            er = FormMain.myProtocol.SystemGetConfiguration(nStation, 11);
            if (er == EnumProtocolReturnCode.NONE && FormMain.myProtocol.ReturnData != null)
            {
                byte[] b = (byte[])FormMain.myProtocol.ReturnData;
                // The baud rate is four big-endian bytes: 00 01 C2 00 gives 115200. Parity, data
                // bits and stop bits follow as one raw byte each.
                int v = (b[0] << 24) + (b[1] << 16) + (b[2] << 8) + b[3];
                textBoxBaud0.Text = v.ToString();
                textBoxParity0.Text = b[4].ToString();
                textBoxDataBit0.Text = b[5].ToString();
                textBoxStopBit0.Text = b[6].ToString();
            }

            er = FormMain.myProtocol.SystemGetConfiguration(nStation, 12);
            if (er == EnumProtocolReturnCode.NONE && FormMain.myProtocol.ReturnData != null)
            {
                byte[] b = (byte[])FormMain.myProtocol.ReturnData;
                numericUpDownSerialProtocol.Value = b[0] * 256 + b[1];
            }

            FormMain.threadComm.PauseBasicComm(false);

            // Both labels are set explicitly because ValueChanged fires only on an actual change.
            // A failed read, or a read returning 0 (the default value), leaves the designer text
            // "label14" in place otherwise.
            labelEthernetProtocol.Text = GetProtocolString(ConvertTool.ToInt32(numericUpDownEthernetProtocol.Value));
            labelSerialProtocol.Text = GetProtocolString(ConvertTool.ToInt32(numericUpDownSerialProtocol.Value));
        }

        void UpdateBlockItem(ETHERNET_BLOCK eb, ListViewItem lvi)
        {
            string s = "";
            if (eb.block_mode == 1) s = "Allow";
            else if (eb.block_mode == 2) s = "Block";
            else s = "Not used";

            lvi.SubItems[0].Text = s;

            s = "";
            if (eb.block_mode != 0)
            {
                if (eb.ip_all == 1) s = "All IP";
                else s = String.Format("{0}.{1}.{2}.{3}~{4}", eb.ip0, eb.ip1, eb.ip2, eb.ip3, eb.ip3_to);
            }
            lvi.SubItems[1].Text = s;
        }

        /// <summary>
        /// Each row gets an empty item text (SubItems[0]) plus one added subitem, so
        /// UpdateBlockItem can write SubItems[1].
        /// </summary>
        void FillBlockList()
        {
            ListViewItem lvi;
            ETHERNET_BLOCK eb;
            for (int i = 0; i < arrayBlock.Count; i++)
            {
                eb = arrayBlock[i];
                lvi = new ListViewItem("");
                lvi.SubItems.Add("");

                UpdateBlockItem(eb, lvi);

                listViewBlock.Items.Add(lvi);
            }
        }
        private void buttonSetIP_Click(object sender, EventArgs e)
        {
            // When the port is not ready, nothing is sent and this handler shows no message.
            if (!FormMain.IsPortReady()) return;

            byte[] b = new byte[4];
            b[0] = ConvertTool.ToByte(textBoxIP0.Text);
            b[1] = ConvertTool.ToByte(textBoxIP1.Text);
            b[2] = ConvertTool.ToByte(textBoxIP2.Text);
            b[3] = ConvertTool.ToByte(textBoxIP3.Text);
            FormMain.threadComm.PauseBasicComm(true);
            EnumProtocolReturnCode er = FormMain.myProtocol.SystemSetConfiguration(nStation, 1, 4, b);
            FormMain.threadComm.PauseBasicComm(false);
            // Address, mask, gateway, port, MAC, serial and protocol writes that succeed mark the
            // controller for a reset when the dialog closes. A failed write is reported instead.
            if (er == EnumProtocolReturnCode.NONE) bResetNeeded = true;
            else MessageBox.Show(er.ToString(), "Write failed.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void buttonSetSubnet_Click(object sender, EventArgs e)
        {
            if (!FormMain.IsPortReady()) return;

            byte[] b = new byte[4];
            b[0] = ConvertTool.ToByte(textBoxMask0.Text);
            b[1] = ConvertTool.ToByte(textBoxMask1.Text);
            b[2] = ConvertTool.ToByte(textBoxMask2.Text);
            b[3] = ConvertTool.ToByte(textBoxMask3.Text);
            FormMain.threadComm.PauseBasicComm(true);
            EnumProtocolReturnCode er = FormMain.myProtocol.SystemSetConfiguration(nStation, 2, 4, b);
            FormMain.threadComm.PauseBasicComm(false);
            if (er == EnumProtocolReturnCode.NONE) bResetNeeded = true;
            else MessageBox.Show(er.ToString(), "Write failed.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void buttonSetGateway_Click(object sender, EventArgs e)
        {
            if (!FormMain.IsPortReady()) return;

            byte[] b = new byte[4];
            b[0] = ConvertTool.ToByte(textBoxGateway0.Text);
            b[1] = ConvertTool.ToByte(textBoxGateway1.Text);
            b[2] = ConvertTool.ToByte(textBoxGateway2.Text);
            b[3] = ConvertTool.ToByte(textBoxGateway3.Text);
            FormMain.threadComm.PauseBasicComm(true);
            EnumProtocolReturnCode er = FormMain.myProtocol.SystemSetConfiguration(nStation, 3, 4, b);
            FormMain.threadComm.PauseBasicComm(false);
            if (er == EnumProtocolReturnCode.NONE) bResetNeeded = true;
            else MessageBox.Show(er.ToString(), "Write failed.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void buttonSetPort_Click(object sender, EventArgs e)
        {
            if (!FormMain.IsPortReady()) return;

            byte[] b = new byte[2];
            int x = ConvertTool.ToInt32(textBoxTcpPort.Text);
            // This splits the port big-endian, mirroring Load: 8080 is sent as 31, 144.
            b[0] = (byte)(x / 256);
            b[1] = (byte)(x % 256);
            FormMain.threadComm.PauseBasicComm(true);
            EnumProtocolReturnCode er = FormMain.myProtocol.SystemSetConfiguration(nStation, 4, 2, b);
            FormMain.threadComm.PauseBasicComm(false);
            if (er == EnumProtocolReturnCode.NONE) bResetNeeded = true;
            else MessageBox.Show(er.ToString(), "Write failed.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void buttonSetMac_Click(object sender, EventArgs e)
        {
            if (!FormMain.IsPortReady()) return;

            byte[] b = new byte[6];
            // A single parser is reused for all six boxes. Set replaces its content before each
            // GetHexBYTE, which stores the parsed byte through the ref argument.
            CommaBlockString c = new CommaBlockString();
            c.Set(textBoxMac0.Text);
            c.GetHexBYTE(ref b[0]);
            c.Set(textBoxMac1.Text);
            c.GetHexBYTE(ref b[1]);
            c.Set(textBoxMac2.Text);
            c.GetHexBYTE(ref b[2]);
            c.Set(textBoxMac3.Text);
            c.GetHexBYTE(ref b[3]);
            c.Set(textBoxMac4.Text);
            c.GetHexBYTE(ref b[4]);
            c.Set(textBoxMac5.Text);
            c.GetHexBYTE(ref b[5]);
            FormMain.threadComm.PauseBasicComm(true);
            EnumProtocolReturnCode er = FormMain.myProtocol.SystemSetConfiguration(nStation, 5, 6, b);
            FormMain.threadComm.PauseBasicComm(false);
            if (er == EnumProtocolReturnCode.NONE) bResetNeeded = true;
            else MessageBox.Show(er.ToString(), "Write failed.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void buttonSetStation_Click(object sender, EventArgs e)
        {
            if (!FormMain.IsPortReady()) return;

            byte[] b = new byte[1];
            b[0] = ConvertTool.ToByte(textBoxStation.Text);
            FormMain.threadComm.PauseBasicComm(true);
            EnumProtocolReturnCode er = FormMain.myProtocol.SystemSetConfiguration(nStation, 10, 1, b);
            FormMain.threadComm.PauseBasicComm(false);
            // A successful station write shows nothing and does not set bResetNeeded.
            if (er != EnumProtocolReturnCode.NONE) MessageBox.Show(er.ToString(), "Write failed.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void buttonSetSerial0_Click(object sender, EventArgs e)
        {
            if (!FormMain.IsPortReady()) return;

            // The baud rate is packed big-endian into b[0..3], so 9600 (0x2580) becomes 00 00 25
            // 80. b[7] is a zero pad, making 8 bytes, while Load uses only the first seven.
            uint n = ConvertTool.ToUInt32(textBoxBaud0.Text);
            byte[] b = new byte[8];
            b[0] = (byte)((n >> 24) & 0xff);
            b[1] = (byte)((n >> 16) & 0xff);
            b[2] = (byte)((n >> 8) & 0xff);
            b[3] = (byte)((n) & 0xff);
            b[4] = ConvertTool.ToByte(textBoxParity0.Text);
            b[5] = ConvertTool.ToByte(textBoxDataBit0.Text);
            b[6] = ConvertTool.ToByte(textBoxStopBit0.Text);
            b[7] = 0;
            FormMain.threadComm.PauseBasicComm(true);
            EnumProtocolReturnCode er = FormMain.myProtocol.SystemSetConfiguration(nStation, 11, 8, b);
            FormMain.threadComm.PauseBasicComm(false);
            if (er == EnumProtocolReturnCode.NONE) bResetNeeded = true;
            else MessageBox.Show(er.ToString(), "Write failed.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void buttonEthernetProtocol_Click(object sender, EventArgs e)
        {
            if (!FormMain.IsPortReady()) return;

            byte[] b = new byte[2];
            // This is the same big-endian split as the port. Within the control's 0–100 range,
            // b[0] is always 0.
            int x = ConvertTool.ToInt32(numericUpDownEthernetProtocol.Value);
            b[0] = (byte)(x / 256);
            b[1] = (byte)(x % 256);
            FormMain.threadComm.PauseBasicComm(true);
            EnumProtocolReturnCode er = FormMain.myProtocol.SystemSetConfiguration(nStation, 6, 2, b);
            FormMain.threadComm.PauseBasicComm(false);
            if (er == EnumProtocolReturnCode.NONE) bResetNeeded = true;
            else MessageBox.Show(er.ToString(), "Write failed.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void buttonSerialProtocol_Click(object sender, EventArgs e)
        {
            if (!FormMain.IsPortReady()) return;

            byte[] b = new byte[2];
            int x = ConvertTool.ToInt32(numericUpDownSerialProtocol.Value);
            b[0] = (byte)(x / 256);
            b[1] = (byte)(x % 256);
            FormMain.threadComm.PauseBasicComm(true);
            EnumProtocolReturnCode er = FormMain.myProtocol.SystemSetConfiguration(nStation, 12, 2, b);
            FormMain.threadComm.PauseBasicComm(false);
            if (er == EnumProtocolReturnCode.NONE) bResetNeeded = true;
            else MessageBox.Show(er.ToString(), "Write failed.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Values 0 to 4 map to names; any other value returns an empty string, which blanks the
        /// label.
        /// </summary>
        String GetProtocolString(int protocol)
        {
            String s = "";

            if (protocol == 0) s = "AOB Auto";
            else if (protocol == 1) s = "AOB ASCII";
            else if (protocol == 2) s = "AOB BINARY";
            else if (protocol == 3) s = "MODBUS";
            else if (protocol == 4) s = "MODBUS TCP";

            return s;
        }
        private void numericUpDownEthernetProtocol_ValueChanged(object sender, EventArgs e)
        {
            labelEthernetProtocol.Text = GetProtocolString(ConvertTool.ToInt32(numericUpDownEthernetProtocol.Value));
        }

        private void numericUpDownSerialProtocol_ValueChanged(object sender, EventArgs e)
        {
            labelSerialProtocol.Text = GetProtocolString(ConvertTool.ToInt32(numericUpDownSerialProtocol.Value));
        }

        /// <summary>
        /// The flag is raised around the copy so the change handlers fired by MemoryToDialog_Block
        /// return at once instead of writing back.
        /// </summary>
        private void listViewBlock_SelectedIndexChanged(object sender, EventArgs e)
        {
            bUpdatingBlock = true;

            MemoryToDialog_Block();

            bUpdatingBlock = false;
        }

        /// <summary>
        /// Called by every filter edit handler. It does nothing while a selection is being loaded
        /// or when no row is selected, so edits made with no selection change no entry. The combo
        /// index is stored directly as block_mode.
        /// </summary>
        void DialogToMemory_Block()
        {
            if (bUpdatingBlock) return;
            if (listViewBlock.SelectedItems.Count == 0) return;

            ListViewItem lvi = listViewBlock.SelectedItems[0];
            ETHERNET_BLOCK eb = arrayBlock[lvi.Index];
            eb.block_mode = (byte)comboBoxBlockMode.SelectedIndex;
            eb.ip_all = checkBoxBlockAllIP.Checked ? (byte)1 : (byte)0;
            eb.ip0 = ConvertTool.ToByte(textBoxBlockIP0.Text);
            eb.ip1 = ConvertTool.ToByte(textBoxBlockIP1.Text);
            eb.ip2 = ConvertTool.ToByte(textBoxBlockIP2.Text);
            eb.ip3 = ConvertTool.ToByte(textBoxBlockIP3.Text);
            eb.ip3_to = ConvertTool.ToByte(textBoxBlockIP3To.Text);

            UpdateBlockItem(eb, lvi);
        }

        /// <summary>
        /// With several rows selected, only the first is shown. The end box is assigned after the
        /// start box, so any adjustment textBoxBlockIP3_TextChanged makes while the start box is
        /// set is then overwritten by the stored end value.
        /// </summary>
        void MemoryToDialog_Block()
        {
            if (listViewBlock.SelectedItems.Count == 0) return;

            ListViewItem lvi = listViewBlock.SelectedItems[0];
            ETHERNET_BLOCK eb = arrayBlock[lvi.Index];
            comboBoxBlockMode.SelectedIndex = (eb.block_mode);
            checkBoxBlockAllIP.Checked = (eb.ip_all == 1);
            textBoxBlockIP0.Text = eb.ip0.ToString();
            textBoxBlockIP1.Text = eb.ip1.ToString();
            textBoxBlockIP2.Text = eb.ip2.ToString();
            textBoxBlockIP3.Text = eb.ip3.ToString();
            textBoxBlockIP3To.Text = eb.ip3_to.ToString();
        }

        private void buttonSetBlock_Click(object sender, EventArgs e)
        {
            if (!FormMain.IsPortReady()) return;

            int i;
            // The buffer holds 2 count bytes plus 8 per entry, so 3 entries need 26 bytes. An
            // empty list sends just 00 00. After the loop i equals b.Length and is passed as the
            // length.
            byte[] b = new byte[arrayBlock.Count * 8 + 2];
            i = 0;

            b[i++] = ((byte)(arrayBlock.Count / 256));
            b[i++] = ((byte)(arrayBlock.Count % 256));
            for (int j = 0; j < arrayBlock.Count; j++)
            {
                ETHERNET_BLOCK eb = arrayBlock[j];
                b[i++] = eb.block_mode;
                b[i++] = eb.reserved;
                b[i++] = eb.ip0;
                b[i++] = eb.ip1;
                b[i++] = eb.ip2;
                b[i++] = eb.ip3;
                b[i++] = eb.ip3_to;
                b[i++] = eb.ip_all;
            }

            FormMain.threadComm.PauseBasicComm(true);
            EnumProtocolReturnCode er = FormMain.myProtocol.SystemSetConfiguration(nStation, 7, i, b);
            FormMain.threadComm.PauseBasicComm(false);
            // A successful filter write shows nothing and does not set bResetNeeded.
            if (er != EnumProtocolReturnCode.NONE) MessageBox.Show(er.ToString(), "Write failed.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void comboBoxBlockMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            DialogToMemory_Block();
        }

        private void checkBoxBlockAllIP_CheckedChanged(object sender, EventArgs e)
        {
            DialogToMemory_Block();
        }

        private void textBoxBlockIP0_TextChanged(object sender, EventArgs e)
        {
            DialogToMemory_Block();
        }

        private void textBoxBlockIP1_TextChanged(object sender, EventArgs e)
        {
            DialogToMemory_Block();
        }

        private void textBoxBlockIP2_TextChanged(object sender, EventArgs e)
        {
            DialogToMemory_Block();
        }

        /// <summary>
        /// This keeps the range start no greater than its end: start 50 with end 20 raises the end
        /// box to "50". That assignment fires textBoxBlockIP3To_TextChanged, so the entry is
        /// updated there and again below.
        /// </summary>
        private void textBoxBlockIP3_TextChanged(object sender, EventArgs e)
        {
            byte x3 = ConvertTool.ToByte(textBoxBlockIP3.Text);
            byte x3to = ConvertTool.ToByte(textBoxBlockIP3To.Text);
            if (x3 > x3to)
            {
                textBoxBlockIP3To.Text = textBoxBlockIP3.Text;
            }
            DialogToMemory_Block();
        }

        private void textBoxBlockIP3To_TextChanged(object sender, EventArgs e)
        {
            DialogToMemory_Block();
        }

        private void buttonDelayAfterRead_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The reset prompt appears only after at least one write that sets bResetNeeded. Choosing
        /// Yes calls FormViewReset.ResetCommand(1); choosing No closes without sending it.
        /// </summary>
        private void FormControllerSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            string s;
            if (bResetNeeded)
            {
                s = "You must reset the Controller to apply configuration.\n\nReset the Controller?";

                if (MessageBox.Show(s, "Configuration changed.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    FormViewReset.ResetCommand(1);
                }
            }
        }
    }
}
