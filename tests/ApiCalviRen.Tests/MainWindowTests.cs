/*
 * Checks that, once connected, the main window shows its title, the connection and one logged
 * event, and that Close only hides the window.
 */
using System.Windows.Forms;
using Xunit;

namespace ApiCalviRen.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void ShowsConnectionAndEventLogAndHidesWhenClosed()
        {
            Ui.Connect(out frmFRRobotDemo frmMain);
            frmMain.Show();
            Assert.Equal(Ui.Text("IDS_APP_NAME"), frmMain.Text);
            Assert.True(frmMain.IsMdiContainer);
            Assert.StartsWith(Ui.Text("IDS_CONNECTED"), Ui.Get<Label>(frmMain, "lblConnection").Text);
            ListBox lstEvents = Ui.Get<ListBox>(frmMain, "lstEvents");
            // The first event reaches the log after the window is shown, so this waits for it.
            Ui.WaitFor(() => lstEvents.Items.Count == 1);
            Assert.Contains("localhost", (string)lstEvents.Items[0]);
            frmMain.Close();
            Assert.False(frmMain.Visible);
            Assert.False(frmMain.IsDisposed);
        }
    }
}
