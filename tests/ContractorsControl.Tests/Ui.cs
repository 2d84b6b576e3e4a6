using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ContractorsControl.Tests
{
    /// <summary>
    /// Drives the program as its user does: starts the main window, calls its private handlers
    /// and answers the modal windows (message boxes, dialogs) that they open.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static object Get(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, All | BindingFlags.DeclaredOnly);
                if (field != null)
                    return field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, All).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Clicks a button or menu item of a form through its Click handler.</summary>
        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// Answers the next modal windows in turn while action runs; a window with no answer
        /// left is cancelled. Returns the message box texts seen.
        /// </summary>
        public static List<string> Answer(Action action, params Action<Form>[] answers)
        {
            List<string> messages = new List<string>();
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            Form handled = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form modal = null;
                foreach (Form form in Application.OpenForms)
                    if (form.Modal && form.Visible)
                        modal = form;
                if (modal == null)
                    handled = null;
                if (modal == null || modal == handled)
                    return;
                handled = modal;
                if (modal.GetType().Name == "MessageBoxForm")
                    messages.Add((string)Get(modal, "msgbox_text"));
                // An answer may open another modal window, so it runs outside this tick.
                Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : Reply(DialogResult.Cancel);
                modal.BeginInvoke(answer, modal);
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
            Assert.Empty(queue);
            return messages;
        }

        public static Action<Form> Reply(DialogResult result)
        {
            return form => form.DialogResult = result;
        }

        /// <summary>Types a path into a file dialog and presses its Open/Save button.</summary>
        public static Action<Form> File(object owner, string dialog, string path)
        {
            return form =>
            {
                FileDialog fileDialog = (FileDialog)Get(owner, dialog);
                ((ComboBox)Get(fileDialog, "fileNameComboBox")).Text = path;
                ((Button)Get(fileDialog, "openSaveButton")).PerformClick();
            };
        }

        /// <summary>Starts the main window as Program does.</summary>
        public static FormMain Start()
        {
            FormMain main = new FormMain();
            main.Show();
            return main;
        }

        /// <summary>
        /// A work element of a plan file. Each contractor is given as "day=value ..." pairs;
        /// the other days are 0.
        /// </summary>
        public static string Work(int enterprise, int department, string name, int daycount, params string[] contractors)
        {
            string xml = string.Format("<work enterprise=\"{0}\" department=\"{1}\" name=\"{2}\" repair=\"1\" note=\"прим. {2}\">", enterprise, department, name);
            foreach (string values in contractors)
            {
                string[] days = new string[daycount];
                for (int i = 0; i < daycount; i++)
                    days[i] = "0";
                foreach (string pair in values.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    days[int.Parse(pair.Split('=')[0]) - 1] = pair.Split('=')[1];
                xml += "<contractor>";
                foreach (string day in days)
                    xml += string.Format("<day value=\"{0}\"/>", day);
                xml += "</contractor>";
            }
            return xml + "</work>";
        }

        /// <summary>Writes a plan file and opens it through the main window's Open button.</summary>
        public static string Open(FormMain main, int year, int month, params string[] works)
        {
            string path = TempFile("plan.ccd");
            System.IO.File.WriteAllText(path, string.Format("<root><date year=\"{0}\" month=\"{1}\" /><works>{2}</works></root>", year, month, string.Concat(works)));
            // A plan already open is offered for saving first.
            if (main.FileName == "")
                Answer(() => Click(main, "buttonOpen_Click"), File(main, "openFileDialogMain", path));
            else
                Answer(() => Click(main, "buttonOpen_Click"), Reply(DialogResult.No), File(main, "openFileDialogMain", path));
            return path;
        }

        public static string TempFile(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "ContractorsControl.Tests");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            System.IO.File.Delete(path);
            return path;
        }
    }
}
