/*
 * Checks that buttons, menu commands and a posted command reach their forms through the frame's
 * message map, that modal dialogs open and close, and that the parse and update forms become
 * children of the frame.
 */
using Xunit;

public unsafe class FormsTests
{
    [Fact]
    public void ButtonsAndMenuReachTheirFormsThroughTheFrame()
    {
        App.Menu("Greeting");
        App.Click(1568, "Get started");
        Assert.True(App.Shown(1572));
        App.Click(1568, "Help 3");
        Assert.True(App.Shown(1560));
        App.Click(1560, "OK");
        Assert.False(App.Shown(1560));

        App.ClickModal(1572, "LP filters");
        App.WaitFor(() => App.Shown(1584));
        Assert.Equal("Choose a filter", App.Ui(() => App.Slot(1584).Text));
        App.Click(1584, "Cancel");
        App.WaitFor(() => !App.Shown(1584));

        App.Menu("Information");
        Assert.True(App.Shown(1576));
        // This command is posted, so the form appears later and the test waits for it.
        App.Menu("Parse ASCII (posted)");
        App.WaitFor(() => App.Shown(1592));
        Assert.Same(App.FrameForm, App.Ui(() => App.Slot(1592).Parent));
        App.Menu("Update data");
        Assert.True(App.Shown(1612));
        Assert.Same(App.FrameForm, App.Ui(() => App.Slot(1612).Parent));
    }
}
