using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share the program's static state (start-up flag, settings, theme), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FTF.Tests
{
    /// <summary>
    /// Answers every dialog that the code under test shows, on whatever thread it runs, and keeps
    /// the text each one showed and the thread it ran on.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        private readonly List<string> shown = new List<string>();
        private readonly List<int> threads = new List<int>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly Thread watcher;
        private volatile bool stop;

        internal DialogResult Answer;

        internal Dialogs(DialogResult answer = DialogResult.OK)
        {
            Answer = answer;
            watcher = new Thread(Watch) { IsBackground = true };
            watcher.Start();
        }

        internal string[] Shown
        {
            get { lock (shown) return shown.ToArray(); }
        }

        internal int[] ShownOnThreads
        {
            get { lock (shown) return threads.ToArray(); }
        }

        private void Watch()
        {
            while (!stop)
            {
                Form[] forms;
                try { forms = Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { continue; }
                foreach (Form form in forms)
                {
                    if (!form.Modal || !form.Visible || !form.IsHandleCreated || !answered.Add(form)) continue;
                    Form dialog = form;
                    dialog.BeginInvoke((MethodInvoker)delegate
                    {
                        lock (shown) { shown.Add(Text(dialog)); threads.Add(Thread.CurrentThread.ManagedThreadId); }
                        dialog.DialogResult = Answer;
                    });
                }
                Thread.Sleep(50);
            }
        }

        private static string Text(Control control)
        {
            return string.Join("\n", new[] { control.Text }.Concat(control.Controls.Cast<Control>().Select(Text)).Where(t => t != ""));
        }

        public void Dispose()
        {
            stop = true;
            watcher.Join();
        }
    }
}
