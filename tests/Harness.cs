/*
 * Test support that runs the real program and a pseudo-terminal it can open as its serial port.
 * App starts Main on a second thread and waits for the main window. It then installs a timer on
 * the program's own thread that answers message boxes and file dialogs. Tests fetch controls with
 * Get but must touch them only inside Do, which moves the work onto that thread. Pty opens a
 * non-blocking terminal master, hands its slave name to the program and collects everything
 * written to it. Parallel tests are off because both share process-wide state such as
 * Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TelvaNia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelvaNia.Tests
{
    /// <summary>
    /// Starts the program as its Main does, on a thread of its own, and answers its modal message
    /// boxes and file dialogs from a WinForms timer that finds them in Application.OpenForms.
    /// </summary>
    sealed class App : IDisposable
    {
        public readonly Form1 Form;
        public readonly Thread Thread;
        public readonly List<string> Messages = new List<string>();
        /// <summary>The file name typed into the next file dialog; null cancels it.</summary>
        public string FileName;

        public App()
        {
            // Invoking the assembly's entry point runs Main as a launch would, and Windows Forms
            // needs the thread set to STA before it starts.
            Thread = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
            Thread.SetApartmentState(ApartmentState.STA);
            Thread.Start();
            // Polls until Main's window exists and its private shown_raised field is true, so that
            // BeginInvoke in Do has a created window to post to.
            Form = Wait(() => Application.OpenForms.OfType<Form1>().FirstOrDefault(f => true.Equals(Field(f, "shown_raised"))));
            // The timer is created inside Do so it belongs to the program's thread; its ticks keep
            // firing while a modal dialog runs its own loop, which is how Answer reaches those
            // dialogs.
            Do(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += delegate { Answer(); };
                timer.Start();
            });
        }

        /// <summary>
        /// Polls every 20 ms and returns the first value that is neither null nor a boxed false, so
        /// it serves both lookups and bool conditions. Only the sleeps are counted, so 10000 ms
        /// means at most 500 tries.
        /// </summary>
        public static T Wait<T>(Func<T> found, int milliseconds = 10000)
        {
            for (var waited = 0; waited < milliseconds; waited += 20)
            {
                var value = found();
                if (value != null && !false.Equals(value)) return value;
                Thread.Sleep(20);
            }
            throw new TimeoutException("waited " + milliseconds + " ms");
        }

        public T Get<T>(string name)
        {
            // Reads a private Form1 field by name and may run on any thread, but the control it
            // returns must still be used inside Do; an unknown name makes GetField return null and
            // this line throw.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>Runs on the program's thread, and fails if that thread is stuck.</summary>
        public TResult Do<TResult>(Func<TResult> read)
        {
            // BeginInvoke posts read to the program's message loop, and the 30 s wait turns a
            // blocked loop into a failed assertion instead of a hung run.
            var call = Form.BeginInvoke(read);
            Assert.True(call.AsyncWaitHandle.WaitOne(30000), "the window stopped answering");
            return (TResult)Form.EndInvoke(call);
        }

        public void Do(Action action)
        {
            Do(() => { action(); return 0; });
        }

        public void Click(string control)
        {
            Do(() =>
            {
                var target = Get<object>(control);
                // Buttons, radio buttons and menu items have PerformClick; other controls, such as
                // a ComboBox or PictureBox, get their protected OnClick invoked so Click is still
                // raised.
                var perform = target.GetType().GetMethod("PerformClick");
                if (perform != null) perform.Invoke(target, null);
                else target.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { EventArgs.Empty });
            });
        }

        void Answer()
        {
            // Runs on every tick. ToList takes a snapshot so enumeration stays valid while
            // answered dialogs close and leave OpenForms.
            foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                // Message boxes and file dialogs are told apart by private fields of their form
                // classes, and Field returns null when no class declares the name. Each message
                // box text is recorded in order, then dismissed with OK.
                var text = Field(dialog, "msgbox_text");
                var owner = Field(dialog, "owner") as FileDialog;
                if (text != null)
                {
                    Messages.Add((string)text);
                    dialog.DialogResult = DialogResult.OK;
                }
                else if (owner != null && FileName != null)
                {
                    ((ComboBox)Field(owner, "fileNameComboBox")).Text = FileName;
                    // Cleared before the click so a later tick or the next dialog is not given the
                    // same name; any file dialog met while FileName is null is cancelled.
                    FileName = null;
                    ((Button)Field(owner, "openSaveButton")).PerformClick();
                }
                else if (owner != null)
                {
                    dialog.DialogResult = DialogResult.Cancel;
                }
            }
        }

        static object Field(object target, string name)
        {
            // Walks up the base types because GetField with NonPublic does not return private
            // fields declared on a base class.
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null) return field.GetValue(target);
            }
            return null;
        }

        public void Dispose()
        {
            // When a test has already ended the program, the thread is dead and only the join is
            // checked.
            if (Thread.IsAlive)
            {
                Do(() =>
                {
                    // Other windows, such as open dialogs, are closed before the main one so that
                    // closing it can end Application.Run and let Main return.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList()) form.Close();
                    Form.Close();
                });
            }
            Assert.True(Thread.Join(10000));
        }
    }

    /// <summary>A pseudo-terminal whose other end the program opens as its serial port.</summary>
    sealed class Pty : IDisposable
    {
        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern int close(int fd);

        const int ReadWrite = 2, NoControllingTerminal = 0x100, NonBlocking = 0x800;
        int master;
        readonly StringBuilder received = new StringBuilder();
        public readonly string Name;

        public Pty()
        {
            // The master is non-blocking so Read can drain it without stalling; grantpt and
            // unlockpt must both succeed before the slave path can be opened.
            master = posix_openpt(ReadWrite | NoControllingTerminal | NonBlocking);
            Assert.True(master >= 0 && grantpt(master) == 0 && unlockpt(master) == 0);
            Name = Marshal.PtrToStringAnsi(ptsname(master));
        }

        public void Write(string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            write(master, bytes, (IntPtr)bytes.Length);
        }

        /// <summary>Everything the program has written, once it holds the given count of CR LF.</summary>
        public string Read(int lines, int milliseconds = 15000)
        {
            var buffer = new byte[4096];
            for (var waited = 0; waited < milliseconds; waited += 20)
            {
                int count;
                // A non-blocking read returns a negative value once nothing is waiting, which ends
                // the drain. received keeps growing across calls, so a later Read also returns
                // earlier output.
                while ((count = (int)read(master, buffer, (IntPtr)buffer.Length)) > 0)
                    received.Append(Encoding.ASCII.GetString(buffer, 0, count));
                var text = received.ToString();
                // Text holding n CR LF pairs splits into n+1 parts: 30 commands each ending in CR
                // LF give 31 parts, more than 30, so the wait ends. On timeout the partial text
                // goes to the assertion.
                if (text.Split(new[] { "\r\n" }, StringSplitOptions.None).Length > lines) return text;
                Thread.Sleep(20);
            }
            return received.ToString();
        }

        /// <summary>Closes the terminal, as a tracker that goes away does; a second call does nothing.</summary>
        public void Dispose()
        {
            if (master >= 0) close(master);
            // With master at -1, the using block's Dispose skips close after a test has already
            // closed the terminal.
            master = -1;
        }
    }
}
