using System;
using System.Configuration;
using System.Drawing;
using System.Runtime.InteropServices;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Garretor.User.Example;
using Garretor.Windows.Themes;
using Xunit;

namespace Garretor.User.UI.Tests
{
    /// <summary>
    /// The example's main window on a UI thread of its own, and the means to work it from a test.
    /// </summary>
    public static class Ui
    {
        public static readonly string BaseDir = AppDomain.CurrentDomain.BaseDirectory;
        public static FrmMain Main { get; private set; }

        static Ui()
        {
            // The UI thread may not touch this class until its static constructor has ended.
            var ready = new ManualResetEventSlim();
            FrmMain main = null;
            var thread = new Thread(() =>
            {
                main = new FrmMain();
                main.Shown += (s, e) => ready.Set();
                Application.Run(main);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            Main = main;
        }

        /// <summary>
        /// A clean start: every other window closed, nobody signed in, the data as shipped.
        /// </summary>
        public static void Reset(string username = null, string password = null)
        {
            Run(() =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f != Main).ToList())
                {
                    form.Close();
                }
                GlobalUserManager.Instance.Logout();
            });
            WaitUntil(() => Application.OpenForms.Count == 1);
            Setting("UserManagedBy", "");
            File.Copy(Path.Combine(BaseDir, "Data", "UserData.shipped.json"), Path.Combine(BaseDir, "Data", "UserData.json"), true);
            if (username != null)
                Assert.True(GlobalUserManager.Instance.Login(username, password));
        }

        public static void Setting(string key, string value)
        {
            // Mono rereads no configuration file: the setting is changed in the configuration it holds.
            var system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var config = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            config.AppSettings.Settings[key].Value = value;
        }

        public static void Run(Action action) => Main.Invoke(action);

        public static T Run<T>(Func<T> func) => (T)Main.Invoke(func);

        /// <summary>
        /// Starts an action that may show a modal window, without waiting for it.
        /// </summary>
        public static void Post(Action action) => Main.BeginInvoke(action);

        /// <summary>
        /// Clicks a button of the form as a person does.
        /// </summary>
        public static void Click(Control form, string name)
        {
            var button = Run(() => (Button)form.Controls.Find(name, true).Single());
            WaitUntil(() => button.CanSelect);
            Post(() => button.PerformClick());
        }

        public static void WaitUntil(Func<bool> condition, int milliseconds = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!Run(condition))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(20);
            }
        }

        public static T WaitForm<T>() where T : Form
        {
            T form = null;
            WaitUntil(() => (form = Application.OpenForms.OfType<T>().LastOrDefault()) != null);
            return form;
        }

        /// <summary>
        /// Waits for the next message box, answers it, and returns its text.
        /// </summary>
        public static string Answer(DialogResult result = DialogResult.OK)
        {
            var box = WaitForm<ThemeMessageBox>();
            var text = Run(() => box.Message);
            Run(() => box.DialogResult = result);
            WaitUntil(() => !Application.OpenForms.OfType<ThemeMessageBox>().Contains(box));
            return text;
        }

        [DllImport("user32.dll")]
        private static extern void keybd_event(Keys key, byte scan, uint flags, uint extraInfo);

        /// <summary>
        /// Types keys into a control through the user32 stand-in, with the pointer over it.
        /// </summary>
        public static void Type(Control target, params Keys[] keys)
        {
            Run(() =>
            {
                Cursor.Position = target.PointToScreen(new Point(3, 3));
                target.Focus();
            });
            foreach (var key in keys)
            {
                keybd_event(key, 0, 0, 0);
                keybd_event(key, 0, 2, 0);
            }
        }

        public static string Text(params string[] path) => Internationalization.GlobalInternationalizationManager.Language.Get(path);

        public static object Field(object target, string name) =>
            target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);

        public static void Call(object target, string name, params object[] args) =>
            target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
    }
}
