/*
 * A dialog that shows the WORD address and bit position in its title, preset to the caller's bit
 * value; on OK it writes the checked state as 0 or 1 to the controller, with background polling
 * paused around the write.
 */
using System;
using System.Windows.Forms;

namespace MideZa
{
    /// <summary>
    /// Writes one bit of a WORD. The caller sets the fields before ShowDialog.
    /// </summary>
    public partial class FormWriteBIT : Form
    {
        public int nTableNo = 0;
        public int nAddress = 0;
        public int nBitPos = 0;
        /// <summary>
        /// The bit, 0 or 1.
        /// </summary>
        public int Value = 0;

        public FormWriteBIT()
        {
            InitializeComponent();
        }

        private void FormWriteBIT_Load(object sender, EventArgs e)
        {
            // The bit position is shown in hex, so bit 10 of WORD 5 reads "Write BIT 5.A".
            this.Text = string.Format("Write BIT {0}.{1:X}", nAddress, nBitPos);
            checkBoxValue.Checked = (Value != 0);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!FormMain.IsPortReady()) return;

            Value = checkBoxValue.Checked ? 1 : 0;
            // Pausing waits for any poll under way to end, so the write does not interleave with
            // background traffic.
            FormMain.threadComm.PauseBasicComm(true);
            FormMain.myProtocol.WriteBit(Config.nStation, nTableNo, nAddress, nBitPos, Value);
            FormMain.threadComm.PauseBasicComm(false);
        }
    }
}
