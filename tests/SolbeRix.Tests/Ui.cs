using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

namespace SolbeRix.Tests
{
    /// <summary>Tests that open windows or use the program's shared data run one at a time.</summary>
    [CollectionDefinition("WinForms")]
    public class WinFormsCollection
    {
    }

    /// <summary>
    /// Drives the program's windows as a user does: clicks a bar item of the main window and answers
    /// each window the click opens (modal ones included) with the given callback.
    /// </summary>
    internal static class Ui
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Runs the action; every new window shown meanwhile is recorded and passed to answer.</summary>
        public static List<Form> Run(Action action, Action<Form> answer)
        {
            List<Form> seen = new List<Form>();
            HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.Visible && known.Add(form))
                    {
                        seen.Add(form);
                        // from the window's own message loop, so the windows the answer opens are answered too
                        form.BeginInvoke((MethodInvoker)(() => answer(form)));
                    }
                }
            };
            timer.Start();
            try
            {
                action();
                Pump(600);
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>Clicks the main window's bar item by its field name.</summary>
        public static List<Form> Click(object window, string item, Action<Form> answer)
        {
            BarItem barItem = Field<BarItem>(window, item);
            return Run(barItem.PerformClick, answer);
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
