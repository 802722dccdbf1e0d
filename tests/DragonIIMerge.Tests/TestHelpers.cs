using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // What the test files share: sample-file paths, reflection access to the forms' private fields and handlers,
    // and a watcher that answers the dialogs (Mono's message boxes and file dialogs) a job opens.
    internal static class TestHelpers
    {
        // any instance member, private, protected or public
        public const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        // A test data file: Data/<area>/<name> beside the test assembly.
        public static string Sample(string area, string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", area, name);
        }

        // The main window created and shown as the program shows it: its Load runs (folders, charts, the cut points of CutPoints.ini).
        public static MainForm3 ShowMainWindow()
        {
            MainForm3 form = new MainForm3();
            form.Show();
            // the load adds the program's exception handler once more: take that one off again
            Application.ThreadException -= new System.Threading.ThreadExceptionEventHandler(GlobalExceptionHandler.OnThreadException);
            return form;
        }

        // Both files of Data/data loaded and merged by the main window's own steps (MainController.LoadFirstFile,
        // LoadSecondFile, MergeData), with the data sources the settings name, into the main window last created.
        public static ProfileSeries LoadAndMerge()
        {
            bool stopped = false;
            MainController.LoadFirstFile(Sample("data", "dha_dragon1.txt"));
            MainController.LoadSecondFile(Sample("data", "simdis_dragon2.txt"));
            // The value of stopped after the merge is not checked.
            MainController.MergeData(ref stopped);
            return SessionState.Merged;
        }

        // A field of the owner (a designer control, mostly), private or public.
        public static T Get<T>(object owner, string field)
        {
            // An unknown field name makes GetField return null, which throws
            // NullReferenceException here. A wrong T throws InvalidCastException.
            return (T)owner.GetType().GetField(field, Any).GetValue(owner);
        }

        // A method of the target, private or protected (also an inherited one such as Control.OnClick), called with the arguments.
        public static object Invoke(object target, string method, params object[] arguments)
        {
            // GetMethod throws AmbiguousMatchException when the method name is overloaded.
            return target.GetType().GetMethod(method, Any).Invoke(target, arguments);
        }

        // An event handler of the owner called as its event calls it (no handler here reads the sender).
        public static void Click(object owner, string handler)
        {
            Invoke(owner, handler, null, EventArgs.Empty);
        }

        // A button of the owner clicked as a user does.
        public static void Press(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
        }

        // Runs the action while each message box it opens is answered with the button named answer (null: the box is
        // closed) and each file dialog is cancelled; returns the watcher, which holds what they showed.
        public static Dialogs AnswerAll(string answer, Action action)
        {
            // Returning inside using disposes the timer before the caller reads Seen. The lists
            // stay readable after that.
            using (Dialogs dialogs = new Dialogs { Answer = answer })
            {
                action();
                return dialogs;
            }
        }

        // Runs the action while each dialog it opens takes the next of the answers (a button's text, or "file:" and a
        // file name for a file dialog); fails unless the dialogs took all the answers, one each. Returns what they showed.
        public static List<string> AnswerInTurn(Action action, params string[] answers)
        {
            // Declared outside using so its lists can still be checked after the timer is
            // disposed.
            Dialogs dialogs = new Dialogs();
            using (dialogs)
            {
                foreach (string answer in answers) dialogs.Answers.Enqueue(answer);
                action();
            }
            // An empty queue means every answer was taken. An equal count means no extra dialog
            // fell back to the default answer.
            Assert.Empty(dialogs.Answers);
            Assert.Equal(answers.Length, dialogs.Seen.Count);
            return dialogs.Seen;
        }
    }

    // Answers every modal dialog that opens while it lives (a timer looks every 50 ms), so that a job which shows a
    // dialog nobody expects fails instead of hanging, and keeps what each showed in Seen and its caption in Captions:
    // - a message box (Mono's MessageBoxForm; its text is in the private field msgbox_text): its text; it is answered
    //   with the button named by the next of Answers, else by Answer; with no such button it is closed;
    // - a file dialog: "<its initial folder>|"; the next of Answers ("file:" and a name), else FileToOpen, is typed in
    //   as the file name (an empty one keeps the proposed name) and Open or Save is pressed; with none it is cancelled;
    // - another dialog (About, Graph Data Analysis, ...): its caption; it is closed.
    // Forms already shown when the watcher starts (a dialog the test itself drives) are left alone.
    internal sealed class Dialogs : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> leftAlone;
        public readonly List<string> Seen = new List<string>();
        public readonly List<string> Captions = new List<string>();
        public readonly Queue<string> Answers = new Queue<string>();
        public string Answer = "OK";
        public string FileToOpen;

        public Dialogs()
        {
            // Forms already visible at this point are never answered.
            leftAlone = new HashSet<Form>(Application.OpenForms.Cast<Form>().Where(f => f.Visible));
            timer.Tick += (s, e) =>
            {
                // Forms that were hidden are dropped, so the same form shown again later as a
                // dialog gets answered.
                leftAlone.RemoveWhere(f => !f.Visible);
                // ToList is needed because answering closes dialogs, which changes OpenForms
                // during the loop.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (!dialog.Visible || leftAlone.Contains(dialog)) continue;
                    // left alone while it is answered: the answer may open a dialog of its own, answered by a nested tick
                    leftAlone.Add(dialog);
                    try
                    {
                        Reply(dialog);
                    }
                    finally
                    {
                        leftAlone.Remove(dialog);
                    }
                }
            };
            timer.Start();
        }

        private void Reply(Form dialog)
        {
            // Every dialog takes the next queued answer, including dialogs that are only closed,
            // so answers are consumed strictly in turn.
            string answer = Answers.Count > 0 ? Answers.Dequeue() : null;
            // Only the message box form has this field. For any other form this is null.
            FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            FieldInfo owner = dialog.GetType().GetField("owner", TestHelpers.Any);
            Captions.Add(dialog.Text);
            if (message != null)
            {
                Seen.Add((string)message.GetValue(dialog));
                PressButton(dialog, answer ?? Answer);
            }
            else if (owner != null && owner.GetValue(dialog) is FileDialog fileDialog)
            {
                Seen.Add(fileDialog.InitialDirectory + "|");
                // An answer without "file:" leaves file null, so the dialog gets no name and is
                // closed below. A bare "file:" gives an empty name.
                string file = answer == null ? FileToOpen : answer.StartsWith("file:") ? answer.Substring("file:".Length) : null;
                if (file != null)
                {
                    if (file.Length > 0)
                    {
                        // The name box is the plain ComboBox nearest in height to the "File name:"
                        // label. The exact type check skips derived combos. First throws when the
                        // label is missing.
                        Label name = dialog.Controls.OfType<Label>().First(l => l.Text == "File name:");
                        dialog.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox))
                            .OrderBy(c => Math.Abs(c.Top - name.Top)).First().Text = file;
                    }
                    PressButton(dialog, "Open", "Save");
                }
            }
            else
            {
                Seen.Add(dialog.Text);
            }
            // A dialog already closed by its button is not closed again. One with no matching
            // button or no file is closed here.
            if (dialog.Visible) dialog.Close();
        }

        private static void PressButton(Form dialog, params string[] texts)
        {
            // The mnemonic & is removed so "&Open" matches "Open". With no matching button nothing
            // is pressed.
            dialog.Controls.OfType<Button>().FirstOrDefault(b => texts.Contains(b.Text.Replace("&", "")))?.PerformClick();
        }

        public void Dispose()
        {
            // Disposing the timer stops all further answering.
            timer.Dispose();
        }
    }
}
