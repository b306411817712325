/*
 * Dialog that shows nValue on Load, in hex when bHex is set, and on OK parses the box back into
 * nValue and writes that one cell with WriteBlock, using WD for DWORD and WW otherwise, with basic
 * comm paused around the write.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using NetTools;

namespace MideZa
{
    /// <summary>
    /// Writes one WORD or DWORD value. The caller sets the fields before ShowDialog.
    /// </summary>
    public partial class FormWriteWORD : Form
    {
        public int nTableNo = 0;
        public EnumMemoryType eMemoryType = EnumMemoryType.WORD;
        public uint nValue = 0;
        public int nAddress = 0;
        /// <summary>
        /// The value is shown and typed in hex.
        /// </summary>
        public bool bHex = false;

        public FormWriteWORD()
        {
            InitializeComponent();
        }

        private void FormWriteWORD_Load(object sender, EventArgs e)
        {
            this.Text = string.Format("Write {0} {1}", eMemoryType, nAddress);
            textBoxValue.Text = bHex ? nValue.ToString("X") : nValue.ToString();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // With the port closed nothing is written, yet the OK button's DialogResult still
            // closes a modal dialog.
            if (!FormMain.IsPortReady()) return;

            // Text that does not parse gives 0 on both paths.
            if (bHex) uint.TryParse(textBoxValue.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out nValue);
            else nValue = ConvertTool.ToUInt32(textBoxValue.Text);
            string strCommand = eMemoryType == EnumMemoryType.DWORD ? "WD" : "WW";
            FormMain.threadComm.PauseBasicComm(true);
            FormMain.myProtocol.WriteBlock(Config.nStation, nTableNo, nAddress, 1, strCommand, new uint[] { nValue });
            FormMain.threadComm.PauseBasicComm(false);
        }
    }
}
