using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using PluginInterface;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sto_Move_History.Tests
{
    /// <summary>Joins the plug-in's forms as the host example does, on the test database behind the SQL Server stand-in.</summary>
    static class Plugin
    {
        public static readonly string ConnectionString = Environment.GetEnvironmentVariable("STO_TEST_DB")
            ?? "Data Source=127.0.0.1,1434;Initial Catalog=sto_move_history_test;User ID=test;Password=test;Encrypt=false";

        /// <summary>Runs SQL on the test database (through the stand-in) from empty tables.</summary>
        public static void Data(string sql)
        {
            // The deletes run ahead of the given SQL in one batch, so each test starts from empty
            // tables whatever an earlier test left.
            Sql("DELETE FROM item_move_check; DELETE FROM item_move_row; DELETE FROM item_move; DELETE FROM sto_move; DELETE FROM pos_move; " + sql);
        }

        public static void Sql(string sql)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>Runs a test's steps on a thread of their own, as a WinForms program's main thread.</summary>
        public static void OnUiThread(Action steps)
        {
            Exception failure = null;
            // The forms are disposed even after a failure, so none reaches the next test. The list
            // is copied because disposing changes Application.OpenForms.
            Thread thread = new Thread(() =>
            {
                try { steps(); }
                catch (Exception ex) { failure = ex; }
                finally { foreach (Form form in new List<Form>(OpenForms())) form.Dispose(); }
            });
            // WinForms and the clipboard need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // The failure is rethrown on the test's thread with its original stack trace, so xUnit
            // reports the step's own failure.
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>Shows the form on the connection, as the host does, and lets it load.</summary>
        public static T Open<T>(T form, params object[] paramList) where T : FormPlugin
        {
            // The connection is left closed; SqlDataAdapter.Fill opens and closes a closed
            // connection itself.
            form.Conn = new SqlConnection(ConnectionString);
            // With no parameters, paramList keeps the form's own value, null in FormPlugin, rather
            // than an empty array.
            if (paramList.Length > 0) form.paramList = paramList;
            form.Show();
            Pump();
            return form;
        }

        public static void Pump()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static IEnumerable<Form> OpenForms()
        {
            foreach (Form form in Application.OpenForms) yield return form;
        }

        /// <summary>Runs the step while a modal window (of the type, named so where given) opens: it is handed to look, then closed.</summary>
        public static void WhileModal<T>(Action step, Action<T> look, string typeName = null) where T : Form
        {
            // A Windows Forms timer ticks from the thread's message loop, which a modal dialog
            // keeps pumping, so it finds the window while step is still waiting on it. If no
            // window appears, look is never called.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in OpenForms())
                    if (form is T && form.Visible && (typeName == null || form.GetType().Name == typeName))
                    {
                        // Stopping first keeps a later tick from handing the same window over
                        // twice. DoEvents then lets the window finish showing before look.
                        timer.Stop();
                        Application.DoEvents();
                        look((T)form);
                        form.Close();
                        return;
                    }
            };
            timer.Start();
            step();
            timer.Stop();
        }

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Calls one of the form's own handlers, as its control would.</summary>
        public static void Handler(object form, string name, params object[] args)
        {
            try
            {
                // Only non-public instance methods are searched. A missing name throws a
                // NullReferenceException here.
                form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        /// <summary>The editor that a tool strip under the control shows after the caption.</summary>
        public static Control Editor(Control parent, string caption)
        {
            foreach (Control control in parent.Controls)
            {
                ToolStrip strip = control as ToolStrip;
                // The loop stops one short of the end so the item after the caption exists; that
                // item must be a ToolStripControlHost.
                for (int i = 0; strip != null && i < strip.Items.Count - 1; i++)
                    if (strip.Items[i].Text == caption) return ((ToolStripControlHost)strip.Items[i + 1]).Control;
                Control editor = Editor(control, caption);
                if (editor != null) return editor;
            }
            return null;
        }

        /// <summary>The texts that the user sees in the controls and tool strips under the control.</summary>
        public static List<string> Texts(Control parent)
        {
            List<string> texts = new List<string>();
            foreach (Control control in parent.Controls)
            {
                texts.Add(control.Text);
                ToolStrip strip = control as ToolStrip;
                if (strip != null)
                    foreach (ToolStripItem item in strip.Items)
                    {
                        texts.Add(item.Text);
                        ToolStripControlHost host = item as ToolStripControlHost;
                        DateTimePicker picker = host == null ? null : host.Control as DateTimePicker;
                        // A date picker's text comes from its Value in its CustomFormat, so it
                        // compares with the yyyy-MM-dd strings the tests build.
                        if (host != null) texts.Add(picker != null ? picker.Value.ToString(picker.CustomFormat) : host.Control.Text);
                    }
                texts.AddRange(Texts(control));
            }
            return texts;
        }
    }
}
