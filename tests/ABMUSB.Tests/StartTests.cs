/*
 * Checks startup and saved settings. A first App, with settings reset, lists the system's serial
 * ports and shows the default port settings. Changes made there are kept when it closes, and a
 * second App started with keepSettings shows them again.
 */
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ABMUSB.Tests
{
    public class StartTests
    {
        [Fact]
        public void OpensWithDefaultsAndBringsBackWhatWasSavedOnClose()
        {
            using (App app = new App())
            {
                string[] ports = SerialPort.GetPortNames();
                // Ports are ordered by name length first, so ttyS2 comes before ttyS10.
                Assert.Equal(ports.OrderBy(p => p.Length).ThenBy(p => p), app.Ui(() => app.Get<ComboBox>("cboPortName").Items.Cast<string>().ToArray()));
                Assert.Equal("222500", app.Text("cboPortBaudrate"));
                Assert.Equal("None", app.Text("cboPortparity"));
                Assert.Equal("8", app.Text("cboPortDatabits"));
                Assert.Equal("1", app.Text("cboPortStopbits"));
                app.Ui(() =>
                {
                    app.Get<ComboBox>("cboPortBaudrate").Text = "9600";
                    app.Get<CheckBox>("chkShowTime").Checked = true;
                });
            }
            using (App app = new App(keepSettings: true))
            {
                Assert.Equal("9600", app.Text("cboPortBaudrate"));
                Assert.True(app.Ui(() => app.Get<CheckBox>("chkShowTime").Checked));
            }
        }
    }
}
