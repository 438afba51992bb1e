using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SyviRen;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyviRen.Tests
{
    /// <summary>Test helper: a fresh data folder through the program's own start, and dialogs answered.</summary>
    public static class TestApp
    {
        public static string Fresh()
        {
            string folder = Path.Combine(Path.GetTempPath(), "syviren-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            // CommanFunctions.CreateFolderAndCopyFile reads app.ini beside the test host's exe.
            string ini = Path.Combine(Application.StartupPath, "app.ini");
            if (!File.Exists(ini))
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "app.ini"), ini);
            }
            Program.Start();
            return folder;
        }

        public static DataTable Sql(string sql)
        {
            return new CommanFunctions().fillcombobox(sql);
        }

        public static void Exec(string sql)
        {
            if (!new CommanFunctions().insertdata(sql))
            {
                throw new InvalidOperationException("Failed: " + sql);
            }
        }

        /// <summary>Runs a private method of a form, e.g. a click handler.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (args.Length == 0 && m.GetParameters().Length == 2)
            {
                args = new object[] { null, EventArgs.Empty };
            }
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Runs act; each modal dialog it opens is handed to onDialog, or else answered yes/OK.
        /// Returns the texts the dialogs showed.
        /// </summary>
        public static List<string> Dialogs(Action act, Action<Form> onDialog = null)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            FieldInfo shown = typeof(Form).GetField("shown_raised", BindingFlags.Instance | BindingFlags.NonPublic);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A dialog is handled once its Load and Shown have run.
                    if (!f.Modal || !f.Visible || seen.Contains(f) || !(bool)shown.GetValue(f))
                    {
                        continue;
                    }
                    seen.Add(f);
                    texts.Add(TextOf(f));
                    if (onDialog != null)
                    {
                        onDialog(f);
                    }
                    else
                    {
                        Answer(f);
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>Answers a dialog yes/OK: the Yes or OK button where it has one, else DialogResult.OK.</summary>
        public static void Answer(Form f)
        {
            Control yes = f.Controls.Find("btnYes", true).FirstOrDefault() ?? f.Controls.Find("btnOk", true).FirstOrDefault();
            if (yes is Button button)
            {
                button.PerformClick();
            }
            if (f.Visible)
            {
                FieldInfo buttons = f.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic);
                f.DialogResult = buttons != null && buttons.GetValue(f).ToString().Contains("Yes") ? DialogResult.Yes : DialogResult.OK;
            }
        }

        static string TextOf(Form f)
        {
            FieldInfo msg = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (msg != null)
            {
                return msg.GetValue(f) as string;
            }
            return string.Join(" ", f.Controls.Find("lblMessage", true).Select(c => c.Text).DefaultIfEmpty(f.Text));
        }
    }
}
