/*
 * Runs data files through the running program: the parse dialog and OpenDataFile load them, and
 * the checks read the loaded record count, the logged closes under pManagement and the text in the
 * information form. Every test shares the one program that App starts, and parallel runs are
 * turned off, so each test loads its own file before it checks anything.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using DorreRia;
using Xunit;

public unsafe class DataTests
{
    /// <summary>
    /// The tests take the int at frame offset 1556 as the number of records loaded from the last
    /// accepted file.
    /// </summary>
    private static int Used => *(int*)((nint)App.Frame + 1556);

    [Fact]
    public void ParsedFileIsLoadedAndDispReportsItsMeans()
    {
        Func<int, double> price = i => 100 + 10 * Math.Sin(i / 15.0);
        // Averages the log10 of the high and the low with the close counted twice, matching the p
        // + 1, p - 1, p and close p that DataFile writes. Each price is narrowed to float first,
        // and the expected text depends on that.
        Func<int, double> logAverage = i => (Math.Log10((float)(price(i) + 1)) + Math.Log10((float)(price(i) - 1)) + 2 * Math.Log10((float)price(i))) * 0.25;
        // Takes each previous day minus the next day, so 300 records give 299 changes.
        double[] changes = Enumerable.Range(1, 299).Select(i => logAverage(i - 1) - logAverage(i)).ToArray();
        App.Menu("Parse ASCII");
        App.Ui(() => ((DownloadDlg.ParseASCIIForm)App.Slot(1592)).fileBox.Text = App.DataFile(300, price));
        App.Click(1592, "Parse");
        App.Menu("Information");
        App.Click(1576, "Disp");
        // Lines end in \r\n and means are printed with G6. The absolute mean doubles each change.
        Assert.Equal(string.Format(CultureInfo.InvariantCulture, "Records used: 300\r\nMean change: {0:G6}\r\nMean absolute change: {1:G6}",
            changes.Sum() / 299, changes.Sum(c => 2 * Math.Abs(c)) / 299), App.Info);

        App.Menu("Greeting");
        // Stat tests opens a modal dialog, so the click is only posted; the test then waits for
        // slot 1584 to appear.
        App.ClickModal(1568, "Stat tests");
        App.WaitFor(() => App.Shown(1584));
        Assert.Equal("Choose a statistics test", App.Ui(() => App.Slot(1584).Text));
        App.Click(1584, "Cancel");
        App.WaitFor(() => !App.Shown(1584));
    }

    [Fact]
    public void RecordsLoadFrom128AndAtMost4096()
    {
        App.Open(App.DataFile(200, i => 50));
        // 127 records are refused, so the 200 already loaded stay in use.
        App.Open(App.DataFile(127, i => 50));
        Assert.Equal(200, Used);
        App.Menu("Information");
        App.Click(1576, "Disp");
        Assert.Equal("The data file holds 127 records: fewer than 128 are not loaded.", App.Info);
        App.Open(App.DataFile(128, i => 50));
        Assert.Equal(128, Used);
        // 5000 records are cut to 4096, and pManagement + 376 holds the same count.
        App.Open(App.DataFile(5000, i => 50));
        Assert.Equal(4096, Used);
        Assert.Equal(4096, *(int*)((nint)Module1.pManagement + 376));
    }

    [Fact]
    public void PriceFactorDividesThePricesFromTheNextDayOn()
    {
        // A factor of 2 on day 1 leaves days 0 and 1 at log10(100) = 2. From day 2 on the closes
        // read log10(50).
        App.Open(App.DataFile(130, i => 100, i => i == 1 ? 2 : 1));
        double* logClose = (double*)((nint)Module1.pManagement + 424);
        Assert.Equal(new[] { 2.0, 2.0, Math.Log10(50), Math.Log10(50) }, new[] { logClose[0], logClose[1], logClose[2], logClose[129] });
    }

    [Fact]
    public void MissingFileOrLineNotOfNumbersIsReportedAndKeepsTheDocument()
    {
        App.Open(App.DataFile(130, i => 100));
        CDataRecordDoc* doc = Module1.GetActiveDocument(App.Frame);
        App.Open("/nonexistent/data.txt");
        Assert.StartsWith("Cannot read /nonexistent/data.txt", App.Info);
        string bad = Path.GetTempFileName();
        File.WriteAllLines(bad, new[] { "20200101 0 1 2 3 4 1", "20200102 x 1 2 3 4 1" });
        App.Open(bad);
        Assert.Equal(bad + ", line 2: not numbers.", App.Info);
        // A failed open leaves the same active document in place.
        Assert.True(doc == Module1.GetActiveDocument(App.Frame));
    }
}
