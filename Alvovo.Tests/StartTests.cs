/*
 * Checks that the main window starts hidden, is shown at an 838 by 710 client size by the tray
 * icon's double-click handler, and is hidden again by btn_Minclose_Click.
 */
using System.Windows.Forms;
using Xunit;

namespace Alvovo.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsInTheTrayOpensFromTheIconAndHidesOnClose()
        {
            using (TestApp app = new TestApp())
            {
                Assert.False(app.Form.Visible);
                TestApp.Call(app.Form, "notifyIcon_MouseDoubleClick", app.Form, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                // Messages are pumped until the window is visible, because showing it needs the
                // message loop; Pump fails the test after 10 s.
                TestApp.Pump(() => app.Form.Visible);
                Assert.Equal(new System.Drawing.Size(838, 710), app.Form.ClientSize);
                app.Click("btn_Minclose_Click");
                Assert.False(app.Form.Visible);
            }
        }
    }
}
