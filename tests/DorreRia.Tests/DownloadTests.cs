/*
 * Serves a temporary folder tree over HTTP with python3 http.server on port 8000, then drives each
 * download form to fetch a symbol from its own folder. Each folder's file has a different length,
 * so the loaded record count shows which folder was read. The test needs python3 on the path and
 * port 8000 free.
 */
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using DorreRia;
using Xunit;

public unsafe class DownloadTests
{
    private static int Used => *(int*)((nint)App.Frame + 1556);

    /// <summary>
    /// Types the symbol into the form in the given slot and clicks its Download button.
    /// </summary>
    private static void Download(int slot, string symbol)
    {
        App.Ui(() => ((DownloadDlg.DownloadForm)App.Slot(slot)).symbolBox.Text = symbol);
        App.Click(slot, "Download");
    }

    /// <summary>
    /// Returns true once a TCP connection to port 8000 succeeds. With WaitFor this polls up to 500
    /// times, 20 ms apart.
    /// </summary>
    private static bool Answers()
    {
        try
        {
            new TcpClient("localhost", 8000).Close();
            return true;
        }
        catch (SocketException)
        {
            return false;
        }
    }

    [Fact]
    public void EachKindLoadsFromItsFolderAndAutoDownloadRepeatsTheDaily()
    {
        string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        string[] kinds = { "daily", "intraday", "historical", "fundamental" };
        for (int k = 0; k < 4; k++)
        {
            Directory.CreateDirectory(Path.Combine(root, kinds[k]));
            // File k holds 150 + 10k records. So daily ABC has 150, intraday 160, historical 170
            // and fundamental 180.
            File.Copy(App.DataFile(150 + 10 * k, i => 20), Path.Combine(root, kinds[k], k == 0 ? "ABC" : "XYZ"));
        }
        using Process server = Process.Start(new ProcessStartInfo("python3", "-m http.server 8000 --directory " + root) { UseShellExecute = false, RedirectStandardError = true });
        try
        {
            App.WaitFor(Answers);
            App.Menu("Intraday data");
            App.Menu("Daily data");
            App.Menu("Historical data");
            App.Menu("Fundamental data");
            Download(1596, "XYZ");
            Assert.Equal(160, Used);
            Download(1604, "XYZ");
            Assert.Equal(170, Used);
            Download(1608, "XYZ");
            Assert.Equal(180, Used);
            Download(1600, "ABC");
            Assert.Equal(150, Used);
            Download(1600, "NONE");
            Assert.StartsWith("Download of http://localhost:8000/daily/NONE failed", App.Info);
            // A symbol of one space counts as no symbol.
            Download(1600, " ");
            Assert.Equal("Enter a symbol to download.", App.Info);

            // Replaces daily ABC with 190 records so that a repeated download changes the count.
            File.Copy(App.DataFile(190, i => 20), Path.Combine(root, "daily", "ABC"), true);
            App.Menu("Auto download");
            Assert.True(App.Shown(1588));
            // Posts message 275 with id 1 to the frame, the message that SetTimer's ticks
            // dispatch, so the download runs without waiting for an interval. Reaching 190 shows
            // daily ABC was fetched again, although the symbol box last held a blank.
            Module1.PostMessageW(*(HWND__**)((nint)App.Frame + 32), 275U, 1U, 0);
            App.WaitFor(() => Used == 190);
            App.Click(1588, "Set timer");
            Assert.False(App.Shown(1588));
        }
        finally
        {
            // Kills the server if it is still running. The using statement then disposes the
            // Process object.
            if (!server.HasExited)
            {
                server.Kill();
            }
        }
    }
}
