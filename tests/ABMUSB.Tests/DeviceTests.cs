/*
 * Drives each device command end to end. Every test starts a fresh App on a new pty pair and
 * connects the program to the pty's program end. It then clicks a button and uses pty.Take to
 * check the exact frame the program wrote. It answers with pty.Reply as the device would, and
 * checks the message box and the labels and counters the reply sets. A command frame reads
 * "(cLLL0MAC:mac;NN&payload$X)", where LLL is the payload length padded to three digits and NN is
 * the command number.
 */
using System.Windows.Forms;
using Xunit;

namespace ABMUSB.Tests
{
    // The commands to the device, through the serial port to the device end of a pty pair; the test answers there.
    public class DeviceTests
    {
        /// <summary>
        /// Prefix for frames to App.Mac whose payload is a single character, hence length 001;
        /// tests append "NN&amp;payload$X)".
        /// </summary>
        private const string Frame = "(c0010MAC:" + App.Mac + ";";

        [Fact]
        public void LogTextFromTheDeviceShowsInTheLogViewAndIsCounted()
        {
            using (Pty pty = new Pty())
            using (App app = new App())
            {
                app.Connect(pty.ProgramEnd);
                pty.Write("Log: boot ok");
                Wait.For(() => app.Text("richData").Contains("Log: boot ok"));
                // The log counter stands at 12, the length of "Log: boot ok".
                Assert.Equal("日志接收:12", app.Text("slabLogRecvCounter"));
            }
        }

        [Fact]
        public void BroadcastQueryPutsTheRepliedMacIntoTheAddressBox()
        {
            using (Pty pty = new Pty())
            using (App app = new App())
            {
                app.Connect(pty.ProgramEnd);
                app.Click("butQueryMac");
                // With no target MAC typed, the MAC query still goes out as command 03 with
                // payload 0, to the address in this frame.
                Assert.Equal("(c0010MAC:000000000000000000000000;03&0$X)", pty.Take("$X)"));
                pty.Reply("03", "*GET* RunAppNum:[0001] !   *GET* AppVersion:[A1.10]");
                Assert.Equal("当前RunAppNum:0001", app.CloseBox("硬件回复"));
                // The address box takes the MAC from the reply frame, since the reply text carries
                // none.
                Assert.Equal(App.Mac, app.Text("textBoxTargetMac"));
                Assert.Contains("MAC:" + App.Mac + ";03&*GET* RunAppNum:[0001]", app.Text("richCmd"));
                // 92 counts the whole reply frame, not just its text. The framing is 41 characters
                // ("(r051", "0MAC:", the 24-character MAC, ";03&", "$X)") and the text is 51.
                Assert.Equal("命令接收:92", app.Text("slabCmdRecvCounter"));
            }
        }

        [Fact]
        public void HardwareInfoReplyFillsEveryDeviceLabel()
        {
            using (Pty pty = new Pty())
            using (App app = new App())
            {
                app.Connect(pty.ProgramEnd);
                app.Ui(() => app.Get<TextBox>("textBoxTargetMac").Text = App.Mac);
                app.Click("ReadIapButton");
                // "GET_IAP" is seven characters, so LLL is 007.
                Assert.Equal("(c0070MAC:" + App.Mac + ";01&GET_IAP$X)", pty.Take("$X)"));
                pty.Reply("01", "RunAppNum:[0002]!  JumpResult:[OK]!  BootVers:[B1.02]!  AppVers:[A2.10]!  Csq:[25]!  Ec20Vol:[3800]!  "
                    + "SimIccid:[8986001]!  FtpUsername:[abm]!  FtpPassword:[pw]!  FtpFolder:[/fw]!  FtpIP:[127.0.0.1]!  TcpIP:[127.0.0.2]!  TcpPort:[9000]!");
                Assert.Equal("获取硬件信息成功！", app.CloseBox("硬件回复"));
                string[] labels = { "curAppLabel", "bootVerLabel", "appVerLabel", "csqLabel", "ec20VolLabel", "simLabel",
                    "ftpNameLabel", "ftpPasswordLabel", "ftpPathLabel", "ftpIPLabel", "tcpIPLabel", "tcpPortLabel" };
                // Each label shows its bracketed value as sent, padding included, except Ec20Vol,
                // which gains " mV".
                string[] values = { "0002", "B1.02", "A2.10", "25", "3800 mV", "8986001", "abm", "pw", "/fw", "127.0.0.1", "127.0.0.2", "9000" };
                for (int i = 0; i < labels.Length; i++)
                {
                    Assert.Equal(values[i], app.Text(labels[i]));
                }
            }
        }

        [Fact]
        public void UpgradeFlagIsSetAndCancelled()
        {
            using (Pty pty = new Pty())
            using (App app = new App())
            {
                app.Connect(pty.ProgramEnd);
                app.Ui(() => app.Get<TextBox>("textBoxTargetMac").Text = App.Mac);
                app.Click("upgradeButton");
                // Upgrade and cancel both send command 12, with payload 1 to set the flag and 0 to
                // clear it.
                Assert.Equal(Frame + "12&1$X)", pty.Take("$X)"));
                pty.Reply("12", "*SET* IapFlag:[1]");
                Assert.Equal("控制升级成功！", app.CloseBox("硬件回复"));
                app.Click("cancelUpgradeButton");
                Assert.Equal(Frame + "12&0$X)", pty.Take("$X)"));
                pty.Reply("12", "*SET* IapFlag:[0]");
                Assert.Equal("取消升级成功！", app.CloseBox("硬件回复"));
            }
        }

