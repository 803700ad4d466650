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
        internal static unsafe void Construct(CTestLPFiltersDlg* j, uint reserved) { Construct((CDialog*)j, 0U); *(int*)((IntPtr)j + 152) = 0; *(int*)((IntPtr)j + 160) = 0; *(int*)((IntPtr)j + 192) = 0; *(int*)((IntPtr)j + 196) = 0; *(int*)((IntPtr)j + 200) = 0; Construct((CWnd*)((IntPtr)j + 228), 0U); Construct((CWnd*)((IntPtr)j + 344), 0U); Construct((CWnd*)((IntPtr)j + 460), 0U); Construct((CWnd*)((IntPtr)j + 576), 0U); }
        internal static unsafe void Construct(CTestTechIndDlg* j, uint reserved) { Construct((CDialog*)j, 0U); *(int*)((IntPtr)j + 152) = 0; *(int*)((IntPtr)j + 160) = 0; *(int*)((IntPtr)j + 192) = 0; *(int*)((IntPtr)j + 196) = 0; *(int*)((IntPtr)j + 200) = 0; *(int*)((IntPtr)j + 204) = 0; *(int*)((IntPtr)j + 208) = 0; *(int*)((IntPtr)j + 212) = 0; Construct((CWnd*)((IntPtr)j + 240), 0U); Construct((CWnd*)((IntPtr)j + 356), 0U); Construct((CWnd*)((IntPtr)j + 472), 0U); Construct((CWnd*)((IntPtr)j + 588), 0U); }
        internal static unsafe void Construct(CScatterTechIndDlg* j, uint reserved) { Construct((CDialog*)j, 0U); Construct((CWnd*)((IntPtr)j + 360792), 0U); Construct((CWnd*)((IntPtr)j + 360908), 0U); Construct((CWnd*)((IntPtr)j + 361024), 0U); Construct((CWnd*)((IntPtr)j + 361140), 0U); Construct((CWnd*)((IntPtr)j + 361256), 0U); Construct((CWnd*)((IntPtr)j + 361372), 0U); Construct((CWnd*)((IntPtr)j + 361488), 0U); Construct((CWnd*)((IntPtr)j + 361604), 0U); Construct((CWnd*)((IntPtr)j + 361720), 0U); Construct((CWnd*)((IntPtr)j + 361836), 0U); Construct((CWnd*)((IntPtr)j + 361952), 0U); Construct((CWnd*)((IntPtr)j + 362068), 0U); }
        internal static unsafe void Construct(CScatterReturnsDlg* j, uint reserved) { Construct((CDialog*)j, 0U); *(int*)((IntPtr)j + 148) = 0; *(int*)((IntPtr)j + 152) = 0; Construct((CWnd*)((IntPtr)j + 98512), 0U); Construct((CWnd*)((IntPtr)j + 98628), 0U); Construct((CWnd*)((IntPtr)j + 98744), 0U); Construct((CWnd*)((IntPtr)j + 98860), 0U); Construct((CWnd*)((IntPtr)j + 98976), 0U); Construct((CWnd*)((IntPtr)j + 99092), 0U); Construct((CWnd*)((IntPtr)j + 99208), 0U); Construct((CWnd*)((IntPtr)j + 99324), 0U); Construct((CWnd*)((IntPtr)j + 99440), 0U); Construct((CWnd*)((IntPtr)j + 99556), 0U); Construct((CWnd*)((IntPtr)j + 99672), 0U); }
        internal static unsafe void Construct(CWaveletAnalysisDlg* j, uint reserved) { Construct((CDialog*)j, 0U); *(int*)((IntPtr)j + 160) = 0; Construct((CWnd*)((IntPtr)j + 164), 0U); Construct((CWnd*)((IntPtr)j + 280), 0U); Construct((CWnd*)((IntPtr)j + 396), 0U); Construct((CWnd*)((IntPtr)j + 512), 0U); *(int*)((IntPtr)j + 656) = 0; *(int*)((IntPtr)j + 688) = 0; *(int*)((IntPtr)j + 720) = 0; *(int*)((IntPtr)j + 1056) = 0; *(int*)((IntPtr)j + 1376) = 0; }
        internal static unsafe void Construct(CWaveletVarianceDlg* j, uint reserved) { Construct((CDialog*)j, 0U); *(int*)((IntPtr)j + 164) = 0; Construct((CWnd*)((IntPtr)j + 168), 0U); Construct((CWnd*)((IntPtr)j + 284), 0U); Construct((CWnd*)((IntPtr)j + 400), 0U); Construct((CWnd*)((IntPtr)j + 516), 0U); Construct((CWnd*)((IntPtr)j + 632), 0U); Construct((CWnd*)((IntPtr)j + 748), 0U); Construct((CWnd*)((IntPtr)j + 864), 0U); Construct((CWnd*)((IntPtr)j + 980), 0U); *(int*)((IntPtr)j + 1112) = 0; *(int*)((IntPtr)j + 1144) = 0; *(int*)((IntPtr)j + 1176) = 0; *(int*)((IntPtr)j + 1512) = 0; *(int*)((IntPtr)j + 1832) = 0; }
        internal static unsafe void Construct(CWaveletSpectrumDlg* j, uint reserved) { Construct((CDialog*)j, 0U); *(int*)((IntPtr)j + 164) = 0; Construct((CWnd*)((IntPtr)j + 168), 0U); Construct((CWnd*)((IntPtr)j + 284), 0U); Construct((CWnd*)((IntPtr)j + 400), 0U); Construct((CWnd*)((IntPtr)j + 516), 0U); Construct((CWnd*)((IntPtr)j + 632), 0U); Construct((CWnd*)((IntPtr)j + 748), 0U); }
        internal static unsafe void Construct(CPeriodogramDlg* j, uint reserved) { Construct((CDialog*)j, 0U); *(int*)((IntPtr)j + 164) = 0; Construct((CWnd*)((IntPtr)j + 168), 0U); Construct((CWnd*)((IntPtr)j + 284), 0U); Construct((CWnd*)((IntPtr)j + 400), 0U); Construct((CWnd*)((IntPtr)j + 516), 0U); Construct((CWnd*)((IntPtr)j + 632), 0U); }
        internal static unsafe void OnGreeting(CMainFrame* j) { Target((gcroot<GreetingDlg.GreetingForm>*)((IntPtr)j + 1568)).Show(); }
        internal static unsafe void OnInformation(CMainFrame* j) { Target((gcroot<GreetingDlg.InformatForm>*)((IntPtr)j + 1576)).Show(); }
        internal static unsafe void Construct(CCorrelIndicDlg* j, uint reserved) { Construct((CDialog*)j, 0U); *(int*)((IntPtr)j + 148) = 0; Construct((CWnd*)((IntPtr)j + 152), 0U); Construct((CWnd*)((IntPtr)j + 268), 0U); Construct((CWnd*)((IntPtr)j + 384), 0U); Construct((CWnd*)((IntPtr)j + 500), 0U); *(int*)((IntPtr)j + 624) = 0; }
        internal static unsafe void RunFilter(CMainFrame* j, int nFilterTyp, [MarshalAs(UnmanagedType.U1)] bool bMRA)
        {
            switch (nFilterTyp)
            {
                case 0:
                    StartFilterThread(j, bMRA ? 1 : 0);
                    break;
                case 1:
                    {
                        if (bMRA)
                        {
                            StartFilterThread(j, 1);
                            break;
                        }
                        StartFilterThread(j, 0);
                        break;
                    }
                case 2:
                    {
                        if (bMRA)
                        {
                            StartFilterThread(j, 1);
                            break;
                        }
                        StartFilterThread(j, 0);
                        break;
                    }
                default:
                    {
                        if (bMRA)
                        {
                            StartFilterThread(j, 1);
                            break;
                        }
                        StartFilterThread(j, 0);
                        break;
                    }
            }
        }
        internal static unsafe uint FilterThreadProc(void* pParam)
        {
            ClearFilterResult(pCalcFilter);
            ApplyFilter(pCalcFilter, g_nFilterTyp, g_nFilterCoef, g_bUseAlt, g_bMRA);
            PostMessageW((HWND__*)pParam, 1084U, 0U, 0);
            return 0U;
        }
        internal static unsafe void Construct(CDayTradesDlg* j, uint reserved) { Construct((CDialog*)j, 0U); Construct((CWnd*)((IntPtr)j + 148), 0U); Construct((CWnd*)((IntPtr)j + 264), 0U); Construct((CWnd*)((IntPtr)j + 380), 0U); Construct((CWnd*)((IntPtr)j + 496), 0U); Construct((CWnd*)((IntPtr)j + 612), 0U); Construct((CWnd*)((IntPtr)j + 728), 0U); Construct((CWnd*)((IntPtr)j + 844), 0U); Construct((CWnd*)((IntPtr)j + 960), 0U); Construct((CWnd*)((IntPtr)j + 1076), 0U); Construct((CWnd*)((IntPtr)j + 1196), 0U); }
        internal static unsafe void acv(CMainFrame* j) { }
        internal static unsafe void Construct(CDataParamsDlg* j, uint reserved) { Construct((CDialog*)j, 0U); Construct((CWnd*)((IntPtr)j + 152), 0U); Construct((CWnd*)((IntPtr)j + 268), 0U); Construct((CWnd*)((IntPtr)j + 384), 0U); Construct((CWnd*)((IntPtr)j + 500), 0U); Construct((CWnd*)((IntPtr)j + 616), 0U); }
        internal static unsafe void OnAutoDownload(CMainFrame* j) { g_bAutoDownload = !g_bAutoDownload; ApplyAutoDownload(j); }
        internal static unsafe void ado(CMainFrame* j, tagNMHDR* pNMHDR, int* pResult) { *pResult = 0; }
        internal static unsafe void Construct(CPortfolioDataDlg* j, uint reserved) { Construct((CDialog*)j, 0U); Construct((CWnd*)((IntPtr)j + 1740), 0U); Construct((CWnd*)((IntPtr)j + 1856), 0U); Construct((CWnd*)((IntPtr)j + 1972), 0U); Construct((CWnd*)((IntPtr)j + 2088), 0U); Construct((CWnd*)((IntPtr)j + 2204), 0U); Construct((CWnd*)((IntPtr)j + 2320), 0U); }
        internal static unsafe void OnPostParseAscii(CMainFrame* j) { PostMessageW(*(int*)((IntPtr)j + 32), 273U, 32785U, 0); }
        internal static unsafe void OnPostUpdateData(CMainFrame* j) { PostMessageW(*(int*)((IntPtr)j + 32), 273U, 32786U, 0); }
        internal static unsafe void OnToggleFlag(CMainFrame* j) { *(bool*)((IntPtr)j + 492) = !*(bool*)((IntPtr)j + 492); Invalidate(j); }
        internal static unsafe void OnLButtonDown(CMainFrame* j, uint nFlags, CPoint point) { Default((CWnd*)j); }
        internal static unsafe void OnRButtonDown(CMainFrame* j, uint nFlags, CPoint point) { Default((CWnd*)j); }
        internal static unsafe void OnGreetingGetStarted(CMainFrame* j) { OnButtonClick(pMainFrame, 1); }
        internal static unsafe void OnGreetingStatTests(CMainFrame* j) { OnButtonClick(pMainFrame, 2); }
        internal static unsafe void OnGrindingExit(CMainFrame* j) { OnButtonClick(pMainFrame, 3); }
        [SpecialName]
        internal unsafe static std.basic_string* Construct(std.basic_string* j, std.basic_string* _Right)
        {
            *(int*)((IntPtr)j + 16) = 0;
            *(int*)((IntPtr)j + 20) = 0;
            Tidy(j, false, 0U);
            Assign(j, _Right, 0U, uint.MaxValue);
            return j;
        }
        internal unsafe static std.basic_string* Construct(std.basic_string* j, sbyte* _Ptr)
        {
            *(int*)((IntPtr)j + 16) = 0;
            *(int*)((IntPtr)j + 20) = 0;
            Tidy(j, false, 0U);
            uint length;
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
                length = (uint)(end - _Ptr);
            }
            Assign(j, _Ptr, length);
            return j;
        }
        internal unsafe static void Destruct(std.basic_string* j)
        {
            Tidy(j, true, 0U);
        }
        internal unsafe static std.basic_string* Assign(std.basic_string* j, std.basic_string* _Right)
        {
            if (j != _Right)
            {
                Assign(j, _Right, 0U, uint.MaxValue);
            }
            return j;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<XPlainDlg.XPlainForm00>* Construct(gcroot<XPlainDlg.XPlainForm00>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void Destruct(gcroot<XPlainDlg.XPlainForm00>* j)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Free();
            *(int*)j = 0;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static gcroot<XPlainDlg.XPlainForm00>* Assign(gcroot<XPlainDlg.XPlainForm00>* j, XPlainDlg.XPlainForm00 t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static XPlainDlg.XPlainForm00 Target(gcroot<XPlainDlg.XPlainForm00>* j)
        {
            return (XPlainDlg.XPlainForm00)GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Target;
        }
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal unsafe static bn* Construct(bn* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void Destruct(bn* j)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Free();
            *(int*)j = 0;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<GreetingDlg.GreetingForm>* Construct(gcroot<GreetingDlg.GreetingForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void Destruct(gcroot<GreetingDlg.GreetingForm>* j)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Free();
            *(int*)j = 0;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<GreetingDlg.GreetingForm>* Assign(gcroot<GreetingDlg.GreetingForm>* j, GreetingDlg.GreetingForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static GreetingDlg.GreetingForm Target(gcroot<GreetingDlg.GreetingForm>* j)
        {
            return (GreetingDlg.GreetingForm)GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<GreetingDlg.GrindingForm>* Construct(gcroot<GreetingDlg.GrindingForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void Destruct(gcroot<GreetingDlg.GrindingForm>* j)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Free();
            *(int*)j = 0;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<GreetingDlg.GrindingForm>* Assign(gcroot<GreetingDlg.GrindingForm>* j, GreetingDlg.GrindingForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static GreetingDlg.GrindingForm Target(gcroot<GreetingDlg.GrindingForm>* j)
        {
            return (GreetingDlg.GrindingForm)GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<GreetingDlg.InformatForm>* Construct(gcroot<GreetingDlg.InformatForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void Destruct(gcroot<GreetingDlg.InformatForm>* j)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Free();
            *(int*)j = 0;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static gcroot<GreetingDlg.InformatForm>* Assign(gcroot<GreetingDlg.InformatForm>* j, GreetingDlg.InformatForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static GreetingDlg.InformatForm Target(gcroot<GreetingDlg.InformatForm>* j)
        {
            return (GreetingDlg.InformatForm)GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Target;
        }
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal unsafe static gcroot<CalcFilters.Test0>* Construct(gcroot<CalcFilters.Test0>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void Destruct(gcroot<CalcFilters.Test0>* j)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Free();
            *(int*)j = 0;
        }
        [SecuritySafeCritical]
        internal unsafe static Test0 Target(gcroot<CalcFilters.Test0>* j)
        {
            return (Test0)GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<CalcFilters.ChoiceFilterForm>* Construct(gcroot<CalcFilters.ChoiceFilterForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void Destruct(gcroot<CalcFilters.ChoiceFilterForm>* j)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Free();
            *(int*)j = 0;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static gcroot<CalcFilters.ChoiceFilterForm>* Assign(gcroot<CalcFilters.ChoiceFilterForm>* j, CalcFilters.ChoiceFilterForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static CalcFilters.ChoiceFilterForm Target(gcroot<CalcFilters.ChoiceFilterForm>* j)
        {
            return (CalcFilters.ChoiceFilterForm)GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Target;
        }
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal unsafe static gcroot<DownloadDlg.AutoDownLoadForm>* Construct(gcroot<DownloadDlg.AutoDownLoadForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void Destruct(gcroot<DownloadDlg.AutoDownLoadForm>* j)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Free();
            *(int*)j = 0;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.AutoDownLoadForm>* Assign(gcroot<DownloadDlg.AutoDownLoadForm>* j, DownloadDlg.AutoDownLoadForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.AutoDownLoadForm Target(gcroot<DownloadDlg.AutoDownLoadForm>* j)
        {
            return (DownloadDlg.AutoDownLoadForm)GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.ParseASCIIForm>* Construct(gcroot<DownloadDlg.ParseASCIIForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void Destruct(gcroot<DownloadDlg.ParseASCIIForm>* j)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Free();
            *(int*)j = 0;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.ParseASCIIForm>* Assign(gcroot<DownloadDlg.ParseASCIIForm>* j, DownloadDlg.ParseASCIIForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.ParseASCIIForm Target(gcroot<DownloadDlg.ParseASCIIForm>* j)
        {
            return (DownloadDlg.ParseASCIIForm)GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.DownloadInDayDataForm>* Construct(gcroot<DownloadDlg.DownloadInDayDataForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void Destruct(gcroot<DownloadDlg.DownloadInDayDataForm>* j)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Free();
            *(int*)j = 0;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static gcroot<DownloadDlg.DownloadInDayDataForm>* Assign(gcroot<DownloadDlg.DownloadInDayDataForm>* j, DownloadDlg.DownloadInDayDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.DownloadInDayDataForm Target(gcroot<DownloadDlg.DownloadInDayDataForm>* j)
        {
            return (DownloadDlg.DownloadInDayDataForm)GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.DownloadDailyDataForm>* Construct(gcroot<DownloadDlg.DownloadDailyDataForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void Destruct(gcroot<DownloadDlg.DownloadDailyDataForm>* j)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Free();
            *(int*)j = 0;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.DownloadDailyDataForm>* Assign(gcroot<DownloadDlg.DownloadDailyDataForm>* j, DownloadDlg.DownloadDailyDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.DownloadDailyDataForm Target(gcroot<DownloadDlg.DownloadDailyDataForm>* j)
        {
            return (DownloadDlg.DownloadDailyDataForm)GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Target;
        }
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal unsafe static gcroot<DownloadDlg.DownloadHistlDataForm>* Construct(gcroot<DownloadDlg.DownloadHistlDataForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void Destruct(gcroot<DownloadDlg.DownloadHistlDataForm>* j)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Free();
            *(int*)j = 0;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static gcroot<DownloadDlg.DownloadHistlDataForm>* Assign(gcroot<DownloadDlg.DownloadHistlDataForm>* j, DownloadDlg.DownloadHistlDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.DownloadHistlDataForm Target(gcroot<DownloadDlg.DownloadHistlDataForm>* j)
        {
            return (DownloadDlg.DownloadHistlDataForm)GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.DownloadFundlDataForm>* Construct(gcroot<DownloadDlg.DownloadFundlDataForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void Destruct(gcroot<DownloadDlg.DownloadFundlDataForm>* j)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Free();
            *(int*)j = 0;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.DownloadFundlDataForm>* Assign(gcroot<DownloadDlg.DownloadFundlDataForm>* j, DownloadDlg.DownloadFundlDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal unsafe static gcroot<DownloadDlg.UpdateDataForm>* Construct(gcroot<DownloadDlg.UpdateDataForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void Destruct(gcroot<DownloadDlg.UpdateDataForm>* j)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Free();
            *(int*)j = 0;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static gcroot<DownloadDlg.UpdateDataForm>* Assign(gcroot<DownloadDlg.UpdateDataForm>* j, DownloadDlg.UpdateDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.UpdateDataForm Target(gcroot<DownloadDlg.UpdateDataForm>* j)
        {
            return (DownloadDlg.UpdateDataForm)GCHandle.FromIntPtr(new IntPtr(*(int*)j)).Target;
        }
        internal unsafe static CMainFrame.delegate_proxy_type GetProxy(msclr.delegate_map.@internal.delegate_proxy_factory<CMainFrame>* j, CMainFrame* pNativeTarget)
        {
            gcroot<CMainFrame.delegate_proxy_type>* ptr = (gcroot<CMainFrame.delegate_proxy_type>*)((IntPtr)j + 4);
            if (Target(ptr) == null)
            {
                Assign(ptr, new CMainFrame.delegate_proxy_type(pNativeTarget));
            }
            return Target(ptr);
        }
        internal unsafe static void Move(std.basic_string* j, std.basic_string* _Right)
        {
            if ((uint)*(int*)((IntPtr)_Right + 20) < 16U)
            {
                uint count = (uint)(*(int*)((IntPtr)_Right + 16) + 1);
                if (count != 0U)
                {
                    memmove(j, _Right, count);
                }
            }
            else
            {
                bool constructed = false;
                try
                {
                    if (j == null)
                    {
                        constructed = true;
                    }
                    else
                    {
                        *(int*)j = *(int*)_Right;
                        constructed = true;
                    }
                }
                finally
                {
                    if (!constructed)
                    {
                        delete(j, j);
                    }
                }
                *(int*)_Right = 0;
            }
            *(int*)((IntPtr)j + 16) = *(int*)((IntPtr)_Right + 16);
            *(int*)((IntPtr)j + 20) = *(int*)((IntPtr)_Right + 20);
            Tidy(_Right, false, 0U);
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<CMainFrame.delegate_proxy_type>* Construct(gcroot<CMainFrame.delegate_proxy_type>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
    }
}
