/*
 * Main window: opens and closes the shared Protocol, starts the polling ThreadComm on Load and
 * hosts a memory view for the chosen table and width inside panelView. Both static fields are
 * reached from dialogs, FormViewReset and tests, so all of them use the same port and thread. UI
 * work on the port is wrapped in PauseBasicComm(true)/(false), and closing releases the view's
 * callback and joins the thread before the port closes.
 */
using System;
using System.Windows.Forms;
using Ats.Comm;
using NetTools;

namespace MideZa
{
    public partial class FormMain : Form
    {
        public static Protocol myProtocol = new Protocol();
        public static ThreadComm threadComm = new ThreadComm();

        /// <summary>
        /// Made anew on each View Memory click and shown inside this window.
        /// </summary>
        private FormViewMemory formViewMemory = null;

        public FormMain()
        {
            InitializeComponent();
            // Index 0 is WORD; the combo items and EnumMemoryType must stay in the same order, as
            // SelectedIndex is cast to the enum.
            comboBoxMemoryType.SelectedIndex = (int)EnumMemoryType.WORD;
        }

        public static bool IsPortReady()
        {
            return myProtocol.IsOpen;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            netControlMessageListView1.LoadConfig("Main");
            // Starting before the port is open is harmless: the thread polls only while
            // IsPortReady is true.
            threadComm.Start();
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (formViewMemory != null) formViewMemory.OnClose();
            // Stop joins the thread, so no poll can touch the port once Close runs below.
            threadComm.Stop();
            netControlMessageListView1.SaveConfig("Main");
            myProtocol.Close();
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            if (IsPortReady())
            {
                myProtocol.Close();
                buttonOpen.Text = "Open Port";
                netControlMessageListView1.Message("Port closed.");
            }
            else
            {
                myProtocol.Open();
                buttonOpen.Text = "Close Port";
                netControlMessageListView1.MessageOK("Port opened.");
            }
        }

        private void buttonControllerSettings_Click(object sender, EventArgs e)
        {
            FormControllerSettings dlg = new FormControllerSettings();
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void buttonViewMemory_Click(object sender, EventArgs e)
        {
            // A new view on each click, so that its labels follow the model known by now.
            threadComm.PauseBasicComm(true);
            if (formViewMemory != null)
            {
                formViewMemory.OnClose();
                formViewMemory.Close();
            }
            formViewMemory = new FormViewMemory();
            // A Form has to be made non-top-level before it can be added to another control's
            // Controls.
            formViewMemory.TopLevel = false;
            formViewMemory.FormBorderStyle = FormBorderStyle.None;
            formViewMemory.Dock = DockStyle.Fill;
            panelView.Controls.Add(formViewMemory);
            formViewMemory.Show();
            // The up-down's maximum of 255 keeps the decimal-to-int cast in range.
            formViewMemory.SetTableNo(ConvertTool.ToInt32(numericUpDownTableNo.Value),
                (EnumMemoryType)comboBoxMemoryType.SelectedIndex);
            threadComm.PauseBasicComm(false);
        }
    }
}
