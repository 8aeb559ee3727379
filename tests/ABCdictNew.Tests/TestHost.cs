using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ABCdictNew.Tests
{
    /// <summary>
    /// Form1 created and shown as Program starts it, from the folder that holds DATABAZE, Spell and transdict.ico,
    /// with reflection access to its members (handlers are private).
    /// </summary>
    public sealed class App : IDisposable
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        public readonly Form1 Form;

        public App()
        {
            // Form1 finds DATABAZE, Spell and transdict.ico relative to the current directory, and
            // the test runner may start somewhere else.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // the Dictionary menu skips a dictionary that is loaded already: each test loads its own copy
            typeof(clPomocna).GetField("_sLastDicty", All).SetValue(null, "");
            Form = new Form1();
            Form.Show();
            Pump();
        }

        /// <summary> calls a method of Form1 by name; optional parameters left out take their defaults </summary>
        public object Call(string name, params object[] args)
        {
            // Takes the first method with this name that accepts at least as many parameters as
            // were passed. When a name has overloads, the one chosen depends on the order
            // GetMethods returns them.
            MethodInfo m = typeof(Form1).GetMethods(All).First(x => x.Name == name && x.GetParameters().Length >= args.Length);
            // Parameters beyond the given arguments take their DefaultValue, which is DBNull.Value
            // for a parameter that has no default.
            object[] a = m.GetParameters().Select((p, i) => i < args.Length ? args[i] : p.DefaultValue).ToArray();
            try
            {
                return m.Invoke(m.IsStatic ? null : Form, a);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception so that Assert.Throws and the test output
                // see it rather than the reflection wrapper. The stack trace then starts here.
                throw e.InnerException;
            }
        }

        /// <summary> runs an event handler of Form1 as its control would </summary>
        public void Click(string handler, object sender = null)
        {
            Call(handler, sender ?? Form, EventArgs.Empty);
        }

        public T Get<T>(string name)
        {
            FieldInfo f = typeof(Form1).GetField(name, All);
            // Fields are looked up first, then properties. A name that is neither makes
            // GetProperty return null and the next line throws NullReferenceException.
            if (f != null)
                return (T)f.GetValue(f.IsStatic ? null : Form);
            return (T)typeof(Form1).GetProperty(name, All).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            FieldInfo f = typeof(Form1).GetField(name, All);
            // Only fields can be set. An unknown name throws NullReferenceException.
            f.SetValue(f.IsStatic ? null : Form, value);
        }

        /// <summary> loads a dictionary through the Dictionary menu's item, then lets the timer bring it into the window </summary>
        public void LoadDictionary(string file)
        {
            ToolStripMenuItem menu = Get<ToolStripMenuItem>("toolStripMenuItemDictionary");
            // Dictionary files are second-level items under each language's item. The first item
            // whose text matches the file name is clicked.
            menu.DropDownItems.OfType<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.OfType<ToolStripMenuItem>())
                .First(i => i.Text == file).PerformClick();
            Click("timer1_Tick");
        }

        /// <summary> processes window messages for a while </summary>
        public static void Pump(int ms = 50)
        {
            // The loop runs at least once, so even ms = 0 processes the pending messages.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
                Application.DoEvents();
            while (DateTime.Now < end);
        }

        /// <summary> runs the action, answering every message box it opens; returns their texts </summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            // A WinForms Timer ticks on the UI thread only while messages are pumped, for example
            // inside a modal message box or DoEvents.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // ToList takes a copy because setting DialogResult closes the box, which changes
                // OpenForms while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)f.GetType().GetField("msgbox_text", All).GetValue(f));
                    f.DialogResult = answer;
                }
            };
            t.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposing stops the timer, so boxes opened after the action are not answered.
                t.Dispose();
            }
            return texts;
        }

        public void Dispose()
        {
            Form.Dispose();
            // Pumping lets the closing messages run before the next test creates its form.
            Pump();
        }
    }
}
