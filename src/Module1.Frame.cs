/*
 * Holds the main frame's native-side helpers for an MFC and Windows Forms application:
 * field-zeroing constructors and chained destructors for windows, dialogs and documents,
 * bounds-checked array access and error throwing, and the frame's setup of managed forms.
 * CreateForms builds the long-lived forms into gcroot slots inside the frame object and routes
 * their events through one delegate proxy factory at offset 1616. OnParseAscii and OnUpdateData
 * read those slots, so CreateForms must run before them. LoadDataRecords walks the document's
 * linked record list and fills log-price arrays, running change means and per-record series blocks
 * in the shared pManagement buffer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using msclr.delegate_map.@internal;
using XPlainDlg;
using GreetingDlg;
using DownloadDlg;
using CalcFilters;

namespace DorreRia;

internal partial class Module1
{
    /// <summary>
    /// The placement form releases nothing, because its body is empty, so memory passed here stays
    /// with whoever allocated it.
    /// </summary>
    internal static unsafe void delete(void* p, void* place)
    {
    }

    internal static unsafe void AtlThrowImpl(int hr)
    {
        // Only this one hr value is routed to AfxThrowMemoryException; every other hr, zero and
        // other success codes included, goes to AfxThrowOleException unchanged.
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }

    internal static unsafe ATL.CStringT* ElementAt(CStringArray* pThis, int nIndex)
    {
        // The element count is read from offset 8 and the element base pointer from offset 4 of
        // the array object, so valid indexes run from 0 to count-1; a negative index or one equal
        // to the count fails the check.
        if (nIndex >= 0 && nIndex < *(int*)((nint)pThis + 8))
        {
            // Elements are 4 bytes wide, so the address is base + 4*nIndex: with base 0x1000 and
            // nIndex 3 the result is 0x100C.
            return (ATL.CStringT*)(nIndex * 4 + *(int*)((nint)pThis + 4));
        }
        // Out-of-range indexes go to AfxThrowInvalidArgException before the null return is
        // reached.
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe void yo(CObject* pThis)
    {
    }

    internal static unsafe void yp(void* p)
    {
        // Forwards p to the one-argument delete overload, not the two-argument one above, whose
        // body is empty.
        delete(p);
    }

    /// <summary>
    /// Registers ReleaseBuffers to run at process exit.
    /// </summary>
    internal static unsafe void RegisterReleaseBuffers()
    {
        _atexit_m(&ReleaseBuffers);
    }

    internal static unsafe uint yt(CFrameWnd* pThis)
    {
        // Reads the 32-bit value at offset 200 of the frame and reinterprets its bits as unsigned,
        // so a stored -1 comes back as 4294967295.
        return (uint)(*(int*)((nint)pThis + 200));
    }

    internal static unsafe CWinApp* AfxGetApp()
    {
        // The application object pointer is the 4-byte field at offset 4 of the module state
        // returned by AfxGetModuleState.
        return *(CWinApp**)((nint)AfxGetModuleState() + 4);
    }

    /// <summary>
    /// Zeroes only the listed fields, the last at offset 112, which closes a 116-byte block that
    /// the progress-dialog constructors step through; all other bytes keep whatever the allocation
    /// held, and reserved is ignored.
    /// </summary>
    internal static unsafe void Construct(CWnd* pThis, uint reserved)
    {
        *(int*)((nint)pThis + 8) = 0;
        *(int*)((nint)pThis + 28) = 0;
        *(int*)((nint)pThis + 32) = 0;
        *(int*)((nint)pThis + 40) = 0;
        *(int*)((nint)pThis + 44) = 0;
        *(int*)((nint)pThis + 80) = 0;
        *(int*)((nint)pThis + 84) = 0;
        *(int*)((nint)pThis + 92) = 0;
        *(int*)((nint)pThis + 100) = 0;
        *(int*)((nint)pThis + 104) = 0;
        *(int*)((nint)pThis + 108) = 0;
        *(int*)((nint)pThis + 112) = 0;
    }

    internal static unsafe void Destruct(DataVec* pThis)
    {
        // Frees the buffer whose address is held in the object's first 4-byte field; the object
        // itself is not released here.
        free(*(int*)pThis);
    }

    internal static unsafe CRuntimeClass* GetBaseClass()
    {
        // No lookup is done: the base class is whatever GetMDIFrameWndClass returns.
        return GetMDIFrameWndClass();
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CMainFrame* pThis)
    {
        // pThis is not read, so every frame gets the same map from GetThisMessageMap.
        return GetThisMessageMap();
    }

    internal static unsafe void Destruct(CMDIFrameWnd* pThis)
    {
        // Destruction passes straight to the CFrameWnd overload, with no MDI-specific step in
        // between.
        Destruct((CFrameWnd*)pThis);
    }

    internal static unsafe void Destruct(bh* pThis)
    {
        Destruct((CPtrList*)pThis);
    }

    internal static unsafe void Destruct(bi* pThis)
    {
        Destruct((CPtrList*)pThis);
    }

    internal static unsafe int PreCreateWindow(CMainFrame* pThis, tagCREATESTRUCTW* cs)
    {
        // The base MDI frame preparation runs first, and when it reports 0 creation is refused
        // with cs left as the base call set it. Otherwise the 32-bit field at offset 32 of cs, the
        // style member in the 32-bit CREATESTRUCTW layout, is overwritten with a fixed value,
        // replacing rather than adding to the base call's style, and 1 lets creation continue.
        if (PreCreateWindow((CMDIFrameWnd*)pThis, cs) == 0)
        {
            return 0;
        }
        *(int*)((nint)cs + 32) = 30375936;
        return 1;
    }

    internal static unsafe void LoadDataRecords(CMainFrame* pThis, CDataRecordDoc* pDoc)
    {
        // The record count is read from offset 61896 of the document; fewer than 128 records
        // leaves every output, including the count at pThis+1556, untouched.
        int recordCount = *(int*)((nint)pDoc + 61896);
        if (recordCount < 128)
        {
            return;
        }
        int usedCount;
        // The count is clamped to 4096, the capacity of the per-day arrays cleared below: 3000
        // records give usedCount 3000, 9000 give 4096. The clamped value goes to pThis+1556 and
        // pManagement+376, then pManagement+340 and +344 are copied from +376 and +380.
        if (recordCount < 4096)
        {
            usedCount = recordCount;
        }
        else
        {
            usedCount = 4096;
        }
        *(int*)((nint)pThis + 1556) = usedCount;
        *(int*)((nint)pManagement + 376) = usedCount;
        *(int*)((nint)pManagement + 340) = *(int*)((nint)pManagement + 376);
        *(int*)((nint)pManagement + 344) = *(int*)((nint)pManagement + 380);
        // The loop clears three back-to-back arrays of 4096 doubles (32768 bytes each) starting at
        // pManagement+33192, +65960 and +98728; cursor walks the middle one and reaches the others
        // at minus and plus 32768.
        CManagement* cursor = (CManagement*)((nint)pManagement + 65960);
        uint remaining = 4096u;
        do
        {
            *(double*)((nint)cursor - 32768) = 0.0;
            *(double*)cursor = 0.0;
            *(double*)((nint)cursor + 32768) = 0.0;
            cursor = (CManagement*)((nint)cursor + 8);
            remaining--;
        } while (remaining > 0u);
        // index counts the records read so far, and the two running sums at +384 and +392 restart
        // at zero on every call.
        int index = 0;
        *(double*)((nint)pManagement + 384) = 0.0;
        *(double*)((nint)pManagement + 392) = 0.0;
        // scale is the running product of the multiplier at offset 24 of the records already read,
        // so each record's prices are divided by the product of all earlier multipliers, not its
        // own. With multipliers 2 then 5, record 1 uses 1, record 2 uses 2 and record 3 uses 10.
        double scale = 1.0;
        // Records come from the document's list, whose head pointer is at offset 61888; an empty
        // list returns after the arrays are cleared and the sums zeroed.
        CPtrList.CNode* position = *(CPtrList.CNode**)((nint)pDoc + 61888);
        if (position == null)
        {
            return;
        }
        // dayOffset and seriesOffset advance by 8 and 72 bytes per record, so record i lands at
        // 33192+8i in the day arrays and at 470688+72i in the series blocks.
        int dayOffset = 33192;
        int seriesOffset = 470688;
        do
        {
            // Reading stops at seriesOffset 765600: (765600-470688)/72 = 4096, so at most 4096
            // records are read even when the list is longer, matching the clamp on usedCount.
            if (seriesOffset >= 765600)
            {
                return;
            }
            CPtrList.CNode* node = position;
            if (node == null)
            {
                AfxThrowInvalidArgException();
                return;
            }
            // The next pointer is taken before the record is used, so the loop's end test checks
            // the following node.
            position = node->pNext;
            StockInfo10* p = (StockInfo10*)node->data;
            // The price at offset 20 is divided by scale and taken as log10; a price of 0 gives
            // negative infinity and a negative one NaN, and either flows into the arrays and sums
            // as it is.
            double logClose = Math.Log10(*(float*)((nint)p + 20) / scale);
            // logAverage is the mean of the log10 of the four prices at offsets 8, 12, 16 and 20:
            // prices 100, 100, 1000 and 10 give (2+2+3+1)/4 = 2.
            double logAverage = (Math.Log10(*(float*)((nint)p + 12) / scale) + Math.Log10(*(float*)((nint)p + 8) / scale) + Math.Log10(*(float*)((nint)p + 16) / scale) + logClose) * 0.25;
            // The multiplier is folded in only after this record's logs are taken, so it affects
            // later records only.
            scale = *(float*)((nint)p + 24) * scale;
            // This method only sets the flag at pManagement+314 to 1 and never clears it, so one
            // positive value at offset 460 in any record leaves it set.
            if (*(float*)((nint)p + 460) > 0f)
            {
                *(sbyte*)((nint)pManagement + 314) = 1;
            }
            *(double*)((nint)pManagement + (nint)dayOffset - 32768) = logClose;
            *(double*)((nint)pManagement + (nint)dayOffset) = logAverage;
            // logClose went to pManagement+424+8i and logAverage to the first cleared array at
            // 33192+8i. The first record has no predecessor, so differences start at index 1, and
            // record i's difference goes to slot i-1: dayOffset+32760 equals 65960+8(i-1) and
            // dayOffset+65528 equals 98728+8(i-1).
            if (index > 0)
            {
                // change is the previous record's logAverage (at dayOffset-8) minus the current
                // one, so it is positive when the average falls: 2.1 then 2.0 give 0.1.
                double change = *(double*)((nint)pManagement + (nint)dayOffset - 8) - logAverage;
                CManagement* changeSlot = (CManagement*)((nint)pManagement + (nint)dayOffset + 32760);
                *(double*)changeSlot = change;
                // Each change is divided by usedCount-1 before being added, so +384 ends as the
                // mean change when the list length equals usedCount; usedCount is at least 128
                // here, so the divisor is never zero.
                CManagement* changeSum = (CManagement*)((nint)pManagement + 384);
                *(double*)changeSum = change / (double)(*(int*)((nint)pThis + 1556) - 1) + *(double*)changeSum;
                // The stored magnitude is twice the absolute change, and +392 accumulates its mean
                // the same way: a change of -0.05 stores 0.1.
                double absChange = Math.Abs(*(double*)changeSlot) * 2.0;
                *(double*)((nint)pManagement + (nint)dayOffset + 65528) = absChange;
                CManagement* absChangeSum = (CManagement*)((nint)pManagement + 392);
                *(double*)absChangeSum = absChange / (double)(*(int*)((nint)pThis + 1556) - 1) + *(double*)absChangeSum;
            }
            // Only indexes 0 to 2048 are copied, since each series block holds 2049 records of 72
            // bytes (2049*72 = 147528, the spacing of the first blocks). The 108 floats from
            // offset 28 onward are widened to doubles in 12 groups of 9: the group starting at
            // p+28+36k fills 9 consecutive doubles in block k, whose base relative to seriesOffset
            // is the offset on that group's first line, and the float at offset 460 goes to a
            // per-record double at dayOffset+3388056.
            if (index <= 2048)
            {
                *(double*)((nint)pManagement + (nint)seriesOffset - 147528) = (double)(*(float*)((nint)p + 28));
                *(double*)((nint)pManagement + (nint)seriesOffset) = (double)(*(float*)((nint)p + 64));
                *(double*)((nint)pManagement + (nint)seriesOffset + 147528) = (double)(*(float*)((nint)p + 100));
                *(double*)((nint)pManagement + (nint)seriesOffset + 737640) = (double)(*(float*)((nint)p + 136));
                *(double*)((nint)pManagement + (nint)seriesOffset + 885168) = (double)(*(float*)((nint)p + 172));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1032696) = (double)(*(float*)((nint)p + 208));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1180224) = (double)(*(float*)((nint)p + 244));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1327752) = (double)(*(float*)((nint)p + 280));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1475280) = (double)(*(float*)((nint)p + 316));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2065392) = (double)(*(float*)((nint)p + 352));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2212920) = (double)(*(float*)((nint)p + 388));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2360448) = (double)(*(float*)((nint)p + 424));
                *(double*)((nint)pManagement + (nint)seriesOffset - 147520) = (double)(*(float*)((nint)p + 32));
                *(double*)((nint)pManagement + (nint)seriesOffset + 8) = (double)(*(float*)((nint)p + 68));
                *(double*)((nint)pManagement + (nint)seriesOffset + 147536) = (double)(*(float*)((nint)p + 104));
                *(double*)((nint)pManagement + (nint)seriesOffset + 737648) = (double)(*(float*)((nint)p + 140));
                *(double*)((nint)pManagement + (nint)seriesOffset + 885176) = (double)(*(float*)((nint)p + 176));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1032704) = (double)(*(float*)((nint)p + 212));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1180232) = (double)(*(float*)((nint)p + 248));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1327760) = (double)(*(float*)((nint)p + 284));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1475288) = (double)(*(float*)((nint)p + 320));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2065400) = (double)(*(float*)((nint)p + 356));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2212928) = (double)(*(float*)((nint)p + 392));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2360456) = (double)(*(float*)((nint)p + 428));
                *(double*)((nint)pManagement + (nint)seriesOffset - 147512) = (double)(*(float*)((nint)p + 36));
                *(double*)((nint)pManagement + (nint)seriesOffset + 16) = (double)(*(float*)((nint)p + 72));
                *(double*)((nint)pManagement + (nint)seriesOffset + 147544) = (double)(*(float*)((nint)p + 108));
                *(double*)((nint)pManagement + (nint)seriesOffset + 737656) = (double)(*(float*)((nint)p + 144));
                *(double*)((nint)pManagement + (nint)seriesOffset + 885184) = (double)(*(float*)((nint)p + 180));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1032712) = (double)(*(float*)((nint)p + 216));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1180240) = (double)(*(float*)((nint)p + 252));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1327768) = (double)(*(float*)((nint)p + 288));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1475296) = (double)(*(float*)((nint)p + 324));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2065408) = (double)(*(float*)((nint)p + 360));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2212936) = (double)(*(float*)((nint)p + 396));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2360464) = (double)(*(float*)((nint)p + 432));
                *(double*)((nint)pManagement + (nint)seriesOffset - 147504) = (double)(*(float*)((nint)p + 40));
                *(double*)((nint)pManagement + (nint)seriesOffset + 24) = (double)(*(float*)((nint)p + 76));
                *(double*)((nint)pManagement + (nint)seriesOffset + 147552) = (double)(*(float*)((nint)p + 112));
                *(double*)((nint)pManagement + (nint)seriesOffset + 737664) = (double)(*(float*)((nint)p + 148));
                *(double*)((nint)pManagement + (nint)seriesOffset + 885192) = (double)(*(float*)((nint)p + 184));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1032720) = (double)(*(float*)((nint)p + 220));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1180248) = (double)(*(float*)((nint)p + 256));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1327776) = (double)(*(float*)((nint)p + 292));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1475304) = (double)(*(float*)((nint)p + 328));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2065416) = (double)(*(float*)((nint)p + 364));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2212944) = (double)(*(float*)((nint)p + 400));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2360472) = (double)(*(float*)((nint)p + 436));
                *(double*)((nint)pManagement + (nint)seriesOffset - 147496) = (double)(*(float*)((nint)p + 44));
                *(double*)((nint)pManagement + (nint)seriesOffset + 32) = (double)(*(float*)((nint)p + 80));
                *(double*)((nint)pManagement + (nint)seriesOffset + 147560) = (double)(*(float*)((nint)p + 116));
                *(double*)((nint)pManagement + (nint)seriesOffset + 737672) = (double)(*(float*)((nint)p + 152));
                *(double*)((nint)pManagement + (nint)seriesOffset + 885200) = (double)(*(float*)((nint)p + 188));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1032728) = (double)(*(float*)((nint)p + 224));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1180256) = (double)(*(float*)((nint)p + 260));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1327784) = (double)(*(float*)((nint)p + 296));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1475312) = (double)(*(float*)((nint)p + 332));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2065424) = (double)(*(float*)((nint)p + 368));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2212952) = (double)(*(float*)((nint)p + 404));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2360480) = (double)(*(float*)((nint)p + 440));
                *(double*)((nint)pManagement + (nint)seriesOffset - 147488) = (double)(*(float*)((nint)p + 48));
                *(double*)((nint)pManagement + (nint)seriesOffset + 40) = (double)(*(float*)((nint)p + 84));
                *(double*)((nint)pManagement + (nint)seriesOffset + 147568) = (double)(*(float*)((nint)p + 120));
                *(double*)((nint)pManagement + (nint)seriesOffset + 737680) = (double)(*(float*)((nint)p + 156));
                *(double*)((nint)pManagement + (nint)seriesOffset + 885208) = (double)(*(float*)((nint)p + 192));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1032736) = (double)(*(float*)((nint)p + 228));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1180264) = (double)(*(float*)((nint)p + 264));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1327792) = (double)(*(float*)((nint)p + 300));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1475320) = (double)(*(float*)((nint)p + 336));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2065432) = (double)(*(float*)((nint)p + 372));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2212960) = (double)(*(float*)((nint)p + 408));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2360488) = (double)(*(float*)((nint)p + 444));
                *(double*)((nint)pManagement + (nint)seriesOffset - 147480) = (double)(*(float*)((nint)p + 52));
                *(double*)((nint)pManagement + (nint)seriesOffset + 48) = (double)(*(float*)((nint)p + 88));
                *(double*)((nint)pManagement + (nint)seriesOffset + 147576) = (double)(*(float*)((nint)p + 124));
                *(double*)((nint)pManagement + (nint)seriesOffset + 737688) = (double)(*(float*)((nint)p + 160));
                *(double*)((nint)pManagement + (nint)seriesOffset + 885216) = (double)(*(float*)((nint)p + 196));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1032744) = (double)(*(float*)((nint)p + 232));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1180272) = (double)(*(float*)((nint)p + 268));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1327800) = (double)(*(float*)((nint)p + 304));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1475328) = (double)(*(float*)((nint)p + 340));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2065440) = (double)(*(float*)((nint)p + 376));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2212968) = (double)(*(float*)((nint)p + 412));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2360496) = (double)(*(float*)((nint)p + 448));
                *(double*)((nint)pManagement + (nint)seriesOffset - 147472) = (double)(*(float*)((nint)p + 56));
                *(double*)((nint)pManagement + (nint)seriesOffset + 56) = (double)(*(float*)((nint)p + 92));
                *(double*)((nint)pManagement + (nint)seriesOffset + 147584) = (double)(*(float*)((nint)p + 128));
                *(double*)((nint)pManagement + (nint)seriesOffset + 737696) = (double)(*(float*)((nint)p + 164));
                *(double*)((nint)pManagement + (nint)seriesOffset + 885224) = (double)(*(float*)((nint)p + 200));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1032752) = (double)(*(float*)((nint)p + 236));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1180280) = (double)(*(float*)((nint)p + 272));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1327808) = (double)(*(float*)((nint)p + 308));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1475336) = (double)(*(float*)((nint)p + 344));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2065448) = (double)(*(float*)((nint)p + 380));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2212976) = (double)(*(float*)((nint)p + 416));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2360504) = (double)(*(float*)((nint)p + 452));
                *(double*)((nint)pManagement + (nint)seriesOffset - 147464) = (double)(*(float*)((nint)p + 60));
                *(double*)((nint)pManagement + (nint)seriesOffset + 64) = (double)(*(float*)((nint)p + 96));
                *(double*)((nint)pManagement + (nint)seriesOffset + 147592) = (double)(*(float*)((nint)p + 132));
                *(double*)((nint)pManagement + (nint)seriesOffset + 737704) = (double)(*(float*)((nint)p + 168));
                *(double*)((nint)pManagement + (nint)seriesOffset + 885232) = (double)(*(float*)((nint)p + 204));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1032760) = (double)(*(float*)((nint)p + 240));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1180288) = (double)(*(float*)((nint)p + 276));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1327816) = (double)(*(float*)((nint)p + 312));
                *(double*)((nint)pManagement + (nint)seriesOffset + 1475344) = (double)(*(float*)((nint)p + 348));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2065456) = (double)(*(float*)((nint)p + 384));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2212984) = (double)(*(float*)((nint)p + 420));
                *(double*)((nint)pManagement + (nint)seriesOffset + 2360512) = (double)(*(float*)((nint)p + 456));
                *(double*)((nint)pManagement + (nint)dayOffset + 3388056) = (double)(*(float*)((nint)p + 460));
            }
            // The counters advance for records past 2048 too, keeping dayOffset and seriesOffset
            // tied to index for the day arrays and the stop test.
            index++;
            dayOffset += 8;
            seriesOffset += 72;
        } while (position != null);
    }

    internal static unsafe void CreateForms(CMainFrame* pThis)
    {
        // Graphical user Interface
        HWND__* parentWindow;
        // The handle at offset 32 of the frame becomes the parent for the reparented forms; a null
        // frame yields a null parent.
        if (pThis != null)
        {
            parentWindow = *(HWND__**)((nint)pThis + 32);
        }
        else
        {
            parentWindow = null;
        }
        // Each form is stored in its gcroot slot in the frame, where the handlers, OnParseAscii
        // and OnUpdateData later find it; calling this method again replaces every slot with a new
        // form.
        Assign((gcroot<XPlainDlg.XPlainForm00>*)((nint)pThis + 1560), new XPlainDlg.XPlainForm00());
        Assign((gcroot<GreetingDlg.GreetingForm>*)((nint)pThis + 1568), new GreetingDlg.GreetingForm());
        Assign((gcroot<GreetingDlg.GrindingForm>*)((nint)pThis + 1572), new GreetingDlg.GrindingForm());
        Assign((gcroot<GreetingDlg.InformatForm>*)((nint)pThis + 1576), new GreetingDlg.InformatForm());
        Assign((gcroot<DownloadDlg.ParseASCIIForm>*)((nint)pThis + 1592), new DownloadDlg.ParseASCIIForm());
        Assign((gcroot<DownloadDlg.AutoDownLoadForm>*)((nint)pThis + 1588), new DownloadDlg.AutoDownLoadForm());
        Assign((gcroot<DownloadDlg.DownloadInDayDataForm>*)((nint)pThis + 1596), new DownloadDlg.DownloadInDayDataForm());
        Assign((gcroot<DownloadDlg.DownloadDailyDataForm>*)((nint)pThis + 1600), new DownloadDlg.DownloadDailyDataForm());
        Assign((gcroot<DownloadDlg.DownloadHistlDataForm>*)((nint)pThis + 1604), new DownloadDlg.DownloadHistlDataForm());
        Assign((gcroot<DownloadDlg.DownloadFundlDataForm>*)((nint)pThis + 1608), new DownloadDlg.DownloadFundlDataForm());
        Assign((gcroot<DownloadDlg.UpdateDataForm>*)((nint)pThis + 1612), new DownloadDlg.UpdateDataForm());
        // Only the ASCII-parse, auto-download and update forms are reparented to the frame's
        // window. Reading Handle makes Windows Forms create the form's window if it has none yet,
        // so the slot must be filled first.
        SetParent((HWND__*)Target((gcroot<DownloadDlg.ParseASCIIForm>*)((nint)pThis + 1592)).Handle.ToPointer(), parentWindow);
        SetParent((HWND__*)Target((gcroot<DownloadDlg.AutoDownLoadForm>*)((nint)pThis + 1588)).Handle.ToPointer(), parentWindow);
        SetParent((HWND__*)Target((gcroot<DownloadDlg.UpdateDataForm>*)((nint)pThis + 1612)).Handle.ToPointer(), parentWindow);
        // This is the only subscription on a form instance. Every other event below is reached
        // through the form type, so those handlers sit on static events, stay attached when a slot
        // gets a new form, and gain one more copy on each call to this method.
        Target((gcroot<XPlainDlg.XPlainForm00>*)((nint)pThis + 1560)).button1.Click += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick00;
        // Every subscription asks the factory at offset 1616 for the proxy bound to pThis; the
        // OnClick number picks which frame handler the event reaches.
        GreetingForm.ClickEventGetStartd += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick01;
        GreetingForm.ClickEventStatTests += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick02;
        GrindingForm.ClickEventExit += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick03;
        GrindingForm.ClickEventLPFilters += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick04;
        GrindingForm.ClickEventStatTests += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick05;
        InformatForm.ClickEventDisp += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick06;
        InformatForm.ClickEventView += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick07;
        // The greeting form's eight help events map in order to OnClick11 through OnClick18, and
        // the informat form's below to OnClick31 through OnClick38.
        GreetingForm.HelpEvent1 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick11;
        GreetingForm.HelpEvent2 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick12;
        GreetingForm.HelpEvent3 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick13;
        GreetingForm.HelpEvent4 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick14;
        GreetingForm.HelpEvent5 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick15;
        GreetingForm.HelpEvent6 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick16;
        GreetingForm.HelpEvent7 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick17;
        GreetingForm.HelpEvent8 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick18;
        // GrindingForm's ButtonEvent0 through ButtonEvent8 map in order to OnClick20 through
        // OnClick28.
        GrindingForm.ButtonEvent0 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick20;
        GrindingForm.ButtonEvent1 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick21;
        GrindingForm.ButtonEvent2 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick22;
        GrindingForm.ButtonEvent3 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick23;
        GrindingForm.ButtonEvent4 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick24;
        GrindingForm.ButtonEvent5 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick25;
        GrindingForm.ButtonEvent6 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick26;
        GrindingForm.ButtonEvent7 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick27;
        GrindingForm.ButtonEvent8 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick28;
        InformatForm.HelpEvent1 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick31;
        InformatForm.HelpEvent2 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick32;
        InformatForm.HelpEvent3 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick33;
        InformatForm.HelpEvent4 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick34;
        InformatForm.HelpEvent5 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick35;
        InformatForm.HelpEvent6 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick36;
        InformatForm.HelpEvent7 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick37;
        InformatForm.HelpEvent8 += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick38;
        // Each download-side form pairs its action event with a handler from OnClick54 to
        // OnClick64 and its help-topics event with the next number.
        AutoDownLoadForm.ClickEventSetTimer += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick54;
        AutoDownLoadForm.ClickEventHelpTopics += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick55;
        ParseASCIIForm.ClickEventParseASCII += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick56;
        ParseASCIIForm.ClickEventHelpTopics += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick57;
        DownloadDailyDataForm.ClickEventDownloadData += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick58;
        DownloadDailyDataForm.ClickEventHelpTopics += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick59;
        DownloadInDayDataForm.ClickEventDownloadData += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick60;
        DownloadInDayDataForm.ClickEventHelpTopics += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick61;
        DownloadHistlDataForm.ClickEventDownloadData += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick62;
        DownloadHistlDataForm.ClickEventHelpTopics += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick63;
        DownloadFundlDataForm.ClickEventDownloadData += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick64;
        DownloadFundlDataForm.ClickEventHelpTopics += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick65;
    }

    /// <summary>
    /// Sets the six bytes at offsets 484 to 489 of the frame to 1; the order of the writes does not
    /// change the result.
    /// </summary>
    internal static unsafe void SetFrameFlags(CMainFrame* pThis)
    {
        *(sbyte*)((nint)pThis + 484) = 1;
        *(sbyte*)((nint)pThis + 486) = 1;
        *(sbyte*)((nint)pThis + 485) = 1;
        *(sbyte*)((nint)pThis + 487) = 1;
        *(sbyte*)((nint)pThis + 488) = 1;
        *(sbyte*)((nint)pThis + 489) = 1;
    }

    internal static unsafe void Construct(CProgressDlg0* pThis, uint reserved)
    {
        // The dialog base is built first, then two fields are zeroed, then five child window
        // objects at 116-byte spacing (184, 300, 416, 532, 648), each the size of the block
        // Construct(CWnd) clears.
        Construct((CDialog*)pThis, 0u);
        *(int*)((nint)pThis + 148) = 0;
        *(int*)((nint)pThis + 164) = 0;
        Construct((CWnd*)((nint)pThis + 184), 0u);
        Construct((CWnd*)((nint)pThis + 300), 0u);
        Construct((CWnd*)((nint)pThis + 416), 0u);
        Construct((CWnd*)((nint)pThis + 532), 0u);
        Construct((CWnd*)((nint)pThis + 648), 0u);
    }

    internal static unsafe void Construct(CProgressDlg1* pThis, uint reserved)
    {
        // Same layout as CProgressDlg0 with two more child windows at 764 and 880, seven in all.
        Construct((CDialog*)pThis, 0u);
        *(int*)((nint)pThis + 148) = 0;
        *(int*)((nint)pThis + 164) = 0;
        Construct((CWnd*)((nint)pThis + 184), 0u);
        Construct((CWnd*)((nint)pThis + 300), 0u);
        Construct((CWnd*)((nint)pThis + 416), 0u);
        Construct((CWnd*)((nint)pThis + 532), 0u);
        Construct((CWnd*)((nint)pThis + 648), 0u);
        Construct((CWnd*)((nint)pThis + 764), 0u);
        Construct((CWnd*)((nint)pThis + 880), 0u);
    }

    internal static unsafe void Construct(CDialog* pThis, uint reserved)
    {
        // The window part is zeroed first, then the dialog fields from offset 120 to 144; together
        // these end at offset 148, where the progress dialogs' own fields begin.
        Construct((CWnd*)pThis, 0u);
        *(int*)((nint)pThis + 120) = 0;
        *(int*)((nint)pThis + 124) = 0;
        *(int*)((nint)pThis + 128) = 0;
        *(int*)((nint)pThis + 132) = 0;
        *(int*)((nint)pThis + 136) = 0;
        *(int*)((nint)pThis + 140) = 0;
        *(int*)((nint)pThis + 144) = 0;
    }

    /// <summary>
    /// Sends code 22 through OnButtonClick.
    /// </summary>
    internal static unsafe void OnGrindingButton2(CMainFrame* pThis)
    {
        OnButtonClick(pThis, 22);
    }

    /// <summary>
    /// Empty handler that changes nothing; the same holds for each of the seven that follow.
    /// </summary>
    internal static unsafe void aao(CMainFrame* pThis)
    {
    }

    internal static unsafe void aap(CMainFrame* pThis)
    {
    }

    internal static unsafe void aaq(CMainFrame* pThis)
    {
    }

    internal static unsafe void aar(CMainFrame* pThis)
    {
    }

    internal static unsafe void aas(CMainFrame* pThis)
    {
    }

    internal static unsafe void aat(CMainFrame* pThis)
    {
    }

    internal static unsafe void aau(CMainFrame* pThis)
    {
    }

    internal static unsafe void aav(CMainFrame* pThis)
    {
    }

    internal static unsafe void ShowChoiceFilterForm(CMainFrame* pThis, [MarshalAs(UnmanagedType.U1)] bool bIsStatTest)
    {
        // Show Dialog Screen
        gcroot<CalcFilters.ChoiceFilterForm>* filterForm = (gcroot<CalcFilters.ChoiceFilterForm>*)((nint)pThis + 1584);
        // A new form replaces whatever the slot at offset 1584 held on every call, so the handlers
        // attached below belong only to this instance.
        Assign(filterForm, new CalcFilters.ChoiceFilterForm());
        // The select, cancel and help events reach OnClick51, OnClick52 and OnClick53 through the
        // same proxy factory as the forms in CreateForms.
        Target(filterForm).ClickEventSelect += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick51;
        Target(filterForm).ClickEventCancel += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick52;
        Target(filterForm).ClickEventHelpTopics += GetProxy((delegate_proxy_factory<CMainFrame>*)((nint)pThis + 1616), pThis).OnClick53;
        // The mode flag must be set before ShowDialog, which blocks until the user closes the
        // dialog; OnStatTests passes true.
        Target(filterForm).m_bIsStatTest = bIsStatTest;
        Target(filterForm).ShowDialog();
        // Close runs only after ShowDialog has returned, and the form object stays in its slot
        // afterwards.
        Target(filterForm).Close();
    }

    /// <summary>
    /// Shows the parse form without blocking; CreateForms must have filled the slot at offset 1592
    /// first, and repeated calls reuse the same form.
    /// </summary>
    internal static unsafe void OnParseAscii(CMainFrame* pThis)
    {
        // Show Dialog Screen
        Target((gcroot<DownloadDlg.ParseASCIIForm>*)((nint)pThis + 1592)).Show();
    }

    /// <summary>
    /// Shows the update form without blocking from the slot at offset 1612 that CreateForms fills;
    /// repeated calls reuse that one form.
    /// </summary>
    internal static unsafe void OnUpdateData(CMainFrame* pThis)
    {
        // Show Dialog Screen
        Target((gcroot<DownloadDlg.UpdateDataForm>*)((nint)pThis + 1612)).Show();
    }

    internal static unsafe void Construct(CDataRecordDoc* pThis, uint reserved)
    {
        // The document base fields are zeroed first. The group at 61884 holds the list
        // LoadDataRecords walks, and its head pointer at 61888 starts null here. The same four
        // zeroed fields at +4, +8, +16 and +20 repeat at 68376 and 68404, 28 bytes apart, and the
        // single fields from 68220 to 68360 are 20 bytes apart.
        Construct((CDocument*)pThis, 0u);
        *(int*)((nint)pThis + 61884 + 4) = 0;
        *(int*)((nint)pThis + 61884 + 8) = 0;
        *(int*)((nint)pThis + 61884 + 16) = 0;
        *(int*)((nint)pThis + 61884 + 20) = 0;
        *(int*)((nint)pThis + 68220) = 0;
        *(int*)((nint)pThis + 68240) = 0;
        *(int*)((nint)pThis + 68260) = 0;
        *(int*)((nint)pThis + 68280) = 0;
        *(int*)((nint)pThis + 68300) = 0;
        *(int*)((nint)pThis + 68320) = 0;
        *(int*)((nint)pThis + 68340) = 0;
        *(int*)((nint)pThis + 68360) = 0;
        *(int*)((nint)pThis + 68376 + 4) = 0;
        *(int*)((nint)pThis + 68376 + 8) = 0;
        *(int*)((nint)pThis + 68376 + 16) = 0;
        *(int*)((nint)pThis + 68376 + 20) = 0;
        *(int*)((nint)pThis + 68404 + 4) = 0;
        *(int*)((nint)pThis + 68404 + 8) = 0;
        *(int*)((nint)pThis + 68404 + 16) = 0;
        *(int*)((nint)pThis + 68404 + 20) = 0;
        *(int*)((nint)pThis + 68432) = 0;
        *(int*)((nint)pThis + 68532) = 0;
        *(int*)((nint)pThis + 68536) = 0;
        *(int*)((nint)pThis + 68540) = 0;
        *(int*)((nint)pThis + 68544) = 0;
        *(int*)((nint)pThis + 68548) = 0;
        *(int*)((nint)pThis + 68552) = 0;
    }

    /// <summary>
    /// Unlike the window and dialog constructors, this one calls no base; it zeroes scattered
    /// fields plus two groups at 44 and 120 that follow the same +4, +8, +16, +20 pattern as the
    /// record document's groups.
    /// </summary>
    internal static unsafe void Construct(CDocument* pThis, uint reserved)
    {
        *(int*)((nint)pThis + 8) = 0;
        *(int*)((nint)pThis + 28) = 0;
        *(int*)((nint)pThis + 40) = 0;
        *(int*)((nint)pThis + 44 + 4) = 0;
        *(int*)((nint)pThis + 44 + 8) = 0;
        *(int*)((nint)pThis + 44 + 16) = 0;
        *(int*)((nint)pThis + 44 + 20) = 0;
        *(int*)((nint)pThis + 84) = 0;
        *(int*)((nint)pThis + 104) = 0;
        *(int*)((nint)pThis + 112) = 0;
        *(int*)((nint)pThis + 116) = 0;
        *(int*)((nint)pThis + 120 + 4) = 0;
        *(int*)((nint)pThis + 120 + 8) = 0;
        *(int*)((nint)pThis + 120 + 16) = 0;
        *(int*)((nint)pThis + 120 + 20) = 0;
        *(int*)((nint)pThis + 148) = 0;
        *(int*)((nint)pThis + 152) = 0;
        *(int*)((nint)pThis + 188) = 0;
        *(int*)((nint)pThis + 212) = 0;
    }

    /// <summary>
    /// When GetActiveDocument returns a document, the chooser opens in statistics-test mode. Otherwise the
    /// work goes to ShowGrinding.
    /// </summary>
    internal static unsafe void OnStatTests(CMainFrame* pThis)
    {
        if (GetActiveDocument(pThis) != null)
        {
            // true reaches the form's m_bIsStatTest before the modal dialog opens, and the return
            // after it keeps ShowGrinding from also running.
            ShowChoiceFilterForm(pThis, true);
            return;
        }
        ShowGrinding(pThis);
    }
}
