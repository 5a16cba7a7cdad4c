/*
 * Exercises the port settings, the log and command views and the status bar through a running App,
 * most tests connected to a pty pair. The connect test follows one port through a baud change, a
 * device-removal message sent straight to WndProc, a manual disconnect and a failed open. The
 * others check the log view's time stamps and files, the clear buttons with their counters, the
 * log view's context menu, and the status bar link, which the program hands to whatever xdg-open
 * comes first on PATH.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ABMUSB.Tests
{
    // The port settings and the two views, with their status bar counters and link.
    public class ViewTests
    {
        [Fact]
        public void ConnectButtonFollowsThePortAndAChangedSettingReopensIt()
        {
            using (Pty pty = new Pty())
            using (App app = new App())
            {
                app.Ui(() => app.Get<ComboBox>("cboPortName").Items.Add("/dev/ttyGONE"));
                // Opening the drop-down rebuilds the list from SerialPort.GetPortNames, sorted by
                // length then name, so the added name goes away.
                app.Raise("cboPortName", "OnDropDown", EventArgs.Empty);
                Assert.Equal(SerialPort.GetPortNames().OrderBy(p => p.Length).ThenBy(p => p), app.Ui(() => app.Get<ComboBox>("cboPortName").Items.Cast<string>().ToArray()));

                app.Connect(pty.ProgramEnd);
                SerialPort serial = app.Get<SerialPort>("serial");
                app.Ui(() => app.Get<ComboBox>("cboPortBaudrate").Text = "9600");
                // A committed baud change while connected keeps the port open at the new rate.
                app.Raise("cboPortBaudrate", "OnSelectionChangeCommitted", EventArgs.Empty);
                Assert.True(serial.IsOpen);
                Assert.Equal(9600, serial.BaudRate);

                // Windows tells that the port's USB device is gone: WM_DEVICECHANGE, DBT_DEVICEREMOVECOMPLETE, and a
                // DEV_BROADCAST_PORT (three uints, DBT_DEVTYP_PORT the second, then the name) at an address above 2^31.
                IntPtr broadcast = Marshal.StringToHGlobalUni("      " + pty.ProgramEnd);
                // Six spaces are twelve bytes of UTF-16, room for the three uints. Writing 3 at
                // offset 4 sets the device type, and the port name starts at offset 12.
                Marshal.WriteInt32(broadcast, 4, 3);
                Message removed = Message.Create(IntPtr.Zero, 0x219, (IntPtr)0x8004, broadcast);
                app.Ui(() => typeof(frmMain).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(app.Form, new object[] { removed }));
                // WndProc has already run, since Ui waits for the UI thread, so the buffer can be
                // freed here.
                Marshal.FreeHGlobal(broadcast);
                // The removal disconnects: the button is back to its connect text and the port is
                // closed.
                Assert.Equal("     连接设备", app.Text("btnPortOpen"));
                Assert.False(serial.IsOpen);
                app.Click("btnPortOpen");
                Wait.For(() => serial.IsOpen);

                app.Click("btnPortOpen");
                Wait.For(() => app.Text("btnPortOpen") == "     连接设备");
                Assert.False(serial.IsOpen);

                app.Ui(() =>
                {
                    app.Get<ComboBox>("cboPortName").Items.Add(pty.ProgramEnd + ".gone");
                    app.Get<ComboBox>("cboPortName").Text = pty.ProgramEnd + ".gone";
                });
                // Opening a path that does not exist shows a 消息 box and leaves the port closed.
                app.Click("btnPortOpen");
                Assert.NotEmpty(app.CloseBox("消息"));
                Assert.Equal("     连接设备", app.Text("btnPortOpen"));
                Assert.False(serial.IsOpen);
            }
        }

        [Fact]
        public void LogViewShowsTheReceiveTimeAndWritesToTheChosenFiles()
        {
            string logFile = Path.GetTempFileName() + ".log";
            string savedFile = Path.GetTempFileName() + ".saved";
            using (Pty pty = new Pty())
            using (App app = new App())
            {
                app.Connect(pty.ProgramEnd);
                app.Ui(() => app.Get<CheckBox>("chkShowTime").Checked = true);
                pty.Write("Log: first");
                // With chkShowTime checked, each received line is prefixed with its receive time
                // in 【yyyy-MM-dd HH:mm:ss.fff】.
                Wait.For(() => Regex.IsMatch(app.Text("richData"), @"^\s*【\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}】Log: first$"));

                // Checking chkLogfile opens a modal save dialog, so it is posted with BeginInvoke;
                // Invoke would block until the dialog closed.
                app.Form.BeginInvoke(new Action(() => app.Get<CheckBox>("chkLogfile").Checked = true));
                app.AnswerFileDialog("接收转向文件...", logFile);
                // Once a file is chosen, the log view holds only the quoted path line.
                Wait.For(() => app.Text("richData") == "文件路径: \"" + logFile + "\"");
                pty.Write("Log: second");
                // Log text received afterwards is written to the chosen file.
                Wait.For(() => File.Exists(logFile) && File.ReadAllText(logFile).Contains("Log: second"));

                app.Click("butDataSave");
                app.AnswerFileDialog("保存数据", savedFile);
                Wait.For(() => File.Exists(savedFile) && File.ReadAllText(savedFile) == app.Text("richData"));
            }
        }

        [Fact]
        public void ClearEmptiesEachViewAndZeroesItsCounters()
        {
            using (Pty pty = new Pty())
            using (App app = new App())
            {
                app.Connect(pty.ProgramEnd);
                pty.Write("Log: x");
                Wait.For(() => app.Text("richData").Contains("Log: x"));
                app.Ui(() => app.Get<TextBox>("textBoxTargetMac").Text = App.Mac);
                app.Click("restartButton");
                // The restart command and its reply put text into the command view, which shows
                // that clearing the log view leaves it alone.
                pty.Take("$X)");
                pty.Reply("10", "CMD_RST OK");
                app.CloseBox("硬件回复");

                app.Click("butClearRichData");
                Wait.For(() => app.Text("richData") == "");
                // Clearing the log view zeroes only its own receive counter.
                Assert.Equal("日志接收:0", app.Text("slabLogRecvCounter"));
                Assert.NotEqual("", app.Text("richCmd"));
                app.Click("butClearRichCmd");
                Wait.For(() => app.Text("richCmd") == "");
                // Clearing the command view zeroes both its send and receive counters.
                Assert.Equal("命令发送:0", app.Text("slabCmdSendCounter"));
                Assert.Equal("命令接收:0", app.Text("slabCmdRecvCounter"));
            }
        }

        [Fact]
        public void LogViewMenuSelectsCopiesPastesAndClears()
        {
            using (Pty pty = new Pty())
            using (App app = new App())
            {
                app.Connect(pty.ProgramEnd);
                pty.Write("Log: menu");
                Wait.For(() => app.Text("richData").Contains("Log: menu"));
                Action openMenu = () => app.Ui(() =>
                {
                    RichTextBox richData = app.Get<RichTextBox>("richData");
                    // Each showing of the menu sets which items are enabled from the view's
                    // current state.
                    richData.ContextMenuStrip.Show(richData, new Point(5, 5));
                });
                openMenu();
                Wait.For(() => app.Ui(() => app.Get<ToolStripMenuItem>("ClearToolStripMenuItem").Enabled));
                // With nothing selected, Copy is off and Select All is on; after Select All the
                // two swap.
                Assert.False(app.Ui(() => app.Get<ToolStripMenuItem>("CopyToolStripMenuItem").Enabled));
                Assert.True(app.Ui(() => app.Get<ToolStripMenuItem>("SelectAllToolStripMenuItem").Enabled));
                app.Ui(() => app.Get<ToolStripMenuItem>("SelectAllToolStripMenuItem").PerformClick());

                openMenu();
                Wait.For(() => app.Ui(() => app.Get<ToolStripMenuItem>("CopyToolStripMenuItem").Enabled));
                Assert.False(app.Ui(() => app.Get<ToolStripMenuItem>("SelectAllToolStripMenuItem").Enabled));
                app.Ui(() => app.Get<ToolStripMenuItem>("CopyToolStripMenuItem").PerformClick());
                string copied = Wait.For(() => app.Ui(() => Clipboard.GetText()));
                Assert.Equal(app.Text("richData"), copied);
                openMenu();
                Wait.For(() => app.Ui(() => app.Get<ToolStripMenuItem>("PasteToolStripMenuItem").Enabled));
                app.Ui(() => app.Get<ToolStripMenuItem>("PasteToolStripMenuItem").PerformClick());
                // Paste sends the clipboard text to the port rather than into the view.
                Assert.Equal(copied, pty.Take("menu"));

                // Clear empties the view and zeroes the log counter at once.
                app.Ui(() => app.Get<ToolStripMenuItem>("ClearToolStripMenuItem").PerformClick());
                Assert.Equal("", app.Text("richData"));
                Assert.Equal("日志接收:0", app.Text("slabLogRecvCounter"));
            }
        }

        [Fact]
        public void FabrikamLinkHandsTheShopToXdgOpenAndTheWindowStays()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string called = Path.Combine(folder, "called");
            // The script writes its arguments to the file, and putting its folder first on PATH
            // makes the program's call to xdg-open run it.
            File.WriteAllText(Path.Combine(folder, "xdg-open"), "#!/bin/sh\necho \"$@\" > " + called + "\n");
            Process.Start("chmod", "+x " + Path.Combine(folder, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            try
            {
                using (App app = new App())
                {
                    app.Ui(() => app.Get<ToolStripStatusLabel>("slab_info").PerformClick());
                    Wait.For(() => File.Exists(called) && File.ReadAllText(called) == "https://shop.example\n");
                    // Following the link leaves the window open.
                    Assert.True(app.Ui(() => app.Form.Visible));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
