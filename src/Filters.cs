using System.Threading;

namespace DorreRia;

internal partial class Module1
{
    /// <summary>
    /// Stores the MRA choice and runs FilterThreadProc on a worker thread with the frame's window handle.
    /// </summary>
    internal static unsafe void StartFilterThread(CMainFrame* pThis, int bMRA)
    {
        g_bMRA = bMRA != 0;
        nint hWnd = *(nint*)((nint)pThis + 32);
        new Thread(() => FilterThreadProc((void*)hWnd)) { IsBackground = true }.Start();
    }

    internal static unsafe void ClearFilterResult(CCalcFilter* pThis)
    {
        *(int*)pThis = 0;
    }

    private static unsafe double Mean(double* x, int count)
    {
        double sum = 0.0;
        for (int i = 0; i < count; i++)
        {
            sum += x[i];
        }
        return sum / count;
    }

    /// <summary>
    /// Filters the loaded log average (log close when bUseAlt) into the result. MRA: the Haar approximation,
    /// means over blocks of 2^nCoef days. Otherwise over nCoef days by type: 0 simple, 1 exponential,
    /// 2 linearly weighted, others triangular moving average. Value k ends on day k + nCoef - 1, but the
    /// exponential one, which has a value for every day.
    /// </summary>
    internal static unsafe void ApplyFilter(CCalcFilter* pThis, int nTyp, int nCoef, bool bUseAlt, bool bMRA)
    {
        double* x = (double*)((nint)pManagement + (bUseAlt ? 424 : 33192));
        int n = *(int*)((nint)pManagement + 376);
        double* y = (double*)((nint)pThis + 8);
        int count = 0;
        if (bMRA)
        {
            int block = 1;
            for (int level = 0; level < nCoef && block <= n; level++)
            {
                block *= 2;
            }
            for (; (count + 1) * block <= n; count++)
            {
                y[count] = Mean(x + count * block, block);
            }
        }
        else if (nTyp == 1)
        {
            double alpha = 2.0 / (nCoef + 1);
            for (; count < n; count++)
            {
                y[count] = count == 0 ? x[0] : alpha * x[count] + (1.0 - alpha) * y[count - 1];
            }
        }
        else
        {
            for (; count + nCoef <= n; count++)
            {
                double* window = x + count;
                double sum = 0.0;
                if (nTyp == 0)
                {
                    sum = Mean(window, nCoef);
                }
                else if (nTyp == 2)
                {
                    for (int i = 0; i < nCoef; i++)
                    {
                        sum += (i + 1) * window[i] / (nCoef * (nCoef + 1) / 2.0);
                    }
                }
                else
                {
                    // The triangular average: the mean over (nCoef + 1) / 2 days of means over the
                    // remaining days of the window, so that the two spans together cover nCoef days.
                    int outer = (nCoef + 1) / 2;
                    for (int i = 0; i < outer; i++)
                    {
                        sum += Mean(window + i, nCoef - outer + 1) / outer;
                    }
                }
                y[count] = sum;
            }
        }
        *(int*)pThis = count;
    }
}
