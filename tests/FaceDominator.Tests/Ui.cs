using System;
using System.Reflection;
using System.Threading;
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
    }
}
