/*
 * Changes controls on the Main and Configuration tabs and checks the bytes written into chip(2)'s
 * registers. chip(5) is the other device and must stay untouched. The tests also switch between
 * devices so that the form reads each chip's registers back into its controls, and they save and
 * load configuration files through the menu, answering each dialog by its title. Registers are
 * indexed in decimal, so 29 is 0x1D.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[Collection("gui")]
public class RegisterTests
{
    private readonly GuiFixture gui;

    public RegisterTests(GuiFixture gui)
    {
        this.gui = gui;
        gui.Reset();
    }

    private CheckedListBox Channels => gui.Find<CheckedListBox>("chanEnableBoxGroup");

    [Fact]
    public void TickingChannelsWritesSwitchStateAndGreysTheLimits()
    {
        // Item 1 is channel 2, so only bit 1 of register 29 is set (0x02). While any channel is
        // on, the current limit box is greyed.
        gui.Do(() => Channels.SetItemChecked(1, true));
        Assert.Equal(0x02, HssBoard.chip(2)[29]);
        GuiFixture.WaitFor(() => !gui.Get(() => gui.Find<ComboBox>("chan12CurrentLimitBox").Enabled));

        gui.Do(() => gui.Find<CheckBox>("toggleAllChannelsBox").Checked = true);
        Assert.Equal(0x0F, HssBoard.chip(2)[29]);
        Assert.Equal(0, HssBoard.chip(5)[29]);

        gui.Do(() => gui.Find<CheckBox>("toggleAllChannelsBox").Checked = false);
        Assert.Equal(0, HssBoard.chip(2)[29]);
        GuiFixture.WaitFor(() => gui.Get(() => gui.Find<ComboBox>("chan12CurrentLimitBox").Enabled));
    }

    [Fact]
    public void LedsLandInTheLowNibblesOfBothLedRegisters()
    {
        CheckedListBox leds = gui.Find<CheckedListBox>("ledToggleBoxGroup");
        gui.Do(() => leds.SetItemChecked(0, true));
        gui.Do(() => leds.SetItemChecked(4, true));
        // Items 0 and 4 are the first LED of each group, and each sets bit 0 of one LED register.
        Assert.Equal(0x01, HssBoard.chip(2)[31]);
        Assert.Equal(0x01, HssBoard.chip(2)[30]);

        gui.Do(() => gui.Find<CheckBox>("toggleAllLEDChannelsBox").Checked = true);
        Assert.Equal(0x0F, HssBoard.chip(2)[30]);
        Assert.Equal(0x0F, HssBoard.chip(2)[31]);
    }

    [Fact]
    public void SettingsLandInTheirBitsAndReadBackUnchanged()
    {
        gui.Do(() => gui.Find<ComboBox>("chan12CurrentLimitBox").SelectedIndex = 7);
        gui.Do(() => gui.Find<ComboBox>("chan12DurationBox").SelectedIndex = 2);
        gui.Do(() => gui.Find<CheckBox>("separateIlimBox").Checked = true);
        gui.Do(() => gui.Find<ComboBox>("wdTimeoutDurationBox").SelectedIndex = 3);
        gui.Do(() => gui.Find<RadioButton>("retryRadioButton").Checked = true);
        // Limit index 7 goes in the low bits and duration index 2 is shifted left by 4, giving
        // 0x07 | 0x20 = 0x27. Watchdog index 3 shifted left by 5 gives 0x60.
        Assert.Equal(0x27, HssBoard.chip(2)[33]);
        Assert.Equal(0x40, HssBoard.chip(2)[35] & 0x40);
        Assert.Equal(0x60, HssBoard.chip(2)[36]);
        Assert.Equal(0x10, HssBoard.chip(2)[37] & 0x10);

        // Device 1 shows chip(5), whose registers are clear, so the box drops to 0. Going back to
        // device 0 must read 7 again from chip(2).
        gui.SelectDevice(1);
        GuiFixture.WaitFor(() => gui.Get(() => gui.Find<ComboBox>("chan12CurrentLimitBox").SelectedIndex) == 0);
        gui.SelectDevice(0);
        GuiFixture.WaitFor(() => gui.Get(() => gui.Find<ComboBox>("chan12CurrentLimitBox").SelectedIndex) == 7);
        Assert.Equal(2, gui.Get(() => gui.Find<ComboBox>("chan12DurationBox").SelectedIndex));
        Assert.True(gui.Get(() => gui.Find<RadioButton>("retryRadioButton").Checked));
        Assert.False(gui.Get(() => gui.Find<RadioButton>("latchRadioButton").Checked));
    }

    [Fact]
    public void InvertedBoxesSetTheirBitWhenUnticked()
    {
        // A clear register shows these ticked; unticking sets the bit.
        Assert.True(gui.Get(() => gui.Find<CheckBox>("rcbCheckBox").Checked));
        gui.Do(() => gui.Find<CheckBox>("rcbCheckBox").Checked = false);
        gui.Do(() => gui.Find<CheckBox>("latchDisableBox").Checked = false);
        gui.Do(() => gui.Find<CheckBox>("adcCurEnableBox").Checked = false);
        gui.Do(() => gui.Find<CheckBox>("curDisBox3").Checked = false);
        gui.Do(() => gui.Find<CheckBox>("tsnsDisBox2").Checked = false);
        gui.Do(() => gui.Find<CheckBox>("voutDisBox4").Checked = false);
        gui.Do(() => gui.Find<RadioButton>("greater800mABox").Checked = true);
        // The two boxes on register 35 set bits 7 and 5, giving 0xA0. The per-channel disable
        // boxes set bit n-1 for channel n: channel 3 gives 0x04, channel 2 gives 0x02 and channel
        // 4 gives 0x08.
        Assert.Equal(0xA0, HssBoard.chip(2)[35]);
        Assert.Equal(0x01, HssBoard.chip(2)[37]);
        Assert.Equal(0x02, HssBoard.chip(2)[46]);
        Assert.Equal(0x04, HssBoard.chip(2)[43]);
        Assert.Equal(0x02, HssBoard.chip(2)[44]);
        Assert.Equal(0x08, HssBoard.chip(2)[45]);
        Assert.False(gui.Get(() => gui.Find<RadioButton>("less800mABox").Checked));

        gui.Do(() => gui.Find<CheckBox>("fsKeepBox").Checked = true);
        // fsKeepBox adds bit 1 to the retry bit already in register 37, giving 0x03, and greys the
        // per-channel keep-state boxes.
        Assert.Equal(0x03, HssBoard.chip(2)[37]);
        Assert.False(gui.Get(() => gui.Find<CheckBox>("keepStateBox1").Enabled));
    }

    // The form closes a file it reads only after its message box, so each file gets its own name.
    private static string TempFile(string name, params string[] lines)
    {
        string path = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, name);
        File.WriteAllLines(path, lines);
        return path;
    }

    [Fact]
    public void SaveWritesBothChipsAndLoadWritesThemBack()
    {
        gui.Do(() => gui.Find<ComboBox>("chan12CurrentLimitBox").SelectedIndex = 7);
        gui.Do(() => gui.Find<ComboBox>("chan12DurationBox").SelectedIndex = 2);
        string path = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "saved.txt");
        File.Delete(path);
        gui.Menu("saveMenuItem");
        gui.Answer("Save As", "Save", path);
        gui.Answer("Configuration Saved", "OK");
        string[] saved = File.ReadAllLines(path);
        Assert.Equal("TPS274C65CONFIGURATOR", saved[0]);
        Assert.Equal(new[] { "2", "5" }, saved.Where(l => l == "2" || l == "5"));
        // The saved file holds values in decimal, so 0x27 from register 33 is written as "33,39".
        // Each chip's section contributes some of the 36 lines that contain a comma.
        Assert.Contains("33,39", saved);
        Assert.Equal(36, saved.Count(l => l.Contains(",")));

        // An edited copy: chip 2's DEV_CONFIG2 becomes 0x35, chip 5's 300 keeps its low byte, 44.
        int second = System.Array.IndexOf(saved, "5");
        // IndexOf finds the first "34,0", which lies in chip 2's section because that section
        // comes first. LastIndexOf picks chip 5's "38,0".
        saved[System.Array.IndexOf(saved, "34,0")] = "34,53";
        saved[System.Array.LastIndexOf(saved, "38,0")] = "38,300";
        File.WriteAllLines(path, saved);
        gui.Menu("loadConfigMenuItem");
        gui.Answer("Open", "Open", path);
        gui.Answer("Configuration Loaded", "OK");
        Assert.Equal(0x35, HssBoard.chip(2)[34]);
        Assert.Equal(0x27, HssBoard.chip(2)[33]);
        Assert.Equal(44, HssBoard.chip(5)[38]);
        Assert.Equal(0, HssBoard.chip(2)[38]);
        // The loaded 0x35 also reaches the channel 3-4 boxes: its low nibble 5 is the limit index
        // and its high nibble 3 is the duration index.
        Assert.Equal(5, gui.Get(() => gui.Find<ComboBox>("chan34CurrentLimitBox").SelectedIndex));
        Assert.Equal(3, gui.Get(() => gui.Find<ComboBox>("chan34DurationBox").SelectedIndex));
    }

    [Fact]
    public void LoadIsRefusedWithAChannelOnOrABadFile()
    {
        // The menu is greyed while the shown chip has a channel on; the other chip is checked too.
        gui.SelectDevice(1);
        gui.Do(() => Channels.SetItemChecked(0, true));
        GuiFixture.WaitFor(() => !gui.Get(() => gui.Item("loadConfigMenuItem").Enabled));
        gui.SelectDevice(0);
        GuiFixture.WaitFor(() => gui.Get(() => gui.Item("loadConfigMenuItem").Enabled));
        gui.Menu("loadConfigMenuItem");
        gui.Answer("Channels Enabled!", "OK");
        gui.SelectDevice(1);
        gui.Do(() => Channels.SetItemChecked(0, false));
        gui.SelectDevice(0);

        gui.Menu("loadConfigMenuItem");
        // The first line must match the header written on save, or the file is refused before any
        // register is read.
        gui.Answer("Open", "Open", TempFile("magic.txt", "HELLO", "2", "33,1"));
        gui.Answer("Error Opening File!", "OK");

        gui.Menu("loadConfigMenuItem");
        gui.Answer("Open", "Open", TempFile("address.txt", "TPS274C65CONFIGURATOR", "/* Device */", "7", "33,1"));
        gui.Answer("Error parsing the opened file.", "OK");

        // A file that ends before the second chip's section writes nothing.
        int writes = gui.Sent(1);
        gui.Menu("loadConfigMenuItem");
        gui.Answer("Open", "Open", TempFile("short.txt", "TPS274C65CONFIGURATOR", "/* Device */", "2", "/* c */", "bad line", "33,1"));
        System.Threading.Thread.Sleep(300);
        Assert.Equal(writes, gui.Sent(1));
        Assert.Equal(0, HssBoard.chip(2)[33]);
    }
}
