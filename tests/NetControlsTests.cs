/*
 * Exercises the message list control, its saved column widths and the text-parsing helpers only
 * through their public calls, checking what ends up in the inner ListView. Each test builds fresh
 * controls, and the message list is reached by searching the control tree for its inner list view
 * by name.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NetControls;
using NetTools;
using Xunit;

// The forms share static state (FormMain.myProtocol), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class NetControlsTests
{
    /// <summary>
    /// Searches nested controls for the inner list view by name; indexing the result throws if it
    /// is not found.
    /// </summary>
    static ListView List(NetControlMessageListView view)
    {
        return (ListView)view.Controls.Find("listView1", true)[0];
    }

    [Fact]
    public void MessagesAreTimeStampedNewestFirstInTheirColours()
    {
        NetControlMessageListView view = new NetControlMessageListView();
        ListView list = List(view);

        view.Message("plain {0}", 1);
        view.MessageOK("ok {0}", "x");
        view.MessageError("error {0:X2}", 10);

        Assert.Equal(3, list.Items.Count);
        // The newest message sits at index 0, so rows come out in reverse call order, and format
        // specifiers are applied, with 10 under X2 becoming "0A".
        Assert.Equal("error 0A", list.Items[0].SubItems[1].Text);
        Assert.Equal(Color.Red, list.Items[0].ForeColor);
        Assert.Equal("ok x", list.Items[1].SubItems[1].Text);
        Assert.Equal(Color.Blue, list.Items[1].ForeColor);
        Assert.Equal("plain 1", list.Items[2].SubItems[1].Text);
        Assert.Equal(Color.Black, list.Items[2].ForeColor);
        Assert.Matches(new Regex(@"^\d\d:\d\d:\d\d$"), list.Items[0].Text);

        for (int i = 0; i < 1100; i++) view.Message("m{0}", i);
        // After 1103 messages the list holds 1001, with the latest, m1099, still on top.
        Assert.Equal(1001, list.Items.Count);
        Assert.Equal("m1099", list.Items[0].SubItems[1].Text);
    }

    [Fact]
    public void SavedColumnWidthsComeBackClamped()
    {
        NetControlMessageListView view = new NetControlMessageListView();
        List(view).Columns[0].Width = 120;
        List(view).Columns[1].Width = 5;
        view.SaveConfig("WidthTest");

        NetControlMessageListView fresh = new NetControlMessageListView();
        fresh.LoadConfig("WidthTest");
        Assert.Equal(120, List(fresh).Columns[0].Width);
        // A saved width of 5 comes back as 10.
        Assert.Equal(10, List(fresh).Columns[1].Width);

        List(view).Columns[0].Width = 1200;
        view.SaveConfig("WidthTest");
        fresh = new NetControlMessageListView();
        fresh.LoadConfig("WidthTest");
        // A saved width of 1200 comes back as 50.
        Assert.Equal(50, List(fresh).Columns[0].Width);
    }

    [Fact]
    public void NetToolsReadEmptyTextAsZeroAndCommaFields()
    {
        // Text that does not parse gives 0 instead of throwing, as does -1 for an unsigned value.
        Assert.Equal(0, ConvertTool.ToInt32(""));
        Assert.Equal(0, ConvertTool.ToByte("abc"));
        Assert.Equal(0u, ConvertTool.ToUInt32("-1"));

        CommaBlockString c = new CommaBlockString();
        string s = "";
        int n = 0;
        c.Set("Time,91,");
        Assert.True(c.GetString(ref s));
        Assert.True(c.GetInt(ref n));
        Assert.Equal("Time", s);
        Assert.Equal(91, n);
        // Once the fields run out, GetInt returns false and leaves n at its previous 91.
        Assert.False(c.GetInt(ref n));
        Assert.Equal(91, n);

        byte b = 0;
        c.Set("0A");
        Assert.True(c.GetHexBYTE(ref b));
        Assert.Equal(10, b);
    }
}
