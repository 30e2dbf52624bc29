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
            Thread = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
            Thread.SetApartmentState(ApartmentState.STA);
            Thread.Start();
            Form = Wait(() => Application.OpenForms.OfType<Form1>().FirstOrDefault(f => true.Equals(Field(f, "shown_raised"))));
            Do(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += delegate { Answer(); };
                timer.Start();
            });
        }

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
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Do(Action action)
        {
            Form.Invoke(action);
        }

        public TResult Do<TResult>(Func<TResult> read)
        {
            return (TResult)Form.Invoke(read);
        }

        public void Click(string control)
        {
            Do(() =>
            {
                var target = Get<object>(control);
                var perform = target.GetType().GetMethod("PerformClick");
                if (perform != null) perform.Invoke(target, null);
                else target.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { EventArgs.Empty });
            });
        }

        void Answer()
        {
            foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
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
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null) return field.GetValue(target);
            }
            return null;
        }

        public void Dispose()
        {
            if (Thread.IsAlive)
            {
                Do(() =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList()) form.Close();
                    Form.Close();
                });
            }
            Assert.True(Thread.Join(10000));
        }
    }
}
