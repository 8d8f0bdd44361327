using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LF_Suite;
using Xunit;

// The windows share one display and the program's data folders, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LFSuite.Tests
{
    /// <summary>
    /// drives the program's windows as a user would, on the test's own thread
    /// </summary>
    internal static class Gui
    {
        public static readonly string Data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LFSuite");
        public static readonly string PData = Path.Combine(Data, "PData");
        public static readonly string Reader = Path.Combine(Data, "Reader");
        public static readonly string ToDoFile = Path.Combine(Data, "NPData", "smplprep.dat");

        /// <summary>
        /// runs <paramref name="test"/> on empty data folders and closes every window afterwards
        /// </summary>
        public static void Run(Action test)
        {
            foreach (string _folder in new[] { PData, Reader, Path.GetDirectoryName(ToDoFile) })
            {
                if (Directory.Exists(_folder))
                {
                    Directory.Delete(_folder, true);
                }
                Directory.CreateDirectory(_folder);
            }
            try
            {
                test();
            }
            finally
            {
                foreach (Form _form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    _form.Dispose();
                }
            }
        }

        /// <summary>
        /// starts the program's main window
        /// </summary>
        public static frmMain Start()
        {
            frmMain _main = new frmMain(new string[0]);
            _main.Show();
            return _main;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
        }

        /// <summary>
        /// raises a protected event method of a control, such as OnClick
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// runs <paramref name="action"/>; once a window of type T shows up during it,
        /// <paramref name="inside"/> runs in that window's message loop
        /// </summary>
        public static void While<T>(Action action, Action<T> inside) where T : Form
        {
            Exception _error = null;
            bool _done = false;
            using (System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer())
            {
                _timer.Interval = 20;
                _timer.Tick += (s, e) =>
                {
                    T _form = Open<T>();
                    if (_form == null || _done)
                    {
                        return;
                    }
                    _done = true;
                    _timer.Stop();
                    try
                    {
                        inside(_form);
                    }
                    catch (Exception ex)
                    {
                        _error = ex;
                        _form.Hide();
                    }
                };
                _timer.Start();
                action();
            }
            Assert.True(_done, typeof(T).Name + " was not shown");
            if (_error != null)
            {
                throw new Exception(_error.Message, _error);
            }
        }

        /// <summary>
        /// answers every message box shown while <paramref name="action"/> runs and returns their texts
        /// </summary>
        public static List<string> Messages(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> _texts = new List<string>();
            using (System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer())
            {
                _timer.Interval = 20;
                _timer.Tick += (s, e) =>
                {
                    foreach (Form _box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToArray())
                    {
                        _texts.Add((string)_box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_box));
                        _box.DialogResult = answer;
                    }
                };
                _timer.Start();
                action();
            }
            return _texts;
        }

        /// <summary>
        /// lets the windows work until <paramref name="until"/> holds, ten seconds at most
        /// </summary>
        public static void Pump(Func<bool> until)
        {
            DateTime _end = DateTime.Now.AddSeconds(10);
            while (!until() && DateTime.Now < _end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(until(), "timed out");
        }

        /// <summary>
        /// puts a strip into the reader: a file in its folder, as the reader reports it
        /// </summary>
        public static void PutStrip(string sRFID)
        {
            string _temp = Path.GetTempFileName();
            File.WriteAllText(_temp, "StripResult\r\nV1.00\r\nRFID=" + sRFID + "\r\nTestType=CRP\r\nResult=negative\r\nValidated=1\r\nLine=T;0.1;30;neg;0.1;0.3;mg/l;10;20;15;True\r\n");
            File.Move(_temp, Path.Combine(Reader, sRFID + ".dat"));
        }
    }
}
