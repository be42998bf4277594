/*
 * Feeds raw ADC values into the two chips and checks the sense labels, the chart series and the
 * sensing flag on the Main tab. The chart is the stub Chart, so its series, points and axis values
 * can be read directly.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

[Collection("gui")]
public class SenseTests
{
    private readonly GuiFixture gui;

    public SenseTests(GuiFixture gui)
    {
        this.gui = gui;
        gui.Reset();
    }

    private Chart Chart => gui.Find<Chart>("senseChart");
    private CheckedListBox Channels => gui.Find<CheckedListBox>("senseChannelBox");
    private string Label(string name) => gui.Get(() => gui.Find<Label>(name).Text);

    [Fact]
    public void TickedChannelsPlotTheSelectedChipsReadings()
    {
        HssBoard.chip(2).Adc[0] = 100;
        HssBoard.chip(2).Adc[1] = 50;
        HssBoard.chip(2).Adc[3] = 255;
        HssBoard.chip(5).Adc[0] = 255;
        HssBoard.InputVoltage = 170;
        gui.Do(() => gui.Find<ComboBox>("senseSourceSelBox").SelectedIndex = 0);
        gui.Do(() => Channels.SetItemChecked(0, true));
        gui.Do(() => Channels.SetItemChecked(1, true));
        Assert.True(gui.Form.isCurrentSenseEnabled);
        // The expected labels fit 13.2 mA per count: 100 gives 1.32 A, 50 gives 660 mA and 255
        // gives 3.36 A.
        GuiFixture.WaitFor(() => Label("channelOneLabel") == "1.32A");
        Assert.Equal("660mA", Label("channelTwoLabel"));
        Assert.Equal("20V", gui.Get(() => gui.Item("inputVoltageValueLabel").Text));
        int points = gui.Get(() => Chart.Series[0].Points.Count);
        GuiFixture.WaitFor(() => gui.Get(() => Chart.Series[0].Points.Count) > points);
        Assert.True(gui.Get(() => Chart.Series[0].Enabled && Chart.Series[1].Enabled && !Chart.Series[2].Enabled));
        // Channel 4 reads 3.36 but is hidden, so the axis follows channel 1.
        Assert.Equal(2, gui.Get(() => Chart.ChartAreas[0].AxisY.Maximum));

        gui.SelectDevice(1);
        GuiFixture.WaitFor(() => Label("channelOneLabel") == "3.36A");
        gui.SelectDevice(0);

        // Sensing stays enabled while any channel is ticked and turns off only when the last one
        // is unticked.
        gui.Do(() => Channels.SetItemChecked(0, false));
        Assert.True(gui.Form.isCurrentSenseEnabled);
        gui.Do(() => Channels.SetItemChecked(1, false));
        Assert.False(gui.Form.isCurrentSenseEnabled);
    }

    [Fact]
    public void TemperatureSourceAndSampleLimit()
    {
        HssBoard.chip(2).Adc[2] = 153;
        gui.Do(() => gui.Find<ComboBox>("senseSourceSelBox").SelectedIndex = 1);
        Assert.Equal("Temperature (C)", gui.Get(() => Chart.ChartAreas[0].AxisY.Title));
        gui.Do(() => gui.Find<TextBox>("maxSamplesBox").Text = "abc");
        gui.Do(() => gui.Find<CheckBox>("senseChannelAll").Checked = true);
        // These readings fit (210 - raw) / 0.57: raw 153 gives 57 / 0.57 = 100 degrees.
        GuiFixture.WaitFor(() => Label("channelThreeLabel") == "100C");
        // The unreadable "abc" has been replaced by 10, and channel 3's series must stop growing
        // at ten points.
        Assert.Equal("10", gui.Get(() => gui.Find<TextBox>("maxSamplesBox").Text));
        // Raw 0 is 210 / 0.57 = 368.42... degrees, rounded up to the next 0.01.
        Assert.Equal("368.43C", Label("channelOneLabel"));
        GuiFixture.WaitFor(() => gui.Get(() => Chart.Series[2].Points.Count) == 10, 8000);
        System.Threading.Thread.Sleep(700);
        Assert.Equal(10, gui.Get(() => Chart.Series[2].Points.Count));

        gui.Do(() => gui.Find<CheckBox>("senseChannelAll").Checked = false);
        gui.Do(() => gui.Find<ComboBox>("senseSourceSelBox").SelectedIndex = 2);
        Assert.Equal("Voltage (V)", gui.Get(() => Chart.ChartAreas[0].AxisY.Title));
        // Source index 2 is voltage. The samples box is set back to 100 so the next test does not
        // inherit the limit of ten.
        gui.Do(() => gui.Find<TextBox>("maxSamplesBox").Text = "100");
    }
}
