/*
 * Checks the start-up state: a frame filling the work area, its four menus, the greeting shown,
 * and an application object present.
 */
using System.Linq;
using System.Windows.Forms;
using DorreRia;
using Xunit;

public unsafe class StartTests
{
    [Fact]
    public void StartOpensTheMaximisedFrameWithItsMenuAndTheGreeting()
    {
        Assert.Equal(Screen.PrimaryScreen.WorkingArea, App.Ui(() => App.FrameForm.Bounds));
        Assert.Equal(new[] { "&File", "&View", "&Analysis", "&Download" }, App.Ui(() => App.FrameForm.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text).ToArray()));
        Assert.True(App.Shown(1568));
        Assert.True(Module1.AfxGetApp() != null);
    }
}
