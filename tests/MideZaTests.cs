/*
 * xUnit tests that drive the forms through their controls, found by name, and reach private fields
 * and handlers by reflection. The constructor swaps FormMain.myProtocol for a fresh in-memory
 * Protocol with its port open and resets the static poll callback and model, since statics outlive
 * each test instance; so what a test reads back after a UI action is what that action sent. Tests
 * that need the background thread start and stop the shared FormMain.threadComm themselves; the
 * rest call procViewMemory by hand.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ats.Comm;
using MideZa;
using Xunit;

public class MideZaTests
{
    // Each test gets a fresh controller with its port open, through the program's own protocol object.
    public MideZaTests()
    {
        FormMain.myProtocol = new Protocol();
        FormMain.myProtocol.Open();
        ThreadComm.procViewMemory = null;
        ThreadComm.eModel = EnumModel.NONE;
    }

    static T Find<T>(Control parent, string name) where T : Control
    {
        // Searches all nested children; a name that is not found makes [0] throw, failing the
        // test.
        return (T)parent.Controls.Find(name, true)[0];
    }
    static string Text(Control parent, string name)
    {
        return Find<Control>(parent, name).Text;
    }
    static void Type(Control parent, string name, string text)
    {
        Find<Control>(parent, name).Text = text;
    }
    static void Click(Form form, string tabPage, string button)
    {
        // The tab is selected first because PerformClick does nothing for a button that cannot be
        // selected, as one on a hidden tab page.
        Find<TabControl>(form, "tabControl1").SelectedTab = Find<TabPage>(form, tabPage);
        Find<Button>(form, button).PerformClick();
    }
    static object Private(object o, string name, params object[] args)
    {
        const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
        MethodInfo m = o.GetType().GetMethod(name, flags);
        // A method of that name is invoked if there is one; otherwise the field's value is read,
        // and a name that is neither throws.
        return m != null ? m.Invoke(o, args) : o.GetType().GetField(name, flags).GetValue(o);
    }
    static void SetConfig(int nItem, params byte[] b)
    {
        FormMain.myProtocol.SystemSetConfiguration(1, nItem, b.Length, b);
    }
    static byte[] GetConfig(int nItem)
    {
        FormMain.myProtocol.SystemGetConfiguration(1, nItem);
        // ReturnData is null when the request failed, so a failed read gives null here.
        return (byte[])FormMain.myProtocol.ReturnData;
    }
    static ushort Word(int nTableNo, int nPos)
    {
        FormMain.myProtocol.ReadBlock(1, nTableNo, nPos, 1, "RW");
        return ((ushort[])FormMain.myProtocol.ReturnData)[0];
    }
    static uint DWord(int nTableNo, int nPos)
    {
        FormMain.myProtocol.ReadBlock(1, nTableNo, nPos, 1, "RD");
        return ((uint[])FormMain.myProtocol.ReturnData)[0];
    }
    static void WaitFor(Func<bool> done)
    {
        Stopwatch sw = Stopwatch.StartNew();
        while (!done() && sw.ElapsedMilliseconds < 5000) Thread.Sleep(10);
        Assert.True(done());
    }

    [Fact]
    public void MainWindowOpensThePortViewsMemoryAndClosesDown()
    {
        // The constructor opened the port; closing it here makes the first View Memory run while
        // the model is still NONE.
        FormMain.myProtocol.Close();
        FormMain form = new FormMain();
        form.Show();
        // View Memory before the port is open: the model is not known yet.
        Find<Button>(form, "buttonViewMemory").PerformClick();
        Find<Button>(form, "buttonOpen").PerformClick();
        Assert.True(FormMain.IsPortReady());
        ListView log = Find<ListView>(form, "listView1");
        Assert.Equal("Port opened.", log.Items[0].SubItems[1].Text);
        // The thread started by the form's Load asks for the model once the port is open.
        WaitFor(() => ThreadComm.eModel == EnumModel.DIO32R_REV0);
        Find<Button>(form, "buttonViewMemory").PerformClick();
        // GetInfoString(0, 2) gives "AI-0" only for a view made after the model is known; under
        // NONE it gives "", as the analog-label test shows.
        Assert.Equal("AI-0", Private(Find<Panel>(form, "panelView").Controls[0], "GetInfoString", 0, 2));

        // Written straight into DWORD table 3, so the view chosen next must poll it in.
        FormMain.myProtocol.WriteBlock(1, 3, 0, 1, "WD", new uint[] { 123456 });
        Find<NumericUpDown>(form, "numericUpDownTableNo").Value = 3;
        Find<ComboBox>(form, "comboBoxMemoryType").SelectedIndex = 1;
        Find<Button>(form, "buttonViewMemory").PerformClick();
        FormViewMemory view = (FormViewMemory)Find<Panel>(form, "panelView").Controls[0];
        // The polling thread, not the click, fills the view's memory array, hence the wait.
        WaitFor(() => ((uint[])Private(view, "memory"))[0] == 123456);

        form.Close();
        // Closing the form closed the port, and the view's OnClose cleared the poll callback.
        Assert.False(FormMain.IsPortReady());
        Assert.Null(ThreadComm.procViewMemory);
    }

    [Fact]
    public void ControllerSettingsShowWhatTheControllerHolds()
    {
        // Multi-byte items are big-endian: 1, 246 is 1*256+246 = 502, and serial item 11 starts 0,
        // 1, 194, 0 = 0x0001C200 = 115200 baud, then parity, data bits and stop bits as the Set
        // test writes them.
        SetConfig(1, 10, 0, 0, 5);
        SetConfig(4, 1, 246);
        SetConfig(5, 0x00, 0x0A, 0xFF, 1, 2, 3);
        SetConfig(6, 0, 3);
        // Item 7 is a two-byte count, 3, then 8-byte rows: mode, a byte left 0 here, four IP
        // bytes, the last octet's upper end and an all-IP flag; row two has the flag set and row
        // three is mode 0.
        SetConfig(7, 0, 3, 1, 0, 1, 2, 3, 4, 9, 0, 2, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0);
        SetConfig(10, 7);
        SetConfig(11, 0, 1, 194, 0, 2, 8, 1, 0);
        SetConfig(12, 0, 4);

        FormControllerSettings form = new FormControllerSettings();
        form.Show();
        Assert.Equal("10", Text(form, "textBoxIP0"));
        Assert.Equal("5", Text(form, "textBoxIP3"));
        Assert.Equal("502", Text(form, "textBoxTcpPort"));
        Assert.Equal("0A", Text(form, "textBoxMac1"));
        Assert.Equal("FF", Text(form, "textBoxMac2"));
        Assert.Equal("MODBUS", Text(form, "labelEthernetProtocol"));
        Assert.Equal("7", Text(form, "textBoxStation"));
        Assert.Equal("115200", Text(form, "textBoxBaud0"));
        Assert.Equal("1", Text(form, "textBoxStopBit0"));
        Assert.Equal("MODBUS TCP", Text(form, "labelSerialProtocol"));
        ListView list = Find<ListView>(form, "listViewBlock");
        Assert.Equal(3, list.Items.Count);
        Assert.Equal("Allow", list.Items[0].SubItems[0].Text);
        Assert.Equal("1.2.3.4~9", list.Items[0].SubItems[1].Text);
        Assert.Equal("All IP", list.Items[1].SubItems[1].Text);
        Assert.Equal("Not used", list.Items[2].SubItems[0].Text);
        Assert.Equal("", list.Items[2].SubItems[1].Text);
        form.Close();
    }

    [Fact]
    public void EachSetButtonSendsTheBytesItsCodeBuilds()
    {
        FormControllerSettings form = new FormControllerSettings();
        form.Show();
        // The emptied IP3 is expected to go out as 0.
        Type(form, "textBoxIP0", "192"); Type(form, "textBoxIP3", "");
        Type(form, "textBoxMask0", "255");
        Type(form, "textBoxGateway3", "254");
        Type(form, "textBoxTcpPort", "502");
        // Lower-case "0a" is read as hex and sent as 0x0A.
        Type(form, "textBoxMac0", "0a"); Type(form, "textBoxMac5", "FF");
        Find<NumericUpDown>(form, "numericUpDownEthernetProtocol").Value = 4;
        Type(form, "textBoxStation", "9");
        Type(form, "textBoxBaud0", "115200"); Type(form, "textBoxParity0", "2");
        Type(form, "textBoxDataBit0", "8"); Type(form, "textBoxStopBit0", "1");
        Find<NumericUpDown>(form, "numericUpDownSerialProtocol").Value = 3;

        Click(form, "tabPage3", "buttonSetIP");
        Click(form, "tabPage3", "buttonSetSubnet");
        Click(form, "tabPage3", "buttonSetGateway");
        Click(form, "tabPage3", "buttonSetPort");
        Click(form, "tabPage3", "buttonSetMac");
        Click(form, "tabPage3", "buttonEthernetProtocol");
        Click(form, "tabPage1", "buttonSetStation");
        Click(form, "tabPage2", "buttonSetSerial0");
        Click(form, "tabPage2", "buttonSerialProtocol");

        Assert.Equal(new byte[] { 192, 0, 0, 0 }, GetConfig(1));
        Assert.Equal(new byte[] { 255, 0, 0, 0 }, GetConfig(2));
        Assert.Equal(new byte[] { 0, 0, 0, 254 }, GetConfig(3));
        Assert.Equal(new byte[] { 1, 246 }, GetConfig(4));
        Assert.Equal(new byte[] { 0x0A, 0, 0, 0, 0, 0xFF }, GetConfig(5));
        Assert.Equal(new byte[] { 0, 4 }, GetConfig(6));
        Assert.Equal(new byte[] { 9 }, GetConfig(10));
        Assert.Equal(new byte[] { 0, 1, 194, 0, 2, 8, 1, 0 }, GetConfig(11));
        Assert.Equal(new byte[] { 0, 3 }, GetConfig(12));

        // No Set writes while the port is closed.
        FormMain.myProtocol.Close();
        Type(form, "textBoxIP0", "1");
        Type(form, "textBoxStation", "2");
        Click(form, "tabPage3", "buttonSetIP");
        Click(form, "tabPage1", "buttonSetStation");
        Click(form, "tabPage4", "buttonSetBlock");
        FormMain.myProtocol.Open();
        // Still the values from the Sets above; item 7 keeps this Protocol's initial 66 bytes
        // (count plus eight 8-byte rows), so Set Block wrote nothing.
        Assert.Equal(192, GetConfig(1)[0]);
        Assert.Equal(9, GetConfig(10)[0]);
        Assert.Equal(66, GetConfig(7).Length);
        // A Set asks to reset on close; that prompt is a message box, so this form is only hidden.
        form.Hide();
    }

    [Fact]
    public void BlockEditorFollowsTheSelectedRowAndSetBlockSendsIt()
    {
        SetConfig(7, 0, 2, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0, 1, 2, 3, 4, 9, 0);
        FormControllerSettings form = new FormControllerSettings();
        form.Show();
        Find<TabControl>(form, "tabControl1").SelectedTab = Find<TabPage>(form, "tabPage4");
        ListView list = Find<ListView>(form, "listViewBlock");
        ComboBox mode = Find<ComboBox>(form, "comboBoxBlockMode");
        CheckBox all = Find<CheckBox>(form, "checkBoxBlockAllIP");

        // Selecting a row loads its bytes into the editor controls.
        list.Items[1].Selected = true;
        Assert.Equal(1, mode.SelectedIndex);
        Assert.Equal("1", Text(form, "textBoxBlockIP0"));
        Assert.Equal("9", Text(form, "textBoxBlockIP3To"));
        // Loading the row wrote nothing back into it.
        Assert.Equal("1.2.3.4~9", list.Items[1].SubItems[1].Text);

        // Editor changes are written straight back into the selected row's text.
        mode.SelectedIndex = 2;
        Assert.Equal("Block", list.Items[1].SubItems[0].Text);
        all.Checked = true;
        Assert.Equal("All IP", list.Items[1].SubItems[1].Text);
        all.Checked = false;
        // Typing the last octet also moves its upper end to the same value.
        Type(form, "textBoxBlockIP3", "20");
        Assert.Equal("20", Text(form, "textBoxBlockIP3To"));
        Type(form, "textBoxBlockIP0", "");
        Assert.Equal("0.2.3.20~20", list.Items[1].SubItems[1].Text);

        Find<Button>(form, "buttonSetBlock").PerformClick();
        Assert.Equal(new byte[] { 0, 2, 0, 0, 0, 0, 0, 0, 0, 0, 2, 0, 0, 2, 3, 20, 20, 0 }, GetConfig(7));
        form.Close();
    }

    [Fact]
    public void MemoryViewPollFillsVisibleRowsForWordAndDword()
    {
        // The WORD and DWORD writes go to separate tables in this Protocol, so both hold three
        // values at table 3 address 0.
        FormMain.myProtocol.WriteBlock(1, 3, 0, 3, "WW", new uint[] { 1, 0xFFFF, 3 });
        FormMain.myProtocol.WriteBlock(1, 3, 0, 3, "WD", new uint[] { 7, 0xFFFFFFFF, 9 });
        FormViewMemory view = new FormViewMemory();
        view.Show();

        // SetTableNo sets ThreadComm.procViewMemory, which the test calls by hand in place of the
        // thread.
        view.SetTableNo(3, EnumMemoryType.WORD);
        ThreadComm.procViewMemory();
        uint[] memory = (uint[])Private(view, "memory");
        Assert.Equal(new uint[] { 1, 0xFFFF, 3, 0 }, new[] { memory[0], memory[1], memory[2], memory[3] });

        view.SetTableNo(3, EnumMemoryType.DWORD);
        // memory is still the same array: switching width zeroes it in place until the next poll,
        // which then fills it with the DWORD values.
        Assert.Equal(0u, memory[1]);
        ThreadComm.procViewMemory();
        Assert.Equal(new uint[] { 7, 0xFFFFFFFF, 9 }, new[] { memory[0], memory[1], memory[2] });

        // Scrolled far below the last read, the next polls read the rows now on screen.
        FormMain.myProtocol.WriteBlock(1, 3, 60000, 1, "WD", new uint[] { 42 });
        Find<VScrollBar>(view, "vScrollBar1").Value = 60000;
        ThreadComm.procViewMemory();
        ThreadComm.procViewMemory();
        Assert.Equal(42u, memory[60000]);

        // OnClose clears the callback that SetTableNo set.
        view.OnClose();
        Assert.Null(ThreadComm.procViewMemory);
        view.Close();
    }

    [Fact]
    public void AnalogLabelsAppearOnlyWhenTheControllerReportsDio32r()
    {
        // A name EnumModel lacks: Enum.TryParse fails and leaves eModel at NONE.
        FormMain.myProtocol.strModel = "DIO16";
        FormMain.threadComm.Start();
        // About ten polls at the thread's 20 ms period.
        Thread.Sleep(200);
        FormMain.threadComm.Stop();
        Assert.Equal(EnumModel.NONE, ThreadComm.eModel);
        FormViewMemory view = new FormViewMemory();
        Assert.Equal("", Private(view, "GetInfoString", 0, 2));
        Assert.Equal("DI 0~15", Private(view, "GetInfoString", 0, 0));

        FormMain.myProtocol.strModel = "DIO32R_REV0";
        FormMain.threadComm.Start();
        WaitFor(() => ThreadComm.eModel == EnumModel.DIO32R_REV0);
        FormMain.threadComm.Stop();
        // A new view is made so its labels follow the model now known.
        view = new FormViewMemory();
        Assert.Equal("AI-0", Private(view, "GetInfoString", 0, 2));
        Assert.Equal("AO-1", Private(view, "GetInfoString", 4, 1));
    }

    [Fact]
    public void HitTestMapsAPointToDecimalHexAndBitCells()
    {
        FormViewMemory view = new FormViewMemory();
        view.Show();
        // The view's character width and height in pixels; the points below are whole characters
        // plus 1, to land inside a cell.
        int cx = (int)Private(view, "cxChar");
        int cy = (int)Private(view, "cyChar");
        Func<int, int, int[]> move = (x, y) =>
        {
            // The private MouseMove handler is called directly, with the view as sender;
            // nMovePosX/Y then hold the cell under the point.
            Private(view, "FormViewMemory_MouseMove", view, new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
            return new[] { (int)Private(view, "nMovePosX"), (int)Private(view, "nMovePosY") };
        };

        view.SetTableNo(0, EnumMemoryType.WORD);
        // WORD rows: 6 characters in gives column 16, 12 gives 17, 17 gives bit 0 and 32 bit 15; x
        // = 1 hits no cell and gives -1.
        Assert.Equal(new[] { 16, 2 }, move(6 * cx + 1, 2 * cy + 1));
        Assert.Equal(new[] { 17, 2 }, move(12 * cx + 1, 2 * cy + 1));
        Assert.Equal(new[] { 0, 0 }, move(17 * cx + 1, 1));
        Assert.Equal(new[] { 15, 0 }, move(32 * cx + 1, 1));
        Assert.Equal(new[] { -1, 0 }, move(1, 1));

        view.SetTableNo(0, EnumMemoryType.DWORD);
        // DWORD rows have no bit cells, so 32 characters in gives -1; x = 15 * cxChar exactly
        // still falls in column 16.
        Assert.Equal(new[] { 16, 1 }, move(15 * cx, cy + 1));
        Assert.Equal(new[] { 17, 1 }, move(17 * cx + 1, cy + 1));
        Assert.Equal(new[] { -1, 1 }, move(32 * cx + 1, cy + 1));
        view.Close();
    }

    [Fact]
    public void WriteDialogsAndResetLandInTheController()
    {
        FormWriteWORD word = new FormWriteWORD();
        word.nTableNo = 2; word.eMemoryType = EnumMemoryType.WORD; word.nAddress = 5; word.nValue = 7;
        word.Show();
        Assert.Equal("7", Text(word, "textBoxValue"));
        // 70000 does not fit a WORD; this Protocol keeps its low 16 bits, 70000 - 65536 = 4464 =
        // 0x1170.
        Type(word, "textBoxValue", "70000");
        Find<Button>(word, "buttonOK").PerformClick();
        Assert.Equal(70000 & 0xFFFF, Word(2, 5));

        FormWriteWORD hex = new FormWriteWORD();
        hex.nTableNo = 2; hex.eMemoryType = EnumMemoryType.DWORD; hex.nAddress = 5; hex.nValue = 0xAB; hex.bHex = true;
        hex.Show();
        Assert.Equal("AB", Text(hex, "textBoxValue"));
        Type(hex, "textBoxValue", "F1ABCDEF");
        Find<Button>(hex, "buttonOK").PerformClick();
        // The DWORD write at address 5 leaves the WORD at address 5 alone, as the tables are
        // separate.
        Assert.Equal(0xF1ABCDEFu, DWord(2, 5));
        Assert.Equal(70000 & 0xFFFF, Word(2, 5));

        // 70000 & 0xFFFF is 0x1170: bit 15 is clear and bit 4 is set.
        foreach (int nBitPos in new[] { 15, 4 })
        {
            FormWriteBIT bit = new FormWriteBIT();
            // Value is set to the bit's present state and the test flips the check box, so bit 15
            // is set and bit 4 cleared: 0x1170 | 0x8000 = 0x9170, then & ~0x10 = 0x9160.
            bit.nTableNo = 2; bit.nAddress = 5; bit.nBitPos = nBitPos; bit.Value = nBitPos == 4 ? 1 : 0;
            bit.Show();
            CheckBox check = Find<CheckBox>(bit, "checkBoxValue");
            Assert.Equal(bit.Value == 1, check.Checked);
            check.Checked = !check.Checked;
            Find<Button>(bit, "buttonOK").PerformClick();
        }
        Assert.Equal(0x9160, Word(2, 5));

        SetConfig(1, 10, 0, 0, 5);
        // Reset clears the memory tables but keeps configuration item 1.
        FormViewReset.ResetCommand(1);
        Assert.Equal(0, Word(2, 5));
        Assert.Equal(0u, DWord(2, 5));
        Assert.Equal(10, GetConfig(1)[0]);

        // With the port closed none of them writes.
        FormMain.myProtocol.WriteBlock(1, 2, 6, 1, "WW", new uint[] { 1 });
        // The cell holds 1 first, so the WORD write of 99 or the reset would each show as a
        // change.
        FormMain.myProtocol.Close();
        FormWriteWORD closed = new FormWriteWORD();
        closed.nTableNo = 2; closed.nAddress = 6; closed.nValue = 99;
        closed.Show();
        Find<Button>(closed, "buttonOK").PerformClick();
        FormWriteBIT closedBit = new FormWriteBIT();
        closedBit.nTableNo = 2; closedBit.nAddress = 6; closedBit.nBitPos = 0;
        closedBit.Show();
        Find<Button>(closedBit, "buttonOK").PerformClick();
        FormViewReset.ResetCommand(1);
        FormMain.myProtocol.Open();
        Assert.Equal(1, Word(2, 6));
    }

    [Fact]
    public void PauseBasicCommStopsPollingUntilResumed()
    {
        int nPolls = 0;
        // Counts calls of the poll callback made by the background thread.
        ThreadComm.procViewMemory = () => nPolls++;
        FormMain.threadComm.Start();
        WaitFor(() => nPolls > 0);
        // PauseBasicComm(true) takes the poll lock, so it returns only after any poll under way,
        // and nPolls is settled when read next.
        FormMain.threadComm.PauseBasicComm(true);
        int nPaused = nPolls;
        Thread.Sleep(200);
        Assert.Equal(nPaused, nPolls);
        FormMain.threadComm.PauseBasicComm(false);
        WaitFor(() => nPolls > nPaused);
        // Stop joins the thread, so the shared threadComm is idle for the next test.
        FormMain.threadComm.Stop();
    }
}
