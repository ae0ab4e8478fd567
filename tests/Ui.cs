using System;
using System.Configuration;
using System.Drawing;
using System.Runtime.InteropServices;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Garretor.Dispenser.Extensions;
using Garretor.User.Entities.User;
using Garretor.User.Enums;
using Garretor.User.Example;
using Garretor.User.Extensions;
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

        /// <summary>
        /// Exceptions that reached the UI thread's message loop.
        /// </summary>
        public static readonly System.Collections.Concurrent.ConcurrentBag<Exception> Errors = new System.Collections.Concurrent.ConcurrentBag<Exception>();

        static Ui()
        {
            // The UI thread may not touch this class until its static constructor has ended.
            var ready = new ManualResetEventSlim();
            FrmMain main = null;
            var thread = new Thread(() =>
            {
                Application.ThreadException += (s, e) => Errors.Add(e.Exception);
                main = new FrmMain();
                main.Shown += (s, e) => ready.Set();
                Application.Run(main);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            Main = main;
            // A modal window still open on the UI thread would keep the test host from ending.
            AppDomain.CurrentDomain.DomainUnload += (s, e) => Run(Application.Exit);
        }

        /// <summary>
        /// A clean start: every other window closed, nobody signed in, the data as shipped.
        /// </summary>
        public static void Reset(string username = null, string password = null)
        {
            Run(() =>
            {
                foreach (var form in Windows().Where(f => f != Main))
                {
                    form.Close();
                }
                GlobalUserManager.Instance.Logout();
            });
            WaitUntil(() => Windows().Length == 1);
            Setting("UserManagedBy", "");
            File.Copy(Path.Combine(BaseDir, "Data", "UserData.shipped.json"), Path.Combine(BaseDir, "Data", "UserData.json"), true);
            if (username != null)
                Assert.True(Login(username, password));
        }

        /// <summary>
        /// Signs in on the UI thread, as the host does.
        /// </summary>
        public static bool Login(string username, string password) => Run(() => GlobalUserManager.Instance.Login(username, password));

        public static void Logout() => Run(() => GlobalUserManager.Instance.Logout());

        /// <summary>
        /// Chooses the language in the example's main window.
        /// </summary>
        public static void Language(string name) => Run(() => Main.Controls.Find("cbbLanguage", true)[0].Text = name);

        public static void Setting(string key, string value)
        {
            // Mono rereads no configuration file: the setting is changed in the configuration it holds.
            var system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var config = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            config.AppSettings.Settings[key].Value = value;
        }

        /// <summary>
        /// The windows a person sees: under Mono a closed form may stay a while in Application.OpenForms.
        /// </summary>
        public static Form[] Windows() => Run(() => Application.OpenForms.Cast<Form>().Where(f => !f.IsDisposed && f.Visible).ToArray());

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
                Assert.True(Errors.IsEmpty, string.Join("\n", Errors));
                Assert.True(DateTime.Now < end, "timed out; open: " + Run(() => string.Join(", ", Windows().Select(f => f.GetType().Name))));
                Thread.Sleep(20);
            }
        }

        public static T WaitForm<T>(Func<T, bool> match = null) where T : Form
        {
            T form = null;
            WaitUntil(() => (form = Windows().OfType<T>().LastOrDefault(f => match == null || match(f))) != null);
            return form;
        }

        /// <summary>
        /// Answers the next file dialog with the path, as a person types it and clicks Save or Open.
        /// </summary>
        public static void ChooseFile(string path)
        {
            var dialog = WaitForm<Form>(f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm");
            Run(() =>
            {
                dialog.ActiveControl.Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }

        /// <summary>
        /// Waits for the next message box, answers it, and returns its text.
        /// </summary>
        public static string Answer(DialogResult result = DialogResult.OK)
        {
            var box = WaitForm<ThemeMessageBox>();
            var text = Run(() => box.Controls.OfType<Label>().Single().Text);
            Run(() => box.DialogResult = result);
            WaitUntil(() => !Windows().Contains(box));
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

        /// <summary>
        /// Stores a user with the password text that the user management writes.
        /// </summary>
        public static void AddUser(string username, RoleType role, string card = "")
        {
            var time = DateTime.Now;
            ((IUserManagerInternal)GlobalUserManager.Instance).InsertUser(new UserEntity
            {
                Username = username,
                Dicname = "Dic" + username,
                UserCard = card,
                Password = ((short)role + "#pass1234#0").DesEncrypt(time.ToGregorianDateTimeString("yyyyMMddHHmmss")),
                PasswordChange = time
            }).Wait();
        }

        public static UserEntity User(string username) => ((IUserManagerInternal)GlobalUserManager.Instance).UserNameExist(username).Result;

        /// <summary>
        /// The objects that listen for a language switch.
        /// </summary>
        public static object[] LanguageListeners() =>
            (typeof(Internationalization.LanguageManager).GetField("OnLanguageChanged", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(Internationalization.GlobalInternationalizationManager.Language) as Delegate)?.GetInvocationList().Select(d => d.Target).ToArray() ?? new object[0];

        /// <summary>
        /// Runs an action with the check that throws when a control is touched from another thread than its own.
        /// </summary>
        public static void CrossThreadChecked(Action action)
        {
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                action();
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
            }
        }

        public static string Text(params string[] path) => Internationalization.GlobalInternationalizationManager.Language.Get(path);

        public static object Field(object target, string name) =>
            target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);

        public static void Call(object target, string name, params object[] args) =>
            target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
    }
}
