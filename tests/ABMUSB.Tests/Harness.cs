// Test harness. App starts ABMUSB as Program does (Program.Main on an STA thread of its own), reaches
// frmMain's controls through its private fields and acts on them on its UI thread. Pty is a pty pair
// made with socat: the program opens one end, the test reads and writes the other in place of the device.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ABMUSB.Tests
{
    /// <summary>
    /// Every wait in the tests goes through here, so a step that never happens fails after 10 s
    /// instead of hanging the run.
    /// </summary>
    static class Wait
    {
        // Polls the probe until it gives a value other than default (false, null), for at most 10 s.
        public static T For<T>(Func<T> probe)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.Elapsed < TimeSpan.FromSeconds(10))
            {
                T value = probe();
                // A probe whose wanted answer is the default (false, null, 0) is never seen as
                // done; a wait for the absence of something has to be phrased so that it returns
                // true.
                if (!EqualityComparer<T>.Default.Equals(value, default(T)))
                {
                    return value;
                }
                Thread.Sleep(50);
            }
            // The test fails with this exception.
            throw new TimeoutException("waited 10 s in vain");
        }
    }

    sealed class App : IDisposable
    {
        public const string Mac = "A1B2C3D4E5F60718293A4B5C";
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        public readonly frmMain Form;
        private readonly Thread thread;

        // Starts the program; its settings are first put back to their defaults unless kept.
        public App(bool keepSettings = false)
        {
            if (!keepSettings)
            {
                // The true argument allows a non-public constructor.
                ApplicationSettingsBase settings = (ApplicationSettingsBase)Activator.CreateInstance(typeof(frmMain).Assembly.GetType("ABMUSB.AppConfig"), true);
                foreach (SettingsProperty property in settings.Properties)
                {
                    // Defaults are stored as invariant strings and converted to each property's
                    // type. Saving them here keeps a test from inheriting settings that an earlier
                    // test's program saved on close.
                    settings[property.Name] = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString((string)property.DefaultValue);
                }
                settings.Save();
            }
            // Invoking with null arguments works only for a Main without parameters.
            thread = new Thread(() => typeof(frmMain).Assembly.EntryPoint.Invoke(null, null));
            // Windows Forms, the clipboard and the common dialogs need an STA thread.
            thread.SetApartmentState(ApartmentState.STA);
            // A program that never ends then cannot keep the test process alive.
            thread.IsBackground = true;
            // The program's loop goes idle once the window is shown and loaded (Mono raises Idle for every thread).
            ManualResetEvent shown = new ManualResetEvent(false);
            EventHandler idle = (sender, e) => { if (Thread.CurrentThread == thread) shown.Set(); };
            // Subscribed before Start so that the first idle cannot be missed.
            Application.Idle += idle;
            thread.Start();
            Assert.True(shown.WaitOne(10000), "the window did not open");
            Application.Idle -= idle;
            Form = Application.OpenForms.OfType<frmMain>().Last();
        }

        public T Get<T>(string field)
        {
            return (T)typeof(frmMain).GetField(field, Private).GetValue(Form);
        }

        public T Ui<T>(Func<T> func)
        {
            return (T)Form.Invoke(func);
        }

        public void Ui(Action action)
        {
            Form.Invoke(action);
        }

        // The text of a control or of a status bar label.
        public string Text(string field)
        {
            // Status bar labels are ToolStripItems, not Controls, so they are read through the
            // second branch.
            return Ui(() => Get<object>(field) is Control control ? control.Text : Get<ToolStripItem>(field).Text);
        }

        // Clicks the button once it is enabled (a command disables them for 1.5 s); does not wait for
        // what the click does, which may be a modal message box.
        public void Click(string button)
        {
            Wait.For(() => Ui(() => Get<Button>(button).Enabled));
            // BeginInvoke rather than Invoke: a click that opens a modal box would block Invoke
            // until the box closed.
            Form.BeginInvoke(new Action(() => Get<Button>(button).PerformClick()));
        }

        // Waits for the modal message box captioned so, closes it and gives its message.
        public string CloseBox(string caption)
        {
            Form box = Dialog(caption);
            string message = Ui(() =>
            {
                // Setting DialogResult closes the modal form.
                box.DialogResult = DialogResult.OK;
                return (string)box.GetType().GetField("msgbox_text", Private).GetValue(box);
            });
            // Without this, the next Dialog call could find this box again before it is gone.
            WaitClosed(box);
            return message;
        }

        // Answers the modal file dialog titled so with the path, as a click on its Save button.
        public void AnswerFileDialog(string title, string path)
        {
            Form dialog = Dialog(title);
            Ui(() =>
            {
                List<Control> controls = new List<Control> { dialog };
                // An index loop, since the list grows while it is walked, which foreach does not
                // allow; every nested control is reached.
                for (int i = 0; i < controls.Count; i++)
                {
                    controls.AddRange(controls[i].Controls.Cast<Control>());
                }
                // The exact type check leaves out ComboBox subclasses. The editable drop-down
                // combo takes the typed path.
                controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                // "&" marks a mnemonic and is removed before the caption is compared.
                controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
            });
            WaitClosed(dialog);
        }

        private Form Dialog(string caption)
        {
            // The main form and hidden forms are skipped; null keeps the wait polling.
            return Wait.For(() => Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Visible && f.Text == caption)));
        }

        private void WaitClosed(Form dialog)
        {
            Wait.For(() => Ui(() => !Application.OpenForms.Cast<Form>().Contains(dialog)));
        }

        // Raises a protected event method of a control, as the user's action would (OnDropDown, OnKeyDown, ...).
        public void Raise(string control, string method, EventArgs e)
        {
            Control target = Get<Control>(control);
            // GetMethod is asked for the method whose parameter is the argument's runtime type.
            Ui(() => target.GetType().GetMethod(method, Private, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e }));
        }

        public void Connect(string port)
        {
            Ui(() =>
            {
                ComboBox box = Get<ComboBox>("cboPortName");
                // The pty link is not among the system's port names, so it is added to the list
                // first.
                box.Items.Add(port);
                box.Text = port;
            });
            Click("btnPortOpen");
            Wait.For(() => Text("btnPortOpen").Contains("断开设备"));
        }

        public void Dispose()
        {
            // Mono ends the program's loop only if the window closes while the loop's own context is current,
            // not a message box's that is still winding down.
            Type loop = typeof(Application).GetNestedType("MWFThread", BindingFlags.NonPublic);
            Wait.For(() => Ui(() => ((ApplicationContext)loop.GetProperty("Context", Private | BindingFlags.Public)
                .GetValue(loop.GetProperty("Current", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null))).MainForm == Form));
            // BeginInvoke, so the test thread only waits on the Join below.
            Form.BeginInvoke(new Action(Form.Close));
            // Main returns once the program's loop has ended.
            Assert.True(thread.Join(10000), "the program did not end");
        }
    }

    sealed class Pty : IDisposable
    {
        public readonly string ProgramEnd;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "abmusb-" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;
        private readonly FileStream device;
        private readonly StringBuilder received = new StringBuilder();

        public Pty()
        {
            Directory.CreateDirectory(dir);
            ProgramEnd = Path.Combine(dir, "ttyUSB0");
            string deviceEnd = Path.Combine(dir, "device");
            // Two linked ptys in raw mode with echo off, so bytes pass unchanged and nothing comes
            // back to the writer. socat must be on PATH.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + ProgramEnd + " pty,raw,echo=0,link=" + deviceEnd) { UseShellExecute = false });
            Wait.For(() => File.Exists(ProgramEnd) && File.Exists(deviceEnd));
            // A buffer size of 1 keeps FileStream from holding back bytes, so writes reach the
            // program at once.
            device = new FileStream(deviceEnd, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            Thread reader = new Thread(() =>
            {
                byte[] buffer = new byte[4096];
                int count;
                try
                {
                    // Read blocks; the loop ends on 0 or on the IOException raised once socat is
                    // killed.
                    while ((count = device.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        lock (received)
                        {
                            received.Append(Encoding.UTF8.GetString(buffer, 0, count));
                        }
                    }
                }
                catch (IOException)
                {
                }
            });
            reader.IsBackground = true;
            reader.Start();
        }

        // All that the program has written to the device end and the test has not taken yet.
        public string Received
        {
            get { lock (received) { return received.ToString(); } }
        }

        // Waits until what the program wrote holds `end`, and takes it.
        public string Take(string end)
        {
            return Wait.For(() =>
            {
                lock (received)
                {
                    string text = received.ToString();
                    if (!text.Contains(end))
                    {
                        return null;
                    }
                    // Everything received is taken, including any bytes after `end`.
                    received.Clear();
                    return text;
                }
            });
        }

        public void Write(string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            device.Write(bytes, 0, bytes.Length);
            device.Flush();
        }

        // Answers as the device does: a reply frame for command NN, in one write.
        public void Reply(string nn, string text)
        {
            // Example: Reply("10", "CMD_RST OK") writes "(r0100MAC:" + Mac + ";10&CMD_RST OK$X)";
            // the length is counted in chars and padded to three digits.
            Write("(r" + text.Length.ToString().PadLeft(3, '0') + "0MAC:" + App.Mac + ";" + nn + "&" + text + "$X)");
        }

        public void Dispose()
        {
            // socat is killed first so the reader's Read ends before the stream and the directory
            // holding the links go.
            socat.Kill();
            socat.WaitForExit();
            device.Dispose();
            Directory.Delete(dir, true);
        }
    }
}
