// Stand-in for MFC, on Windows Forms: the class types the native code names, the module state, the Afx
// exceptions, CPtrList (Destruct, AddTail), the frame base calls (GetMDIFrameWndClass, PreCreateWindow, Destruct,
// Default) and a frame window that builds its menu and dispatches commands, posted messages, timers and mouse
// downs through the message map.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DorreRia;

internal struct CObject { }
internal struct CWnd { }
internal struct CFrameWnd { }
internal struct CMDIFrameWnd { }
internal struct CDialog { }
internal struct CDocument { }
internal struct CWinApp { }
internal struct CStringArray { }
internal struct CRuntimeClass { }

internal struct CPoint
{
    public int x;
    public int y;
}

/// <summary>
/// Head at +4 and count at +12 as the native code reads them; the tail, which it does not read, at +16.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal unsafe struct CPtrList
{
    internal struct CNode
    {
        public CNode* pNext;
        public CNode* pPrev;
        public void* data;
    }
}

internal unsafe struct AFX_MSGMAP
{
    public AFX_MSGMAP* pBaseMap;
    public AFX_MSGMAP_ENTRY* lpEntries;
}

internal unsafe struct AFX_MSGMAP_ENTRY
{
    public uint nMessage;
    public uint nCode;
    public uint nID;
    public uint nLastID;
    public int nSig;
    public void* pfn;
}

namespace ATL
{
    internal struct CStringT { }
}

namespace DorreRia
{
    internal partial class Module1
    {
        // Handler signatures in a message map entry; 0 ends the map.
        internal const int AfxSig_vv = 1, AfxSig_vw = 2, AfxSig_vwp = 3, AfxSig_lwl = 4;

        private static unsafe void* moduleState;
        private static unsafe CRuntimeClass* frameClass;

        /// <summary>
        /// The module state; the current application object at +4.
        /// </summary>
        internal static unsafe void* AfxGetModuleState()
        {
            return moduleState != null ? moduleState : moduleState = @new(16U);
        }

        internal static void AfxThrowMemoryException()
        {
            throw new OutOfMemoryException();
        }

        internal static void AfxThrowOleException(int sc)
        {
            throw new COMException(null, sc);
        }

        internal static void AfxThrowInvalidArgException()
        {
            throw new ArgumentException();
        }

        /// <summary>
        /// CMDIFrameWnd's runtime class.
        /// </summary>
        internal static unsafe CRuntimeClass* GetMDIFrameWndClass()
        {
            return frameClass != null ? frameClass : frameClass = (CRuntimeClass*)@new(24U);
        }

        /// <summary>
        /// CMDIFrameWnd::PreCreateWindow: the base frame accepts every create structure.
        /// </summary>
        internal static unsafe int PreCreateWindow(CMDIFrameWnd* pThis, tagCREATESTRUCTW* cs)
        {
            return 1;
        }

        /// <summary>
        /// CFrameWnd's destructor: destroys the window.
        /// </summary>
        internal static unsafe void Destruct(CFrameWnd* pThis)
        {
            Control.FromHandle(*(IntPtr*)((nint)pThis + 32))?.Dispose();
            *(IntPtr*)((nint)pThis + 32) = IntPtr.Zero;
        }

        /// <summary>
        /// CWnd::Default: the frame window has already given the message its default handling.
        /// </summary>
        internal static unsafe void Default(CWnd* pThis)
        {
        }

        /// <summary>
        /// CPtrList's destructor (RemoveAll): frees the nodes, not the data they point at.
        /// </summary>
        internal static unsafe void Destruct(CPtrList* pThis)
        {
            CPtrList.CNode* node = *(CPtrList.CNode**)((nint)pThis + 4);
            while (node != null)
            {
                CPtrList.CNode* next = node->pNext;
                delete(node);
                node = next;
            }
            *(CPtrList.CNode**)((nint)pThis + 4) = null;
            *(CPtrList.CNode**)((nint)pThis + 16) = null;
            *(int*)((nint)pThis + 12) = 0;
        }

