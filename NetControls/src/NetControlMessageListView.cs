/*
 * Shows a newest-first log of timestamped, colour-coded messages in a two-column list. Every
 * colour helper passes its text to one Message method. SaveConfig and LoadConfig pass column width
 * persistence to ListViewTools, keyed by the product name and the given name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NetControls
{
    public partial class NetControlMessageListView : UserControl
    {
        public NetControlMessageListView()
        {
            InitializeComponent();
        }

        public void Message(Color color, string format, params object[] args)
        {
            ListViewItem listitem;
            DateTime t;

            t = DateTime.Now;
            // Gives a zero-padded 24-hour time, so 9:05:03 becomes "09:05:03".
            string stime = string.Format("{0:00}:{1:00}:{2:00}", t.Hour, t.Minute, t.Second);

            listitem = new ListViewItem(stime);

            // The message text comes from string.Format, so a malformed format string throws
            // FormatException before anything is added.
            listitem.SubItems.Add(string.Format(format, args));
            listitem.ForeColor = color;

            // New items go in at index 0, so the last index holds the oldest entry. One entry is
            // dropped only when the count is above 1000, so the list peaks at 1001 items.
            if (listView1.Items.Count > 1000)
                listView1.Items.RemoveAt(listView1.Items.Count - 1);

            listView1.Items.Insert(0, listitem);
        }
        public void Message(string format, params object[] args)
        {
            Message(Color.Black, format, args);
        }
        public void MessageError(string format, params object[] args)
        {
            Message(Color.Red, format, args);
        }
        public void MessageOK(string format, params object[] args)
        {
            Message(Color.Blue, format, args);
        }

        private void NetControlMessageListView_Load(object sender, EventArgs e)
        {

        }

        public void SaveConfig(string name)
        {
            // The product name becomes the file name part and name becomes the section, matching
            // LoadConfig.
            ListViewTools.ListViewConfigSave(listView1,
                Application.ProductName,
                name);
        }
        public void LoadConfig(string name)
        {
            ListViewTools.ListViewConfigLoad(listView1,
                Application.ProductName,
                name);
        }
    }
}
