// Stand-in for the Win32 calls the native code makes, on Windows Forms: window handles are the forms'
// handles; posted messages, timers and menu checks go to the frame window of stubs/Mfc.cs.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal struct HWND__ { }
internal struct tagNMHDR { }

[StructLayout(LayoutKind.Explicit, Size = 48)]
internal struct tagCREATESTRUCTW
{
    [FieldOffset(32)]
    public int style;
}

namespace DorreRia
{
    internal partial class Module1
    {
        private static unsafe FrameWindow FrameOf(HWND__* hWnd)
        {
            return Control.FromHandle((IntPtr)hWnd) as FrameWindow;
        }

        internal static unsafe int PostMessageW(HWND__* hWnd, uint Msg, uint wParam, int lParam)
        {
            FrameWindow frame = FrameOf(hWnd);
            if (frame == null)
            {
                return 0;
            }
            frame.BeginInvoke(new Action(() => frame.Dispatch(Msg, wParam, lParam)));
            return 1;
        }

        internal static unsafe int PostMessageW(int hWnd, uint Msg, uint wParam, int lParam)
        {
            return PostMessageW((HWND__*)(uint)hWnd, Msg, wParam, lParam);
        }

        /// <summary>
        /// Puts a form inside the parent's window; a null parent leaves it top-level.
        /// </summary>
        internal static unsafe HWND__* SetParent(HWND__* hWndChild, HWND__* hWndNewParent)
        {
            if (hWndNewParent != null)
            {
                Form child = (Form)Control.FromHandle((IntPtr)hWndChild);
                bool visible = child.Visible;
                child.TopLevel = false;
                child.Parent = Control.FromHandle((IntPtr)hWndNewParent);
                // Under Mono a form that leaves the top level is shown; showing it and then setting the
                // state it had puts that state back.
                child.Visible = true;
                child.Visible = visible;
            }
            return null;
        }

        internal static unsafe int ShowWindow(HWND__* hWnd, int nCmdShow)
        {
            Control.FromHandle((IntPtr)hWnd).Visible = nCmdShow != 0;
            return 1;
        }

        internal static unsafe nuint SetTimer(HWND__* hWnd, uint nIDEvent, uint uElapse, void* lpTimerFunc)
        {
            FrameWindow frame = FrameOf(hWnd);
            KillTimer(hWnd, nIDEvent);
            Timer timer = new Timer { Interval = (int)uElapse };
            timer.Tick += (sender, e) => frame.Dispatch(275U, nIDEvent, 0);
            frame.timers[nIDEvent] = timer;
            timer.Start();
            return nIDEvent;
        }

        internal static unsafe int KillTimer(HWND__* hWnd, uint nIDEvent)
        {
            FrameWindow frame = FrameOf(hWnd);
            if (!frame.timers.TryGetValue(nIDEvent, out Timer timer))
            {
                return 0;
            }
            timer.Dispose();
            frame.timers.Remove(nIDEvent);
            return 1;
        }

        internal static unsafe int InvalidateRect(HWND__* hWnd, void* lpRect, int bErase)
        {
            Control.FromHandle((IntPtr)hWnd).Invalidate();
            return 1;
        }

        /// <summary>
        /// CheckMenuItem on the window's menu: MF_CHECKED (8) checks the command's item.
        /// </summary>
        internal static unsafe void CheckMenuItem(HWND__* hWnd, uint uIDCheckItem, uint uCheck)
        {
            FrameOf(hWnd).items[uIDCheckItem].Checked = (uCheck & 8U) != 0U;
        }
    }
}
