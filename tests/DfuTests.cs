using System.Linq;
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
        gui.Menu("enterDFUModeToolStripMenuItem");
        GuiFixture.WaitFor(() => gui.Status() == "Disconnected");
        Assert.Contains("DFU mode", gui.Log());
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
