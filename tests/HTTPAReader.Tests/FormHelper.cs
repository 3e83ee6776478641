using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HTTPAReader;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HTTPAReader.Tests
{
    /// <summary>
    /// Opens archives the way File > Open does and reaches the forms' private controls and
    /// handlers by name.
    /// </summary>
    static class FormHelper
    {
        public static string Har(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
        }

        public static frmArchive Open(frmMain main, string har)
        {
            main.Show();
            main.OpenArchive(Har(har));
            Application.DoEvents();
            return (frmArchive)main.ActiveMdiChild;
        }

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Call(object form, string name, params object[] args)
        {
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>
        /// Runs open, which shows a modal T; reads it with read while it is up, then closes it.
        /// </summary>
        public static R WhileModal<T, R>(Action open, Func<T, R> read) where T : Form
        {
            R result = default(R);
            bool seen = false;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop();
                result = read(dialog);
                seen = true;
                dialog.Close();
            };
            timer.Start();
            open();
            timer.Stop();
            Assert.True(seen, typeof(T).Name + " was not shown");
            return result;
        }
    }
}
