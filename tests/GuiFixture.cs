using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using tps274c65configurator;
using Xunit;

/// <summary>
/// One ConfigurationGui for the whole run, on a UI thread of its own, driven through Invoke as a
/// user would drive it.
/// </summary>
public class GuiFixture : IDisposable
{
    public ConfigurationGui Form;

    public GuiFixture()
    {
        Thread ui = new Thread(() =>
        {
            Form = new ConfigurationGui();
            Application.Run(Form);
        });
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        WaitFor(() => Form != null && Form.IsHandleCreated);
        WaitFor(() => Status() == "Connected");
    }

    public static void WaitFor(Func<bool> condition, int milliseconds = 8000)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!condition())
        {
            Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out");
            Thread.Sleep(50);
        }
    }

    public T Get<T>(Func<T> read)
    {
        return (T)Form.Invoke(read);
    }

    public void Do(Action action)
    {
        Form.Invoke(action);
    }

    public T Find<T>(string name) where T : Control
    {
        return (T)Form.Controls.Find(name, true)[0];
    }

    public ToolStripItem Item(string name)
    {
        return Get(() => Form.Controls.OfType<ToolStrip>().Select(s => s.Items.Find(name, true)).First(f => f.Length > 0)[0]);
    }

    public string Status()
    {
        return Get(() => Item("connectionLabel").Text);
    }

    public string Log()
    {
        return Get(() => Find<TextBox>("logTextBox").Text);
    }

    // Selects a device and waits until the Main tab shows that chip's SW_STATE.
    public void SelectDevice(int index)
    {
        byte address = index == 0 ? (byte)2 : (byte)5;
        Do(() => Find<ComboBox>("deviceSelectorCombo").SelectedIndex = index);
        WaitFor(() => Get(() => Enumerable.Range(0, 4).All(i =>
            Find<CheckedListBox>("chanEnableBoxGroup").GetItemChecked(i) == ((HssBoard.chip(address)[29] & (1 << i)) != 0))));
    }

    // The form of a modal window (dialog or message box) opened while action runs, once it shows.
    public Form Modal(Action action)
    {
        Form.BeginInvoke(action);
        Form modal = null;
        WaitFor(() => (modal = Get(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Visible))) != null);
        return modal;
    }

    public void Dispose()
    {
        Do(() => Form.Close());
    }
}

[CollectionDefinition("gui")]
public class GuiCollection : ICollectionFixture<GuiFixture>
{
}