        internal static unsafe void AddTail(CPtrList* pThis, void* data)
        {
            CPtrList.CNode* node = (CPtrList.CNode*)@new((uint)sizeof(CPtrList.CNode));
            node->data = data;
            node->pPrev = *(CPtrList.CNode**)((nint)pThis + 16);
            if (node->pPrev != null)
            {
                node->pPrev->pNext = node;
            }
            else
            {
                *(CPtrList.CNode**)((nint)pThis + 4) = node;
            }
            *(CPtrList.CNode**)((nint)pThis + 16) = node;
            *(int*)((nint)pThis + 12) += 1;
        }

        /// <summary>
        /// CFrameWnd::LoadFrame after PreCreateWindow: creates the window with the create structure's style,
        /// its menu (a caption with id 0 opens a new menu) and its message map, and keeps the handle at +32.
        /// </summary>
        internal static unsafe void LoadFrame(CFrameWnd* pThis, tagCREATESTRUCTW* cs, AFX_MSGMAP* map, string title, (string, uint)[] menu)
        {
            FrameWindow frame = new FrameWindow(pThis, map, title, menu);
            if ((cs->style & 0x01000000) != 0)
            {
                // WS_MAXIMIZE: the bounds fill the screen also where no window manager maximises it.
                frame.StartPosition = FormStartPosition.Manual;
                frame.Bounds = Screen.PrimaryScreen.WorkingArea;
                frame.WindowState = FormWindowState.Maximized;
            }
            *(IntPtr*)((nint)pThis + 32) = frame.Handle;
        }
    }
}

internal unsafe class FrameWindow : Form
{
    private readonly CFrameWnd* frame;
    private readonly AFX_MSGMAP* map;
    internal readonly Dictionary<uint, MenuItem> items = new Dictionary<uint, MenuItem>();
    internal readonly Dictionary<uint, Timer> timers = new Dictionary<uint, Timer>();

    internal FrameWindow(CFrameWnd* frame, AFX_MSGMAP* map, string title, (string caption, uint id)[] menu)
    {
        this.frame = frame;
        this.map = map;
        Text = title;
        Menu = new MainMenu();
        MenuItem popup = null;
        foreach ((string caption, uint id) in menu)
        {
            if (id == 0U)
            {
                popup = Menu.MenuItems.Add(caption);
            }
            else
            {
                items[id] = popup.MenuItems.Add(caption, (sender, e) => Dispatch(273U, id, 0));
            }
        }
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);
        Dispatch(e.Button == MouseButtons.Right ? 516U : 513U, 0U, e.Y << 16 | e.X);
    }

    /// <summary>
    /// WM_CLOSE closes the window; any other message goes to its first entry in the message map.
    /// </summary>
    internal void Dispatch(uint msg, uint wParam, int lParam)
    {
        if (msg == 16U)
        {
            Close();
            return;
        }
        for (AFX_MSGMAP_ENTRY* e = map->lpEntries; e->nSig != 0; e++)
        {
            if (e->nMessage != msg || msg == 273U && (wParam < e->nID || wParam > e->nLastID))
            {
                continue;
            }
            switch (e->nSig)
            {
                case Module1.AfxSig_vv:
                    ((delegate*<CFrameWnd*, void>)e->pfn)(frame);
                    break;
                case Module1.AfxSig_vw:
                    ((delegate*<CFrameWnd*, uint, void>)e->pfn)(frame, wParam);
                    break;
                case Module1.AfxSig_vwp:
                    ((delegate*<CFrameWnd*, uint, CPoint, void>)e->pfn)(frame, wParam, new CPoint { x = (short)lParam, y = lParam >> 16 });
                    break;
                default:
                    ((delegate*<CFrameWnd*, uint, int, nint>)e->pfn)(frame, wParam, lParam);
                    break;
            }
            return;
        }
    }
}
