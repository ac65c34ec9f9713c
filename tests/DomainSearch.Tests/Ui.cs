using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DomainSearch;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DomainSearch.Tests
{
    /// <summary>
    /// Starts the program's windows as Program.Main does, and works them as a user would: menu
    /// items, buttons, and the modal dialogs they open.
    /// </summary>
    static class Ui
    {
        public static FrmQueryResult Start()
        {
            MainForm main = new MainForm();
            main.Show();
            Application.DoEvents();
            return main.Controls.OfType<FrmQueryResult>().Single();
        }

        /// <summary>
        /// Starts the program, adds names, and fills in the thread count, retry count and interval.
        /// </summary>
        public static FrmQueryResult Start(string threads, string retries, string seconds, params string[] names)
        {
            FrmQueryResult frm = Start();
            Add(frm, names);
            Field<TextEdit>(frm, "txtThreadCount").Text = threads;
            Field<TextEdit>(frm, "txtRetryCount").Text = retries;
            Field<TextEdit>(frm, "txtTime").Text = seconds;
            return frm;
        }

        /// <summary>
        /// A private field of owner, declared in its class or a base class.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static GridControl Grid(FrmQueryResult frm)
        {
            return Field<GridControl>(frm, "gridControl1");
        }

        public static List<DomainClass> Rows(FrmQueryResult frm)
        {
            return (List<DomainClass>)Grid(frm).DataSource;
        }

        public static string[] Names(FrmQueryResult frm)
        {
            return Rows(frm).Select(o => o.Domain).ToArray();
        }

        public static void Add(FrmQueryResult frm, params string[] names)
        {
            frm.Query(names.Select(o => new DomainClass { Domain = o }).ToList());
        }

        public static void Menu(FrmQueryResult frm, string item)
        {
            Field<ToolStripMenuItem>(frm, item + "ToolStripMenuItem").PerformClick();
        }

        /// <summary>
        /// Runs act, and hands the modal dialogs that it opens, in turn, to handles, each of which
        /// must close its dialog. A dialog that a handle fails on, or that none is left for, is
        /// closed, and the failure raised once act returns.
        /// </summary>
        public static void OnDialog(Action act, params Action<Form>[] handles)
        {
            int next = 0;
            Form last = null;
            Exception failure = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f != last);
                if (dialog == null)
                {
                    return;
                }
                last = dialog;
                try
                {
                    Assert.True(next < handles.Length, "an unexpected dialog was shown");
                    handles[next++](dialog);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                    dialog.Close();
                }
            };
            timer.Start();
            act();
            timer.Dispose();
            if (failure != null)
            {
                throw failure;
            }
            Assert.True(next == handles.Length, "a dialog was not shown");
        }

        /// <summary>
        /// Answers a message box, and hands its text to read.
        /// </summary>
        public static Action<Form> Answer(DialogResult answer, Action<string> read)
        {
            return box =>
            {
                read(Field<string>(box, "msgbox_text"));
                box.DialogResult = answer;
            };
        }

        /// <summary>
        /// Runs act, answers the message box that it shows, and returns the box's text.
        /// </summary>
        public static string Message(Action act, DialogResult answer = DialogResult.OK)
        {
            string text = null;
            OnDialog(act, Answer(answer, t => text = t));
            return text;
        }

        /// <summary>
        /// Enters path as the file name in a save dialog, and saves once this handle has returned,
        /// so that a dialog which saving opens goes to the next handle.
        /// </summary>
        public static Action<Form> SaveAs(string path)
        {
            return dialog =>
            {
                FileDialog save = Field<FileDialog>(dialog, "owner");
                Field<ComboBox>(save, "fileNameComboBox").Text = path;
                dialog.BeginInvoke((MethodInvoker)Field<Button>(save, "openSaveButton").PerformClick);
            };
        }

        /// <summary>
        /// Pumps the window's messages until done holds, for at most 20 seconds.
        /// </summary>
        public static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
