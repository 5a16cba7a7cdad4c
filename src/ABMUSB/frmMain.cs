/*
 * Runs a serial-port console for a device addressed by hardware (MAC) address. Command buttons
 * build text frames that carry the target MAC, a two-digit code and a payload, then send them
 * through serialSendText and serialSendData. On the serial thread, serialDataReceived splits
 * incoming bytes two ways: chunks that start a frame beginning "(r" are joined until a ')' arrives
 * and queued in read_buffer, and everything else goes straight to the log view. On the UI thread,
 * timerCmdHandle_Tick drains that queue into GeneralProcess, which copies the sender's MAC into
 * the target box and hands reply frames to HandleCmdReply, which updates the parameter labels. The
 * embedded Lua functions read the same queue and send through the same path. In normal use the
 * broadcast MAC query runs first, because every other command button refuses to send while the MAC
 * box is empty.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Media;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Runtime.InteropServices;

using System.Linq;

using UniLua;



namespace ABMUSB
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Single-letter frame type codes. GeneralProcess compares the character right after the
        /// first '(' with UCMDBACKFRAME, and serialDataReceived looks for "(" followed by that same
        /// letter to detect the start of a reply frame.
        /// </summary>
        private const string BOOTUPDATA = "B";
        private const string ERRORFRAME = "E";
        private const string WARNINGFRAME = "W";
        private const string HEARTFRAME = "H";
        private const string LOGFRAME = "L";

        private const string TCPSERVERACK = "A";
        private const string UCMDFRAME = "C";
        private const string UCMDBACKFRAME = "r";
        /// <summary>
        /// Frame reassembly state for serialDataReceived, kept between DataReceived events.
        /// hasCmdHead stays true while a reply frame is open and its closing ')' has not yet
        /// arrived, and cmdFrame collects the chunks received so far. Both are static, so all
        /// instances of this form share them.
        /// </summary>
        private static bool hasCmdHead = false;
        private static string cmdFrame = "";

        /// <summary>
        /// in_loop_timer is a 0/1 re-entrancy flag that loop_timer_ElapsedEventHandler swaps with
        /// Interlocked. tn_show_time is counted down by the 1 ms time_timer and stops at zero.
        /// </summary>
        private int in_loop_timer = 0;
        private int tn_show_time = 0;

        /// <summary>
        /// Running totals shown in the status bar. Reception counters are updated on the UI thread
        /// through BeginInvoke and reset by RichDataClear and RichCmdClear. The log counter counts
        /// bytes, and the command receive counter counts string characters.
        /// </summary>
        private long countLogRecv = 0;
        private long countCmdSend = 0;
        private long countCmdRecv = 0;

        /// <summary>
        /// recv_file_path is set from the save dialog in chkLogfile_CheckedChanged. AddToRichData
        /// appends to it only while _recv_file is true.
        /// </summary>
        private string recv_file_path;
        private string send_file_path;

        /// <summary>
        /// Mirrors chkLogfile.Checked. chkLogfile_CheckedChanged sets it only after a path has been
        /// chosen or the box has been unchecked.
        /// </summary>
        private bool _recv_file = false;

        /// <summary>
        /// Stop handshakes for background senders. serial_send_stop and send_loop_stop raise the
        /// flag and then pump messages until the matching thread field becomes null again.
        /// </summary>
        private bool _file_should_stop = false;
        private Thread file_thread;

        private bool _lua_should_stop = false;
        private Thread lua_thread;

        /// <summary>
        /// Windows device-change message and event codes tested in WndProc. DBT_DEVTYP_PORT selects
        /// notifications whose broadcast header describes a serial port.
        /// </summary>
        public const int WM_DEVICE_CHANGE = 0x219;   //设备变化...   
        public const int DBT_DEVICEARRIVAL = 0x8000; //设备已经安装   
        public const int DBT_DEVICE_REMOVE_COMPLETE = 0x8004; //设备完全卸载
        public const uint DBT_DEVTYP_PORT = 0x00000003; //串口类设备

        /// <summary>
        /// Delegate types used to re-enter the rich-text writers and label writers on the UI thread
        /// through Control.Invoke when the caller is on another thread.
        /// </summary>
        private delegate void AddToRichCmdDelegate(string str, ConsoleColor color);
        private delegate void AddToRichDataDelegate(string str, ConsoleColor color);
        delegate void WriteCsqLabelDelegate(String str);
        delegate void WriteEc20VolLabelDelegate(String str);
        delegate void WriteSimLabelDelegate(String str);
        delegate void CurAppLabelDelegate(String str);
        delegate void AppVerLabelDelegate(String str);
        delegate void BootVerLabelDelegate(String str);
        delegate void FtpPathLabelDelegate(String str);
        delegate void FtpNameLabelDelegate(String str);
        delegate void FtpPasswordLabelDelegate(String str);
        delegate void FtpIPLabelDelegate(String str);
        delegate void TcpIPLabelDelegate(String str);
        delegate void TcpPortLabelDelegate(String str);

        /// <summary>
        /// Sequential layout that mirrors the common header of a device broadcast block (size,
        /// device type, reserved). WndProc reads only dbch_devicetype to decide whether the block
        /// describes a port.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        struct DEV_BROADCAST_HDR
        {
            public uint dbch_size;
            public uint dbch_devicetype;
            public uint dbch_reserved;
        }

        /// <summary>
        /// Fixed part of a port broadcast block, made of three uints (12 bytes). Its marshalled
        /// size is used as the offset at which the port name string starts.
        /// </summary>
        protected struct DEV_BROADCAST_PORT_Fixed
        {
            public uint dbcp_size;
            public uint dbcp_devicetype;
            public uint dbcp_reserved;
        }

        /// <summary>
        /// Intercepts device-change messages so that a serial port unplugged while in use gets
        /// closed. Every message, handled or not, still goes on to the base form.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_DEVICE_CHANGE)
            {
                switch (m.WParam.ToInt32())
                {
                    case DBT_DEVICEARRIVAL:
                        // For both arrival and removal, LParam points at the broadcast block, so
                        // the header is copied out first to check the device type.
                        DEV_BROADCAST_HDR broadcastHeader = (DEV_BROADCAST_HDR)Marshal.PtrToStructure(m.LParam, typeof(DEV_BROADCAST_HDR));
                        if (broadcastHeader.dbch_devicetype == DBT_DEVTYP_PORT)
                        {
                            // The name starts right after the 12-byte fixed part. For example, a
                            // header at address A yields a UTF-16 name read from A+12 up to its
                            // terminating null. Arrival is only written to the console, and the
                            // port list is refreshed later when the combo box drops down.
                            string port = Marshal.PtrToStringUni((IntPtr)((m.LParam.ToInt64() + Marshal.SizeOf(typeof(DEV_BROADCAST_PORT_Fixed)))));
                            Console.WriteLine("Port '" + port + "' arrived.");
                        }
                        break;
                    case DBT_DEVICE_REMOVE_COMPLETE:
                        DEV_BROADCAST_HDR broadcastHeader1 = (DEV_BROADCAST_HDR)Marshal.PtrToStructure(m.LParam, typeof(DEV_BROADCAST_HDR));
                        if (broadcastHeader1.dbch_devicetype == DBT_DEVTYP_PORT)
                        {
                            // Same offset as on arrival; the name is read as UTF-16 starting 12
                            // bytes after the header.
                            string port = Marshal.PtrToStringUni((IntPtr)((m.LParam.ToInt64() + Marshal.SizeOf(typeof(DEV_BROADCAST_PORT_Fixed)))));
                            Console.WriteLine("Port '" + port + "' removed.");
                            // CompareTo returns 0 only for an exact name match, so only removal of
                            // the port this form has open closes it. serialPortClose also stops
                            // any running send loop.
                            if (port.CompareTo(serial.PortName) == 0)
                            {
                                serialPortClose();
                            }
                        }
                        break;
                }

            }
            // Passed on unconditionally so the form keeps its normal message handling.
            base.WndProc(ref m);  //将系统消息传递自父类的WndProc  
        }
        /// <summary>
        /// Orders port names by length first and by string comparison only among equal lengths. For
        /// example, COM10, COM2 and COM1 sort as COM1, COM2, COM10 instead of the plain string
        /// order COM1, COM10, COM2.
        /// </summary>
        public class CustomComparer : System.Collections.IComparer
        {
            public int Compare(Object x, Object y)
            {
                // Both arguments are cast directly to string, so the comparer is only for arrays
                // of port names.
                string first = (string)x;
                string sec = (string)y;
                if (first.Length > sec.Length)
                {
                    return 1;
                }
                else if (first.Length < sec.Length)
                {
                    return -1;
                }
                else
                {
                    return first.CompareTo(sec);
                }
            }
        }

        /// <summary>
        /// The single port instance used for all opening, closing, reading and writing in this
        /// form. Its DataReceived event is wired in the constructor.
        /// </summary>
        private SerialPort serial = new SerialPortEx();
        /// <summary>
        /// System.Timers timers raise Elapsed on thread-pool threads, not on the UI thread. This is
        /// why the loop handler guards itself with Interlocked.
        /// </summary>
        private System.Timers.Timer time_timer = new System.Timers.Timer();
        private System.Timers.Timer loop_timer = new System.Timers.Timer();

        private AppConfig config = new AppConfig();
        /// <summary>
        /// Queue of complete reply frames. serialDataReceived produces them under a lock, and both
        /// timerCmdHandle_Tick and lua_read consume them. Each frame is handled by whichever
        /// consumer dequeues it first, so a frame read from Lua never reaches GeneralProcess.
        /// </summary>
        private Queue<String> read_buffer = new Queue<String>();

        private ILuaState lua;

        /// <summary>
        /// Fills the port setting lists with defaults, creates the Lua state, and wires events.
        /// configLoad in frmMain_Load runs afterwards and can overwrite every default set here.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            // Lists the ports present at startup, sorted with CustomComparer. The first port is
            // selected, or nothing (-1) if the machine has no ports.
            String[] serial_names = SerialPort.GetPortNames();
            Array.Sort(serial_names, new CustomComparer());
            cboPortName.Items.AddRange(serial_names);
            cboPortName.SelectedIndex = cboPortName.Items.Count > 0 ? 0 : -1;

            // The default rate is the first list entry and not one of the standard rates that
            // follow it.
            String[] serial_speeds = { "222500", "110", "300", "600", "1200", "2400", "4800", "9600", "14400", "19200", "38400", "56000", "57600", "115200", "128000", "256000" };
            cboPortBaudrate.Items.AddRange(serial_speeds);
            cboPortBaudrate.Text = "222500";

            String[] serial_parity = { "None", "Odd", "Even", "Mark", "Space" };
            cboPortparity.Items.AddRange(serial_parity);
            cboPortparity.Text = "None";

            String[] serial_data_bit = { "5", "6", "7", "8" };
            cboPortDatabits.Items.AddRange(serial_data_bit);
            cboPortDatabits.Text = "8";

            // The order of these entries must match sbArr in serialPortOpen, which maps the
            // selected index 0, 1, 2 to One, OnePointFive, Two.
            String[] serial_stop_bit = { "1", "1.5", "2" };
            cboPortStopbits.Items.AddRange(serial_stop_bit);
            cboPortStopbits.Text = "1";

            // A single Lua state with the standard libraries plus six host functions. Each
            // function is implemented as a lua_* method in this class.
            lua = LuaAPI.NewState();
            lua.L_OpenLibs();
            lua.RegisterGlobalFunc("read", lua_read);
            lua.RegisterGlobalFunc("write", lua_write);
            lua.RegisterGlobalFunc("send", lua_send);
            lua.RegisterGlobalFunc("sleep", lua_sleep);
            lua.RegisterGlobalFunc("show", lua_show);
            lua.RegisterGlobalFunc("help", lua_help);

            // The 1 ms timer only drives the tn_show_time countdown. It starts here and is not
            // stopped anywhere in this form.
            time_timer.Interval = 1;
            time_timer.Start();


            serial.DataReceived += serialDataReceived;
            time_timer.Elapsed += time_timer_ElapsedEventHandler;
            loop_timer.Elapsed += loop_timer_ElapsedEventHandler;
            // All five port combo boxes share one handler, so committing any new setting while the
            // port is open reopens it with the new values.
            cboPortName.SelectionChangeCommitted += cboPort_SelectionChangeCommitted;
            cboPortBaudrate.SelectionChangeCommitted += cboPort_SelectionChangeCommitted;
            cboPortparity.SelectionChangeCommitted += cboPort_SelectionChangeCommitted;
            cboPortDatabits.SelectionChangeCommitted += cboPort_SelectionChangeCommitted;
            cboPortStopbits.SelectionChangeCommitted += cboPort_SelectionChangeCommitted;

        }
        /// <summary>
        /// Locks out every device command button while a command is in flight. Each command handler
        /// pairs this with timer1.Start(), and the 1500 ms timer re-enables the buttons whether or
        /// not a reply arrived.
        /// </summary>
        private void DisableCmdButton()
        {
            this.upgradeButton.Enabled = false;
            this.cancelUpgradeButton.Enabled = false;
            this.checkCurappButton.Enabled = false;
            this.switchApp1Button.Enabled = false;
            this.switchApp2Button.Enabled = false;
            this.switchApp3Button.Enabled = false;
            this.setFtpPathButton.Enabled = false;
            this.readFtpPathButton.Enabled = false;
            this.btnSendCmd.Enabled = false;
            this.restartButton.Enabled = false;
            this.ReadIapButton.Enabled = false;

            this.readFtpNameButton.Enabled = false;
            this.setFtpNameButton.Enabled = false;
            this.readFtpPasswordButton.Enabled = false;
            this.setFtpPasswordButton.Enabled = false;
            this.readFtpIPButton.Enabled = false;
            this.setFtpIPButton.Enabled = false;
            this.readTcpIPButton.Enabled = false;
            this.setTcpIPButton.Enabled = false;
            this.readTcpPortButton.Enabled = false;
            this.setTcpPortButton.Enabled = false;
        }
        /// <summary>
        /// Counterpart of DisableCmdButton, called only from timer1_Tick. It must list the same
        /// buttons so none stays disabled.
        /// </summary>
        private void EnableCmdButton()
        {
            this.upgradeButton.Enabled = true;
            this.cancelUpgradeButton.Enabled = true;
            this.checkCurappButton.Enabled = true;
            this.switchApp1Button.Enabled = true;
            this.switchApp2Button.Enabled = true;
            this.switchApp3Button.Enabled = true;
            this.setFtpPathButton.Enabled = true;
            this.readFtpPathButton.Enabled = true;
            this.btnSendCmd.Enabled = true;
            this.restartButton.Enabled = true;
            this.ReadIapButton.Enabled = true;

            this.readFtpNameButton.Enabled = true;
            this.setFtpNameButton.Enabled = true;
            this.readFtpPasswordButton.Enabled = true;
            this.setFtpPasswordButton.Enabled = true;
            this.readFtpIPButton.Enabled = true;
            this.setFtpIPButton.Enabled = true;
            this.readTcpIPButton.Enabled = true;
            this.setTcpIPButton.Enabled = true;
            this.readTcpPortButton.Enabled = true;
            this.setTcpPortButton.Enabled = true;
        }
        
        /// <summary>
        /// Requests the full hardware information block. Frames have the form "(c" + three-digit
        /// payload byte count + "0" + "MAC:" + mac + ";" + two-digit code + "&amp;" + payload +
        /// "$X)". For MAC AB12 this gives "(c0070MAC:AB12;01&amp;GET_IAP$X)", where 007 is the
        /// length of GET_IAP.
        /// </summary>
        private void ReadIapButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The MAC is trimmed of surrounding spaces, but it is sent otherwise as typed. The
                // frame is built before the empty check, and nothing is sent when the box is
                // empty.
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string cmdBuf = "(c0070" + "MAC:" + TargetMac + ";01&" + "GET_IAP" + "$X)";
                if (TargetMac.Equals(string.Empty))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Buttons are locked and the re-enable timer is started before sending, so a
                // failed send still unlocks them after 1.5 s.
                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                // The frame is also placed in the command box, so Ctrl+Enter or the send button
                // will resend exactly this frame. configSave later stores it as the saved command
                // text.
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch(Exception )
            {
                // Only exceptions that escape serialSendText land here. serialSendText catches its
                // own send errors and reports them itself.
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --当前客户端不在线，请检查！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }
            
        }

        /// <summary>
        /// Broadcast query that does not need the MAC box. It uses the same code and payload as the
        /// current-app query, but with a fixed MAC field. The reply's MAC is copied into
        /// textBoxTargetMac by GeneralProcess, which enables the other commands.
        /// </summary>
        private void butQueryMac_Click(object sender, EventArgs e)
        {
            try
            {
                string cmdBuf = "(c0010" + "MAC:" + "000000000000000000000000" + ";03&0" + "$X)";
                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch(Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --当前客户端不在线，请检查！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }
            
        }

        /// <summary>
        /// Code 12 with payload "1". cancelUpgradeButton sends the same code with "0". Case "2" in
        /// HandleCmdReply tells the two replies apart by looking for "*SET* IapFlag:[1]".
        /// </summary>
        private void upgradeButton_Click(object sender, EventArgs e)
        {
            try
            {
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string cmdBuf = "(c0010" + "MAC:" + TargetMac + ";12&1" + "$X)";
                if (TargetMac.Equals(string.Empty))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch (Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --当前客户端不在线，请检查！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }
            
        }

        /// <summary>
        /// Same frame as upgradeButton_Click except for the payload "0".
        /// </summary>
        private void cancelUpgradeButton_Click(object sender, EventArgs e)
        {
            try
            {
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string cmdBuf = "(c0010" + "MAC:" + TargetMac + ";12&0" + "$X)";
                if (TargetMac.Equals(string.Empty))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch (Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --当前客户端不在线，请检查！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }
            
        }

        /// <summary>
        /// Code 03 with payload "0". Its reply is handled by case "3", which shows the current
        /// RunAppNum and updates curAppLabel.
        /// </summary>
        private void checkCurappButton_Click(object sender, EventArgs e)
        {
            try
            {
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string cmdBuf = "(c0010" + "MAC:" + TargetMac + ";03&0" + "$X)";
                if (TargetMac.Equals(string.Empty))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch (Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --当前客户端不在线，请检查！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }
            
        }

        /// <summary>
        /// Code 13 with payload 1, 2 or 3 selects the program number. The three switch buttons
        /// differ only in that digit, and replies also land in case "3", where a "*SET*
        /// RunAppNum:[" marker adds the number used after restart.
        /// </summary>
        private void switchApp1Button_Click(object sender, EventArgs e)
        {
            try
            {
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string cmdBuf = "(c0010" + "MAC:" + TargetMac + ";13&1" + "$X)";
                if (TargetMac.Equals(string.Empty))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch (Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --当前客户端不在线，请检查！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }
            
        }

        private void switchApp2Button_Click(object sender, EventArgs e)
        {
            try
            {
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string cmdBuf = "(c0010" + "MAC:" + TargetMac + ";13&2" + "$X)";
                if (TargetMac.Equals(string.Empty))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch (Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --当前客户端不在线，请检查！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }
            
        }

        private void switchApp3Button_Click(object sender, EventArgs e)
        {
            try
            {
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string cmdBuf = "(c0010" + "MAC:" + TargetMac + ";13&3" + "$X)";
                if (TargetMac.Equals(string.Empty))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch (Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --当前客户端不在线，请检查！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }
            
        }

        /// <summary>
        /// Code 04 with payload "0" reads the FTP folder. Replies go to case "4" and are
        /// distinguished from the set reply by the *SET* marker.
        /// </summary>
        private void readFtpPathButton_Click(object sender, EventArgs e)
        {
            try
            {
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string cmdBuf = "(c0010" + "MAC:" + TargetMac + ";04&0" + "$X)";
                if (TargetMac.Equals(string.Empty))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch (Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --读取FTP路径失败！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }
            
        }

        /// <summary>
        /// Code 14 carries the folder text as payload. The three-digit field is the payload's byte
        /// count in the system default encoding, so "abc" gives "(c0030MAC:…;14&amp;abc$X)".
        /// PadLeft only pads, so a payload of 1000 bytes or more yields four digits.
        /// </summary>
        private void setFtpPathButton_Click(object sender, EventArgs e)
        {
            try
            {
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string Path = this.paramTextBox.Text.ToString();
                string cmdBuf = "(c" + System.Text.Encoding.Default.GetByteCount(Path).ToString().PadLeft(3, '0') + "0" + "MAC:" + TargetMac + ";14&" + Path + "$X)";
                // The path is not trimmed, and it is rejected only when empty or still equal to
                // the placeholder text that paramTextBox_Leave puts back.
                if (TargetMac.Equals(string.Empty) || Path.Equals(string.Empty) || Path.Equals("请输入负载参数"))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"或者输入正确的FTP路径！", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch (Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --设置FTP路径失败！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }
            
        }

        /// <summary>
        /// Code 10 with the seven-character payload CMD_RST, hence the fixed 007 count. Its reply
        /// code digit "0" selects the restart message in HandleCmdReply.
        /// </summary>
        private void restartButton_Click(object sender, EventArgs e)
        {
            try
            {
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string cmdBuf = "(c0070" + "MAC:" + TargetMac + ";10&CMD_RST" + "$X)";
                if (TargetMac.Equals(string.Empty))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch (Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --当前客户端不在线，请检查！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }
            
        }

        /// <summary>
        /// Parses one reply frame on the UI thread, because it is called from the timer tick
        /// through GeneralProcess. The digit just before the first '&amp;' picks the case, and text
        /// between fixed markers is cut out with MidStrEx.
        /// </summary>
        private void HandleCmdReply(string item)
        {
            try
            {
                // The two characters before '&' are the two-digit code. In "…;14&…", CMDFrame is
                // "1" and CMDCode is "4", so get/set pairs such as 04 and 14 share a case. A frame
                // with no '&' gives a negative start index, throws, and ends in the catch below.
                string CMDFrame = item.Substring(item.IndexOf('&') - 2, 1);
                string CMDCode = item.Substring(item.IndexOf('&') - 1, 1);
                switch (CMDCode)
                {
                    // Code digit 0 corresponds to the restart command (code 10).
                    case "0":
                        MessageBox.Show("设备正在重启！", "硬件回复",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case "1":
                        {
                            // Every field ends where the next field's label begins, so the reply
                            // must list the fields in exactly this order with "]!" followed by two
                            // spaces between them. A missing marker makes MidStrEx return an empty
                            // string, which blanks that label.
                            WriteCurAppLabel(MidStrEx(item, "RunAppNum:[", "]!  JumpResult"));
                            WriteBootVerLabel(MidStrEx(item, "BootVers:[", "]!  AppVers"));
                            WriteAppVerLabel(MidStrEx(item, "AppVers:[", "]!  Csq"));
                            WriteCsqLabel(MidStrEx(item, "Csq:[", "]!  Ec20Vol"));
                            // The unit is appended even when the extracted value is empty, in
                            // which case the label shows just " mV".
                            WriteEc20VolLabel(MidStrEx(item, "Ec20Vol:[", "]!  SimIccid") + " mV");
                            WriteSimLabel(MidStrEx(item, "SimIccid:[", "]!  FtpUsername"));
                            WriteFtpNameLabel(MidStrEx(item, "FtpUsername:[", "]!  FtpPassword"));
                            WriteFtpPasswordLabel(MidStrEx(item, "FtpPassword:[", "]!  FtpFolder"));
                            WriteFtpPathLabel(MidStrEx(item, "FtpFolder:[", "]!  FtpIP"));
                            WriteFtpIPLabel(MidStrEx(item, "FtpIP:[", "]!  TcpIP"));
                            WriteTcpIPLabel(MidStrEx(item, "TcpIP:[", "]!  TcpPort"));
                            // The last field has no following label, so its end marker is "]!"
                            // plus the frame tail "$X)".
                            WriteTcpPortLabel(MidStrEx(item, "TcpPort:[", "]!" + "$X)"));

                            MessageBox.Show("获取硬件信息成功！", "硬件回复", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        }
                        break;
                    case "2":
                        {
                            // Only the marker for flag value 1 counts as success for the upgrade
                            // request. Any other code-2 reply is reported as a cancel.
                            if (item.IndexOf("*SET* IapFlag:[1]") > -1)
                            {
                                MessageBox.Show("控制升级成功！", "硬件回复",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                MessageBox.Show("取消升级成功！", "硬件回复",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        break;
                    case "3":
                        {
                            // Code 03 (query) and code 13 (switch) replies both end up here. A
                            // *SET* marker means a switch reply, and the dialog then also shows
                            // the value taken from "*SET* RunAppNum:[" up to "]重启".
                            if (item.IndexOf("*SET* RunAppNum:[") > -1)
                            {
                                MessageBox.Show("当前RunAppNum:" + MidStrEx(item, "*GET* RunAppNum:[", "] !   *GET* AppVersion") + ';' + "重启后将切换至" + MidStrEx(item, "*SET* RunAppNum:[", "]重启"), "硬件回复",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                MessageBox.Show("当前RunAppNum:" + MidStrEx(item, "*GET* RunAppNum:[", "] !   *GET* AppVersion"), "硬件回复",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            // "RunAppNum:[" is 11 characters long, so this takes exactly four
                            // characters after the first bracket found. A value like "1]! " shows
                            // how a shorter number carries trailing characters into the label.
                            int RunAppIndex = item.IndexOf("RunAppNum:[");
                            WriteCurAppLabel(item.Substring(RunAppIndex + 11, 4));
                        }
                        break;
                    case "4":
                        {
                            if (item.IndexOf("*SET* FtpFolder:[") > -1)
                            {
                                string Path = MidStrEx(item, "*SET* FtpFolder:[", "]!$X)");
                                WriteFtpPathLabel(Path);

                                MessageBox.Show("设置FTP升级目录: " + Path, "硬件回复",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                string Path = MidStrEx(item, "*GET* FtpFolder:[", "]!$X)");
                                WriteFtpPathLabel(Path);

                                MessageBox.Show("当前FTP升级目录: " + Path, "硬件回复",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        break;
                    case "5":
                        {
                            // Codes 05 and 15 arrive here. The same get/set split and "]!$X)" end
                            // marker as the folder case apply to the username.
                            if (item.IndexOf("*SET* FtpUsername:[") > -1)
                            {
                                string name = MidStrEx(item, "*SET* FtpUsername:[", "]!$X)");
                                WriteFtpNameLabel(name);
                                MessageBox.Show("设置FTP账户: " + name, "硬件回复",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                string name = MidStrEx(item, "*GET* FtpUsername:[", "]!$X)");
                                WriteFtpNameLabel(name);
                                MessageBox.Show("当前FTP账户: " + name, "硬件回复",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        break;
                    case "6":
                        {
                            // Codes 06 and 16. The extracted password is written to the label and
                            // shown in the dialog as plain text.
                            if (item.IndexOf("*SET* FtpPassword:[") > -1)
                            {
                                string password = MidStrEx(item, "*SET* FtpPassword:[", "]!$X)");
                                WriteFtpPasswordLabel(password);
                                MessageBox.Show("设置FTP密码: " + password, "硬件回复",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                string password = MidStrEx(item, "*GET* FtpPassword:[", "]!$X)");
                                WriteFtpPasswordLabel(password);
                                MessageBox.Show("当前FTP密码: " + password, "硬件回复",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        break;
                    case "7":
                        {
                            // Codes 07 and 17. The extracted IP text is shown as received, without
                            // format checks.
                            if (item.IndexOf("*SET* FtpIP:[") > -1)
                            {
                                string ip = MidStrEx(item, "*SET* FtpIP:[", "]!$X)");
                                WriteFtpIPLabel(ip);
                                MessageBox.Show("设置FTP IP: " + ip, "硬件回复",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                string ip = MidStrEx(item, "*GET* FtpIP:[", "]!$X)");
                                WriteFtpIPLabel(ip);
                                MessageBox.Show("当前FTP IP: " + ip, "硬件回复",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        break;
                    case "8":
                        {
                            // Codes 08 and 18 update the TCP IP label.
                            if (item.IndexOf("*SET* TcpIP:[") > -1)
                            {
                                string ip = MidStrEx(item, "*SET* TcpIP:[", "]!$X)");
                                WriteTcpIPLabel(ip);
                                MessageBox.Show("设置TCP IP: " + ip, "硬件回复",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                string ip = MidStrEx(item, "*GET* TcpIP:[", "]!$X)");
                                WriteTcpIPLabel(ip);
                                MessageBox.Show("当前TCP IP: " + ip, "硬件回复",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        break;
                    case "9":
                        {
                            // Codes 09 and 19. The port value stays a string and is not parsed as
                            // a number.
                            if (item.IndexOf("*SET* TcpPort:[") > -1)
                            {
                                string port = MidStrEx(item, "*SET* TcpPort:[", "]!$X)");
                                WriteTcpPortLabel(port);
                                MessageBox.Show("设置TCP PORT: " + port, "硬件回复",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                string port = MidStrEx(item, "*GET* TcpPort:[", "]!$X)");
                                WriteTcpPortLabel(port);
                                MessageBox.Show("当前TCP PORT: " + port, "硬件回复",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        break;
                    // Reply codes outside 0–9 are ignored after being logged by GeneralProcess.
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                // Parsing errors are reported asynchronously through BeginInvoke, so a malformed
                // frame does not stop the queue drain in timerCmdHandle_Tick.
                BeginInvoke(new EventHandler(delegate
                {
                    MessageBoxEx.Show(this, ex.Message, "消息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }));
            }
            
        }

        /// <summary>
        /// Routes one queued frame. It requires a "MAC:" field that ends at the first ';', posts
        /// the MAC to the target box, and passes only reply-type frames on to be logged and parsed.
        /// </summary>
        private void GeneralProcess(string item)
        {
            try
            {
                // For "(r0010MAC:AB;03&…", MAC: is at 6 and ';' at 12. The MAC is the two
                // characters at 10–11, and the check END > UNIT+5 requires at least two MAC
                // characters. MAC: at index 0 is rejected.
                int TX_MAC_UNIT = item.IndexOf("MAC:");
                int TX_MAC_END = item.IndexOf(";");
                if (TX_MAC_UNIT > 0 && TX_MAC_END > 0 && TX_MAC_END > TX_MAC_UNIT + 5)
                {
                    string destMac = item.Substring(TX_MAC_UNIT + 4, TX_MAC_END - TX_MAC_UNIT - 4);
                    // Any frame with a valid MAC overwrites the target box. After a broadcast
                    // query, the replying device's MAC therefore becomes the target for later
                    // commands.
                    BeginInvoke(new EventHandler(delegate
                    {
                        this.textBoxTargetMac.Text = destMac;
                        return;
                    }));
                    // The type letter is the character after the first '(' in the frame, even if
                    // other text precedes it in the joined chunks.
                    int FrameType_Index = item.IndexOf('(') + 1;
                    string Frame_Type = item.Substring(FrameType_Index, 1);
                    switch (Frame_Type)
                    {
                        // Reply frames are logged in green before being parsed, so the command
                        // view shows the raw frame even when parsing fails.
                        case UCMDBACKFRAME:
                            AddToRichCmd(item, ConsoleColor.Green);
                            HandleCmdReply(item);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                BeginInvoke(new EventHandler(delegate
                {
                    MessageBoxEx.Show(this, ex.Message, "消息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }));
            }

        }
        /// <summary>
        /// Runs on the UI thread (the designer enables it with the WinForms default 100 ms
        /// interval) and drains every queued frame per tick. Each dequeue takes the lock shared
        /// with the serial and Lua sides.
        /// </summary>
        private void timerCmdHandle_Tick(object sender, EventArgs e)
        {
            while (read_buffer.Count > 0)
            {
                string cmdBuf;
                lock (read_buffer)
                {
                    cmdBuf = read_buffer.Dequeue();
                }
                // The receive counter is increased by the frame's string length (characters),
                // whereas the log counter in serialDataReceived adds raw bytes.
                BeginInvoke(new EventHandler(delegate
                {
                    countCmdRecv += cmdBuf.Length;
                    slabCmdRecvCounter.Text = "命令接收:" + countCmdRecv.ToString();

                    return;
                }));
                GeneralProcess(cmdBuf);

            }
        }


        /// <summary>
        /// Runs on the SerialPort event thread. It reads whatever bytes are buffered and either
        /// extends the pending reply frame or sends the text to the log view, never both for one
        /// chunk.
        /// </summary>
        private void serialDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // BytesToRead is read once. Bytes arriving after this point are left for the next
            // DataReceived event.
            int count = serial.BytesToRead;
            try
            {
                if (count > 0)
                {
                    byte[] bufferbyte = new byte[count];
                    serial.Read(bufferbyte, 0, count);
                    //无用数据滤除
                    string strTemp = System.Text.Encoding.Default.GetString(bufferbyte);
                    // A chunk joins the frame when it contains "(r" or a frame is already open.
                    // The whole chunk is appended, including any bytes before "(r" or after ')'.
                    // The frame closes at the first chunk that contains a ')'.
                    if (strTemp.IndexOf("(" + UCMDBACKFRAME) >= 0 || hasCmdHead)
                    {
                        hasCmdHead = true;
                        cmdFrame += strTemp;
                        if (strTemp.IndexOf(")") >= 0)
                        {
                            hasCmdHead = false;
                            lock (read_buffer)
                            {
                                read_buffer.Enqueue(cmdFrame);
                            }
                            cmdFrame = "";
                        }
                    }
                    else
                    {
                        // Non-frame text goes to the log view. AddToRichData uses Invoke, so this
                        // thread waits until the UI thread has appended the text.
                        AddToRichData(strTemp, ConsoleColor.Green);
                        BeginInvoke(new EventHandler(delegate
                        {
                            countLogRecv += bufferbyte.Length;
                            slabLogRecvCounter.Text = "日志接收:" + countLogRecv.ToString();
                            return;
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any read or decode error closes the port on the UI thread and shows the message.
                // The user has to reconnect manually.
                BeginInvoke(new EventHandler(delegate
                    {
                        serialPortClose();
                        MessageBoxEx.Show(this, ex.Message, "消息",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }));
            }
        }

        /// <summary>
        /// A click first tries to stop a running loop or script thread. Only when nothing was
        /// running does it send the command box text. Along the way serial_send_stop clears
        /// read_buffer, dropping frames not yet processed.
        /// </summary>
        private void sendCmd_Click(object sender, EventArgs e)
        {
            if (!serial_send_stop())
            {
                
                serial_send_start();
            }
        }

        /// <summary>
        /// Appends one entry to the command view, marshalling itself onto richCmd's thread with the
        /// synchronous Invoke. Green marks received frames, and any other colour (red, used for
        /// sends) marks transmitted ones.
        /// </summary>
        private void AddToRichCmd(string str, ConsoleColor color)
        {
            if (richCmd.InvokeRequired)
            {
                // 当一个控件的InvodeRequired属性值为真时，说明有一个创建它以外的线程想访问它
                AddToRichCmdDelegate myUpdate = new AddToRichCmdDelegate(AddToRichCmd);
                richCmd.Invoke(myUpdate, str, color);              // myUpdate将在richCmd所在线程被调用
            }
            else
            {

                

                // SelectionColor is set before AppendText, so the colour applies to the appended
                // text only.
                if (color == ConsoleColor.Green)
                {
                    richCmd.SelectionColor = Color.Green;
                }
                else
                {
                    richCmd.SelectionColor = Color.Red;
                }

                // Each entry starts on a new line with a bracketed local timestamp down to
                // milliseconds, prefixed regardless of the log view's timestamp option.
                str = "\r\n【" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "】" + str;
                richCmd.AppendText(str);
                // Moving the caret to the end and scrolling keeps the newest entry visible.
                richCmd.SelectionStart = richCmd.TextLength;
                richCmd.ScrollToCaret();
            }
        }

        /// <summary>
        /// Appends raw log text to the data view. Line breaks come from the token "Log" in the
        /// data, not from the device's own line endings.
        /// </summary>
        private void AddToRichData(string str, ConsoleColor color)
        {
            if (richData.InvokeRequired)
            {
                // 当一个控件的InvodeRequired属性值为真时，说明有一个创建它以外的线程想访问它
                AddToRichDataDelegate myUpdate = new AddToRichDataDelegate(AddToRichData);
                richData.Invoke(myUpdate, str, color);              // myUpdate将在richData所在线程被调用
            }
            else
            {
                
                if (color == ConsoleColor.Green)
                {
                    richData.SelectionColor = Color.Green;
                }
                else
                {
                    richData.SelectionColor = Color.Red;
                }

                if (chkShowTime.Checked)
                {
                    // Every "Log" occurrence starts a new line, optionally with a timestamp.
                    // "abcLog1Log2" becomes "abc\r\nLog1\r\nLog2", and with timestamps each Log is
                    // preceded by the bracketed time.
                    str = str.Replace("Log", "\r\n【" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "】" + "Log");
                }
                else
                {
                    str = str.Replace("Log", "\r\nLog");
                }

                richData.AppendText(str);
                richData.SelectionStart = richData.TextLength;
                richData.ScrollToCaret();

                // The file receives the same transformed text as the view, including the inserted
                // line breaks and timestamps.
                if (_recv_file)
                {
                    File.AppendAllText(recv_file_path, str);
                }
            }
        }
        /// <summary>
        /// Opens the port with the current combo box settings, first closing it when open so new
        /// settings take effect. The connect button's image and text always reflect the final
        /// IsOpen state.
        /// </summary>
        private void serialPortOpen()
        {
            try
            {
                if (serial.IsOpen)
                {
                    serial.Close();
                }
                                              
                serial.PortName = cboPortName.Text;
                // int.Parse and Enum.Parse throw on text that is not in the expected form. The
                // catch shows the message and leaves the port closed.
                serial.BaudRate = int.Parse(cboPortBaudrate.Text);
                // The parity list entries are exactly the Parity enum names, so the chosen text
                // parses directly.
                serial.Parity = (Parity)Enum.Parse(typeof(Parity), cboPortparity.Text);
                serial.DataBits = int.Parse(cboPortDatabits.Text);
                StopBits[] sbArr = { StopBits.One, StopBits.OnePointFive, StopBits.Two };
                // Indexed by position, so the combo box order One, 1.5, 2 must stay aligned with
                // this array. No selection (-1) throws and is caught.
                serial.StopBits = sbArr[cboPortStopbits.SelectedIndex];
                // serial.Encoding affects only SerialPort's string-based methods. This form reads
                // and writes byte arrays and decodes them itself with Encoding.Default.
                serial.Encoding = System.Text.Encoding.GetEncoding("GB2312");
                serial.Open();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(this, ex.Message, "消息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            if (serial.IsOpen)
            {
                btnPortOpen.Image = global::ABMUSB.Properties.Resources.open;
                btnPortOpen.Text = "     断开设备";
            }
            else
            {
                btnPortOpen.Image = global::ABMUSB.Properties.Resources.close;
                btnPortOpen.Text = "     连接设备";
            }

        }

        /// <summary>
        /// Stops a running send loop before closing. Close errors are swallowed, and the finally
        /// block resets the button to the disconnected state in every case.
        /// </summary>
        private void serialPortClose()
        {
            try
            {
                if (loop_timer.Enabled)
                {
                    send_loop_stop();
                }
                if (serial.IsOpen)
                {
                    serial.Close();
                }
            }
            catch { }
            finally
            {
                btnPortOpen.Image = global::ABMUSB.Properties.Resources.close;
                btnPortOpen.Text = "     连接设备";
            }
            
        }
        /// <summary>
        /// The connect button toggles based on the port's actual open state, not on its caption.
        /// </summary>
        private void btnPortOpen_Click(object sender, EventArgs e)
        {
            if (serial.IsOpen)
            {
                serialPortClose();
            }
            else
            {
                serialPortOpen();
            }
        }

        /// <summary>
        /// Refreshes the list each time it drops down, so plugged-in adapters appear. Setting Text
        /// afterwards keeps the previous choice when that port is still present.
        /// </summary>
        private void cboPortName_DropDown(object sender, EventArgs e)
        {
            string selectedPort = cboPortName.Text;
            string[] nPorts = SerialPort.GetPortNames();
            Array.Sort(nPorts, new CustomComparer());
            cboPortName.Items.Clear();
            cboPortName.Items.AddRange(nPorts);
            cboPortName.Text = selectedPort;

            // When the previous port disappeared and nothing ended up selected, the first listed
            // port is picked. With no ports at all, the list stays empty.
            if (cboPortName.Items.Count > 0 && cboPortName.SelectedIndex < 0)
            {
                cboPortName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Reopening applies the changed setting at once. When closed, the value is read at the
        /// next connect.
        /// </summary>
        private void cboPort_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (serial.IsOpen)
            {
                serialPortOpen();
            }
        }

        /// <summary>
        /// Ctrl+Enter in the command box sends its text directly. Unlike the send button, it does
        /// not call serial_send_stop, so the frame queue is not cleared.
        /// </summary>
        private void txt_show_send_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && e.Modifiers == Keys.Control)
            {
                serial_send_start();
            }
            return;
        }

        /// <summary>
        /// Clears the log view and resets its byte counter together, so the status bar matches the
        /// view.
        /// </summary>
        private void RichDataClear()
        {
            richData.Clear();
            countLogRecv = 0;
            slabLogRecvCounter.Text = "日志接收:" + countLogRecv.ToString();
        }

        /// <summary>
        /// Resets both command counters and clears the command view. The two counters share this
        /// one clear.
        /// </summary>
        private void RichCmdClear()
        {
            countCmdSend = 0;
            countCmdRecv = 0;

            slabCmdSendCounter.Text = "命令发送:" + countCmdSend.ToString();
            slabCmdRecvCounter.Text = "命令接收:" + countCmdRecv.ToString();
            richCmd.Clear();
        }

        private void butClearRichData_Click(object sender, EventArgs e)
        {
            RichDataClear();
        }

        private void butClearRichCmd_Click(object sender, EventArgs e)
        {
            RichCmdClear();
        }

        /// <summary>
        /// Writes raw bytes and logs them in red. When the port is closed, the bytes are only
        /// shown, not sent, and the send counter is not increased. Empty buffers are ignored.
        /// </summary>
        private void serialSendData(byte[] buffer)
        {
            if (buffer.Length > 0)
            {
                if (serial.IsOpen)
                {
                    serial.Write(buffer, 0, buffer.Length);
                    // The logged copy drops CR LF pairs so the appended newline does not add blank
                    // lines to the command view.
                    AddToRichCmd(System.Text.Encoding.Default.GetString(buffer).Replace("\r\n", ""), ConsoleColor.Red);
                    BeginInvoke(new EventHandler(delegate
                    {
                        countCmdSend += buffer.Length;
                        slabCmdSendCounter.Text = "命令发送:" + countCmdSend.ToString();
                        return;
                    }));
                }
                else
                {
                    AddToRichCmd(System.Text.Encoding.Default.GetString(buffer), ConsoleColor.Red);
                }
            }
        }

        /// <summary>
        /// Encodes with the system default encoding and optionally appends CR LF. For "ABC" with
        /// the option on, five bytes go out: 41 42 43 0D 0A.
        /// </summary>
        private void serialSendText(string text)
        {
            try
            {
                byte[] strByte = System.Text.Encoding.Default.GetBytes(text);
                List<byte> buffer = new List<byte>() { };
                buffer.AddRange(strByte);
                if (chkNewline.Checked)
                {
                    buffer.AddRange(System.Text.Encoding.Default.GetBytes("\r\n"));
                }
                serialSendData(buffer.ToArray());
            }
            catch (Exception ex)
            {
                // Errors are reported on the UI thread and also stop any loop or script, because
                // this method is shared by the buttons, the loop timer and Lua.
                BeginInvoke(new EventHandler(delegate
                {
                    serial_send_stop();
                    MessageBoxEx.Show(this, ex.Message, "消息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }));
            }

        }

        /// <summary>
        /// Lua read(): returns two values, true and the oldest queued reply frame, or false and 0
        /// when the queue is empty. Frames taken here bypass GeneralProcess and HandleCmdReply.
        /// </summary>
        private int lua_read(ILuaState state)
        {
            
            if (read_buffer.Count() > 0)
            {
                state.PushBoolean(true);
                lock (read_buffer)
                {
                    state.PushString(read_buffer.Dequeue());
                }
            }
            else
            {
                state.PushBoolean(false);
                state.PushInteger(0);
            }
            return 2;
        }

        /// <summary>
        /// Lua write(n): sends one byte. The cast keeps only the low 8 bits, so 321 (0x141) goes
        /// out as 0x41, and a non-integer argument raises a Lua error from L_CheckInteger.
        /// </summary>
        private int lua_write(ILuaState state)
        {
            int value = state.L_CheckInteger(1);
            byte[] buffer = { (byte)value };
            try
            {
                serialSendData(buffer);
            }
            catch (Exception ex)
            {
                BeginInvoke(new EventHandler(delegate
                {
                    serial_send_stop();
                    MessageBoxEx.Show(this, ex.Message, "消息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }));
            }

            return 0;
        }

        /// <summary>
        /// Lua send(text): same path as the command box, so the CR LF option applies.
        /// </summary>
        private int lua_send(ILuaState state)
        {
            string text = state.L_CheckString(1);
            serialSendText(text);
            return 0;
        }

        /// <summary>
        /// Lua sleep(ms): blocks the thread running the script for the given milliseconds.
        /// </summary>
        private int lua_sleep(ILuaState state)
        {
            Thread.Sleep(state.L_CheckInteger(1));
            return 0;
        }

        /// <summary>
        /// Lua show(text): appends text to the log view as is. It bypasses AddToRichData, so it
        /// gets no colour, no Log line splitting and no log-file copy.
        /// </summary>
        private int lua_show(ILuaState state)
        {
            string text = state.L_CheckString(1);
            Invoke(new EventHandler(delegate
            {
                richData.AppendText(text);
                return;
            }));

            return 0;
        }

        /// <summary>
        /// Lua help(): prints the six host function signatures into the log view on the UI thread.
        /// </summary>
        private int lua_help(ILuaState state)
        {
            Invoke(new EventHandler(delegate
            {
                richData.AppendText("///////////////////////////////////////////////\r\n");
                richData.AppendText("valid,value read(void);\r\n");
                richData.AppendText("void write(int value);\r\n");
                richData.AppendText("void send(string text);\r\n");
                richData.AppendText("void sleep(int timeout);\r\n");
                richData.AppendText("void show(string text);\r\n");
                richData.AppendText("void help();\r\n");
                richData.AppendText("///////////////////////////////////////////////\r\n");
                return;
            }));

            return 0;
        }

        /// <summary>
        /// Sends the current command box text once. It is used by the send button, Ctrl+Enter and
        /// the loop timer, and on failure it stops any loop and shows the error.
        /// </summary>
        private void serial_send_start()
        {
            try
            {
                serialSendText(cmdTextBox.Text);
            }
            catch (Exception ex)
            {
                serial_send_stop();
                MessageBoxEx.Show(this, ex.Message, "消息",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Stops whichever background sender is active, script thread first, then the file sender,
        /// then disables the loop timer. It waits by pumping messages until the thread field is
        /// cleared.
        /// </summary>
        private void send_loop_stop()
        {
            if (lua_thread != null)
            {
                _lua_should_stop = true;
                // The stop flag is set as well as aborting the thread, so a script that checks the
                // flag can end even if the abort is delayed.
                lua_thread.Abort();

                // DoEvents keeps the UI thread servicing messages while waiting, including Invoke
                // calls from the stopping thread such as lua_show.
                while (lua_thread != null)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                btnSendCmd.Text = "发送";
            }
            else if (file_thread != null)
            {
                while (file_thread != null)
                {
                    _file_should_stop = true;
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            loop_timer.Enabled = false;
            btnSendCmd.Text = "发送";
        }

        /// <summary>
        /// Returns true when it stopped something: a running loop timer, a script thread or a file
        /// sender, checked in that order. Only when nothing was running does it clear read_buffer
        /// and return false, which tells sendCmd_Click to send.
        /// </summary>
        private bool serial_send_stop()
        {
            if (loop_timer.Enabled)
            {
                send_loop_stop();
                return true;
            }
            else if (lua_thread != null)
            {
                _lua_should_stop = true;
                lua_thread.Abort();

                while (lua_thread != null)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                btnSendCmd.Text = "发送";
                return true;
            }
            else if (file_thread != null)
            {
                while (file_thread != null)
                {
                    _file_should_stop = true;
                    System.Windows.Forms.Application.DoEvents();
                }
                return true;
            }
            // Clearing under the same lock as the producers drops frames that arrived but were not
            // yet processed.
            lock (read_buffer)
            {
                read_buffer.Clear();
            }
            return false;
        }



        /// <summary>
        /// Checking the box asks for a log file. Cancelling the dialog unchecks the box again,
        /// which re-enters this handler in its unchecked path before the outer call finishes.
        /// </summary>
        private void chkLogfile_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLogfile.Checked)
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Title = "接收转向文件...";
                saveFileDialog1.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    recv_file_path = saveFileDialog1.FileName;
                }
                else
                {
                    chkLogfile.Checked = false;
                }
            }

            if (chkLogfile.Checked)
            {
                // The log view's existing text is replaced by the file path line, and the grey
                // background marks that logging to file is on.
                richData.Text = "文件路径: \"" + recv_file_path + "\"";
                richData.BackColor = SystemColors.Control;
            }
            else
            {
                richData.BackColor = System.Drawing.SystemColors.Window;
            }
            // The flag follows the final checkbox state, so a cancelled dialog leaves logging off.
            _recv_file = chkLogfile.Checked;
        }

        /// <summary>
        /// Opens a fixed web address from the status bar label. On Mono (detected by the presence
        /// of the Mono.Runtime type) it goes through xdg-open, elsewhere through the shell's
        /// default handler.
        /// </summary>
        private void slab_info_Click(object sender, EventArgs e)
        {
            if (Type.GetType("Mono.Runtime") != null)
            {
                System.Diagnostics.Process.Start("xdg-open", "https://shop.example");
                return;
            }
            System.Diagnostics.Process.Start("https://shop.example");
        }

        /// <summary>
        /// Writes the log view's current text to the chosen file, replacing any existing content.
        /// </summary>
        private void butRecvSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Title = "保存数据";
            saveFileDialog1.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                System.IO.File.WriteAllText(saveFileDialog1.FileName, richData.Text);
            }
        }

        /// <summary>
        /// Restores port settings, the two option checkboxes and the last command text from
        /// AppConfig, overriding the constructor defaults. A saved port that is no longer present
        /// may leave the selection as the constructor set it.
        /// </summary>
        private void configLoad()
        {
            config.Reload();
            cboPortName.Text = config.cbo_port_name;
            cboPortBaudrate.Text = config.cbo_port_baud_rate;
            cboPortparity.Text = config.cbo_port_parity;
            cboPortDatabits.Text = config.cbo_port_data_bits;
            cboPortStopbits.Text = config.cbo_port_stop_bits;
            chkShowTime.Checked = config.chk_recv_time;
            chkNewline.Checked = config.chk_pack_end;
            cmdTextBox.Text = config.txt_show_send;
        }

        /// <summary>
        /// Saves the same fields configLoad restores, taking the current text of each combo box.
        /// </summary>
        private void configSave()
        {
            config.cbo_port_name = cboPortName.Text;
            config.cbo_port_baud_rate = cboPortBaudrate.Text;
            config.cbo_port_parity = cboPortparity.Text;
            config.cbo_port_data_bits = cboPortDatabits.Text;
            config.cbo_port_stop_bits = cboPortStopbits.Text;
            config.chk_recv_time = chkShowTime.Checked;
            config.chk_pack_end = chkNewline.Checked;
            config.txt_show_send = cmdTextBox.Text;
            config.Save();
        }
        #region 主窗口事件


        /// <summary>
        /// Runs after the constructor, so saved settings win over the built-in defaults.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            configLoad();
        }

        /// <summary>
        /// Background senders are stopped first, then settings are saved, including the last
        /// command text.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            serial_send_stop();
            configSave();
        }
        #endregion

        #region 接收菜单

        /// <summary>
        /// Copies only a non-empty selection, so the clipboard keeps its content when nothing is
        /// selected.
        /// </summary>
        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clipboard
            if (richData.SelectionLength > 0)
            {
                Clipboard.SetText(richData.SelectedText);
            }
        }

        /// <summary>
        /// The log view is read-only, so Paste sends the clipboard text to the device in the
        /// default encoding instead, without the CR LF option. It does nothing while the port is
        /// closed.
        /// </summary>
        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clipboard
            if (serial.IsOpen)
            {

                serialSendData(System.Text.Encoding.Default.GetBytes(System.Windows.Forms.Clipboard.GetText()));
            }
        }

        private void SelectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richData.SelectAll();
        }

        private void ClearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichDataClear();
        }

        /// <summary>
        /// Recomputes menu item states each time the menu opens. Select-all is disabled only when
        /// everything is already selected.
        /// </summary>
        private void menu_show_recv_Opened(object sender, EventArgs e)
        {
            CopyToolStripMenuItem.Enabled = richData.SelectionLength > 0;
            PasteToolStripMenuItem.Enabled = Clipboard.ContainsText();
            SelectAllToolStripMenuItem.Enabled = richData.SelectionLength < richData.Text.Length;
            ClearToolStripMenuItem.Enabled = richData.TextLength > 0;

        }
        #endregion

        /// <summary>
        /// Counts tn_show_time down by one per tick and stops at zero, never going negative.
        /// </summary>
        private void time_timer_ElapsedEventHandler(object sender, EventArgs e)
        {
            if (tn_show_time > 0)
            {
                tn_show_time--;
            }
        }

        /// <summary>
        /// Elapsed can fire again while a previous send is still running, because the handler runs
        /// on the thread pool. The swap lets only the caller that changed the flag from 0 to 1
        /// send; overlapping ticks are skipped, not queued.
        /// </summary>
        private void loop_timer_ElapsedEventHandler(object sender, EventArgs e)
        {
            if (Interlocked.Exchange(ref in_loop_timer, 1) == 0)
            {
                serial_send_start();
                Interlocked.Exchange(ref in_loop_timer, 0);
            }
        }

        /// <summary>
        /// Each Write*Label method follows the same pattern: when called off the UI thread, it
        /// re-invokes itself synchronously through the label's Invoke, then sets the text there.
        /// HandleCmdReply already runs on the UI thread, so it takes the direct branch.
        /// </summary>
        private void WriteCurAppLabel(String str)
        {
            if (this.curAppLabel.InvokeRequired)
            {
                CurAppLabelDelegate CalDele = new CurAppLabelDelegate(WriteCurAppLabel);
                this.curAppLabel.Invoke(CalDele, new object[] { str });
            }
            else
            {
                this.curAppLabel.Text = "";
                this.curAppLabel.Text = str;
            }
        }

        private void WriteAppVerLabel(String str)
        {
            if (this.appVerLabel.InvokeRequired)
            {
                AppVerLabelDelegate CalDele = new AppVerLabelDelegate(WriteAppVerLabel);
                this.appVerLabel.Invoke(CalDele, new object[] { str });
            }
            else
            {
                this.appVerLabel.Text = "";
                this.appVerLabel.Text = str;
            }
        }

        private void WriteCsqLabel(String str)
        {
            if (this.csqLabel.InvokeRequired)
            {
                WriteCsqLabelDelegate CalDele = new WriteCsqLabelDelegate(WriteCsqLabel);
                this.csqLabel.Invoke(CalDele, new object[] { str });
            }
            else
            {
                this.csqLabel.Text = "";
                this.csqLabel.Text = str;
            }
        }
        /// <summary>
        /// The caller supplies the " mV" suffix. This writer sets the text as given.
        /// </summary>
        private void WriteEc20VolLabel(String str)
        {
            if (this.ec20VolLabel.InvokeRequired)
            {
                WriteEc20VolLabelDelegate CalDele = new WriteEc20VolLabelDelegate(WriteEc20VolLabel);
                this.ec20VolLabel.Invoke(CalDele, new object[] { str });
            }
            else
            {
                this.ec20VolLabel.Text = "";
                this.ec20VolLabel.Text = str;
            }
        }

        private void WriteSimLabel(String str)
        {
            if (this.simLabel.InvokeRequired)
            {
                WriteSimLabelDelegate CalDele = new WriteSimLabelDelegate(WriteSimLabel);
                this.simLabel.Invoke(CalDele, new object[] { str });
            }
            else
            {
                this.simLabel.Text = "";
                this.simLabel.Text = str;
            }
        }
        /// <summary>
        /// One-shot: the timer stops on its first tick, so each command button unlocks the buttons
        /// exactly once, 1500 ms after sending.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            EnableCmdButton();
        }

        private void WriteBootVerLabel(String str)
        {
            if (this.bootVerLabel.InvokeRequired)
            {
                BootVerLabelDelegate CalDele = new BootVerLabelDelegate(WriteBootVerLabel);
                this.bootVerLabel.Invoke(CalDele, new object[] { str });
            }
            else
            {
                this.bootVerLabel.Text = "";
                this.bootVerLabel.Text = str;
            }
        }

        private void WriteFtpPathLabel(String str)
        {
            if (this.ftpPathLabel.InvokeRequired)
            {
                FtpPathLabelDelegate CalDele = new FtpPathLabelDelegate(WriteFtpPathLabel);
                this.ftpPathLabel.Invoke(CalDele, new object[] { str });
            }
            else
            {
                this.ftpPathLabel.Text = "";
                this.ftpPathLabel.Text = str;
            }
        }

        private void WriteFtpNameLabel(String str)
        {
            if (this.ftpNameLabel.InvokeRequired)
            {
                FtpNameLabelDelegate CalDele = new FtpNameLabelDelegate(WriteFtpNameLabel);
                this.ftpNameLabel.Invoke(CalDele, new object[] { str });
            }
            else
            {
                this.ftpNameLabel.Text = "";
                this.ftpNameLabel.Text = str;
            }
        }
        private void WriteFtpPasswordLabel(String str)
        {
            if (this.ftpPasswordLabel.InvokeRequired)
            {
                FtpPasswordLabelDelegate CalDele = new FtpPasswordLabelDelegate(WriteFtpPasswordLabel);
                this.ftpPasswordLabel.Invoke(CalDele, new object[] { str });
            }
            else
            {
                this.ftpPasswordLabel.Text = "";
                this.ftpPasswordLabel.Text = str;
            }
        }
        private void WriteFtpIPLabel(String str)
        {
            if (this.ftpIPLabel.InvokeRequired)
            {
                FtpIPLabelDelegate CalDele = new FtpIPLabelDelegate(WriteFtpIPLabel);
                this.ftpIPLabel.Invoke(CalDele, new object[] { str });
            }
            else
            {
                this.ftpIPLabel.Text = "";
                this.ftpIPLabel.Text = str;
            }
        }

        private void WriteTcpIPLabel(String str)
        {
            if (this.tcpIPLabel.InvokeRequired)
            {
                TcpIPLabelDelegate CalDele = new TcpIPLabelDelegate(WriteTcpIPLabel);
                this.tcpIPLabel.Invoke(CalDele, new object[] { str });
            }
            else
            {
                this.tcpIPLabel.Text = "";
                this.tcpIPLabel.Text = str;
            }
        }

        /// <summary>
        /// Code 05 with payload "0" reads the FTP username. The reply is handled by case "5".
        /// </summary>
        private void readFtpNameButton_Click(object sender, EventArgs e)
        {
            try
            {
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string cmdBuf = "(c0010" + "MAC:" + TargetMac + ";05&0" + "$X)";
                if (TargetMac.Equals(string.Empty))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch (Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --查询FTP账号失败！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }

        }

        /// <summary>
        /// Code 15 carries the username. The three-digit field is its byte count, so "user" gives
        /// "(c0040MAC:…;15&amp;user$X)".
        /// </summary>
        private void setFtpNameButton_Click(object sender, EventArgs e)
        {
            try
            {
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string paramBuf = this.paramTextBox.Text.ToString();
                string cmdBuf = "(c" + System.Text.Encoding.Default.GetByteCount(paramBuf).ToString().PadLeft(3, '0') + "0" + "MAC:" + TargetMac + ";15&" + paramBuf + "$X)";
                if (TargetMac.Equals(string.Empty) || paramBuf.Equals(string.Empty) || paramBuf.Equals("请输入负载参数"))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"或者输入正确的FTP账户！", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch (Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --设置FTP账户失败！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }

        }


        /// <summary>
        /// Code 06 with payload "0" reads the FTP password. The reply is handled by case "6".
        /// </summary>
        private void readFtpPasswordButton_Click(object sender, EventArgs e)
        {
            try
            {
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string cmdBuf = "(c0010" + "MAC:" + TargetMac + ";06&0" + "$X)";
                if (TargetMac.Equals(string.Empty))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch (Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --查询FTP账号失败！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }

        }

        /// <summary>
        /// Code 16 carries the password text. Validation matches the other setters: not empty and
        /// not the placeholder.
        /// </summary>
        private void setFtpPasswordButton_Click(object sender, EventArgs e)
        {
            try
            {
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string paramBuf = this.paramTextBox.Text.ToString();
                string cmdBuf = "(c" + System.Text.Encoding.Default.GetByteCount(paramBuf).ToString().PadLeft(3, '0') + "0" + "MAC:" + TargetMac + ";16&" + paramBuf + "$X)";
                if (TargetMac.Equals(string.Empty) || paramBuf.Equals(string.Empty) || paramBuf.Equals("请输入负载参数"))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"或者输入正确的FTP密码！", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch (Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --设置FTP账户失败！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }

        }


        /// <summary>
        /// Code 07 with payload "0" reads the FTP IP.
        /// </summary>
        private void readFtpIPButton_Click(object sender, EventArgs e)
        {
            try
            {
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string cmdBuf = "(c0010" + "MAC:" + TargetMac + ";07&0" + "$X)";
                if (TargetMac.Equals(string.Empty))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch (Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --查询FTP IP失败！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }

        }

        private void setFtpIPButton_Click(object sender, EventArgs e)
        {
            try
            {
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string paramBuf = this.paramTextBox.Text.ToString();
                string cmdBuf = "(c" + System.Text.Encoding.Default.GetByteCount(paramBuf).ToString().PadLeft(3, '0') + "0" + "MAC:" + TargetMac + ";17&" + paramBuf + "$X)";
                if (TargetMac.Equals(string.Empty) || paramBuf.Equals(string.Empty) || paramBuf.Equals("请输入负载参数"))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"或者输入正确的FTP IP！", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch (Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --设置FTP IP失败！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }

        }

        /// <summary>
        /// Code 08 with payload "0" reads the TCP IP.
        /// </summary>
        private void readTcpIPButton_Click(object sender, EventArgs e)
        {
            try
            {
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string cmdBuf = "(c0010" + "MAC:" + TargetMac + ";08&0" + "$X)";
                if (TargetMac.Equals(string.Empty))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch (Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --查询TCP IP失败！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }

        }

        /// <summary>
        /// Code 18 carries the TCP IP text, with the same length prefix and validation as the other
        /// setters.
        /// </summary>
        private void setTcpIPButton_Click(object sender, EventArgs e)
        {
            try
            {
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string paramBuf = this.paramTextBox.Text.ToString();
                string cmdBuf = "(c" + System.Text.Encoding.Default.GetByteCount(paramBuf).ToString().PadLeft(3, '0') + "0" + "MAC:" + TargetMac + ";18&" + paramBuf + "$X)";
                if (TargetMac.Equals(string.Empty) || paramBuf.Equals(string.Empty) || paramBuf.Equals("请输入负载参数"))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"或者输入正确的TCP IP！", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch (Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --设置TCP IP失败！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }

        }

        /// <summary>
        /// Code 09 with payload "0" reads the TCP port.
        /// </summary>
        private void readTcpPortButton_Click(object sender, EventArgs e)
        {
            try
            {
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string cmdBuf = "(c0010" + "MAC:" + TargetMac + ";09&0" + "$X)";
                if (TargetMac.Equals(string.Empty))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch (Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --查询TCP端口失败！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }

        }

        /// <summary>
        /// Code 19 carries the port as text. "8080" gives the count field 004.
        /// </summary>
        private void setTcpPortButton_Click(object sender, EventArgs e)
        {
            try
            {
                string TargetMac = this.textBoxTargetMac.Text.ToString().Trim();
                string paramBuf = this.paramTextBox.Text.ToString();
                string cmdBuf = "(c" + System.Text.Encoding.Default.GetByteCount(paramBuf).ToString().PadLeft(3, '0') + "0" + "MAC:" + TargetMac + ";19&" + paramBuf + "$X)";
                if (TargetMac.Equals(string.Empty) || paramBuf.Equals(string.Empty) || paramBuf.Equals("请输入负载参数"))
                {
                    MessageBox.Show("请点击\"广播获取MAC\"或者输入正确的TCP端口！", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DisableCmdButton();
                timer1.Start();

                this.cmdTextBox.Text = "";
                this.cmdTextBox.Text = cmdBuf;
                this.serialSendText(cmdBuf);
            }
            catch (Exception )
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("温馨提醒 --设置TCP端口失败！", "",
MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    return;
                }
            }

        }

        /// <summary>
        /// Clears the placeholder on focus so typing starts from empty. A real value that happens
        /// to equal the placeholder would be cleared too.
        /// </summary>
        private void paramTextBox_Enter(object sender, EventArgs e)
        {
            if (this.paramTextBox.Text == "请输入负载参数")
            {
                this.paramTextBox.ForeColor = Color.Black;
                this.paramTextBox.Text = "";
            }
        }

        /// <summary>
        /// Restores the grey placeholder when the box is left empty. The setters reject that exact
        /// text, so an empty parameter is never sent.
        /// </summary>
        private void paramTextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.paramTextBox.Text))
            {
                this.paramTextBox.ForeColor = Color.DarkGray;
                this.paramTextBox.Text = "请输入负载参数";
            }
        }

        private void WriteTcpPortLabel(String str)
        {
            if (this.tcpPortLabel.InvokeRequired)
            {
                TcpPortLabelDelegate CalDele = new TcpPortLabelDelegate(WriteTcpPortLabel);
                this.tcpPortLabel.Invoke(CalDele, new object[] { str });
            }
            else
            {
                this.tcpPortLabel.Text = "";
                this.tcpPortLabel.Text = str;
            }
        }
        /// <summary>
        /// Returns the text between the first occurrence of startstr and the first occurrence of
        /// endstr after it, or an empty string when either is missing. For "A:[12]!  B", start
        /// "A:[" and end "]!  B" gives "12".
        /// </summary>
        public string MidStrEx(string sourse, string startstr, string endstr)
        {
            string result = string.Empty;
            try
            {
                int startindex, endindex;
                startindex = sourse.IndexOf(startstr);
                if (startindex == -1)
                    return result;
                // The end marker is searched only after the start marker, so an identical marker
                // earlier in the text is not matched.
                string tmpstr = sourse.Substring(startindex + startstr.Length);
                endindex = tmpstr.IndexOf(endstr);
                if (endindex == -1)
                    return result;
                result = tmpstr.Remove(endindex);
            }
            catch (Exception ex)
            {
                // Any unexpected error is reported asynchronously, and the method still returns an
                // empty string.
                BeginInvoke(new EventHandler(delegate
                {
                    MessageBoxEx.Show(this, ex.Message, "消息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }));
            }


            return result;
        }
    }

}
