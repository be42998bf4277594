using System.Linq;
using System.Threading;
using System.Windows.Forms;
using tps274c65configurator;
using Xunit;

[Collection("gui")]
public class DfuTests
{
    private readonly GuiFixture gui;

    public DfuTests(GuiFixture gui)
    {
        this.gui = gui;
    }

    [Fact]
    public void EnteringDfuDisconnectsAndKeepsRunning()
    {
        // Entered just before the next fault poll, which then finds the board gone from the bus.
        int logged = gui.Log().Length;
        int polls = gui.Sent(5);
        Assert.True(SpinWait.SpinUntil(() => gui.Sent(5) > polls, 2000));
        Thread.Sleep(470);
        gui.Menu("enterDFUModeToolStripMenuItem");
        GuiFixture.WaitFor(() => gui.Status() == "Disconnected");
        Thread.Sleep(300); // the poll's reply handler may still be under way
        string log = gui.Log().Substring(logged);
        Assert.Contains("DFU mode", log);
        Assert.DoesNotContain("fault detected", log, System.StringComparison.OrdinalIgnoreCase);
        lock (HssBoard.Commands)
        {
            Assert.Contains(HssBoard.Commands, c => c[0] == 4);
        }
        Assert.False(gui.Get(() => gui.Find<TabControl>("mainTabControl").Enabled));
        Assert.False(gui.Get(() => gui.Item("enterDFUModeToolStripMenuItem").Enabled));

        // Back from its firmware update, the board is found again.
        HssBoard.Present = true;
        ConfigurationGui.connQueue.Enqueue(1);
        GuiFixture.WaitFor(() => gui.Status() == "Connected");
        Assert.True(gui.Get(() => gui.Find<TabControl>("mainTabControl").Enabled));
    }
}
