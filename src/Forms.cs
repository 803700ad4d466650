/*
 * Builds the program's dialogs as WinForms forms on one shared base that stacks controls in a flow
 * panel. A click on most buttons only raises a static event of the form's class, so every instance
 * of that class raises the same event. ChoiceFilterForm instead declares instance events. The
 * text, number and check controls are public fields that the frame's handlers read or write
 * directly, such as the Information form's report box and the chooser's settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A dialog form that lays its controls out top-down, in columns.
/// </summary>
internal class DlgForm : Form
{
    /// <summary>
    /// The panel flows top-down, and once a column fills the form's height it wraps into a new
    /// column, as a FlowLayoutPanel does by default.
    /// </summary>
    private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };

    internal DlgForm(string text)
    {
        Text = text;
        // Every dialog starts with a client area of 440 by 380 pixels.
        ClientSize = new Size(440, 380);
        Controls.Add(panel);
    }

    /// <summary>
    /// Returns the control itself, so a constructor can add a control and keep it in a field in one
    /// expression; the order of the calls is the order on screen.
    /// </summary>
    internal T Add<T>(T control) where T : Control
    {
        panel.Controls.Add(control);
        return control;
    }

    /// <summary>
    /// click may be null, as for the Help form's OK button, and the button then gets no handler
    /// here.
    /// </summary>
    internal Button Add(string text, EventHandler click)
    {
        Button button = Add(new Button { Text = text, Width = 130 });
        button.Click += click;
        return button;
    }

    /// <summary>
    /// The label goes in first, so it sits above the box; only the box is returned.
    /// </summary>
    internal TextBox AddBox(string label)
    {
        Add(new Label { Text = label, AutoSize = true });
        return Add(new TextBox { Width = 260 });
    }
}

namespace XPlainDlg
{
    internal class XPlainForm00 : DlgForm
    {
        /// <summary>
        /// The field is public and gets no handler from this form, so any click behaviour has to be
        /// attached from outside.
        /// </summary>
        public Button button1;

        public XPlainForm00() : base("Help")
        {
            Add(new Label { Size = new Size(260, 200), Text = "Open daily records with Parse ASCII (one record a line: the date as yyyymmdd, then the record's numbers) or download them by symbol. Information shows what is loaded; LP filters and Stat tests filter the loaded series on a worker thread and report the result in Information." });
            button1 = Add("OK", null);
        }
    }
}

namespace GreetingDlg
{
    internal class GreetingForm : DlgForm
    {
        /// <summary>
        /// The events are static, so there is one per class. The lambdas read them at click time,
        /// so handlers attached after construction still run, and with no handler attached a click
        /// does nothing.
        /// </summary>
        public static event EventHandler ClickEventGetStartd, ClickEventStatTests;
        public static event EventHandler HelpEvent1, HelpEvent2, HelpEvent3, HelpEvent4, HelpEvent5, HelpEvent6, HelpEvent7, HelpEvent8;

        public GreetingForm() : base("Welcome to DorreRia")
        {
            Add("Get started", (s, e) => ClickEventGetStartd?.Invoke(s, e));
            Add("Stat tests", (s, e) => ClickEventStatTests?.Invoke(s, e));
            Add("Help 1", (s, e) => HelpEvent1?.Invoke(s, e));
            Add("Help 2", (s, e) => HelpEvent2?.Invoke(s, e));
            Add("Help 3", (s, e) => HelpEvent3?.Invoke(s, e));
            Add("Help 4", (s, e) => HelpEvent4?.Invoke(s, e));
            Add("Help 5", (s, e) => HelpEvent5?.Invoke(s, e));
            Add("Help 6", (s, e) => HelpEvent6?.Invoke(s, e));
            Add("Help 7", (s, e) => HelpEvent7?.Invoke(s, e));
            Add("Help 8", (s, e) => HelpEvent8?.Invoke(s, e));
        }
    }

    internal class GrindingForm : DlgForm
    {
        public static event EventHandler ClickEventExit, ClickEventLPFilters, ClickEventStatTests;
        public static event EventHandler ButtonEvent0, ButtonEvent1, ButtonEvent2, ButtonEvent3, ButtonEvent4, ButtonEvent5, ButtonEvent6, ButtonEvent7, ButtonEvent8;

        public GrindingForm() : base("Grinding")
        {
            Add("LP filters", (s, e) => ClickEventLPFilters?.Invoke(s, e));
            Add("Stat tests", (s, e) => ClickEventStatTests?.Invoke(s, e));
            Add("Exit", (s, e) => ClickEventExit?.Invoke(s, e));
            Add("Button 0", (s, e) => ButtonEvent0?.Invoke(s, e));
            Add("Button 1", (s, e) => ButtonEvent1?.Invoke(s, e));
            Add("Button 2", (s, e) => ButtonEvent2?.Invoke(s, e));
            Add("Button 3", (s, e) => ButtonEvent3?.Invoke(s, e));
            Add("Button 4", (s, e) => ButtonEvent4?.Invoke(s, e));
            Add("Button 5", (s, e) => ButtonEvent5?.Invoke(s, e));
            Add("Button 6", (s, e) => ButtonEvent6?.Invoke(s, e));
            Add("Button 7", (s, e) => ButtonEvent7?.Invoke(s, e));
            Add("Button 8", (s, e) => ButtonEvent8?.Invoke(s, e));
        }
    }

    internal class InformatForm : DlgForm
    {
        public static event EventHandler ClickEventDisp, ClickEventView;
        public static event EventHandler HelpEvent1, HelpEvent2, HelpEvent3, HelpEvent4, HelpEvent5, HelpEvent6, HelpEvent7, HelpEvent8;
        /// <summary>
        /// Report writes here, and because the box is read-only the user can select and copy the
        /// text but not edit it.
        /// </summary>
        public TextBox reportBox;

        public InformatForm() : base("Information")
        {
            reportBox = Add(new TextBox { Multiline = true, ReadOnly = true, Size = new Size(280, 90) });
            Add("Disp", (s, e) => ClickEventDisp?.Invoke(s, e));
            Add("View", (s, e) => ClickEventView?.Invoke(s, e));
            Add("Help 1", (s, e) => HelpEvent1?.Invoke(s, e));
            Add("Help 2", (s, e) => HelpEvent2?.Invoke(s, e));
            Add("Help 3", (s, e) => HelpEvent3?.Invoke(s, e));
            Add("Help 4", (s, e) => HelpEvent4?.Invoke(s, e));
            Add("Help 5", (s, e) => HelpEvent5?.Invoke(s, e));
            Add("Help 6", (s, e) => HelpEvent6?.Invoke(s, e));
            Add("Help 7", (s, e) => HelpEvent7?.Invoke(s, e));
            Add("Help 8", (s, e) => HelpEvent8?.Invoke(s, e));
        }
    }
}

namespace DownloadDlg
{
    internal class ParseASCIIForm : DlgForm
    {
        public static event EventHandler ClickEventParseASCII, ClickEventHelpTopics;
        /// <summary>
        /// OnButtonClick code 56 takes this text, untrimmed, as the path to open.
        /// </summary>
        public TextBox fileBox;

        public ParseASCIIForm() : base("Parse ASCII")
        {
            fileBox = AddBox("Data file");
            Add("Parse", (s, e) => ClickEventParseASCII?.Invoke(s, e));
            Add("Help topics", (s, e) => ClickEventHelpTopics?.Invoke(s, e));
        }
    }

    internal class AutoDownLoadForm : DlgForm
    {
        public static event EventHandler ClickEventSetTimer, ClickEventHelpTopics;

        public AutoDownLoadForm() : base("Auto download")
        {
            // The one-minute period matches the 60000 ms timer that ApplyAutoDownload sets.
            Add(new Label { Text = "Downloads the last symbol's daily data every minute.", Size = new Size(260, 40) });
            Add("Set timer", (s, e) => ClickEventSetTimer?.Invoke(s, e));
            Add("Help topics", (s, e) => ClickEventHelpTopics?.Invoke(s, e));
        }
    }

    /// <summary>
    /// A download form: a symbol box, and a Download button that raises its form's event.
    /// </summary>
    internal class DownloadForm : DlgForm
    {
        /// <summary>
        /// OnButtonClick reads this through DownloadFormAt and trims it to get the symbol to
        /// download.
        /// </summary>
        public TextBox symbolBox;

        /// <summary>
        /// Each subclass passes lambdas that raise its own static events, so the four forms share
        /// this layout but keep separate events.
        /// </summary>
        internal DownloadForm(string text, EventHandler download, EventHandler helpTopics) : base(text)
        {
            symbolBox = AddBox("Symbol");
            Add("Download", download);
            Add("Help topics", helpTopics);
        }
    }

    internal class DownloadDailyDataForm : DownloadForm
    {
        public static event EventHandler ClickEventDownloadData, ClickEventHelpTopics;

        public DownloadDailyDataForm() : base("Download daily data", (s, e) => ClickEventDownloadData?.Invoke(s, e), (s, e) => ClickEventHelpTopics?.Invoke(s, e)) { }
    }

    internal class DownloadInDayDataForm : DownloadForm
    {
        public static event EventHandler ClickEventDownloadData, ClickEventHelpTopics;

        public DownloadInDayDataForm() : base("Download intraday data", (s, e) => ClickEventDownloadData?.Invoke(s, e), (s, e) => ClickEventHelpTopics?.Invoke(s, e)) { }
    }

    internal class DownloadHistlDataForm : DownloadForm
    {
        public static event EventHandler ClickEventDownloadData, ClickEventHelpTopics;

        public DownloadHistlDataForm() : base("Download historical data", (s, e) => ClickEventDownloadData?.Invoke(s, e), (s, e) => ClickEventHelpTopics?.Invoke(s, e)) { }
    }

    internal class DownloadFundlDataForm : DownloadForm
    {
        public static event EventHandler ClickEventDownloadData, ClickEventHelpTopics;

        public DownloadFundlDataForm() : base("Download fundamental data", (s, e) => ClickEventDownloadData?.Invoke(s, e), (s, e) => ClickEventHelpTopics?.Invoke(s, e)) { }
    }

    internal class UpdateDataForm : DlgForm
    {
        public UpdateDataForm() : base("Update data")
        {
            Add(new Label { Text = "Download menu: daily, intraday, historical and fundamental data by symbol.", Size = new Size(260, 40) });
        }
    }
}

namespace CalcFilters
{
    internal class ChoiceFilterForm : DlgForm
    {
        /// <summary>
        /// These are instance events, unlike the static ones on the other forms, so handlers attach
        /// to one particular chooser.
        /// </summary>
        public event EventHandler ClickEventSelect, ClickEventCancel, ClickEventHelpTopics;
        /// <summary>
        /// Read only in OnLoad, which runs before the form first appears, so this must be set
        /// before the first Show; a later change does not retitle a form that has already loaded.
        /// </summary>
        public bool m_bIsStatTest;
        public ComboBox typeBox;
        public NumericUpDown coefBox;
        public CheckBox altBox, mraBox;

        public ChoiceFilterForm() : base("Choose a filter")
        {
            typeBox = Add(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 });
            // The item index is the filter type that reaches ApplyFilter, so this order must match
            // its cases.
            typeBox.Items.AddRange(new object[] { "Simple moving average", "Exponential", "Linearly weighted", "Triangular" });
            // The list starts at index 0, and a DropDownList cannot be typed into, so the user can
            // only pick one of the four types.
            typeBox.SelectedIndex = 0;
            Add(new Label { Text = "Days (MRA: level)", AutoSize = true });
            // With MRA checked the value is a level, so 3 means blocks of 2^3 = 8 days; without
            // MRA it is the number of days in the window, such as 10.
            coefBox = Add(new NumericUpDown { Minimum = 1, Maximum = 4096, Value = 10 });
            altBox = Add(new CheckBox { Text = "Close, not the average price", AutoSize = true });
            mraBox = Add(new CheckBox { Text = "MRA (Haar approximation)", AutoSize = true });
            Add("Select", (s, e) => ClickEventSelect?.Invoke(s, e));
            Add("Cancel", (s, e) => ClickEventCancel?.Invoke(s, e));
            Add("Help topics", (s, e) => ClickEventHelpTopics?.Invoke(s, e));
        }

        protected override void OnLoad(EventArgs e)
        {
            Text = m_bIsStatTest ? "Choose a statistics test" : "Choose a filter";
            base.OnLoad(e);
        }
    }

    internal class Test0 { }
}
