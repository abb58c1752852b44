using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// Windows Forms and its native drawing under Mono take one thread at a time
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CYVELIN.Tests
{
    // Drives the program's forms as a user would: shows them, runs their handlers, and answers
    // the message boxes they show (keeping the texts, which the tests read).
    static class Forms
    {
        public static readonly List<string> Messages = new List<string>();
        static Timer closer;

        public static void Pump(int ms)
        {
            Answer();
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        // message boxes are answered from the first form or call on
        static void Answer()
        {
            if (closer == null)
            {
                closer = new Timer { Interval = 200 };
                closer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        Messages.Add(string.Join(" ", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(box)).Where(v => v != null)));
                        box.Close();
                    }
                };
                closer.Start();
            }
        }

        public static T Open<T>(T form) where T : Form
        {
            Answer();
            form.Show();
            Pump(1000);
            return form;
        }

        public static object Call(object form, string method, params object[] args)
        {
            Answer();
            var m = form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            var r = m.Invoke(form, m.GetParameters().Length == 2 && args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
            Pump(800);
            return r;
        }

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);
        }
    }
}
