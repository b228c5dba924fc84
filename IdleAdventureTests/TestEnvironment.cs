/*
 * Shared test setup: the program's files go to the test output folder, stand-in game servers run
 * in-process on 127.0.0.1 with a copy of the sample data (plus a U77 account and an account
 * without characters), one for each group of tests, one UI thread runs a message loop for the forms, and a watcher answers
 * every message box with OK (Yes for a yes/no box) and keeps its text.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IdleAdventure.Logic;
using Newtonsoft.Json.Linq;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace IdleAdventureTests
{
    public static class TestEnvironment
    {
        public static readonly string Dir = Path.GetDirectoryName(typeof(TestEnvironment).Assembly.Location);
        public static readonly ConcurrentQueue<string> Messages = new ConcurrentQueue<string>();
        static readonly Dictionary<int, IdleAdventure.Stubs.GameServer> servers = new Dictionary<int, IdleAdventure.Stubs.GameServer>();
        static Control invoker;

        /// <summary>Runs once, before the first test touches the program.</summary>
        public static void Init()
        {
            lock (Messages)
            {
                if (invoker == null)
                {
                    Start();
                }
            }
        }

        /// <summary>
        /// Points the program's ServerUrl setting at a stand-in server of its own on this port, so
        /// each group of tests changes only its own game state. The setting is read at sign-in.
        /// </summary>
        public static void UseServer(int port)
        {
            Init();
            lock (servers)
            {
                if (!servers.ContainsKey(port))
                {
                    servers[port] = new IdleAdventure.Stubs.GameServer(Path.Combine(Dir, "test-data.json"));
                    servers[port].Start(port);
                }
            }
            WebRequestQueueHelper.ServerUrl = "http://127.0.0.1:" + port;
            WebRequestQueueHelper.U77LoginUrl = WebRequestQueueHelper.ServerUrl + "/U77Login.aspx";
        }

        static void Start()
        {
            // The windows' endless workers each hold a pool thread, and the stand-ins answer on pool
            // threads in this same process; Mono adds pool threads slowly on two cores, and a
            // request its listener can't read within 15 seconds is reset.
            ThreadPool.SetMinThreads(64, 64);
            // The testhost runs the tests in its own folder; the program keeps its files beside itself.
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            setup.ApplicationBase = Dir + Path.DirectorySeparatorChar;
            foreach (var file in Directory.GetFiles(Dir, "*.cfg"))
            {
                File.Delete(file);
            }

            var data = JObject.Parse(File.ReadAllText(Path.Combine(Dir, "sample-data.json")));
            var accounts = (JArray)data["accounts"];
            accounts.Add(JObject.FromObject(new { email = "u77@example.com", password = "u77pass", platform = "u77", characters = new[] { 1001 } }));
            accounts.Add(JObject.FromObject(new { email = "empty@example.com", password = "empty789", platform = "classic", characters = new int[0] }));
            File.WriteAllText(Path.Combine(Dir, "test-data.json"), data.ToString());

            SettingsHelper.loadEquip = true;
            SettingsHelper.loadEquipDetail = true;
            SettingsHelper.loadBattleLogs = true;
            SettingsHelper.loadAlianceChars = true;
            SettingsHelper.fightRoundInterval = 10;

            var ready = new ManualResetEvent(false);
            var ui = new Thread(() =>
            {
                invoker = new Control();
                invoker.CreateControl();
                ready.Set();
                Application.Run();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            ready.WaitOne();
            new Thread(WatchMessageBoxes) { IsBackground = true }.Start();
        }

        static void WatchMessageBoxes()
        {
            while (true)
            {
                Thread.Sleep(50);
                try
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        var textField = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (textField != null && f.IsHandleCreated && f.Visible && f.Tag == null)
                        {
                            f.Tag = "answered";
                            Messages.Enqueue((string)textField.GetValue(f));
                            var buttons = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                            var answer = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                            f.BeginInvoke(new MethodInvoker(() => f.DialogResult = answer));
                        }
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        public static void Ui(System.Action action)
        {
            invoker.Invoke(action);
        }

        public static T Ui<T>(Func<T> func)
        {
            return (T)invoker.Invoke(func);
        }

        /// <summary>Waits, without holding the UI thread, until the condition holds on the UI thread.</summary>
        public static void WaitUi(Func<bool> condition, int seconds = 120)
        {
            Wait(() => Ui(condition), seconds);
        }

        public static void Wait(Func<bool> condition, int seconds = 120)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting");
                Thread.Sleep(100);
            }
        }

        public static string[] TakeMessages()
        {
            var list = new List<string>();
            string m;
            while (Messages.TryDequeue(out m))
            {
                list.Add(m);
            }
            return list.ToArray();
        }

        /// <summary>Waits for a message box and returns its text.</summary>
        public static string WaitMessage(int seconds = 120)
        {
            string m = null;
            Wait(() => Messages.TryDequeue(out m), seconds);
            return m;
        }

        public static GameAccountLoginInfo Account(string email, string password, LoginType type = LoginType.Classic)
        {
            return new GameAccountLoginInfo { LoginEmail = email, LoginPassword = password, LoginType = type };
        }

        /// <summary>Runs a full load (or the service load) as the login form does and waits for its end.</summary>
        public static GameCache Load(bool forService, params GameAccountLoginInfo[] accounts)
        {
            var cache = new GameCache(accounts.ToDictionary(a => a.LoginEmail));
            var done = new ManualResetEvent(false);
            cache.OnLoadComplete += () => done.Set();
            if (forService)
            {
                cache.LoadForService();
            }
            else
            {
                cache.Load();
            }
            Assert.True(done.WaitOne(TimeSpan.FromMinutes(5)), "load did not complete");
            return cache;
        }

        /// <summary>A form's control (or other field) by its field name.</summary>
        public static T Get<T>(object form, string name)
        {
            var type = form.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }

    /// <summary>
    /// Runs a class's tests in the order they are written, where they share one window and one
    /// game state (the automatic equipment sale must come after the equipment tests).
    /// </summary>
    public class DeclarationOrderer : ITestCaseOrderer
    {
        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
        {
            return testCases.OrderBy(t => t.TestMethod.Method.ToRuntimeMethod().MetadataToken);
        }
    }
}
