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
        internal static unsafe void abg(CTestLPFiltersDlg* j, uint reserved) { aaj((CDialog*)j, 0U); *(int*)((IntPtr)j + 152) = 0; *(int*)((IntPtr)j + 160) = 0; *(int*)((IntPtr)j + 192) = 0; *(int*)((IntPtr)j + 196) = 0; *(int*)((IntPtr)j + 200) = 0; yv((CWnd*)((IntPtr)j + 228), 0U); yv((CWnd*)((IntPtr)j + 344), 0U); yv((CWnd*)((IntPtr)j + 460), 0U); yv((CWnd*)((IntPtr)j + 576), 0U); }
        internal static unsafe void abi(CTestTechIndDlg* j, uint reserved) { aaj((CDialog*)j, 0U); *(int*)((IntPtr)j + 152) = 0; *(int*)((IntPtr)j + 160) = 0; *(int*)((IntPtr)j + 192) = 0; *(int*)((IntPtr)j + 196) = 0; *(int*)((IntPtr)j + 200) = 0; *(int*)((IntPtr)j + 204) = 0; *(int*)((IntPtr)j + 208) = 0; *(int*)((IntPtr)j + 212) = 0; yv((CWnd*)((IntPtr)j + 240), 0U); yv((CWnd*)((IntPtr)j + 356), 0U); yv((CWnd*)((IntPtr)j + 472), 0U); yv((CWnd*)((IntPtr)j + 588), 0U); }
        internal static unsafe void abk(CScatterTechIndDlg* j, uint reserved) { aaj((CDialog*)j, 0U); yv((CWnd*)((IntPtr)j + 360792), 0U); yv((CWnd*)((IntPtr)j + 360908), 0U); yv((CWnd*)((IntPtr)j + 361024), 0U); yv((CWnd*)((IntPtr)j + 361140), 0U); yv((CWnd*)((IntPtr)j + 361256), 0U); yv((CWnd*)((IntPtr)j + 361372), 0U); yv((CWnd*)((IntPtr)j + 361488), 0U); yv((CWnd*)((IntPtr)j + 361604), 0U); yv((CWnd*)((IntPtr)j + 361720), 0U); yv((CWnd*)((IntPtr)j + 361836), 0U); yv((CWnd*)((IntPtr)j + 361952), 0U); yv((CWnd*)((IntPtr)j + 362068), 0U); }
        internal static unsafe void abm(CScatterReturnsDlg* j, uint reserved) { aaj((CDialog*)j, 0U); *(int*)((IntPtr)j + 148) = 0; *(int*)((IntPtr)j + 152) = 0; yv((CWnd*)((IntPtr)j + 98512), 0U); yv((CWnd*)((IntPtr)j + 98628), 0U); yv((CWnd*)((IntPtr)j + 98744), 0U); yv((CWnd*)((IntPtr)j + 98860), 0U); yv((CWnd*)((IntPtr)j + 98976), 0U); yv((CWnd*)((IntPtr)j + 99092), 0U); yv((CWnd*)((IntPtr)j + 99208), 0U); yv((CWnd*)((IntPtr)j + 99324), 0U); yv((CWnd*)((IntPtr)j + 99440), 0U); yv((CWnd*)((IntPtr)j + 99556), 0U); yv((CWnd*)((IntPtr)j + 99672), 0U); }
        internal static unsafe void abo(CWaveletAnalysisDlg* j, uint reserved) { aaj((CDialog*)j, 0U); *(int*)((IntPtr)j + 160) = 0; yv((CWnd*)((IntPtr)j + 164), 0U); yv((CWnd*)((IntPtr)j + 280), 0U); yv((CWnd*)((IntPtr)j + 396), 0U); yv((CWnd*)((IntPtr)j + 512), 0U); *(int*)((IntPtr)j + 656) = 0; *(int*)((IntPtr)j + 688) = 0; *(int*)((IntPtr)j + 720) = 0; *(int*)((IntPtr)j + 1056) = 0; *(int*)((IntPtr)j + 1376) = 0; }
        internal static unsafe void abq(CWaveletVarianceDlg* j, uint reserved) { aaj((CDialog*)j, 0U); *(int*)((IntPtr)j + 164) = 0; yv((CWnd*)((IntPtr)j + 168), 0U); yv((CWnd*)((IntPtr)j + 284), 0U); yv((CWnd*)((IntPtr)j + 400), 0U); yv((CWnd*)((IntPtr)j + 516), 0U); yv((CWnd*)((IntPtr)j + 632), 0U); yv((CWnd*)((IntPtr)j + 748), 0U); yv((CWnd*)((IntPtr)j + 864), 0U); yv((CWnd*)((IntPtr)j + 980), 0U); *(int*)((IntPtr)j + 1112) = 0; *(int*)((IntPtr)j + 1144) = 0; *(int*)((IntPtr)j + 1176) = 0; *(int*)((IntPtr)j + 1512) = 0; *(int*)((IntPtr)j + 1832) = 0; }
        internal static unsafe void abs(CWaveletSpectrumDlg* j, uint reserved) { aaj((CDialog*)j, 0U); *(int*)((IntPtr)j + 164) = 0; yv((CWnd*)((IntPtr)j + 168), 0U); yv((CWnd*)((IntPtr)j + 284), 0U); yv((CWnd*)((IntPtr)j + 400), 0U); yv((CWnd*)((IntPtr)j + 516), 0U); yv((CWnd*)((IntPtr)j + 632), 0U); yv((CWnd*)((IntPtr)j + 748), 0U); }
        internal static unsafe void abu(CPeriodogramDlg* j, uint reserved) { aaj((CDialog*)j, 0U); *(int*)((IntPtr)j + 164) = 0; yv((CWnd*)((IntPtr)j + 168), 0U); yv((CWnd*)((IntPtr)j + 284), 0U); yv((CWnd*)((IntPtr)j + 400), 0U); yv((CWnd*)((IntPtr)j + 516), 0U); yv((CWnd*)((IntPtr)j + 632), 0U); }
        internal static unsafe void abv(CMainFrame* j) { aes((gcroot<GreetingDlg.GreetingForm>*)((IntPtr)j + 1568)).Show(); }
        internal static unsafe void abx(CMainFrame* j) { afa((gcroot<GreetingDlg.InformatForm>*)((IntPtr)j + 1576)).Show(); }
        internal static unsafe void acc(CCorrelIndicDlg* j, uint reserved) { aaj((CDialog*)j, 0U); *(int*)((IntPtr)j + 148) = 0; yv((CWnd*)((IntPtr)j + 152), 0U); yv((CWnd*)((IntPtr)j + 268), 0U); yv((CWnd*)((IntPtr)j + 384), 0U); yv((CWnd*)((IntPtr)j + 500), 0U); *(int*)((IntPtr)j + 624) = 0; }
        internal static unsafe void ack(CMainFrame* j, int nFilterTyp, [MarshalAs(UnmanagedType.U1)] bool bMRA)
        {
            switch (nFilterTyp)
            {
                case 0:
                    aag(j, bMRA ? 1 : 0);
                    break;
                case 1:
                    {
                        if (bMRA)
                        {
                            aag(j, 1);
                            break;
                        }
                        aag(j, 0);
                        break;
                    }
                case 2:
                    {
                        if (bMRA)
                        {
                            aag(j, 1);
                            break;
                        }
                        aag(j, 0);
                        break;
                    }
                default:
                    {
                        if (bMRA)
                        {
                            aag(j, 1);
                            break;
                        }
                        aag(j, 0);
                        break;
                    }
            }
        }
        internal static unsafe uint FilterThreadProc(void* pParam)
        {
            apv(pCalcFilter);
            apw(pCalcFilter, g_nFilterTyp, g_nFilterCoef, g_bUseAlt, g_bMRA);
            PostMessageW((HWND__*)pParam, 1084U, 0U, 0);
            return 0U;
        }
        internal static unsafe void acu(CDayTradesDlg* j, uint reserved) { aaj((CDialog*)j, 0U); yv((CWnd*)((IntPtr)j + 148), 0U); yv((CWnd*)((IntPtr)j + 264), 0U); yv((CWnd*)((IntPtr)j + 380), 0U); yv((CWnd*)((IntPtr)j + 496), 0U); yv((CWnd*)((IntPtr)j + 612), 0U); yv((CWnd*)((IntPtr)j + 728), 0U); yv((CWnd*)((IntPtr)j + 844), 0U); yv((CWnd*)((IntPtr)j + 960), 0U); yv((CWnd*)((IntPtr)j + 1076), 0U); yv((CWnd*)((IntPtr)j + 1196), 0U); }
        internal static unsafe void acv(CMainFrame* j) { }
        internal static unsafe void acy(CDataParamsDlg* j, uint reserved) { aaj((CDialog*)j, 0U); yv((CWnd*)((IntPtr)j + 152), 0U); yv((CWnd*)((IntPtr)j + 268), 0U); yv((CWnd*)((IntPtr)j + 384), 0U); yv((CWnd*)((IntPtr)j + 500), 0U); yv((CWnd*)((IntPtr)j + 616), 0U); }
        internal static unsafe void adi(CMainFrame* j) { g_bAutoDownload = !g_bAutoDownload; adh(j); }
        internal static unsafe void ado(CMainFrame* j, tagNMHDR* pNMHDR, int* pResult) { *pResult = 0; }
        internal static unsafe void adq(CPortfolioDataDlg* j, uint reserved) { aaj((CDialog*)j, 0U); yv((CWnd*)((IntPtr)j + 1740), 0U); yv((CWnd*)((IntPtr)j + 1856), 0U); yv((CWnd*)((IntPtr)j + 1972), 0U); yv((CWnd*)((IntPtr)j + 2088), 0U); yv((CWnd*)((IntPtr)j + 2204), 0U); yv((CWnd*)((IntPtr)j + 2320), 0U); }
        internal static unsafe void adr(CMainFrame* j) { PostMessageW(*(int*)((IntPtr)j + 32), 273U, 32785U, 0); }
        internal static unsafe void ads(CMainFrame* j) { PostMessageW(*(int*)((IntPtr)j + 32), 273U, 32786U, 0); }
        internal static unsafe void adt(CMainFrame* j) { *(bool*)((IntPtr)j + 492) = *(bool*)((IntPtr)j + 492) == false; aae(j); }
        internal static unsafe void adw(CMainFrame* j, uint nFlags, CPoint point) { apk((CWnd*)j); }
        internal static unsafe void adx(CMainFrame* j, uint nFlags, CPoint point) { apk((CWnd*)j); }
        internal static unsafe void aec(CMainFrame* j) { aal(pMainFrame, 1); }
        internal static unsafe void aed(CMainFrame* j) { aal(pMainFrame, 2); }
        internal static unsafe void aee(CMainFrame* j) { aal(pMainFrame, 3); }
        [SpecialName]
        internal unsafe static std.basic_string* aeg(std.basic_string* j, std.basic_string* _Right)
        {
            *(int*)((IntPtr)j + 16) = 0;
            *(int*)((IntPtr)j + 20) = 0;
            agp(j, false, 0U);
            ago(j, _Right, 0U, uint.MaxValue);
            return j;
        }
        internal unsafe static std.basic_string* aeg(std.basic_string* j, sbyte* _Ptr)
        {
            *(int*)((IntPtr)j + 16) = 0;
            *(int*)((IntPtr)j + 20) = 0;
            agp(j, false, 0U);
            uint num;
            if (*_Ptr == 0)
            {
                num = 0U;
            }
            else
            {
                sbyte* ptr = _Ptr;
                do
                {
                    ptr += 1 / sizeof(sbyte);
                }
                while (*ptr != 0);
                num = (uint)(ptr - _Ptr);
            }
            ago(j, _Ptr, num);
            return j;
        }
        internal unsafe static void aeh(std.basic_string* j)
        {
            agp(j, true, 0U);
        }
        internal unsafe static std.basic_string* aei(std.basic_string* j, std.basic_string* _Right)
        {
            if (j != _Right)
            {
                ago(j, _Right, 0U, uint.MaxValue);
            }
            return j;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<XPlainDlg.XPlainForm00>* aej(gcroot<XPlainDlg.XPlainForm00>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void aek(gcroot<XPlainDlg.XPlainForm00>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static gcroot<XPlainDlg.XPlainForm00>* ael(gcroot<XPlainDlg.XPlainForm00>* j, XPlainDlg.XPlainForm00 t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static XPlainDlg.XPlainForm00 aem(gcroot<XPlainDlg.XPlainForm00>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (XPlainDlg.XPlainForm00)gchandle.Target;
        }
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal unsafe static bn* aen(bn* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void aeo(bn* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<GreetingDlg.GreetingForm>* aep(gcroot<GreetingDlg.GreetingForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void aeq(gcroot<GreetingDlg.GreetingForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<GreetingDlg.GreetingForm>* aer(gcroot<GreetingDlg.GreetingForm>* j, GreetingDlg.GreetingForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static GreetingDlg.GreetingForm aes(gcroot<GreetingDlg.GreetingForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (GreetingDlg.GreetingForm)gchandle.Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<GreetingDlg.GrindingForm>* aet(gcroot<GreetingDlg.GrindingForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void aeu(gcroot<GreetingDlg.GrindingForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<GreetingDlg.GrindingForm>* aev(gcroot<GreetingDlg.GrindingForm>* j, GreetingDlg.GrindingForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static GreetingDlg.GrindingForm aew(gcroot<GreetingDlg.GrindingForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (GreetingDlg.GrindingForm)gchandle.Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<GreetingDlg.InformatForm>* aex(gcroot<GreetingDlg.InformatForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void aey(gcroot<GreetingDlg.InformatForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static gcroot<GreetingDlg.InformatForm>* aez(gcroot<GreetingDlg.InformatForm>* j, GreetingDlg.InformatForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static GreetingDlg.InformatForm afa(gcroot<GreetingDlg.InformatForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (GreetingDlg.InformatForm)gchandle.Target;
        }
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal unsafe static gcroot<CalcFilters.Test0>* afb(gcroot<CalcFilters.Test0>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void afc(gcroot<CalcFilters.Test0>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [SecuritySafeCritical]
        internal unsafe static Test0 afd(gcroot<CalcFilters.Test0>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (Test0)gchandle.Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<CalcFilters.ChoiceFilterForm>* afe(gcroot<CalcFilters.ChoiceFilterForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void aff(gcroot<CalcFilters.ChoiceFilterForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static gcroot<CalcFilters.ChoiceFilterForm>* afg(gcroot<CalcFilters.ChoiceFilterForm>* j, CalcFilters.ChoiceFilterForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static CalcFilters.ChoiceFilterForm afh(gcroot<CalcFilters.ChoiceFilterForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (CalcFilters.ChoiceFilterForm)gchandle.Target;
        }
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal unsafe static gcroot<DownloadDlg.AutoDownLoadForm>* afi(gcroot<DownloadDlg.AutoDownLoadForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void afj(gcroot<DownloadDlg.AutoDownLoadForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.AutoDownLoadForm>* afk(gcroot<DownloadDlg.AutoDownLoadForm>* j, DownloadDlg.AutoDownLoadForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.AutoDownLoadForm afl(gcroot<DownloadDlg.AutoDownLoadForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (DownloadDlg.AutoDownLoadForm)gchandle.Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.ParseASCIIForm>* afm(gcroot<DownloadDlg.ParseASCIIForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void afn(gcroot<DownloadDlg.ParseASCIIForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.ParseASCIIForm>* afo(gcroot<DownloadDlg.ParseASCIIForm>* j, DownloadDlg.ParseASCIIForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.ParseASCIIForm afp(gcroot<DownloadDlg.ParseASCIIForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (DownloadDlg.ParseASCIIForm)gchandle.Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.DownloadInDayDataForm>* afq(gcroot<DownloadDlg.DownloadInDayDataForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void afr(gcroot<DownloadDlg.DownloadInDayDataForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static gcroot<DownloadDlg.DownloadInDayDataForm>* afs(gcroot<DownloadDlg.DownloadInDayDataForm>* j, DownloadDlg.DownloadInDayDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.DownloadInDayDataForm aft(gcroot<DownloadDlg.DownloadInDayDataForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (DownloadDlg.DownloadInDayDataForm)gchandle.Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.DownloadDailyDataForm>* afu(gcroot<DownloadDlg.DownloadDailyDataForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void afv(gcroot<DownloadDlg.DownloadDailyDataForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.DownloadDailyDataForm>* afw(gcroot<DownloadDlg.DownloadDailyDataForm>* j, DownloadDlg.DownloadDailyDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.DownloadDailyDataForm afx(gcroot<DownloadDlg.DownloadDailyDataForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (DownloadDlg.DownloadDailyDataForm)gchandle.Target;
        }
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal unsafe static gcroot<DownloadDlg.DownloadHistlDataForm>* afy(gcroot<DownloadDlg.DownloadHistlDataForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void afz(gcroot<DownloadDlg.DownloadHistlDataForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static gcroot<DownloadDlg.DownloadHistlDataForm>* aga(gcroot<DownloadDlg.DownloadHistlDataForm>* j, DownloadDlg.DownloadHistlDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.DownloadHistlDataForm agb(gcroot<DownloadDlg.DownloadHistlDataForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (DownloadDlg.DownloadHistlDataForm)gchandle.Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.DownloadFundlDataForm>* agc(gcroot<DownloadDlg.DownloadFundlDataForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void agd(gcroot<DownloadDlg.DownloadFundlDataForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<DownloadDlg.DownloadFundlDataForm>* age(gcroot<DownloadDlg.DownloadFundlDataForm>* j, DownloadDlg.DownloadFundlDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal unsafe static gcroot<DownloadDlg.UpdateDataForm>* agf(gcroot<DownloadDlg.UpdateDataForm>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void agg(gcroot<DownloadDlg.UpdateDataForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static gcroot<DownloadDlg.UpdateDataForm>* agh(gcroot<DownloadDlg.UpdateDataForm>* j, DownloadDlg.UpdateDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.UpdateDataForm agi(gcroot<DownloadDlg.UpdateDataForm>* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (DownloadDlg.UpdateDataForm)gchandle.Target;
        }
        internal unsafe static CMainFrame.delegate_proxy_type agk(msclr.delegate_map.@internal.delegate_proxy_factory<CMainFrame>* j, CMainFrame* pNativeTarget)
        {
            gcroot<CMainFrame.delegate_proxy_type>* ptr = (gcroot<CMainFrame.delegate_proxy_type>*)((IntPtr)j + 4);
            if (agt(ptr) == null)
            {
                ags(ptr, new CMainFrame.delegate_proxy_type(pNativeTarget));
            }
            return agt(ptr);
        }
        internal unsafe static void agn(std.basic_string* j, std.basic_string* _Right)
        {
            if ((uint)*(int*)((IntPtr)_Right + 20) < 16U)
            {
                uint num = (uint)(*(int*)((IntPtr)_Right + 16) + 1 / sizeof(sbyte));
                if (num != 0U)
                {
                    memmove(j, _Right, num);
                }
            }
            else
            {
                sbyte** ptr = (sbyte**)j;
                bool flag = false;
                try
                {
                    if (j == null)
                    {
                        flag = true;
                    }
                    else
                    {
                        *(int*)j = *(int*)_Right;
                        flag = true;
                    }
                }
                finally
                {
                    if (!flag)
                    {
                        delete((void*)ptr, j);
                    }
                }
                *(int*)_Right = 0;
            }
            *(int*)((IntPtr)j + 16) = *(int*)((IntPtr)_Right + 16);
            *(int*)((IntPtr)j + 20) = *(int*)((IntPtr)_Right + 20);
            agp(_Right, false, 0U);
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static gcroot<CMainFrame.delegate_proxy_type>* agq(gcroot<CMainFrame.delegate_proxy_type>* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
    }
}
