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
        internal static unsafe void abv(CMainFrame* j) { aes((bo*)((IntPtr)j + 1568)).Show(); }
        internal static unsafe void abx(CMainFrame* j) { afa((bq*)((IntPtr)j + 1576)).Show(); }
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
        internal unsafe static std.bg* aeg(std.bg* j, std.bg* _Right)
        {
            *(int*)((IntPtr)j + 16) = 0;
            *(int*)((IntPtr)j + 20) = 0;
            agp(j, false, 0U);
            ago(j, _Right, 0U, uint.MaxValue);
            return j;
        }
        internal unsafe static std.bg* aeg(std.bg* j, sbyte* _Ptr)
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
        internal unsafe static void aeh(std.bg* j)
        {
            agp(j, true, 0U);
        }
        internal unsafe static std.bg* aei(std.bg* j, std.bg* _Right)
        {
            if (j != _Right)
            {
                ago(j, _Right, 0U, uint.MaxValue);
            }
            return j;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static bj* aej(bj* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void aek(bj* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static bj* ael(bj* j, XPlainDlg.XPlainForm00 t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static XPlainDlg.XPlainForm00 aem(bj* j)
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
        internal unsafe static bo* aep(bo* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void aeq(bo* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static bo* aer(bo* j, GreetingDlg.GreetingForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static GreetingDlg.GreetingForm aes(bo* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (GreetingDlg.GreetingForm)gchandle.Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static bp* aet(bp* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void aeu(bp* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static bp* aev(bp* j, GreetingDlg.GrindingForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static GreetingDlg.GrindingForm aew(bp* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (GreetingDlg.GrindingForm)gchandle.Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static bq* aex(bq* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void aey(bq* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static bq* aez(bq* j, GreetingDlg.InformatForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static GreetingDlg.InformatForm afa(bq* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (GreetingDlg.InformatForm)gchandle.Target;
        }
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal unsafe static br* afb(br* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void afc(br* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [SecuritySafeCritical]
        internal unsafe static Test0 afd(br* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (Test0)gchandle.Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static bs* afe(bs* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void aff(bs* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static bs* afg(bs* j, CalcFilters.ChoiceFilterForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static CalcFilters.ChoiceFilterForm afh(bs* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (CalcFilters.ChoiceFilterForm)gchandle.Target;
        }
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal unsafe static bt* afi(bt* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void afj(bt* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static bt* afk(bt* j, DownloadDlg.AutoDownLoadForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.AutoDownLoadForm afl(bt* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (DownloadDlg.AutoDownLoadForm)gchandle.Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static bu* afm(bu* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void afn(bu* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static bu* afo(bu* j, DownloadDlg.ParseASCIIForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.ParseASCIIForm afp(bu* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (DownloadDlg.ParseASCIIForm)gchandle.Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static bv* afq(bv* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void afr(bv* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static bv* afs(bv* j, DownloadDlg.DownloadInDayDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.DownloadInDayDataForm aft(bv* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (DownloadDlg.DownloadInDayDataForm)gchandle.Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static bw* afu(bw* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void afv(bw* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static bw* afw(bw* j, DownloadDlg.DownloadDailyDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.DownloadDailyDataForm afx(bw* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (DownloadDlg.DownloadDailyDataForm)gchandle.Target;
        }
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal unsafe static bx* afy(bx* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static void afz(bx* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static bx* aga(bx* j, DownloadDlg.DownloadHistlDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.DownloadHistlDataForm agb(bx* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (DownloadDlg.DownloadHistlDataForm)gchandle.Target;
        }
        [SecuritySafeCritical]
        [DebuggerStepThrough]
        internal unsafe static bz* agc(bz* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void agd(bz* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [SecurityCritical]
        [DebuggerStepThrough]
        internal unsafe static bz* age(bz* j, DownloadDlg.DownloadFundlDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [DebuggerStepThrough]
        [SecuritySafeCritical]
        internal unsafe static ca* agf(ca* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static void agg(ca* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Free();
            *(int*)j = 0;
        }
        [DebuggerStepThrough]
        [SecurityCritical]
        internal unsafe static ca* agh(ca* j, DownloadDlg.UpdateDataForm t)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            gchandle.Target = t;
            return j;
        }
        [SecuritySafeCritical]
        internal unsafe static DownloadDlg.UpdateDataForm agi(ca* j)
        {
            GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)j));
            return (DownloadDlg.UpdateDataForm)gchandle.Target;
        }
        internal unsafe static CMainFrame.delegate_proxy_type agk(msclr.delegate_map.@internal.cb* j, CMainFrame* pNativeTarget)
        {
            cc* ptr = (cc*)((IntPtr)j + 4);
            if (agt(ptr) == null)
            {
                ags(ptr, new CMainFrame.delegate_proxy_type(pNativeTarget));
            }
            return agt(ptr);
        }
        internal unsafe static void agn(std.bg* j, std.bg* _Right)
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
        internal unsafe static cc* agq(cc* j)
        {
            *(int*)j = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
            return j;
        }
    }
}
