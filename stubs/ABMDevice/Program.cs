// Stand-in for the ABM USB device, which is hardware. It runs on the device end of a pty pair and
// answers each command frame "(cLLL0MAC:mac;NN&payload$X)" that is sent to its MAC or to the all-zero
// broadcast with a reply frame "(rLLL0MAC:mac;NN&text$X)" in the form frmMain.HandleCmdReply reads.
// It keeps its parameters, so what a set writes, the next read and the hardware info return; a switch
// of app is pending until a restart. For each frame it also writes a line of log text, apart from the reply.
// Usage: mono ABMDevice.exe <device end of the pty pair>
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace ABMDevice
{
    static class Program
    {
        const string Mac = "A1B2C3D4E5F60718293A4B5C";
        const string Broadcast = "000000000000000000000000";

        static readonly string[] Keys = { "FtpFolder", "FtpUsername", "FtpPassword", "FtpIP", "TcpIP", "TcpPort" };
        static readonly Dictionary<string, string> Parameters = new Dictionary<string, string>
        {
            { "FtpFolder", "/upgrade" }, { "FtpUsername", "abm" }, { "FtpPassword", "abm123" },
            { "FtpIP", "127.0.0.1" }, { "TcpIP", "127.0.0.1" }, { "TcpPort", "9000" },
        };
        static int runApp = 1;
        static int pendingApp = 0;
        static int iapFlag = 0;

        static void Main(string[] args)
        {
            using (FileStream port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                Regex frame = new Regex(@"\(c\d{3}0MAC:(\w*);(\d)(\d)&(.*?)\$X\)", RegexOptions.Singleline);
                StringBuilder received = new StringBuilder();
                byte[] buffer = new byte[4096];
                int count;
                while ((count = port.Read(buffer, 0, buffer.Length)) > 0)
                {
                    received.Append(Encoding.UTF8.GetString(buffer, 0, count));
                    Match m;
                    while ((m = frame.Match(received.ToString())).Success)
                    {
                        received.Remove(0, m.Index + m.Length);
                        if (m.Groups[1].Value != Mac && m.Groups[1].Value != Broadcast)
                        {
                            continue;
                        }
                        string nn = m.Groups[2].Value + m.Groups[3].Value;
                        Write(port, "Log: command " + nn + "&" + m.Groups[4].Value);
                        Thread.Sleep(100);
                        string reply = Answer(m.Groups[2].Value == "1", m.Groups[3].Value[0] - '0', m.Groups[4].Value);
                        Write(port, "(r" + reply.Length.ToString().PadLeft(3, '0') + "0MAC:" + Mac + ";" + nn + "&" + reply + "$X)");
                    }
                }
            }
        }

        static void Write(FileStream port, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            port.Write(bytes, 0, bytes.Length);
            port.Flush();
        }

        // The reply text for command NN (set = its first digit is 1, code = its second digit).
        static string Answer(bool set, int code, string payload)
        {
            switch (code)
            {
                case 0:
                    if (pendingApp != 0)
                    {
                        runApp = pendingApp;
                        pendingApp = 0;
                    }
                    return "CMD_RST OK";
                case 1:
                    StringBuilder info = new StringBuilder();
                    info.Append("RunAppNum:[" + runApp.ToString("D4") + "]!  JumpResult:[OK]!  BootVers:[B1.02]!  AppVers:[A" + runApp + ".10]!  ");
                    info.Append("Csq:[25]!  Ec20Vol:[3800]!  SimIccid:[89860012345678901234]!  ");
                    foreach (string key in new[] { "FtpUsername", "FtpPassword", "FtpFolder", "FtpIP", "TcpIP", "TcpPort" })
                    {
                        info.Append(key + ":[" + Parameters[key] + "]!" + (key == "TcpPort" ? "" : "  "));
                    }
                    return info.ToString();
                case 2:
                    iapFlag = payload == "1" ? 1 : 0;
                    return "*SET* IapFlag:[" + iapFlag + "]";
                case 3:
                    string current = "*GET* RunAppNum:[" + runApp.ToString("D4") + "] !   *GET* AppVersion:[A" + runApp + ".10]";
                    if (set && (payload == "1" || payload == "2" || payload == "3"))
                    {
                        pendingApp = payload[0] - '0';
                        return current + "!   *SET* RunAppNum:[" + pendingApp + "]重启后生效";
                    }
                    return current;
                default:
                    string name = Keys[code - 4];
                    if (set)
                    {
                        Parameters[name] = payload;
                    }
                    return (set ? "*SET* " : "*GET* ") + name + ":[" + Parameters[name] + "]!";
            }
        }
    }
}
