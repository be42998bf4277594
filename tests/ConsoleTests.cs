/*
 * Drives the Console Writer tab, the fourth page at index 3: a command is typed into commandBox
 * and sent with sendCommandButton, and the reply is read back from commandLogBox. The tests check
 * that a WRITE reaches only the chip shown and appears on the Main tab, and that an unknown
 * command is answered without any traffic.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

[Collection("gui")]
public class ConsoleTests
{
    private readonly GuiFixture gui;

    public ConsoleTests(GuiFixture gui)
    {
        this.gui = gui;
        gui.Reset();
        gui.Do(() => gui.Find<TabControl>("mainTabControl").SelectedIndex = 3);
    }

    private void Send(string command)
    {
        gui.Do(() => gui.Find<TextBox>("commandBox").Text = command);
        gui.Do(() => gui.Find<Button>("sendCommandButton").PerformClick());
    }

    private string ConsoleLog() => gui.Get(() => gui.Find<TextBox>("commandLogBox").Text);

    [Fact]
    public void WriteAndReadReachTheSelectedChip()
    {
        Send("WRITE 1D 05");
        // Register 0x1D is 29, and 0x05 sets bits 0 and 2, so channels at indices 0 and 2 should
        // show ticked on the Main tab. chip(5) must stay clear.
        Assert.Equal(5, HssBoard.chip(2)[29]);
        Assert.Equal(0, HssBoard.chip(5)[29]);
        Send("read 1d");
        GuiFixture.WaitFor(() => ConsoleLog().Contains("REG 0x1D = 0x05"));
        Assert.Contains("> WRITE 1D 05", ConsoleLog());

        gui.Do(() => gui.Find<TabControl>("mainTabControl").SelectedIndex = 0);
        GuiFixture.WaitFor(() => gui.Get(() => gui.Find<CheckedListBox>("chanEnableBoxGroup").CheckedIndices.Cast<int>().SequenceEqual(new[] { 0, 2 })));
    }

    [Fact]
    public void AnUnknownCommandIsAnsweredAndSendsNothing()
    {
        // Both counters are summed before the command, and after 300 ms the sum must not have
        // changed.
        int commands = gui.Sent(1) + gui.Sent(2);
        Send("HELLO");
        Assert.Contains("Unknown command", ConsoleLog());
        System.Threading.Thread.Sleep(300);
        Assert.Equal(commands, gui.Sent(1) + gui.Sent(2));
        gui.Do(() => gui.Find<TabControl>("mainTabControl").SelectedIndex = 0);
    }
}
