/*
 * Declares the native structures that the program reaches through raw pointers and fixed byte
 * offsets. Each sized type has an explicit Size, so sizeof passes its full byte count to @new,
 * while a type with no fields and no Size has a sizeof of 1. The frame also carries
 * delegate_proxy_type, a managed object that holds a raw frame pointer and turns each form event
 * into an OnButtonClick call with a fixed code. The sizes bound the offsets used elsewhere: the
 * frame's last handle slot at +1620 ends at 1624, and the filter result's 32776 bytes hold its
 * 8-byte head plus 4096 doubles.
 */
using System;
using System.Runtime.InteropServices;
using DorreRia;

// The program's native types, sized to the largest offsets the code uses.
[StructLayout(LayoutKind.Sequential, Size = 1624)]
internal struct CMainFrame
{
    /// <summary>
    /// The delegate map's proxy: each form event goes to the frame's button handler OnButtonClick with its code.
    /// </summary>
    internal unsafe class delegate_proxy_type
    {
        /// <summary>
        /// A raw pointer that the garbage collector does not track, so it stays valid only as long
        /// as the frame's native allocation does.
        /// </summary>
        private readonly CMainFrame* m_p_native_target;

        /// <summary>
        /// One proxy serves one frame, and every handler below forwards to that frame.
        /// </summary>
        internal delegate_proxy_type(CMainFrame* pNativeTarget) { m_p_native_target = pNativeTarget; }

        /// <summary>
        /// Each method passes the code in its name, so OnClick07 sends 7 and OnClick51 sends 51;
        /// the codes 8 to 10, 19, 29, 30 and 39 to 50 have no method.
        /// </summary>
        internal void OnClick00(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 0); }
        internal void OnClick01(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 1); }
        internal void OnClick02(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 2); }
        internal void OnClick03(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 3); }
        internal void OnClick04(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 4); }
        internal void OnClick05(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 5); }
        internal void OnClick06(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 6); }
        internal void OnClick07(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 7); }
        internal void OnClick11(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 11); }
        internal void OnClick12(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 12); }
        internal void OnClick13(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 13); }
        internal void OnClick14(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 14); }
        internal void OnClick15(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 15); }
        internal void OnClick16(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 16); }
        internal void OnClick17(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 17); }
        internal void OnClick18(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 18); }
        /// <summary>
        /// Codes 20 to 28 reach OnButtonClick but match none of its cases, so they do nothing
        /// there.
        /// </summary>
        internal void OnClick20(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 20); }
        internal void OnClick21(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 21); }
        internal void OnClick22(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 22); }
        internal void OnClick23(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 23); }
        internal void OnClick24(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 24); }
        internal void OnClick25(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 25); }
        internal void OnClick26(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 26); }
        internal void OnClick27(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 27); }
        internal void OnClick28(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 28); }
        internal void OnClick31(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 31); }
        internal void OnClick32(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 32); }
        internal void OnClick33(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 33); }
        internal void OnClick34(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 34); }
        internal void OnClick35(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 35); }
        internal void OnClick36(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 36); }
        internal void OnClick37(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 37); }
        internal void OnClick38(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 38); }
        /// <summary>
        /// In OnButtonClick, 51 reads the chooser and runs its filter and 52 closes the chooser.
        /// The odd codes from 53 to 65 show the Help form, and the even codes from 58 to 64 start
        /// downloads.
        /// </summary>
        internal void OnClick51(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 51); }
        internal void OnClick52(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 52); }
        internal void OnClick53(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 53); }
        internal void OnClick54(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 54); }
        internal void OnClick55(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 55); }
        internal void OnClick56(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 56); }
        internal void OnClick57(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 57); }
        internal void OnClick58(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 58); }
        internal void OnClick59(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 59); }
        internal void OnClick60(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 60); }
        internal void OnClick61(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 61); }
        internal void OnClick62(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 62); }
        internal void OnClick63(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 63); }
        internal void OnClick64(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 64); }
        internal void OnClick65(object sender, EventArgs e) { Module1.OnButtonClick(m_p_native_target, 65); }
    }
}

/// <summary>
/// The document's record list starts at +61884, with the list's head at +61888 and the record count
/// at +61896; OpenDataFile, CloseDoc and DispReport use these offsets.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 68556)]
internal struct CDataRecordDoc { }

// About 3.5 MB, more than a value type may hold here: InitInstance allocates it by the largest offset
// LoadDataRecords writes.
internal struct CManagement { }

/// <summary>
/// The filter result: the count at +0, the values from +8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32776)]
internal struct CCalcFilter { }

/// <summary>
/// One parsed text line: an int at +0 and then 115 floats from +4 to +460, which makes 4 + 115 * 4
/// = 464 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 464)]
internal struct StockInfo10 { }

/// <summary>
/// These declare no fields or size, so none of the shown code reads a layout from them.
/// </summary>
internal struct DataVec { }
internal struct CProgressDlg0 { }
internal struct CProgressDlg1 { }
internal struct CTestLPFiltersDlg { }
internal struct CTestTechIndDlg { }
internal struct CScatterTechIndDlg { }
internal struct CScatterReturnsDlg { }
internal struct CWaveletAnalysisDlg { }
internal struct CWaveletVarianceDlg { }
internal struct CWaveletSpectrumDlg { }
internal struct CPeriodogramDlg { }
internal struct CCorrelIndicDlg { }
internal struct CDayTradesDlg { }
internal struct CDataParamsDlg { }
internal struct CPortfolioDataDlg { }

// Two lists and a handle slot (one GCHandle) of the frame.
internal struct bh { }
internal struct bi { }
/// <summary>
/// The type of the frame's slot at +1564, which InitInstance constructs along with the form slots.
/// </summary>
internal struct bn { }
