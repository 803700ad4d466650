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
        Thread thread = new Thread(() => { try { Module1.Main(new string[0]); } catch (Exception e) { System.IO.File.WriteAllText("/tmp/err.txt", e.ToString()); } }) { IsBackground = true };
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

    internal static void Click(int offset, string text) =>
        Ui(() => Slot(offset).Controls[0].Controls.OfType<Button>().First(b => b.Text == text).PerformClick());

    internal static string Info => Ui(() => ((GreetingDlg.InformatForm)Slot(1576)).textBox1.Text);
}
