/*
 * Starts and runs a Windows frame application: InitInstance allocates the application object, the
 * analysis buffers and the frame, constructs the frame's form slots, creates the window and forms,
 * and can open a data file, and Main then runs the message loop on the frame's form. Menu commands
 * and window messages reach their handlers through a message map that is built once, while form
 * buttons reach OnButtonClick with a numeric code. Records come from a local text file or from a
 * download into a new document that replaces activeDoc. Results of loading and filtering appear as
 * text in the Information form. Native state sits in raw memory at fixed byte offsets that all
 * handlers share, such as the window handle at +32 and the form handles from +1560.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using DownloadDlg;
using GreetingDlg;

namespace DorreRia;

internal partial class Module1
{
    /// <summary>
    /// InitInstance sets these once, and every handler reaches the analysis buffers and the frame
    /// through them; ReleaseBuffers frees the first two.
    /// </summary>
    internal static unsafe CManagement* pManagement;
    internal static unsafe CCalcFilter* pCalcFilter;
    internal static unsafe CMainFrame* pMainFrame;
    /// <summary>
    /// The last choices taken from the filter chooser when its Select code arrives: the type index,
    /// the days or MRA level, and close instead of average.
    /// </summary>
    internal static int g_nFilterTyp;
    internal static int g_nFilterCoef;
    internal static bool g_bUseAlt;
    /// <summary>
    /// StartFilterThread sets this from its argument.
    /// </summary>
    internal static bool g_bMRA;
    /// <summary>
    /// ApplyAutoDownload reads this and turns the timer and its form on or off to match.
    /// </summary>
    internal static bool g_bAutoDownload;
    /// <summary>
    /// GetThisMessageMap builds this on its first call and keeps it for the life of the process.
    /// </summary>
    private static unsafe AFX_MSGMAP* messageMap;
    /// <summary>
    /// The document from the last OpenDataFile that succeeded, or null until one does; CloseDoc
    /// frees a document when it is replaced.
    /// </summary>
    private static unsafe CDataRecordDoc* activeDoc;
    /// <summary>
    /// The symbol of the last download that ended without a WebException; while it is empty, the
    /// timer does nothing.
    /// </summary>
    private static string lastSymbol = "";

    // The frame's menu: a caption with id 0 opens a menu, the others are its commands.
    private static readonly (string, uint)[] FrameMenu =
    {
        ("&File", 0U), ("Parse ASCII", 32785U), ("Update data", 32786U), ("Parse ASCII (posted)", 32792U),
        ("Update data (posted)", 32793U), ("Exit", 32796U),
        ("&View", 0U), ("Greeting", 32788U), ("Information", 32789U), ("Toggle frame flag and redraw", 32791U),
        ("&Analysis", 0U), ("Get started", 32794U), ("Stat tests", 32787U), ("Stat tests (code 2)", 32795U),
        ("Grinding button 2 (code 22)", 32797U),
        ("&Download", 0U), ("Intraday data", 32798U), ("Daily data", 32799U), ("Historical data", 32800U),
        ("Fundamental data", 32801U), ("Auto download", 32790U),
    };

    [STAThread]
    internal static unsafe void Main(string[] args)
    {
        // InitInstance must finish first, because Main reads the frame's window handle through
        // pMainFrame, which InitInstance sets.
        InitInstance(args);
        // Wraps the window handle stored at +32 of the frame in its WinForms form and runs the
        // message loop until that form closes.
        Application.Run((Form)Control.FromHandle(*(IntPtr*)((nint)pMainFrame + 32)));
    }

    /// <summary>
    /// The application object, the analysis buffers, the maximised frame with its menu and forms, the data
    /// file named on the command line, and the Greeting form.
    /// </summary>
    internal static unsafe void InitInstance(string[] args)
    {
        *(CWinApp**)((nint)AfxGetModuleState() + 4) = (CWinApp*)@new((uint)sizeof(CWinApp));
        pManagement = (CManagement*)@new(3437640U);
        pCalcFilter = (CCalcFilter*)@new((uint)sizeof(CCalcFilter));
        RegisterReleaseBuffers();
        CMainFrame* pFrame = (CMainFrame*)@new((uint)sizeof(CMainFrame));
        pMainFrame = pFrame;
        // Each gcroot slot is four bytes wide and holds one GCHandle, and Target and Assign read
        // the slots at these same offsets, so each one must be constructed before it is used.
        Construct((gcroot<XPlainDlg.XPlainForm00>*)((nint)pFrame + 1560));
        Construct((bn*)((nint)pFrame + 1564));
        Construct((gcroot<GreetingDlg.GreetingForm>*)((nint)pFrame + 1568));
        Construct((gcroot<GreetingDlg.GrindingForm>*)((nint)pFrame + 1572));
        Construct((gcroot<GreetingDlg.InformatForm>*)((nint)pFrame + 1576));
        Construct((gcroot<CalcFilters.Test0>*)((nint)pFrame + 1580));
        Construct((gcroot<CalcFilters.ChoiceFilterForm>*)((nint)pFrame + 1584));
        Construct((gcroot<DownloadDlg.AutoDownLoadForm>*)((nint)pFrame + 1588));
        Construct((gcroot<DownloadDlg.ParseASCIIForm>*)((nint)pFrame + 1592));
        Construct((gcroot<DownloadDlg.DownloadInDayDataForm>*)((nint)pFrame + 1596));
        Construct((gcroot<DownloadDlg.DownloadDailyDataForm>*)((nint)pFrame + 1600));
        Construct((gcroot<DownloadDlg.DownloadHistlDataForm>*)((nint)pFrame + 1604));
        Construct((gcroot<DownloadDlg.DownloadFundlDataForm>*)((nint)pFrame + 1608));
        Construct((gcroot<DownloadDlg.UpdateDataForm>*)((nint)pFrame + 1612));
        Construct((gcroot<CMainFrame.delegate_proxy_type>*)((nint)pFrame + 1620));
        tagCREATESTRUCTW cs = default;
        // PreCreateWindow gets the zeroed cs first, so LoadFrame creates the window from whatever
        // PreCreateWindow sets in it.
        PreCreateWindow(pFrame, &cs);
        LoadFrame((CFrameWnd*)pFrame, &cs, GetMessageMap(pFrame), "DorreRia", FrameMenu);
        SetFrameFlags(pFrame);
        CreateForms(pFrame);
        ShowWindow(*(HWND__**)((nint)pFrame + 32), 3);
        if (args.Length > 0)
        {
            // Only the first argument is used; an unreadable file or a bad line is reported in the
            // Information form, and then no document is open.
            OpenDataFile(pFrame, args[0]);
        }
        // The Greeting form comes up whether or not a file was opened.
        OnGreeting(pFrame);
    }

    /// <summary>
    /// Releases the analysis buffers at exit (registered by RegisterReleaseBuffers).
    /// </summary>
    internal static unsafe void ReleaseBuffers()
    {
        delete(pManagement);
        delete(pCalcFilter);
    }

    /// <summary>
    /// Fills one map entry and returns the slot after it, so the builder can chain calls as e =
    /// On(e, ...).
    /// </summary>
    private static unsafe AFX_MSGMAP_ENTRY* On(AFX_MSGMAP_ENTRY* e, uint nMessage, uint nID, uint nLastID, int nSig, void* pfn)
    {
        e->nMessage = nMessage;
        e->nID = nID;
        e->nLastID = nLastID;
        e->nSig = nSig;
        e->pfn = pfn;
        return e + 1;
    }

    private static unsafe AFX_MSGMAP_ENTRY* On(AFX_MSGMAP_ENTRY* e, uint nID, delegate*<CMainFrame*, void> pfn)
    {
        // A command entry that covers the single id nID, with a handler that takes only the frame.
        return On(e, 273U, nID, nID, AfxSig_vv, pfn);
    }

    /// <summary>
    /// The frame's message map: its commands, the filter report (1084), the timer and the mouse downs.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetThisMessageMap()
    {
        // The map is built once; later calls return the same map.
        if (messageMap != null)
        {
            return messageMap;
        }
        // There is room for 20 entries; the calls below fill 18 of them, and each On call moves e
        // forward by one.
        AFX_MSGMAP_ENTRY* e = (AFX_MSGMAP_ENTRY*)@new(20U * (uint)sizeof(AFX_MSGMAP_ENTRY));
        messageMap = (AFX_MSGMAP*)@new((uint)sizeof(AFX_MSGMAP));
        messageMap->lpEntries = e;
        e = On(e, 32785U, &OnParseAscii);
        e = On(e, 32786U, &OnUpdateData);
        e = On(e, 32787U, &OnStatTests);
        e = On(e, 32788U, &OnGreeting);
        e = On(e, 32789U, &OnInformation);
        e = On(e, 32790U, &OnAutoDownload);
        e = On(e, 32791U, &OnToggleFlag);
        e = On(e, 32792U, &OnPostParseAscii);
        e = On(e, 32793U, &OnPostUpdateData);
        e = On(e, 32794U, &OnGreetingGetStarted);
        e = On(e, 32795U, &OnGreetingStatTests);
        e = On(e, 32796U, &OnGrindingExit);
        e = On(e, 32797U, &OnGrindingButton2);
        // One entry covers the ids 32798 to 32801, and OnDownloadForm receives the id and picks
        // the form from it.
        e = On(e, 273U, 32798U, 32801U, AfxSig_vw, (delegate*<CMainFrame*, uint, void>)&OnDownloadForm);
        // Message 1084 is not a command, so its id range is 0; its handler runs FilterReport on
        // the window's thread.
        e = On(e, 1084U, 0U, 0U, AfxSig_lwl, (delegate*<CMainFrame*, uint, int, nint>)&OnFilterDone);
        e = On(e, 275U, 0U, 0U, AfxSig_vw, (delegate*<CMainFrame*, uint, void>)&OnTimer);
        e = On(e, 513U, 0U, 0U, AfxSig_vwp, (delegate*<CMainFrame*, uint, CPoint, void>)&OnLButtonDown);
        // This is the last entry, so its return value is not needed.
        On(e, 516U, 0U, 0U, AfxSig_vwp, (delegate*<CMainFrame*, uint, CPoint, void>)&OnRButtonDown);
        return messageMap;
    }

    /// <summary>
    /// The frame's one button handler: every form event arrives here with its code.
    /// </summary>
    internal static unsafe void OnButtonClick(CMainFrame* pThis, int nCode)
    {
        // The codes come from the OnClickNN methods of delegate_proxy_type; a code with no case,
        // such as 20 to 28, does nothing.
        switch (nCode)
        {
            case 0:
                Target((gcroot<XPlainDlg.XPlainForm00>*)((nint)pThis + 1560)).Hide();
                break;
            case 1:
                ShowGrinding(pThis);
                break;
            case 2:
            case 5:
                OnStatTests(pThis);
                break;
            case 3:
                // The message is posted, not sent, so message 16 reaches the frame only after this
                // click handler has returned.
                PostMessageW(*(HWND__**)((nint)pThis + 32), 16U, 0U, 0);
                break;
            case 4:
                ShowChoiceFilterForm(pThis, false);
                break;
            case 6:
                DispReport(pThis);
                break;
            case 7:
                FilterReport(pThis);
                break;
            // All of these codes do the same thing: they show the Help form.
            case 11: case 12: case 13: case 14: case 15: case 16: case 17: case 18:
            case 31: case 32: case 33: case 34: case 35: case 36: case 37: case 38:
            case 53: case 55: case 57: case 59: case 61: case 63: case 65:
                Target((gcroot<XPlainDlg.XPlainForm00>*)((nint)pThis + 1560)).Show();
                break;
            case 51:
                {
                    // The type, the days and the close-price choice are copied into the globals
                    // before Close; the MRA choice goes straight to RunFilter.
                    CalcFilters.ChoiceFilterForm chooser = Target((gcroot<CalcFilters.ChoiceFilterForm>*)((nint)pThis + 1584));
                    g_nFilterTyp = chooser.typeBox.SelectedIndex;
                    g_nFilterCoef = (int)chooser.coefBox.Value;
                    g_bUseAlt = chooser.altBox.Checked;
                    chooser.Close();
                    RunFilter(pThis, g_nFilterTyp, chooser.mraBox.Checked);
                    break;
                }
            case 52:
                Target((gcroot<CalcFilters.ChoiceFilterForm>*)((nint)pThis + 1584)).Close();
                break;
            case 54:
                OnAutoDownload(pThis);
                break;
            case 56:
                // The path is used exactly as typed, without trimming.
                OpenDataFile(pThis, Target((gcroot<DownloadDlg.ParseASCIIForm>*)((nint)pThis + 1592)).fileBox.Text);
                break;
            case 58:
            case 60:
            case 62:
            case 64:
                {
                    // Maps the even codes to 0..3: 58 gives 0 (daily, slot +1600), 60 gives 1
                    // (intraday, +1596), 62 gives 2 (historical, +1604) and 64 gives 3
                    // (fundamental, +1608).
                    int k = (nCode - 58) / 2;
                    // The symbol is trimmed, so a box that holds only spaces becomes empty and
                    // DownloadQuotes rejects it.
                    DownloadQuotes(pThis, new[] { "daily", "intraday", "historical", "fundamental" }[k], DownloadFormAt(pThis, new[] { 1600, 1596, 1604, 1608 }[k]).symbolBox.Text.Trim());
                    break;
                }
        }
    }

    internal static unsafe void ShowGrinding(CMainFrame* pThis)
    {
        Target((gcroot<GreetingDlg.GrindingForm>*)((nint)pThis + 1572)).Show();
    }

    internal static unsafe void Invalidate(CMainFrame* pThis)
    {
        // A null rectangle repaints the whole client area, and the last argument asks for the
        // background to be erased.
        InvalidateRect(*(HWND__**)((nint)pThis + 32), null, 1);
    }

    internal static unsafe CDataRecordDoc* GetActiveDocument(CMainFrame* pThis)
    {
        // pThis is ignored, because the whole program has one document, held in activeDoc.
        return activeDoc;
    }

    /// <summary>
    /// Applies g_bAutoDownload: the frame's timer and the auto-download form run while it is on.
    /// </summary>
    internal static unsafe void ApplyAutoDownload(CMainFrame* pThis)
    {
        HWND__* hWnd = *(HWND__**)((nint)pThis + 32);
        // The Auto download menu item (32790) shows the state of the flag.
        CheckMenuItem(hWnd, 32790U, g_bAutoDownload ? 8U : 0U);
        if (g_bAutoDownload)
        {
            // Timer id 1 fires every 60000 ms, that is every minute, and its ticks reach OnTimer
            // through the map's timer entry; setting the same id again replaces the running timer.
            SetTimer(hWnd, 1U, 60000U, null);
            Target((gcroot<DownloadDlg.AutoDownLoadForm>*)((nint)pThis + 1588)).Show();
            return;
        }
        KillTimer(hWnd, 1U);
        Target((gcroot<DownloadDlg.AutoDownLoadForm>*)((nint)pThis + 1588)).Hide();
    }

    [SecurityCritical]
    internal static unsafe gcroot<CMainFrame.delegate_proxy_type>* Assign(gcroot<CMainFrame.delegate_proxy_type>* pThis, CMainFrame.delegate_proxy_type t)
    {
        // The slot holds the handle as a 32-bit int. Assign replaces the target of that existing
        // handle rather than allocating a new one, so the slot must have been constructed first.
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        gchandle.Target = t;
        return pThis;
    }

    [SecuritySafeCritical]
    internal static unsafe CMainFrame.delegate_proxy_type Target(gcroot<CMainFrame.delegate_proxy_type>* pThis)
    {
        return (CMainFrame.delegate_proxy_type)GCHandle.FromIntPtr(new IntPtr(*(int*)pThis)).Target;
    }

    private static unsafe DownloadForm DownloadFormAt(CMainFrame* pThis, int slot)
    {
        // The cast to the common base DownloadForm lets all four download forms share this reader,
        // so slot must be one of +1596 to +1608.
        return (DownloadForm)GCHandle.FromIntPtr(new IntPtr(*(int*)((nint)pThis + slot))).Target;
    }

    private static unsafe void OnDownloadForm(CMainFrame* pThis, uint nID)
    {
        // For example, id 32800 gives 1596 + 2 * 4 = +1604, the historical form; the order of the
        // ids must match the slot order intraday, daily, historical, fundamental.
        DownloadFormAt(pThis, 1596 + (int)(nID - 32798U) * 4).Show();
    }

    /// <summary>
    /// Each tick downloads the last symbol's daily data again.
    /// </summary>
    private static unsafe void OnTimer(CMainFrame* pThis, uint nIDEvent)
    {
        // Nothing is downloaded until one download has succeeded, and each tick fetches daily data
        // whatever kind that download was.
        if (lastSymbol.Length > 0)
        {
            DownloadQuotes(pThis, "daily", lastSymbol);
        }
    }

    private static unsafe nint OnFilterDone(CMainFrame* pThis, uint wParam, int lParam)
    {
        FilterReport(pThis);
        return 0;
    }

    /// <summary>
    /// Shows a report in the Information form, in front.
    /// </summary>
    private static unsafe void Report(CMainFrame* pThis, string text)
    {
        // One Information form is reused, so each report replaces the previous text.
        InformatForm form = Target((gcroot<GreetingDlg.InformatForm>*)((nint)pThis + 1576));
        form.reportBox.Text = text;
        form.Show();
        form.BringToFront();
    }

    private static unsafe void DispReport(CMainFrame* pThis)
    {
        CDataRecordDoc* doc = GetActiveDocument(pThis);
        if (doc == null)
        {
            Report(pThis, "No data file is open.");
        }
        else if (*(int*)((nint)doc + 61896) < 128)
        {
            // A file of 100 records ends up here, with the record count read from +61896 in the
            // document.
            Report(pThis, $"The data file holds {*(int*)((nint)doc + 61896)} records: fewer than 128 are not loaded.");
        }
        else
        {
            // The figures come from +1556 in the frame and from +384 and +392 in pManagement. They
            // are printed with six significant digits and a period as the decimal mark, whatever
            // the user's locale.
            Report(pThis, string.Format(CultureInfo.InvariantCulture, "Records used: {0}\r\nMean change: {1:G6}\r\nMean absolute change: {2:G6}",
                *(int*)((nint)pThis + 1556), *(double*)((nint)pManagement + 384), *(double*)((nint)pManagement + 392)));
        }
    }

    private static unsafe void FilterReport(CMainFrame* pThis)
    {
        // With a count of 3, the last value is read at +8 + 2 * 8 = +24; the zero check keeps a
        // count of 0 from reading at +0.
        int count = *(int*)pCalcFilter;
        Report(pThis, count == 0 ? "Nothing to filter: no data is loaded, or too few days for the coefficient." :
            string.Format(CultureInfo.InvariantCulture, "Filtered values: {0}\r\nLast value: {1:G6}", count, *(double*)((nint)pCalcFilter + 8 + (count - 1) * 8)));
    }

    /// <summary>
    /// Reads an ASCII data file, one StockInfo10 record a line, into a new document that replaces the
    /// active one, and loads it with LoadDataRecords.
    /// </summary>
    internal static unsafe void OpenDataFile(CMainFrame* pThis, string path)
    {
        string[] lines;
        try
        {
            // Reads the whole file at once; any exception type not listed below passes on to the
            // caller.
            lines = File.ReadAllLines(path);
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
        {
            Report(pThis, $"Cannot read {path}: {e.Message}");
            return;
        }
        // The new document is filled completely before it replaces activeDoc, so a bad file leaves
        // the current data in place.
        CDataRecordDoc* doc = (CDataRecordDoc*)@new((uint)sizeof(CDataRecordDoc));
        Construct(doc, 0U);
        for (int n = 0; n < lines.Length; n++)
        {
            // Spaces, tabs and commas all separate fields, and a run of them counts as one
            // separator; blank lines are skipped.
            string[] values = lines[n].Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (values.Length == 0)
            {
                continue;
            }
            // The record joins the list before it is parsed, so when the line fails, CloseDoc
            // frees it along with the rest.
            StockInfo10* p = (StockInfo10*)@new((uint)sizeof(StockInfo10));
            AddTail((CPtrList*)((nint)doc + 61884), p);
            // Field 0 is an int at +0, and fields 1 to 115 are floats at +4 to +460, which fills
            // the 464-byte record.
            bool ok = int.TryParse(values[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out *(int*)p);
            // For example, "7 1.5 2" stores 7 at +0, 1.5 at +4 and 2 at +8; fields after the 116th
            // are ignored, and missing fields are left as allocated.
            for (int k = 1; ok && k < values.Length && k < 116; k++)
            {
                // The invariant culture reads a period as the decimal mark; a comma could never
                // act as one here, because it splits fields.
                ok = float.TryParse(values[k], NumberStyles.Float, CultureInfo.InvariantCulture, out *(float*)((nint)p + k * 4));
            }
            if (!ok)
            {
                // n + 1 gives a line number that starts at 1 and counts blank lines.
                Report(pThis, $"{path}, line {n + 1}: not numbers.");
                CloseDoc(doc);
                return;
            }
        }
        // A file with no records still replaces the active document, and DispReport then reports 0
        // records.
        CloseDoc(activeDoc);
        activeDoc = doc;
        LoadDataRecords(pThis, doc);
    }

    private static unsafe void CloseDoc(CDataRecordDoc* doc)
    {
        // activeDoc is null before the first open, so null has to be accepted.
        if (doc == null)
        {
            return;
        }
        // The list sits at +61884 with its head pointer 4 bytes in, at +61888; each node's record
        // is freed before Destruct frees the nodes themselves.
        for (CPtrList.CNode* node = *(CPtrList.CNode**)((nint)doc + 61888); node != null; node = node->pNext)
        {
            delete(node->data);
        }
        Destruct((CPtrList*)((nint)doc + 61884));
        delete(doc);
    }

    /// <summary>
    /// Fetches string.Format(QuoteUrl, kind, symbol) into the data folder and opens it as a data file.
    /// </summary>
    private static unsafe void DownloadQuotes(CMainFrame* pThis, string kind, string symbol)
    {
        // The check comes before the URL is built, so an empty symbol never reaches the
        // configuration or the network.
        if (symbol.Length == 0)
        {
            Report(pThis, "Enter a symbol to download.");
            return;
        }
        // Files go to a data folder next to the program; each kind and symbol has one file, which
        // every download overwrites.
        string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        string file = Path.Combine(folder, kind + "_" + symbol + ".txt");
        // The QuoteUrl setting is read from the program's configuration file on every call; {0}
        // takes the kind and {1} the escaped symbol.
        string url = string.Format(ConfigurationManager.OpenExeConfiguration(typeof(Module1).Assembly.Location).AppSettings.Settings["QuoteUrl"].Value, kind, Uri.EscapeDataString(symbol));
        try
        {
            // Only a WebException is caught below, so a folder that cannot be created throws out
            // of this method.
            Directory.CreateDirectory(folder);
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(url, file);
            }
        }
        catch (WebException e)
        {
            Report(pThis, $"Download of {url} failed: {e.Message}");
            return;
        }
        // This is set only after a completed download, so the timer never repeats a symbol whose
        // download failed.
        lastSymbol = symbol;
        OpenDataFile(pThis, file);
    }
}
