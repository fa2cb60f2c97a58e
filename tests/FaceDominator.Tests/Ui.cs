using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FaceDominator.Tests
{
    /// <summary>
    /// Runs each main form in its own message loop on an STA thread, as the program does (under Mono
    /// a form made inside another loop's Invoke never gets its own Invoke calls), and drives it there.
    /// One loop runs at a time, as in the program: under Mono two loops share the X connection and
    /// can both handle one window's paint events.
    /// </summary>
    public static class Ui
    {
        private static Form current;
        private static Thread loop;

        private static T Start<T>(Func<T> create) where T : Form
        {
            ManualResetEvent shown = new ManualResetEvent(false);
            T form = null;
            loop?.Join(10000);
            Thread thread = loop = new Thread(() =>
            {
                form = create();
                form.Shown += (s, e) => shown.Set();
                Application.Run(form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            shown.WaitOne();
            return form;
        }

        /// <summary>Runs the action on the thread of the form last started.</summary>
        public static T Run<T>(Func<T> action)
        {
            return (T)current.Invoke(action);
        }

        public static void Run(Action action)
        {
            current.Invoke(action);
        }

        /// <summary>A shown main form, as the program starts it.</summary>
        public static FrmDominator NewForm()
        {
            FrmDominator form = Start(() => new FrmDominator());
            current = form;
            return form;
        }

        /// <summary>Calls one of the form's private members by name, on the calling thread.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(target, args);
        }

        /// <summary>Calls a private handler of the form on the UI thread, as a click would.</summary>
        public static void Click(FrmDominator form, string handler)
        {
            Run(() => Call(form, handler, form, EventArgs.Empty));
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// The file's lines (none while it is missing), read once its size has held for a moment:
        /// under Mono a write to a file that is open for reading fails, whatever its share mode.
        /// </summary>
        public static string[] Lines(string file)
        {
            long size = -1;
            while (File.Exists(file) && new FileInfo(file).Length != size)
            {
                size = new FileInfo(file).Length;
                Thread.Sleep(200);
            }
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }

        /// <summary>
        /// Answers the next dialog the program opens (a file or folder dialog, or a message box)
        /// from a background task, once it is seen on the form's UI thread: types the file name, when
        /// one is given, and presses the button whose text holds the given word. The task ends once the dialog is answered.
        /// </summary>
        public static Task AnswerDialog(string button, string fileName = null)
        {
            return Task.Run(() =>
            {
                Form dialog = null;
                for (int tries = 0; tries < 500 && dialog == null; tries++)
                {
                    Thread.Sleep(20);
                    dialog = Run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !(f is FrmDominator)));
                }
                // Under Mono a dialog on a second UI thread can hang on the shared X connection.
                if (Run(() => dialog.InvokeRequired))
                {
                    throw new InvalidOperationException("The dialog is not on the form's UI thread");
                }
                dialog.Invoke(new Action(() =>
                {
                    List<Control> controls = new List<Control> { dialog };
                    for (int i = 0; i < controls.Count; i++)
                    {
                        controls.AddRange(controls[i].Controls.Cast<Control>());
                    }
                    if (fileName != null)
                    {
                        controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                    }
                    controls.OfType<Button>().First(b => b.Text.Contains(button)).PerformClick();
                }));
            });
        }
    }
}
