using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TwentyFourSS.Properties;
using Xunit;

// The tests share one settings store and one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TwentyFourSS.Tests
{
    // Reaches the forms' private members, as their events and page script do.
    static class Reach
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        public static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, Any).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return Invoke(target.GetType(), target, name, args);
        }

        public static object CallStatic(Type type, string name, params object[] args)
        {
            return Invoke(type, null, name, args);
        }

        static object Invoke(Type type, object target, string name, object[] args)
        {
            try {
                return type.GetMethod(name, Any).Invoke(target, args);
            }
            catch (TargetInvocationException e) {
                throw e.InnerException;
            }
        }

        // The panes of a saver form, in order, as their status objects.
        public static object[] Panes(ScreenSaverForm form)
        {
            return (object[])Field<Array>(form, "mediaBrowser");
        }

        // The form's list of media that the panes take their items from.
        public static List<PelleNor.MediaDetail> VideoList(ScreenSaverForm form)
        {
            return Field<List<PelleNor.MediaDetail>>(form, "videoList");
        }

        public static Rectangle PaneRectangle(object pane)
        {
            return new Rectangle(Field<Point>(pane, "location"), Field<Size>(pane, "size"));
        }

        // A new temp folder holding a small picture under each of the given names.
        public static string Folder(params string[] files)
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            foreach (string file in files) {
                string path = Path.Combine(dir, file);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                using (var picture = new Bitmap(200, 100))
                    picture.Save(path);
            }
            return dir;
        }

        // Pumps the message loop until the condition holds or the time is up.
        public static bool Until(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition()) {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        // Runs the action, closing each message box it opens; returns "caption|text" of each.
        public static List<string> MessageBoxes(Action action)
        {
            var seen = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 }) {
                timer.Tick += (s, e) => {
                    foreach (Form form in new ArrayList(Application.OpenForms)) {
                        if (form.GetType().Name == "MessageBoxForm") {
                            seen.Add(form.Text + "|" + Field<string>(form, "msgbox_text"));
                            form.Close();
                        }
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }
    }

    // Each test starts from the default settings and leaves no form open.
    public abstract class SettingsReset : IDisposable
    {
        protected SettingsReset()
        {
            Settings.Default.Reset();
        }

        public virtual void Dispose()
        {
            foreach (Form form in new ArrayList(Application.OpenForms))
                form.Dispose();
            Settings.Default.Reset();
        }
    }
}
