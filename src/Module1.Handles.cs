/*
 * Provides the low-level pieces behind the main frame and its dialogs. Dialog constructors run the
 * base CDialog constructor, zero chosen int fields and construct embedded window objects at fixed
 * byte offsets. Frame handlers show forms, flip flags, post messages or start filtering on a
 * worker thread. String helpers construct, assign and move std.basic_string values. A family of
 * handle wrappers keeps managed forms reachable from native memory: Construct stores a fresh
 * GCHandle with a null target as a 32-bit int in a slot, Assign and Target write and read that
 * handle's target, and Destruct frees it and zeroes the slot, so Construct must come first and
 * Destruct last.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using System.Xml.XPath;
using CalcFilters;
using DownloadDlg;
using GreetingDlg;

namespace DorreRia
{
    internal partial class Module1
    {
        /// <summary>
        /// Runs the CDialog base constructor before anything else. It then zeroes five int fields
        /// at offsets 152, 160, 192, 196 and 200, and constructs four embedded window objects 116
        /// bytes apart, at 228, 344, 460 and 576. The reserved argument is not read.
        /// </summary>
        internal static unsafe void Construct(CTestLPFiltersDlg* pThis, uint reserved) { Construct((CDialog*)pThis, 0U); *(int*)((IntPtr)pThis + 152) = 0; *(int*)((IntPtr)pThis + 160) = 0; *(int*)((IntPtr)pThis + 192) = 0; *(int*)((IntPtr)pThis + 196) = 0; *(int*)((IntPtr)pThis + 200) = 0; Construct((CWnd*)((IntPtr)pThis + 228), 0U); Construct((CWnd*)((IntPtr)pThis + 344), 0U); Construct((CWnd*)((IntPtr)pThis + 460), 0U); Construct((CWnd*)((IntPtr)pThis + 576), 0U); }
        /// <summary>
        /// Same pattern as the filter dialog, with eight zeroed int fields from 152 to 212 and four
        /// window objects at 240, 356, 472 and 588. The window offsets sit 12 bytes later because
        /// of the three extra ints.
        /// </summary>
        internal static unsafe void Construct(CTestTechIndDlg* pThis, uint reserved) { Construct((CDialog*)pThis, 0U); *(int*)((IntPtr)pThis + 152) = 0; *(int*)((IntPtr)pThis + 160) = 0; *(int*)((IntPtr)pThis + 192) = 0; *(int*)((IntPtr)pThis + 196) = 0; *(int*)((IntPtr)pThis + 200) = 0; *(int*)((IntPtr)pThis + 204) = 0; *(int*)((IntPtr)pThis + 208) = 0; *(int*)((IntPtr)pThis + 212) = 0; Construct((CWnd*)((IntPtr)pThis + 240), 0U); Construct((CWnd*)((IntPtr)pThis + 356), 0U); Construct((CWnd*)((IntPtr)pThis + 472), 0U); Construct((CWnd*)((IntPtr)pThis + 588), 0U); }
        /// <summary>
        /// Zeroes no fields and constructs twelve window objects, each 116 bytes after the last,
        /// from 360792 to 362068. The bytes between the base dialog and 360792 are left as they are
        /// by this constructor.
        /// </summary>
        internal static unsafe void Construct(CScatterTechIndDlg* pThis, uint reserved) { Construct((CDialog*)pThis, 0U); Construct((CWnd*)((IntPtr)pThis + 360792), 0U); Construct((CWnd*)((IntPtr)pThis + 360908), 0U); Construct((CWnd*)((IntPtr)pThis + 361024), 0U); Construct((CWnd*)((IntPtr)pThis + 361140), 0U); Construct((CWnd*)((IntPtr)pThis + 361256), 0U); Construct((CWnd*)((IntPtr)pThis + 361372), 0U); Construct((CWnd*)((IntPtr)pThis + 361488), 0U); Construct((CWnd*)((IntPtr)pThis + 361604), 0U); Construct((CWnd*)((IntPtr)pThis + 361720), 0U); Construct((CWnd*)((IntPtr)pThis + 361836), 0U); Construct((CWnd*)((IntPtr)pThis + 361952), 0U); Construct((CWnd*)((IntPtr)pThis + 362068), 0U); }
        /// <summary>
        /// Zeroes the ints at 148 and 152, then constructs eleven window objects from 98512 to
        /// 99672, 116 bytes apart. The large block between them is not touched here.
        /// </summary>
        internal static unsafe void Construct(CScatterReturnsDlg* pThis, uint reserved) { Construct((CDialog*)pThis, 0U); *(int*)((IntPtr)pThis + 148) = 0; *(int*)((IntPtr)pThis + 152) = 0; Construct((CWnd*)((IntPtr)pThis + 98512), 0U); Construct((CWnd*)((IntPtr)pThis + 98628), 0U); Construct((CWnd*)((IntPtr)pThis + 98744), 0U); Construct((CWnd*)((IntPtr)pThis + 98860), 0U); Construct((CWnd*)((IntPtr)pThis + 98976), 0U); Construct((CWnd*)((IntPtr)pThis + 99092), 0U); Construct((CWnd*)((IntPtr)pThis + 99208), 0U); Construct((CWnd*)((IntPtr)pThis + 99324), 0U); Construct((CWnd*)((IntPtr)pThis + 99440), 0U); Construct((CWnd*)((IntPtr)pThis + 99556), 0U); Construct((CWnd*)((IntPtr)pThis + 99672), 0U); }
        /// <summary>
        /// Steps run in ascending offset order. An int at 160 is zeroed, four window objects are
        /// built at 164, 280, 396 and 512, and then the ints at 656, 688, 720, 1056 and 1376 are
        /// zeroed.
        /// </summary>
        internal static unsafe void Construct(CWaveletAnalysisDlg* pThis, uint reserved) { Construct((CDialog*)pThis, 0U); *(int*)((IntPtr)pThis + 160) = 0; Construct((CWnd*)((IntPtr)pThis + 164), 0U); Construct((CWnd*)((IntPtr)pThis + 280), 0U); Construct((CWnd*)((IntPtr)pThis + 396), 0U); Construct((CWnd*)((IntPtr)pThis + 512), 0U); *(int*)((IntPtr)pThis + 656) = 0; *(int*)((IntPtr)pThis + 688) = 0; *(int*)((IntPtr)pThis + 720) = 0; *(int*)((IntPtr)pThis + 1056) = 0; *(int*)((IntPtr)pThis + 1376) = 0; }
        /// <summary>
        /// Zeroes the int at 164, builds eight window objects from 168 to 980 spaced 116 bytes
        /// apart, then zeroes the ints at 1112, 1144, 1176, 1512 and 1832.
        /// </summary>
        internal static unsafe void Construct(CWaveletVarianceDlg* pThis, uint reserved) { Construct((CDialog*)pThis, 0U); *(int*)((IntPtr)pThis + 164) = 0; Construct((CWnd*)((IntPtr)pThis + 168), 0U); Construct((CWnd*)((IntPtr)pThis + 284), 0U); Construct((CWnd*)((IntPtr)pThis + 400), 0U); Construct((CWnd*)((IntPtr)pThis + 516), 0U); Construct((CWnd*)((IntPtr)pThis + 632), 0U); Construct((CWnd*)((IntPtr)pThis + 748), 0U); Construct((CWnd*)((IntPtr)pThis + 864), 0U); Construct((CWnd*)((IntPtr)pThis + 980), 0U); *(int*)((IntPtr)pThis + 1112) = 0; *(int*)((IntPtr)pThis + 1144) = 0; *(int*)((IntPtr)pThis + 1176) = 0; *(int*)((IntPtr)pThis + 1512) = 0; *(int*)((IntPtr)pThis + 1832) = 0; }
        /// <summary>
        /// Zeroes the int at 164 and builds six window objects at 168, 284, 400, 516, 632 and 748.
        /// </summary>
        internal static unsafe void Construct(CWaveletSpectrumDlg* pThis, uint reserved) { Construct((CDialog*)pThis, 0U); *(int*)((IntPtr)pThis + 164) = 0; Construct((CWnd*)((IntPtr)pThis + 168), 0U); Construct((CWnd*)((IntPtr)pThis + 284), 0U); Construct((CWnd*)((IntPtr)pThis + 400), 0U); Construct((CWnd*)((IntPtr)pThis + 516), 0U); Construct((CWnd*)((IntPtr)pThis + 632), 0U); Construct((CWnd*)((IntPtr)pThis + 748), 0U); }
        /// <summary>
        /// Zeroes the int at 164 and builds five window objects from 168 to 632, 116 bytes apart.
        /// </summary>
        internal static unsafe void Construct(CPeriodogramDlg* pThis, uint reserved) { Construct((CDialog*)pThis, 0U); *(int*)((IntPtr)pThis + 164) = 0; Construct((CWnd*)((IntPtr)pThis + 168), 0U); Construct((CWnd*)((IntPtr)pThis + 284), 0U); Construct((CWnd*)((IntPtr)pThis + 400), 0U); Construct((CWnd*)((IntPtr)pThis + 516), 0U); Construct((CWnd*)((IntPtr)pThis + 632), 0U); }
        /// <summary>
        /// Reads the form from the handle slot at offset 1568 in the frame and shows it modelessly.
        /// If nothing was ever assigned to that slot, Target returns null and the Show call throws
        /// a NullReferenceException.
        /// </summary>
        internal static unsafe void OnGreeting(CMainFrame* pThis) { Target((gcroot<GreetingDlg.GreetingForm>*)((IntPtr)pThis + 1568)).Show(); }
        /// <summary>
        /// Does the same as OnGreeting but with the slot at offset 1576, so the two handlers show
        /// different forms.
        /// </summary>
        internal static unsafe void OnInformation(CMainFrame* pThis) { Target((gcroot<GreetingDlg.InformatForm>*)((IntPtr)pThis + 1576)).Show(); }
        /// <summary>
        /// Zeroes the int at 148, builds four window objects at 152, 268, 384 and 500, then zeroes
        /// the int at 624 that lies past them.
        /// </summary>
        internal static unsafe void Construct(CCorrelIndicDlg* pThis, uint reserved) { Construct((CDialog*)pThis, 0U); *(int*)((IntPtr)pThis + 148) = 0; Construct((CWnd*)((IntPtr)pThis + 152), 0U); Construct((CWnd*)((IntPtr)pThis + 268), 0U); Construct((CWnd*)((IntPtr)pThis + 384), 0U); Construct((CWnd*)((IntPtr)pThis + 500), 0U); *(int*)((IntPtr)pThis + 624) = 0; }
        /// <summary>
        /// Picks a branch by nFilterTyp and starts the filter thread with 1 when bMRA is true and 0
        /// when it is false.
        /// </summary>
        internal static unsafe void RunFilter(CMainFrame* pThis, int nFilterTyp, [MarshalAs(UnmanagedType.U1)] bool bMRA)
        {
            // Checked case by case, cases 0, 1, 2 and the default all make the same call for a
            // given bMRA. For example, nFilterTyp 7 with bMRA false reaches the default branch and
            // passes 0, just as case 0 would.
            switch (nFilterTyp)
            {
                case 0:
                    StartFilterThread(pThis, bMRA ? 1 : 0);
                    break;
                case 1:
                    {
                        if (bMRA)
                        {
                            StartFilterThread(pThis, 1);
                            break;
                        }
                        StartFilterThread(pThis, 0);
                        break;
                    }
                case 2:
                    {
                        if (bMRA)
                        {
                            StartFilterThread(pThis, 1);
                            break;
                        }
                        StartFilterThread(pThis, 0);
                        break;
                    }
                default:
                    {
                        if (bMRA)
                        {
                            StartFilterThread(pThis, 1);
                            break;
                        }
                        StartFilterThread(pThis, 0);
                        break;
                    }
            }
        }
        /// <summary>
        /// Runs on a worker thread and takes the notification window handle as its only parameter.
        /// Every filter setting is read from globals when the thread runs, so g_nFilterTyp,
        /// g_nFilterCoef, g_bUseAlt, g_bMRA and pCalcFilter must be set before the thread starts.
        /// Returns 0 as the thread exit code.
        /// </summary>
        internal static unsafe uint FilterThreadProc(void* pParam)
        {
            // Clears the result on pCalcFilter before ApplyFilter writes to the same object, so
            // each run starts from a cleared result.
            ClearFilterResult(pCalcFilter);
            ApplyFilter(pCalcFilter, g_nFilterTyp, g_nFilterCoef, g_bUseAlt, g_bMRA);
            // PostMessageW only queues message 1084 for the window in pParam and returns without
            // waiting. The worker can therefore finish while the window's own thread handles the
            // notice later.
            PostMessageW((HWND__*)pParam, 1084U, 0U, 0);
            return 0U;
        }
        /// <summary>
        /// Builds ten window objects from 148 to 1196. The first nine are 116 bytes apart, but the
        /// last gap, from 1076 to 1196, is 120 bytes, so the offsets cannot be derived from a
        /// single stride.
        /// </summary>
        internal static unsafe void Construct(CDayTradesDlg* pThis, uint reserved) { Construct((CDialog*)pThis, 0U); Construct((CWnd*)((IntPtr)pThis + 148), 0U); Construct((CWnd*)((IntPtr)pThis + 264), 0U); Construct((CWnd*)((IntPtr)pThis + 380), 0U); Construct((CWnd*)((IntPtr)pThis + 496), 0U); Construct((CWnd*)((IntPtr)pThis + 612), 0U); Construct((CWnd*)((IntPtr)pThis + 728), 0U); Construct((CWnd*)((IntPtr)pThis + 844), 0U); Construct((CWnd*)((IntPtr)pThis + 960), 0U); Construct((CWnd*)((IntPtr)pThis + 1076), 0U); Construct((CWnd*)((IntPtr)pThis + 1196), 0U); }
        internal static unsafe void acv(CMainFrame* pThis) { }
        /// <summary>
        /// Zeroes no fields and builds five window objects at 152, 268, 384, 500 and 616.
        /// </summary>
        internal static unsafe void Construct(CDataParamsDlg* pThis, uint reserved) { Construct((CDialog*)pThis, 0U); Construct((CWnd*)((IntPtr)pThis + 152), 0U); Construct((CWnd*)((IntPtr)pThis + 268), 0U); Construct((CWnd*)((IntPtr)pThis + 384), 0U); Construct((CWnd*)((IntPtr)pThis + 500), 0U); Construct((CWnd*)((IntPtr)pThis + 616), 0U); }
        /// <summary>
        /// Flips the shared global first so that ApplyAutoDownload sees the new value. Two calls in
        /// a row restore the original setting.
        /// </summary>
        internal static unsafe void OnAutoDownload(CMainFrame* pThis) { g_bAutoDownload = !g_bAutoDownload; ApplyAutoDownload(pThis); }
        /// <summary>
        /// Handles the notification only by writing 0 into the caller's result slot. pNMHDR is not
        /// read.
        /// </summary>
        internal static unsafe void ado(CMainFrame* pThis, tagNMHDR* pNMHDR, int* pResult) { *pResult = 0; }
        /// <summary>
        /// Builds six window objects from 1740 to 2320, 116 bytes apart, after a 1740-byte region
        /// that is left untouched.
        /// </summary>
        internal static unsafe void Construct(CPortfolioDataDlg* pThis, uint reserved) { Construct((CDialog*)pThis, 0U); Construct((CWnd*)((IntPtr)pThis + 1740), 0U); Construct((CWnd*)((IntPtr)pThis + 1856), 0U); Construct((CWnd*)((IntPtr)pThis + 1972), 0U); Construct((CWnd*)((IntPtr)pThis + 2088), 0U); Construct((CWnd*)((IntPtr)pThis + 2204), 0U); Construct((CWnd*)((IntPtr)pThis + 2320), 0U); }
        /// <summary>
        /// Posts message 273 with wParam 32785 to the window whose handle is read from offset 32 of
        /// the frame. Because it is posted rather than sent, the target's handler runs later from
        /// the message queue, not inside this call.
        /// </summary>
        internal static unsafe void OnPostParseAscii(CMainFrame* pThis) { PostMessageW(*(int*)((IntPtr)pThis + 32), 273U, 32785U, 0); }
        /// <summary>
        /// Same as OnPostParseAscii with wParam 32786, so the two handlers queue different commands
        /// to the same window.
        /// </summary>
        internal static unsafe void OnPostUpdateData(CMainFrame* pThis) { PostMessageW(*(int*)((IntPtr)pThis + 32), 273U, 32786U, 0); }
        /// <summary>
        /// Negates the bool at offset 492 and then invalidates the frame, so the next repaint draws
        /// with the new flag value.
        /// </summary>
        internal static unsafe void OnToggleFlag(CMainFrame* pThis) { *(bool*)((IntPtr)pThis + 492) = !*(bool*)((IntPtr)pThis + 492); Invalidate(pThis); }
        /// <summary>
        /// Hands the mouse message to Default for the window's default processing. nFlags and point
        /// are unused.
        /// </summary>
        internal static unsafe void OnLButtonDown(CMainFrame* pThis, uint nFlags, CPoint point) { Default((CWnd*)pThis); }
        /// <summary>
        /// Like OnLButtonDown, passes the message to Default without reading the arguments.
        /// </summary>
        internal static unsafe void OnRButtonDown(CMainFrame* pThis, uint nFlags, CPoint point) { Default((CWnd*)pThis); }
        /// <summary>
        /// Acts on the global pMainFrame rather than pThis, passing button id 1.
        /// </summary>
        internal static unsafe void OnGreetingGetStarted(CMainFrame* pThis) { OnButtonClick(pMainFrame, 1); }
        /// <summary>
        /// Passes button id 2 to OnButtonClick on the global pMainFrame.
        /// </summary>
        internal static unsafe void OnGreetingStatTests(CMainFrame* pThis) { OnButtonClick(pMainFrame, 2); }
        /// <summary>
        /// Passes button id 3 to OnButtonClick on the global pMainFrame.
        /// </summary>
        internal static unsafe void OnGrindingExit(CMainFrame* pThis) { OnButtonClick(pMainFrame, 3); }
        /// <summary>
        /// Copy-constructs pThis from _Right and returns pThis.
        /// </summary>
        [SpecialName]
        internal unsafe static std.basic_string* Construct(std.basic_string* pThis, std.basic_string* _Right)
        {
            *(int*)((IntPtr)pThis + 16) = 0;
            *(int*)((IntPtr)pThis + 20) = 0;
            // The size and capacity fields at 16 and 20 are zeroed just before, so Tidy starts
            // from a zeroed state. The false flag is the same one used by the other constructor,
            // while Destruct passes true.
            Tidy(pThis, false, 0U);
            // Copies from position 0 with a count of uint.MaxValue, which asks for everything from
            // the start of _Right to its end.
            Assign(pThis, _Right, 0U, uint.MaxValue);
            return pThis;
        }
        /// <summary>
        /// Builds pThis from a zero-terminated byte string by measuring its length and assigning
        /// that many bytes.
        /// </summary>
        internal unsafe static std.basic_string* Construct(std.basic_string* pThis, sbyte* _Ptr)
        {
            *(int*)((IntPtr)pThis + 16) = 0;
            *(int*)((IntPtr)pThis + 20) = 0;
            Tidy(pThis, false, 0U);
            uint length;
            // The do-while below advances before its first test, so it never checks _Ptr[0]. This
            // guard gives an empty string length 0 instead of letting the loop step past its
            // terminator.
            if (*_Ptr == 0)
            {
                length = 0U;
            }
            else
            {
                sbyte* end = _Ptr;
                do
                {
                    end++;
                }
                while (*end != 0);
                // For "abc", end moves to indexes 1, 2 and 3, stops at the zero byte at 3, and the
                // pointer difference gives length 3. The terminator itself is not counted.
                length = (uint)(end - _Ptr);
            }
            Assign(pThis, _Ptr, length);
            return pThis;
        }
        /// <summary>
        /// Calls Tidy with true, unlike the constructors and Move, which pass false.
        /// </summary>
        internal unsafe static void Destruct(std.basic_string* pThis)
        {
            Tidy(pThis, true, 0U);
        }
        /// <summary>
        /// Assigns the whole of _Right to pThis and returns pThis for chaining.
        /// </summary>
        internal unsafe static std.basic_string* Assign(std.basic_string* pThis, std.basic_string* _Right)
        {
            // Skips the copy when both pointers are the same string, so assigning a string to
            // itself leaves it unchanged.
            if (pThis != _Right)
            {
                Assign(pThis, _Right, 0U, uint.MaxValue);
            }
            return pThis;
        }
        /// <summary>
        /// Allocates a GCHandle with a null target and stores its IntPtr value, cut to an int, in
        /// the first 4 bytes of the slot. This must run before Assign or Target use the slot.
        /// </summary>
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<XPlainDlg.XPlainForm00>* Construct(gcroot<XPlainDlg.XPlainForm00>* pThis)
        {
            *(int*)pThis = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return pThis;
        }
        /// <summary>
        /// Frees the handle held in the slot and zeroes the slot. Once zeroed, a second Destruct
        /// passes a zero IntPtr to GCHandle.FromIntPtr, which rejects it with an
        /// InvalidOperationException.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void Destruct(gcroot<XPlainDlg.XPlainForm00>* pThis)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Free();
            *(int*)pThis = 0;
        }
        /// <summary>
        /// Replaces the target of the existing handle instead of allocating a new one, so the slot
        /// value stays the same. Passing null drops the form from the handle.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static gcroot<XPlainDlg.XPlainForm00>* Assign(gcroot<XPlainDlg.XPlainForm00>* pThis, XPlainDlg.XPlainForm00 t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
            gchandle.Target = t;
            return pThis;
        }
        /// <summary>
        /// Returns the handle's current target cast to the form type. This is null before any
        /// Assign, and a target of another type causes an InvalidCastException.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static XPlainDlg.XPlainForm00 Target(gcroot<XPlainDlg.XPlainForm00>* pThis)
        {
            return (XPlainDlg.XPlainForm00)GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Target;
        }
        /// <summary>
        /// Same allocation as the form slots, with bn as the slot type. No Assign or Target for bn
        /// is defined here.
        /// </summary>
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal unsafe static bn* Construct(bn* pThis)
        {
            *(int*)pThis = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return pThis;
        }
        /// <summary>
        /// Frees the bn slot's handle and zeroes the slot, following the same rule of one Destruct
        /// per Construct.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void Destruct(bn* pThis)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Free();
            *(int*)pThis = 0;
        }
        /// <summary>
        /// Creates the handle used by OnGreeting's slot at frame offset 1568.
        /// </summary>
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<GreetingDlg.GreetingForm>* Construct(gcroot<GreetingDlg.GreetingForm>* pThis)
        {
            *(int*)pThis = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return pThis;
        }
        /// <summary>
        /// Frees the greeting form handle and zeroes the slot.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void Destruct(gcroot<GreetingDlg.GreetingForm>* pThis)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Free();
            *(int*)pThis = 0;
        }
        /// <summary>
        /// Stores the given form in the existing handle. The slot's int is unchanged, so OnGreeting
        /// picks up the new form on its next call.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<GreetingDlg.GreetingForm>* Assign(gcroot<GreetingDlg.GreetingForm>* pThis, GreetingDlg.GreetingForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
            gchandle.Target = t;
            return pThis;
        }
        /// <summary>
        /// Read by OnGreeting, which calls Show on the result without a null check.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static GreetingDlg.GreetingForm Target(gcroot<GreetingDlg.GreetingForm>* pThis)
        {
            return (GreetingDlg.GreetingForm)GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Target;
        }
        /// <summary>
        /// Allocates the handle slot for a GrindingForm with a null target.
        /// </summary>
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<GreetingDlg.GrindingForm>* Construct(gcroot<GreetingDlg.GrindingForm>* pThis)
        {
            *(int*)pThis = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return pThis;
        }
        /// <summary>
        /// Frees the GrindingForm handle and zeroes the slot.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void Destruct(gcroot<GreetingDlg.GrindingForm>* pThis)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Free();
            *(int*)pThis = 0;
        }
        /// <summary>
        /// Sets the GrindingForm handle's target in place.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<GreetingDlg.GrindingForm>* Assign(gcroot<GreetingDlg.GrindingForm>* pThis, GreetingDlg.GrindingForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
            gchandle.Target = t;
            return pThis;
        }
        /// <summary>
        /// Returns the stored GrindingForm, or null before Assign.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static GreetingDlg.GrindingForm Target(gcroot<GreetingDlg.GrindingForm>* pThis)
        {
            return (GreetingDlg.GrindingForm)GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Target;
        }
        /// <summary>
        /// Allocates the handle for the form that OnInformation reads at frame offset 1576.
        /// </summary>
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<GreetingDlg.InformatForm>* Construct(gcroot<GreetingDlg.InformatForm>* pThis)
        {
            *(int*)pThis = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return pThis;
        }
        /// <summary>
        /// Frees the InformatForm handle and zeroes the slot.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void Destruct(gcroot<GreetingDlg.InformatForm>* pThis)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Free();
            *(int*)pThis = 0;
        }
        /// <summary>
        /// Points the existing InformatForm handle at the given form.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static gcroot<GreetingDlg.InformatForm>* Assign(gcroot<GreetingDlg.InformatForm>* pThis, GreetingDlg.InformatForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
            gchandle.Target = t;
            return pThis;
        }
        /// <summary>
        /// Returns the InformatForm that OnInformation shows.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static GreetingDlg.InformatForm Target(gcroot<GreetingDlg.InformatForm>* pThis)
        {
            return (GreetingDlg.InformatForm)GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Target;
        }
        /// <summary>
        /// Allocates the Test0 slot's handle. No Assign for Test0 is defined here, so this code
        /// alone leaves its target null.
        /// </summary>
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal unsafe static gcroot<CalcFilters.Test0>* Construct(gcroot<CalcFilters.Test0>* pThis)
        {
            *(int*)pThis = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return pThis;
        }
        /// <summary>
        /// Frees the Test0 handle and zeroes the slot.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void Destruct(gcroot<CalcFilters.Test0>* pThis)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Free();
            *(int*)pThis = 0;
        }
        /// <summary>
        /// Returns the Test0 target, which stays null unless the slot is filled elsewhere.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static Test0 Target(gcroot<CalcFilters.Test0>* pThis)
        {
            return (Test0)GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Target;
        }
        /// <summary>
        /// Allocates the handle slot for ChoiceFilterForm with a null target.
        /// </summary>
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<CalcFilters.ChoiceFilterForm>* Construct(gcroot<CalcFilters.ChoiceFilterForm>* pThis)
        {
            *(int*)pThis = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return pThis;
        }
        /// <summary>
        /// Frees the ChoiceFilterForm handle and zeroes the slot.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void Destruct(gcroot<CalcFilters.ChoiceFilterForm>* pThis)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Free();
            *(int*)pThis = 0;
        }
        /// <summary>
        /// Sets the ChoiceFilterForm handle's target in place.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static gcroot<CalcFilters.ChoiceFilterForm>* Assign(gcroot<CalcFilters.ChoiceFilterForm>* pThis, CalcFilters.ChoiceFilterForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
            gchandle.Target = t;
            return pThis;
        }
        /// <summary>
        /// Returns the stored ChoiceFilterForm, or null before Assign.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static CalcFilters.ChoiceFilterForm Target(gcroot<CalcFilters.ChoiceFilterForm>* pThis)
        {
            return (CalcFilters.ChoiceFilterForm)GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Target;
        }
        /// <summary>
        /// Allocates the handle slot for AutoDownLoadForm.
        /// </summary>
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal unsafe static gcroot<DownloadDlg.AutoDownLoadForm>* Construct(gcroot<DownloadDlg.AutoDownLoadForm>* pThis)
        {
            *(int*)pThis = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return pThis;
        }
        /// <summary>
        /// Frees the AutoDownLoadForm handle and zeroes the slot.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void Destruct(gcroot<DownloadDlg.AutoDownLoadForm>* pThis)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Free();
            *(int*)pThis = 0;
        }
        /// <summary>
        /// Sets the AutoDownLoadForm target on the existing handle.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.AutoDownLoadForm>* Assign(gcroot<DownloadDlg.AutoDownLoadForm>* pThis, DownloadDlg.AutoDownLoadForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
            gchandle.Target = t;
            return pThis;
        }
        /// <summary>
        /// Returns the stored AutoDownLoadForm, or null before Assign.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.AutoDownLoadForm Target(gcroot<DownloadDlg.AutoDownLoadForm>* pThis)
        {
            return (DownloadDlg.AutoDownLoadForm)GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Target;
        }
        /// <summary>
        /// Allocates the handle slot for ParseASCIIForm.
        /// </summary>
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.ParseASCIIForm>* Construct(gcroot<DownloadDlg.ParseASCIIForm>* pThis)
        {
            *(int*)pThis = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return pThis;
        }
        /// <summary>
        /// Frees the ParseASCIIForm handle and zeroes the slot.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void Destruct(gcroot<DownloadDlg.ParseASCIIForm>* pThis)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Free();
            *(int*)pThis = 0;
        }
        /// <summary>
        /// Sets the ParseASCIIForm target on the existing handle.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.ParseASCIIForm>* Assign(gcroot<DownloadDlg.ParseASCIIForm>* pThis, DownloadDlg.ParseASCIIForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
            gchandle.Target = t;
            return pThis;
        }
        /// <summary>
        /// Returns the stored ParseASCIIForm, or null before Assign.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.ParseASCIIForm Target(gcroot<DownloadDlg.ParseASCIIForm>* pThis)
        {
            return (DownloadDlg.ParseASCIIForm)GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Target;
        }
        /// <summary>
        /// Allocates the handle slot for DownloadInDayDataForm.
        /// </summary>
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.DownloadInDayDataForm>* Construct(gcroot<DownloadDlg.DownloadInDayDataForm>* pThis)
        {
            *(int*)pThis = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return pThis;
        }
        /// <summary>
        /// Frees the DownloadInDayDataForm handle and zeroes the slot.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void Destruct(gcroot<DownloadDlg.DownloadInDayDataForm>* pThis)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Free();
            *(int*)pThis = 0;
        }
        /// <summary>
        /// Sets the DownloadInDayDataForm target on the existing handle.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static gcroot<DownloadDlg.DownloadInDayDataForm>* Assign(gcroot<DownloadDlg.DownloadInDayDataForm>* pThis, DownloadDlg.DownloadInDayDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
            gchandle.Target = t;
            return pThis;
        }
        /// <summary>
        /// Returns the stored DownloadInDayDataForm, or null before Assign.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.DownloadInDayDataForm Target(gcroot<DownloadDlg.DownloadInDayDataForm>* pThis)
        {
            return (DownloadDlg.DownloadInDayDataForm)GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Target;
        }
        /// <summary>
        /// Allocates the handle slot for DownloadDailyDataForm.
        /// </summary>
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.DownloadDailyDataForm>* Construct(gcroot<DownloadDlg.DownloadDailyDataForm>* pThis)
        {
            *(int*)pThis = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return pThis;
        }
        /// <summary>
        /// Frees the DownloadDailyDataForm handle and zeroes the slot.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void Destruct(gcroot<DownloadDlg.DownloadDailyDataForm>* pThis)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Free();
            *(int*)pThis = 0;
        }
        /// <summary>
        /// Sets the DownloadDailyDataForm target on the existing handle.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.DownloadDailyDataForm>* Assign(gcroot<DownloadDlg.DownloadDailyDataForm>* pThis, DownloadDlg.DownloadDailyDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
            gchandle.Target = t;
            return pThis;
        }
        /// <summary>
        /// Returns the stored DownloadDailyDataForm, or null before Assign.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.DownloadDailyDataForm Target(gcroot<DownloadDlg.DownloadDailyDataForm>* pThis)
        {
            return (DownloadDlg.DownloadDailyDataForm)GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Target;
        }
        /// <summary>
        /// Allocates the handle slot for DownloadHistlDataForm.
        /// </summary>
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal unsafe static gcroot<DownloadDlg.DownloadHistlDataForm>* Construct(gcroot<DownloadDlg.DownloadHistlDataForm>* pThis)
        {
            *(int*)pThis = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return pThis;
        }
        /// <summary>
        /// Frees the DownloadHistlDataForm handle and zeroes the slot.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void Destruct(gcroot<DownloadDlg.DownloadHistlDataForm>* pThis)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Free();
            *(int*)pThis = 0;
        }
        /// <summary>
        /// Sets the DownloadHistlDataForm target on the existing handle.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static gcroot<DownloadDlg.DownloadHistlDataForm>* Assign(gcroot<DownloadDlg.DownloadHistlDataForm>* pThis, DownloadDlg.DownloadHistlDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
            gchandle.Target = t;
            return pThis;
        }
        /// <summary>
        /// Returns the stored DownloadHistlDataForm, or null before Assign.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.DownloadHistlDataForm Target(gcroot<DownloadDlg.DownloadHistlDataForm>* pThis)
        {
            return (DownloadDlg.DownloadHistlDataForm)GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Target;
        }
        /// <summary>
        /// Allocates the handle slot for DownloadFundlDataForm.
        /// </summary>
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.DownloadFundlDataForm>* Construct(gcroot<DownloadDlg.DownloadFundlDataForm>* pThis)
        {
            *(int*)pThis = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return pThis;
        }
        /// <summary>
        /// Frees the DownloadFundlDataForm handle and zeroes the slot.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void Destruct(gcroot<DownloadDlg.DownloadFundlDataForm>* pThis)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Free();
            *(int*)pThis = 0;
        }
        /// <summary>
        /// Sets the DownloadFundlDataForm target. No Target reader for this type is defined here.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.DownloadFundlDataForm>* Assign(gcroot<DownloadDlg.DownloadFundlDataForm>* pThis, DownloadDlg.DownloadFundlDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
            gchandle.Target = t;
            return pThis;
        }
        /// <summary>
        /// Allocates the handle slot for UpdateDataForm.
        /// </summary>
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal unsafe static gcroot<DownloadDlg.UpdateDataForm>* Construct(gcroot<DownloadDlg.UpdateDataForm>* pThis)
        {
            *(int*)pThis = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return pThis;
        }
        /// <summary>
        /// Frees the UpdateDataForm handle and zeroes the slot.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void Destruct(gcroot<DownloadDlg.UpdateDataForm>* pThis)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Free();
            *(int*)pThis = 0;
        }
        /// <summary>
        /// Sets the UpdateDataForm target on the existing handle.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static gcroot<DownloadDlg.UpdateDataForm>* Assign(gcroot<DownloadDlg.UpdateDataForm>* pThis, DownloadDlg.UpdateDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
            gchandle.Target = t;
            return pThis;
        }
        /// <summary>
        /// Returns the stored UpdateDataForm, or null before Assign.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.UpdateDataForm Target(gcroot<DownloadDlg.UpdateDataForm>* pThis)
        {
            return (DownloadDlg.UpdateDataForm)GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Target;
        }
        /// <summary>
        /// Returns one proxy per factory and creates it lazily on first request. The handle slot
        /// sits 4 bytes into the factory and must already have been set up by the matching
        /// Construct.
        /// </summary>
        internal unsafe static CMainFrame.delegate_proxy_type GetProxy(msclr.delegate_map.@internal.delegate_proxy_factory<CMainFrame>* pThis, CMainFrame* pNativeTarget)
        {
            gcroot<CMainFrame.delegate_proxy_type>* ptr = (gcroot<CMainFrame.delegate_proxy_type>*)((IntPtr)pThis + 4);
            // A null target means no proxy exists yet. Only then is one built around
            // pNativeTarget, so later calls return the same object even if they pass a different
            // pNativeTarget.
            if (Target(ptr) == null)
            {
                Assign(ptr, new CMainFrame.delegate_proxy_type(pNativeTarget));
            }
            return Target(ptr);
        }
        /// <summary>
        /// Transfers _Right's contents into pThis and then resets _Right. The capacity field at
        /// offset 20 decides whether the characters are copied or ownership of the buffer is handed
        /// over.
        /// </summary>
        internal unsafe static void Move(std.basic_string* pThis, std.basic_string* _Right)
        {
            // A capacity below 16 means the characters sit in the string's own first bytes, so
            // they are copied directly instead of taking over a pointer.
            if ((uint)*(int*)((IntPtr)_Right + 20) < 16U)
            {
                // Copies one byte past the size. For example, size 5 gives count 6. The count is 0
                // only if the stored size were -1, where adding 1 wraps to zero.
                uint count = (uint)(*(int*)((IntPtr)_Right + 16) + 1);
                if (count != 0U)
                {
                    memmove(pThis, _Right, count);
                }
            }
            else
            {
                // For capacity 16 or more, only the first int, the buffer pointer, is copied into
                // pThis. _Right's copy is then zeroed so the buffer is referenced from pThis
                // alone.
                bool constructed = false;
                try
                {
                    if (pThis == null)
                    {
                        constructed = true;
                    }
                    else
                    {
                        *(int*)pThis = *(int*)_Right;
                        constructed = true;
                    }
                }
                finally
                {
                    if (!constructed)
                    {
                        delete(pThis, pThis);
                    }
                }
                *(int*)_Right = 0;
            }
            *(int*)((IntPtr)pThis + 16) = *(int*)((IntPtr)_Right + 16);
            *(int*)((IntPtr)pThis + 20) = *(int*)((IntPtr)_Right + 20);
            // The size and capacity were copied to pThis just before, and _Right is then tidied
            // with false, the same flag the constructors use. Destruct passes true.
            Tidy(_Right, false, 0U);
        }
        /// <summary>
        /// Allocates the null-target handle that GetProxy later fills. It must exist before
        /// GetProxy runs, because GetProxy reads the slot through Target first.
        /// </summary>
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<CMainFrame.delegate_proxy_type>* Construct(gcroot<CMainFrame.delegate_proxy_type>* pThis)
        {
            *(int*)pThis = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return pThis;
        }
    }
}
