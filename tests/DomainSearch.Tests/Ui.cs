using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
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

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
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
        /// Runs act, and hands the first modal dialog that it opens to handle, which must close it;
        /// a dialog that handle fails on is closed, and the failure raised once act returns.
        /// </summary>
        public static void OnDialog(Action act, Action<Form> handle)
        {
            bool seen = false;
            Exception failure = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (dialog != null)
                {
                    timer.Stop();
                    seen = true;
                    try
                    {
                        handle(dialog);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                        dialog.Close();
                    }
                }
            };
            timer.Start();
            act();
            timer.Dispose();
            Assert.True(seen, "no dialog was shown");
            if (failure != null)
            {
                throw failure;
            }
        }

        /// <summary>
        /// Runs act, answers the message box that it shows, and returns the box's text.
        /// </summary>
        public static string Message(Action act, DialogResult answer = DialogResult.OK)
        {
            string text = null;
            OnDialog(act, box =>
            {
                text = Field<string>(box, "msgbox_text");
                box.DialogResult = answer;
            });
            return text;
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
