global using ODE_SIM = MONOGRAPH_GO.PHYSIC.ODE_SIM;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LANDARIX.Tests
{
    /// <summary>Reaches the private parts of the forms, and starts and stops the program.</summary>
    internal static class Util
    {
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        internal static T Get<T>(object o, string name)
        {
            Type t = o as Type ?? o.GetType();
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null)
                {
                    return (T)f.GetValue(o is Type ? null : o);
                }
            }
            throw new MissingFieldException(name);
        }

        internal static void Set(object o, string name, object value)
        {
            Type t = o as Type ?? o.GetType();
            t.GetField(name, All).SetValue(o is Type ? null : o, value);
        }

        internal static object Call(object o, string name, params object[] args)
        {
            Type t = o as Type ?? o.GetType();
            MethodInfo m = t.GetMethods(All).First(x => x.Name == name && x.GetParameters().Length == args.Length);
            return m.Invoke(o is Type ? null : o, args);
        }

        /// <summary>Calls an event handler (object sender, EventArgs e).</summary>
        internal static void Fire(object o, string handler)
        {
            Call(o, handler, null, EventArgs.Empty);
        }

        /// <summary>Starts the program as Program.Main does, and lets it run its first events.</summary>
        internal static Form1 Start()
        {
            var form = new Form1(false);
            form.Show();
            Pump();
            return form;
        }

        /// <summary>The simulator the program built (reflection gives no pointer fields under Mono).</summary>
        internal static unsafe ODE_SIM* Sim(Form1 form)
        {
            return Module1.Sim;
        }

        internal static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
            }
        }

        /// <summary>One tick of the main window's timer.</summary>
        internal static void Tick(Form1 form)
        {
            Call(form, "timer1_Tick", null, EventArgs.Empty);
        }

        /// <summary>Runs act and answers the message box it shows; that box's text, or null when none showed.</summary>
        internal static string Answer(Action act, DialogResult answer)
        {
            string text = null;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        text = Get<string>(box, "msgbox_text");
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                act();
            }
            return text;
        }

        /// <summary>Opens a window by its menu handler, as its menu item does.</summary>
        internal static T Open<T>(Form1 form, string menuHandler) where T : Form
        {
            Fire(form, menuHandler);
            Pump();
            return Child<T>(form);
        }

        /// <summary>A copy of the sample robot under a new name; returns the name.</summary>
        internal static unsafe string CopySample(ODE_SIM* sim)
        {
            string name = "robottest_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string dir = Path.Combine(Module1.RobotRoot(sim), name);
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(Path.Combine(Module1.RobotRoot(sim), "sample")))
            {
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            }
            return name;
        }

        internal static T Child<T>(Form1 form) where T : Form
        {
            return form.MdiChildren.OfType<T>().FirstOrDefault();
        }

        /// <summary>Closes every window and the program.</summary>
        internal static void Stop(Form1 form)
        {
            foreach (Form child in form.MdiChildren)
            {
                child.Close();
            }
            form.Close();
            form.Dispose();
            Pump();
        }
    }
}