        [Fact]
        public void AppQueryAndSwitchSetTheCurrentAppLabel()
        {
            using (Pty pty = new Pty())
            using (App app = new App())
            {
                app.Connect(pty.ProgramEnd);
                app.Ui(() => app.Get<TextBox>("textBoxTargetMac").Text = App.Mac);
                // Querying the app sends command 03 with payload 0, the same command as the MAC
                // query but addressed to App.Mac.
                app.Click("checkCurappButton");
                Assert.Equal(Frame + "03&0$X)", pty.Take("$X)"));
                pty.Reply("03", "*GET* RunAppNum:[0003] !   *GET* AppVersion:[A3.10]");
                Assert.Equal("当前RunAppNum:0003", app.CloseBox("硬件回复"));
                Wait.For(() => app.Text("curAppLabel") == "0003");
                app.Click("switchApp2Button");
                Assert.Equal(Frame + "13&2$X)", pty.Take("$X)"));
                // The switch reply gives both the app running now and the pending one. The label
                // keeps the running one, 0001, while the box adds the pending 2.
                pty.Reply("13", "*GET* RunAppNum:[0001] !   *GET* AppVersion:[A1.10]!   *SET* RunAppNum:[2]重启后生效");
                Assert.Equal("当前RunAppNum:0001;重启后将切换至2", app.CloseBox("硬件回复"));
                Wait.For(() => app.Text("curAppLabel") == "0001");
            }
        }

        [Fact]
        public void ParameterIsSetFromTheTypedTextAndRead()
        {
            using (Pty pty = new Pty())
            using (App app = new App())
            {
                app.Connect(pty.ProgramEnd);
                app.Ui(() =>
                {
                    app.Get<TextBox>("textBoxTargetMac").Text = App.Mac;
                    app.Get<TextBox>("paramTextBox").Text = "/fw/v2";
                });
                app.Click("setFtpPathButton");
                // The typed text goes out as the payload: "/fw/v2" is six characters, hence 006. A
                // first digit of 1 in NN marks a set, so 14 sets the FTP folder.
                Assert.Equal("(c0060MAC:" + App.Mac + ";14&/fw/v2$X)", pty.Take("$X)"));
                pty.Reply("14", "*SET* FtpFolder:[/fw/v2]!");
                Assert.Equal("设置FTP升级目录: /fw/v2", app.CloseBox("硬件回复"));
                Assert.Equal("/fw/v2", app.Text("ftpPathLabel"));
                app.Click("readTcpPortButton");
                // A read sends payload 0; 09 reads the TCP port.
                Assert.Equal(Frame + "09&0$X)", pty.Take("$X)"));
                pty.Reply("09", "*GET* TcpPort:[9000]!");
                Assert.Equal("当前TCP PORT: 9000", app.CloseBox("硬件回复"));
                Assert.Equal("9000", app.Text("tcpPortLabel"));
            }
        }

        [Fact]
        public void RestartSendsTheResetCommand()
        {
            using (Pty pty = new Pty())
            using (App app = new App())
            {
                app.Connect(pty.ProgramEnd);
                app.Ui(() => app.Get<TextBox>("textBoxTargetMac").Text = App.Mac);
                app.Click("restartButton");
                Assert.Equal("(c0070MAC:" + App.Mac + ";10&CMD_RST$X)", pty.Take("$X)"));
                pty.Reply("10", "CMD_RST OK");
                Assert.Equal("设备正在重启！", app.CloseBox("硬件回复"));
            }
        }

        [Fact]
        public void TypedCommandIsSentWithANewLineWhenChecked()
        {
            using (Pty pty = new Pty())
            using (App app = new App())
            {
                app.Connect(pty.ProgramEnd);
                app.Ui(() =>
                {
                    app.Get<TextBox>("cmdTextBox").Text = "AT+VER";
                    app.Get<CheckBox>("chkNewline").Checked = true;
                });
                app.Click("btnSendCmd");
                // With chkNewline checked, the typed text is sent with \r\n after it, and the send
                // counter counts all 8 characters.
                Assert.Equal("AT+VER\r\n", pty.Take("\n"));
                Assert.Equal("命令发送:8", app.Text("slabCmdSendCounter"));
                app.Ui(() => app.Get<CheckBox>("chkNewline").Checked = false);
                // Ctrl+Enter in the command box sends as the button does. Without the newline, 6
                // more characters go out, so the counter reaches 8 + 6 = 14.
                app.Raise("cmdTextBox", "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Return));
                Assert.Equal("AT+VER", pty.Take("VER"));
                Wait.For(() => app.Text("slabCmdSendCounter") == "命令发送:14");
            }
        }

        [Fact]
        public void MissingMacOrParameterWarnsAndSendsNothing()
        {
            using (Pty pty = new Pty())
            using (App app = new App())
            {
                app.Connect(pty.ProgramEnd);
                app.Click("ReadIapButton");
                // Without a target MAC, a command button only warns.
                Assert.Equal("请点击\"广播获取MAC\"", app.CloseBox("警告"));
                app.Ui(() => app.Get<TextBox>("textBoxTargetMac").Text = App.Mac);
                // The empty parameter box shows this prompt, and the FTP path set treats it as no
                // path.
                Assert.Equal("请输入负载参数", app.Text("paramTextBox"));
                app.Click("setFtpPathButton");
                Assert.Equal("请点击\"广播获取MAC\"或者输入正确的FTP路径！", app.CloseBox("警告"));
                app.Ui(() => app.Get<TextBox>("paramTextBox").Text = "");
                // An empty parameter box warns as well.
                app.Click("setTcpPortButton");
                Assert.Equal("请点击\"广播获取MAC\"或者输入正确的TCP端口！", app.CloseBox("警告"));
                // None of the refused commands reached the port or the command view.
                Assert.Equal("", pty.Received);
                Assert.Equal("", app.Text("richCmd"));
            }
        }
    }
}
