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
    private readonly Thread ui;

    public GuiFixture()
    {
        Exception failed = null;
        ui = new Thread(() =>
        {
            try { Form = new ConfigurationGui(); }
            catch (Exception e) { failed = e; return; } // with no X display, say so
            Application.Run(Form);
        });
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        WaitFor(() => failed != null || Form != null && Form.IsHandleCreated);
        Assert.Null(failed);
        WaitFor(() => Status() == "Connected", 8000, () => Status() + " / " + Log());
    }

    public static void WaitFor(Func<bool> condition, int milliseconds = 8000, Func<string> state = null)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!condition())
        {
            Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out " + state?.Invoke());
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

    // A menu or status strip item, looked for through the drop-down menus.
    public ToolStripItem Item(string name)
    {
        return Get(() => Form.Controls.OfType<ToolStrip>().SelectMany(s => Items(s.Items)).First(i => i.Name == name));
    }

    private static System.Collections.Generic.IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
    {
        foreach (ToolStripItem item in items)
        {
            yield return item;
            if (item is ToolStripDropDownItem menu)
            {
                foreach (ToolStripItem sub in Items(menu.DropDownItems))
                    yield return sub;
            }
        }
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
        WaitFor(() => HssBoard.waiting(62) == 0 && Get(() => Enumerable.Range(0, 4).All(i =>
            Find<CheckedListBox>("chanEnableBoxGroup").GetItemChecked(i) == ((HssBoard.chip(address)[29] & (1 << i)) != 0))));
        Thread.Sleep(150);
        Do(() => { });
    }

    // Clicks a menu item without waiting, since it may open a modal window.
    public void Menu(string name)
    {
        ToolStripItem item = Item(name);
        Form.BeginInvoke((Action)(() => item.PerformClick()));
    }

    // Waits for the modal window (file dialog or message box) with this title and clicks its button.
    public void Answer(string title, string button, string fileName = null)
    {
        Form modal = null;
        WaitFor(() => (modal = Get(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Visible && f.Text == title))) != null);
        Do(() =>
        {
            if (fileName != null)
                modal.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
            modal.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        });
        WaitFor(() => !Get(() => modal.Visible));
    }

    // How many commands of one kind (1 write, 2 read) have reached the board.
    public int Sent(byte command)
    {
        lock (HssBoard.Commands)
        {
            return HssBoard.Commands.Count(c => c[0] == command);
        }
    }

    // Clears both chips on the board and shows Device #1 read back from it, closing any window a
    // failed test left open.
    public void Reset()
    {
        Do(() => Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList().ForEach(f => f.Close()));
        foreach (HssChip chip in HssBoard.Chips)
        {
            Array.Clear(chip.Registers, 0, chip.Registers.Length);
            Array.Clear(chip.Status, 0, chip.Status.Length);
            Array.Clear(chip.Adc, 0, chip.Adc.Length);
        }
        SelectDevice(1);
        SelectDevice(0);
    }

    // Closes the window while the connection thread waits on the UI thread to show a request.
    public void Dispose()
    {
        Form.BeginInvoke((Action)(() => { ConfigurationGui.connQueue.Enqueue(1); Thread.Sleep(400); Form.Close(); }));
        WaitFor(() => !ui.IsAlive, 8000, () => "the window did not close");
    }
}

[CollectionDefinition("gui")]
public class GuiCollection : ICollectionFixture<GuiFixture>
{
}
