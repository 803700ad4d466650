using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DorreRia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The program, started once by its Main on a thread of its own; tests act on its forms on that thread.
/// </summary>
internal static unsafe class App
{
    internal static readonly CMainFrame* Frame = Start();

    private static CMainFrame* Start()
    {
        Thread thread = new Thread(() => Module1.Main(new string[0])) { IsBackground = true };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        WaitFor(() => Module1.pMainFrame != null && *(IntPtr*)((nint)Module1.pMainFrame + 32) != IntPtr.Zero);
        return Module1.pMainFrame;
    }

    internal static Form FrameForm => (Form)Control.FromHandle(*(IntPtr*)((nint)Frame + 32));

    internal static T Ui<T>(Func<T> f) => (T)FrameForm.Invoke(f);

    internal static void Ui(Action a) => FrameForm.Invoke(a);

    internal static void WaitFor(Func<bool> condition)
    {
        for (int i = 0; i < 500 && !condition(); i++)
        {
            Thread.Sleep(20);
        }
        Assert.True(condition());
    }

    /// <summary>
    /// The form in the frame's handle slot at this offset.
    /// </summary>
    internal static Form Slot(int offset) => (Form)GCHandle.FromIntPtr(new IntPtr(*(int*)((nint)Frame + offset))).Target;

    internal static bool Shown(int offset) => Ui(() => Slot(offset)?.Visible == true);

    internal static Button Button(int offset, string text) => Slot(offset).Controls[0].Controls.OfType<Button>().First(b => b.Text == text);

    /// <summary>
    /// Clicks a button of a form that is shown, as a user can.
    /// </summary>
    internal static void Click(int offset, string text)
    {
        Assert.True(Shown(offset));
        Ui(() => Button(offset, text).PerformClick());
    }

    /// <summary>
    /// Clicks a button that opens a modal dialog, without waiting for the dialog to close.
    /// </summary>
    internal static void ClickModal(int offset, string text)
    {
        Assert.True(Shown(offset));
        FrameForm.BeginInvoke(new Action(() => Button(offset, text).PerformClick()));
    }

    internal static void Menu(string text) =>
        Ui(() => FrameForm.Menu.MenuItems.Cast<MenuItem>().SelectMany(m => m.MenuItems.Cast<MenuItem>()).First(m => m.Text == text).PerformClick());

    /// <summary>
    /// A data file of count records: the date, a zero, the prices of day i (p + 1, p - 1, p, close p) and
    /// its price factor.
    /// </summary>
    internal static string DataFile(int count, Func<int, double> price, Func<int, double> factor = null)
    {
        string path = System.IO.Path.GetTempFileName();
        System.IO.File.WriteAllLines(path, Enumerable.Range(0, count).Select(i =>
            FormattableString.Invariant($"{20200101 + i} 0 {price(i) + 1},{price(i) - 1},{price(i)} {price(i)} {factor?.Invoke(i) ?? 1}")));
        return path;
    }

    internal static void Open(string path) => Ui(() => Module1.OpenDataFile(Frame, path));

    internal static string Info => Ui(() => ((GreetingDlg.InformatForm)Slot(1576)).reportBox.Text);
}
