using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share the process's working folder, from which the program reads its files.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ServerFrontend.Tests
{
    /// <summary>
    /// Each test runs in a fresh working folder that holds the stand-in server, as the program's
    /// own folder does.
    /// </summary>
    public abstract class WorkingFolderTest : IDisposable
    {
        protected readonly string Folder;
        private readonly string previousFolder = Environment.CurrentDirectory;

        protected WorkingFolderTest()
        {
            Folder = Path.Combine(Path.GetTempPath(), "frontend-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sots_server.exe"), Path.Combine(Folder, "sots_server.exe"));
            Environment.CurrentDirectory = Folder;
        }

        protected string IniPath
        {
            get { return Path.Combine(Folder, "sots_server.ini"); }
        }

        public virtual void Dispose()
        {
            Environment.CurrentDirectory = previousFolder;
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// Works the forms as a user does: typing and leaving a box, clicking, and answering each
    /// modal dialog as it opens.
    /// </summary>
    static class Ui
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Hidden).GetValue(owner);
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Raises Validating and, unless it was cancelled, Validated, as leaving the box does.
        /// Returns false when the box refused the text.
        /// </summary>
        public static bool Type(TextBox box, string text)
        {
            box.Text = text;
            CancelEventArgs validating = new CancelEventArgs();
            typeof(Control).GetMethod("OnValidating", Hidden).Invoke(box, new object[] { validating });
            if (!validating.Cancel)
            {
                typeof(Control).GetMethod("OnValidated", Hidden).Invoke(box, new object[] { EventArgs.Empty });
            }
            return !validating.Cancel;
        }

        /// <summary>
        /// Picks an item in a combo box as the user's choice, which raises SelectionChangeCommitted.
        /// </summary>
        public static void Choose(ComboBox comboBox, object item)
        {
            comboBox.SelectedItem = item;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", Hidden).Invoke(comboBox, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// A button on a tab page is clicked after its page is brought to the front.
        /// </summary>
        public static void Click(Control root, string buttonName)
        {
            Button button = Find<Button>(root, buttonName);
            TabPage page = button.Parent as TabPage;
            if (page != null)
            {
                ((TabControl)page.Parent).SelectedTab = page;
            }
            button.PerformClick();
        }

        /// <summary>
        /// Runs the action while each modal dialog that opens is answered by the next step, in
        /// order. A dialog that no step is left for is cancelled, and the test fails.
        /// </summary>
        public static void WithDialogs(Action action, params Action<Form>[] steps)
        {
            List<Form> answered = new List<Form>();
            List<Form> seen = new List<Form>();
            int unexpected = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Modal || !form.Visible || answered.Contains(form))
                    {
                        continue;
                    }
                    // A dialog is answered on the tick after it is first seen, once it has shown.
                    if (!seen.Contains(form))
                    {
                        seen.Add(form);
                        continue;
                    }
                    answered.Add(form);
                    if (answered.Count <= steps.Length)
                    {
                        steps[answered.Count - 1](form);
                    }
                    else
                    {
                        unexpected++;
                        form.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Assert.Equal(0, unexpected);
            Assert.Equal(steps.Length, answered.Count);
        }

        /// <summary>
        /// Processes window messages, timer ticks included, until the condition holds or the
        /// time runs out.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }
    }
}
