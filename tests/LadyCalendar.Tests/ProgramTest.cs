using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LadyCalendar.Tests
{
    /// <summary>
    /// Starts the program as a user does, each test with its own data folder, and answers the
    /// dialogs it shows from inside their modal loops.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        private readonly Queue<KeyValuePair<Type, Action<Form>>> _answers = new Queue<KeyValuePair<Type, Action<Form>>>();
        private readonly Timer _dialogTimer = new Timer();
        private readonly HashSet<Form> _answered = new HashSet<Form>();

        /// <summary>The texts of the message boxes shown so far.</summary>
        protected readonly List<string> Messages = new List<string>();

        private readonly string _dataFolder = Path.Combine(Path.GetTempPath(), "LadyCalendarTests", Guid.NewGuid().ToString("N"));

        protected ProgramTest()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _dataFolder);
            _dialogTimer.Interval = 20;
            _dialogTimer.Tick += AnswerDialog;
            _dialogTimer.Start();
        }

        public void Dispose()
        {
            _dialogTimer.Dispose();
            foreach (Form form in new List<Form>(OpenForms()))
            {
                form.Dispose();
            }
            if (Directory.Exists(_dataFolder))
            {
                Directory.Delete(_dataFolder, true);
            }
        }

        protected static IEnumerable<Form> OpenForms()
        {
            foreach (Form form in Application.OpenForms)
            {
                yield return form;
            }
        }

        /// <summary>
        /// Creates and shows the main window; the start's dialogs are answered as queued.
        /// </summary>
        protected frmMain Start()
        {
            frmMain main = new frmMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Closes the window the way its close button does; true when it closed.
        /// </summary>
        protected static bool Close(frmMain main)
        {
            main.Close();
            Application.DoEvents();
            return main.IsDisposed || !main.Visible;
        }

        /// <summary>
        /// Queues an answer to the next dialog of type T that is shown.
        /// </summary>
        protected void Answer<T>(Action<T> action) where T : Form
        {
            _answers.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), form => action((T)form)));
        }

        /// <summary>
        /// Queues the answer to the next message box: the button that gives this result.
        /// </summary>
        protected void Reply(DialogResult result)
        {
            Answer<MessageBoxEx>(box => box.DialogResult = result);
        }

        private void AnswerDialog(object sender, EventArgs e)
        {
            foreach (Form form in OpenForms())
            {
                if (!form.Visible || !form.Modal || _answered.Contains(form))
                {
                    continue;
                }
                _answered.Add(form);
                if (form is MessageBoxEx)
                {
                    Messages.Add(Find<Label>(form).Text);
                }
                if (_answers.Count > 0 && _answers.Peek().Key.IsInstanceOfType(form))
                {
                    // Run from the dialog's own loop, where the dialogs the answer opens are
                    // answered too (the timer does not tick inside its own handler).
                    Action<Form> answer = _answers.Dequeue().Value;
                    form.BeginInvoke(new Action(() => answer(form)));
                }
                else
                {
                    // An unexpected dialog fails the test instead of hanging it.
                    form.DialogResult = DialogResult.Cancel;
                    Messages.Add("unexpected " + form.GetType().Name);
                }
                return;
            }
        }

        /// <summary>The first control of type T in the control's tree.</summary>
        protected static T Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                T found = c as T ?? Find<T>(c);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Shows the day's month as the arrows do, then clicks the day as the mouse does.
        /// </summary>
        protected static void ClickDay(Pabo.Calendar.MonthCalendar calendar, DateTime date)
        {
            calendar.ActiveMonth.Year = date.Year;
            calendar.ActiveMonth.Month = date.Month;
            typeof(Pabo.Calendar.MonthCalendar).GetMethod("ClickDay", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(calendar, new object[] { date.Date, MouseButtons.Left });
            Application.DoEvents();
        }

        /// <summary>A private field of the program's own classes, as the program joins them.</summary>
        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Calls a private event handler the way its control does.</summary>
        protected static void Invoke(object owner, string handler, object sender = null, EventArgs e = null)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(owner, new object[] { sender, e ?? EventArgs.Empty });
            Application.DoEvents();
        }
    }
}
