/*
 * Checks the filters in two ways. One test goes through the dialogs and reads the reported result.
 * The theory writes a series straight into pManagement, calls ApplyFilter, and reads the count and
 * values from pCalcFilter.
 */
using System;
using System.Linq;
using DorreRia;
using Xunit;

public unsafe class FilterTests
{
    [Fact]
    public void SelectedFilterRunsOnTheWorkerThreadAndIsReported()
    {
        Func<int, double> price = i => 100 + i % 7;
        App.Open(App.DataFile(200, price));
        // With coefficient 10 the last output averages the log averages of days 190 to 199. The
        // 200 records give 200 - 10 + 1 = 191 values.
        double last = Enumerable.Range(190, 10).Average(i => (Math.Log10((float)(price(i) + 1)) + Math.Log10((float)(price(i) - 1)) + 2 * Math.Log10((float)price(i))) * 0.25);
        // Empties the report so WaitFor can see when the filter result arrives.
        App.Ui(() => ((GreetingDlg.InformatForm)App.Slot(1576)).reportBox.Text = "");
        App.Click(1568, "Get started");
        App.ClickModal(1572, "LP filters");
        App.WaitFor(() => App.Shown(1584));
        App.Ui(() => ((CalcFilters.ChoiceFilterForm)App.Slot(1584)).coefBox.Value = 10);
        App.Click(1584, "Select");
        App.WaitFor(() => App.Info.Length > 0);
        Assert.Equal(FormattableString.Invariant($"Filtered values: 191\r\nLast value: {last:G6}"), App.Info);
    }

    // The series: the squares 1, 4, ... 64 (the close, with bUseAlt, ten times these).
    [Theory]
    [InlineData(0, 3, false, false, 6, 14 / 3.0, 149 / 3.0)]
    [InlineData(0, 3, true, false, 6, 140 / 3.0, 1490 / 3.0)]
    [InlineData(1, 3, false, false, 8, 1.0, 50.9921875)]
    [InlineData(2, 3, false, false, 6, 6.0, 326 / 6.0)]
    [InlineData(3, 3, false, false, 6, 4.5, 49.5)]
    [InlineData(0, 2, false, true, 2, 7.5, 43.5)]
    public void EachFilterFollowsItsRule(int type, int coef, bool alt, bool mra, int count, double first, double last)
    {
        // Touching App.Frame starts the program, so pManagement and pCalcFilter exist before they
        // are written.
        Assert.True(App.Frame != null);
        for (int i = 0; i < 8; i++)
        {
            *(double*)((nint)Module1.pManagement + 33192 + i * 8) = (i + 1) * (i + 1);
            *(double*)((nint)Module1.pManagement + 424 + i * 8) = 10 * (i + 1) * (i + 1);
        }
        *(int*)((nint)Module1.pManagement + 376) = 8;
        // For type 0 with coefficient 3: count 8 - 3 + 1 = 6, first (1 + 4 + 9) / 3, last (36 + 49
        // + 64) / 3. Type 2 weights 1, 2, 3: first (1 + 8 + 27) / 6 = 6.
        Module1.ApplyFilter(Module1.pCalcFilter, type, coef, alt, mra);
        // The result count is at offset 0 and the values start at offset 8.
        double* y = (double*)((nint)Module1.pCalcFilter + 8);
        Assert.Equal(count, *(int*)Module1.pCalcFilter);
        Assert.Equal(first, y[0], 9);
        Assert.Equal(last, y[count - 1], 9);
    }
}
