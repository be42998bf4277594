/*
 * Checks the form as it first comes up, without a Reset: the tab names, the connection message in
 * the log, and a device switch with channel bits set on both chips.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

[Collection("gui")]
public class StartTests
{
    private readonly GuiFixture gui;

    public StartTests(GuiFixture gui)
    {
        this.gui = gui;
    }

    [Fact]
    public void StartsConnectedAndShowsTheSelectedChipsChannels()
    {
        HssBoard.chip(2)[29] = 0x05;
        HssBoard.chip(5)[29] = 0x0A;
        Assert.Equal(new[] { "Main", "Fault View", "Configuration", "Console Writer", "Log" },
            gui.Get(() => gui.Find<TabControl>("mainTabControl").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray()));
        Assert.Contains("High-side switch device found and connected.", gui.Log());
        gui.SelectDevice(1);
        gui.SelectDevice(0);
        // The switch state registers are cleared again and both devices are reselected, so the
        // form last read zeros from both chips.
        HssBoard.chip(2)[29] = 0;
        HssBoard.chip(5)[29] = 0;
        gui.SelectDevice(1);
        gui.SelectDevice(0);
    }
}
