/*
 * Makes DataReceived fire under Mono as well. When the Mono.Runtime type exists, the constructor
 * starts a background thread that checks the port every 10 ms. If the port is open and has bytes
 * waiting, the thread calls the base class's non-public OnDataReceived with one Chars event
 * argument, built once by reflection. While bytes stay unread, the event is raised again on each
 * check. Under .NET Framework the constructor returns at once.
 */
using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace ABMUSB
{
    /// <summary>
    /// 串口。Mono 在 Linux 上从不引发 DataReceived：在 Mono 下由后台线程查看已打开的串口，
    /// 有字节待读时引发 DataReceived。在 .NET Framework 下基类的事件保持原样。
    /// </summary>
    public class SerialPortEx : SerialPort
    {
        public SerialPortEx()
        {
            if (Type.GetType("Mono.Runtime") == null)
            {
                return;
            }
            MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic,
                null, new Type[] { typeof(SerialDataReceivedEventArgs) }, null);
            object args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.Instance | BindingFlags.NonPublic,
                null, new object[] { SerialData.Chars }, null);
            // 线程只弱引用串口：串口不再被使用、被回收后线程结束
            WeakReference<SerialPort> weakPort = new WeakReference<SerialPort>(this);
            Thread watcher = new Thread(() =>
            {
                SerialPort port;
                while (weakPort.TryGetTarget(out port))
                {
                    try
                    {
                        if (port.IsOpen && port.BytesToRead > 0)
                        {
                            onDataReceived.Invoke(port, new object[] { args });
                        }
                    }
                    catch (Exception)
                    {
                        // 串口在查看时被关闭：下一轮再看
                    }
                    // Dropping the strong reference before sleeping lets the port be collected, so
                    // the next TryGetTarget fails and the loop ends.
                    port = null;
                    Thread.Sleep(10);
                }
            });
            watcher.IsBackground = true;
            watcher.Start();
        }
    }
}
