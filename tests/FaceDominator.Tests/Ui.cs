using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FaceDominator.Tests
{
    /// <summary>One UI thread for the whole run, as the program has; forms are made and driven on it.</summary>
    public static class Ui
    {
        private static readonly Form host;

        static Ui()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Form created = null;
            Thread thread = new Thread(() =>
            {
                created = new Form { ShowInTaskbar = false };
                created.Load += (s, e) => ready.Set();
                Application.Run(created);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            host = created;
        }

        public static T Run<T>(Func<T> action)
        {
            return (T)host.Invoke(action);
        }

        public static void Run(Action action)
        {
            host.Invoke(action);
        }

        /// <summary>A shown main form, as the program starts it.</summary>
        public static FrmDominator NewForm()
        {
            return Run(() =>
            {
                FrmDominator form = new FrmDominator();
                form.Show();
                return form;
            });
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
        /// Answers the next dialog the program opens (a file or folder dialog, or a message box)
        /// from a background task: types the file name, when one is given, and presses the button
        /// whose text holds the given word. The task ends once the dialog is answered.
        /// </summary>
        public static Task AnswerDialog(string button, string fileName = null)
        {
            return Task.Run(() =>
            {
                Form dialog = null;
                SpinWait.SpinUntil(() => (dialog = Run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !(f is FrmDominator)))) != null, 10000);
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
