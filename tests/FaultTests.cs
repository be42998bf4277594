/*
 * Sets status bytes of chip(2) and watches the fault lights, labels and log that poll it. A light
 * counts as red only when its image's top-left pixel has a red component of exactly 220, so a
 * light with no image reads as not red. Click calls the protected OnClick through reflection,
 * because picture boxes and labels have no PerformClick.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[Collection("gui")]
public class FaultTests
{
    private readonly GuiFixture gui;

    public FaultTests(GuiFixture gui)
    {
        this.gui = gui;
        gui.Reset();
    }

    private bool Red(string light) => gui.Get(() => ((Bitmap)gui.Find<PictureBox>(light).Image)?.GetPixel(0, 0).R == 220);
    private string Text(string label) => gui.Get(() => gui.Find<Label>(label).Text);

    private void Click(string name)
    {
        MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
        gui.Do(() => onClick.Invoke(gui.Find<Control>(name), new object[] { EventArgs.Empty }));
    }

    private void SetStatus(int index, byte value)
    {
        HssBoard.chip(2).Status[index] = value;
    }

    [Fact]
    public void LightsAndLogFollowTheSelectedChipsFaults()
    {
        SetStatus(1, 0x02);
        SetStatus(2, 64);
        SetStatus(6, 0x04);
        GuiFixture.WaitFor(() => Red("porFaultBox") && Red("faultBox2") && Red("ilimFaultBoxCh3"));
        Assert.Equal("FAULT!", Text("channelTwoFaultLabel"));
        Assert.Equal("No Fault", Text("channelOneFaultLabel"));
        Assert.False(Red("ilimFaultBoxCh2"));
        // The fault stays set across at least one more poll, and the POR onset must still be
        // logged exactly once.
        Thread.Sleep(1200);
        Assert.Single(Regex.Matches(gui.Log(), "Global POR Fault detected."));

        // Zeroing bytes 0 to 9 clears every fault set above, so the recovery message should
        // follow.
        Array.Clear(HssBoard.chip(2).Status, 0, 10);
        GuiFixture.WaitFor(() => !Red("porFaultBox") && !Red("faultBox2"));
        Assert.Contains("Global POR Fault recovered.", gui.Log());
    }

    [Fact]
    public void DetailsCountOnsetsOnceAndResetKeepsTheState()
    {
        Click("clearAllStatsButton");
        SetStatus(2, 64);
        GuiFixture.WaitFor(() => Red("porFaultBox"));
        Thread.Sleep(1100);
        Click("porFaultBox");
        Assert.Equal("Power on Reset (POR)", Text("faultNameLabel"));
        Assert.Equal("Faulted", Text("currentFaultLabelStatus"));
        Assert.Equal("1", Text("numberFaultLabel"));
        Assert.NotEqual("Never", Text("dateFaultLabel"));

        // Reset zeroes the count but not the state. While the fault persists, later polls must not
        // count it again, and only a fresh onset after "Not Faulted" brings the count back to 1.
        Click("resetStatButton");
        Assert.Equal("0", Text("numberFaultLabel"));
        Thread.Sleep(1100);
        Assert.Equal("0", Text("numberFaultLabel"));
        Assert.Equal("Faulted", Text("currentFaultLabelStatus"));

        SetStatus(2, 0);
        GuiFixture.WaitFor(() => Text("currentFaultLabelStatus") == "Not Faulted");
        SetStatus(2, 64);
        GuiFixture.WaitFor(() => Text("numberFaultLabel") == "1");
        SetStatus(2, 0);
        // The UV fault was never set in this test, so its details show "Never".
        Click("uvFaultBox");
        Assert.Equal("Never", Text("dateFaultLabel"));
        Click("porFaultBox");
        Click("clearAllStatsButton");
        Assert.Equal("0", Text("numberFaultLabel"));
    }

    [Fact]
    public void ManualUpdateReadsTheChipOnlyWhenPressed()
    {
        gui.Do(() => gui.Find<TabControl>("mainTabControl").SelectedIndex = 1);
        // Index 1 switches to manual updates. The wait lets any poll already under way finish
        // before the status byte changes.
        gui.Do(() => gui.Find<ComboBox>("faultUpdateStatus").SelectedIndex = 1);
        Thread.Sleep(600);
        SetStatus(1, 0x01);
        Thread.Sleep(1200);
        Assert.False(Red("faultBox1"));
        gui.Do(() => gui.Find<Button>("manualUpdateButton").PerformClick());
        GuiFixture.WaitFor(() => Red("faultBox1"));

        SetStatus(1, 0);
        // Index 0 restores automatic polling, which then clears the light, so later tests see the
        // default mode.
        gui.Do(() => gui.Find<ComboBox>("faultUpdateStatus").SelectedIndex = 0);
        gui.Do(() => gui.Find<TabControl>("mainTabControl").SelectedIndex = 0);
        GuiFixture.WaitFor(() => !Red("faultBox1"));
    }
}
