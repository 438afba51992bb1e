/*
 * Starts the program on a new temporary data folder, runs SQL against it, and reaches into forms'
 * private fields and methods by reflection. It also replaces modal dialogs: Dialogs patches
 * Form.ShowDialog once with Harmony. While a Dialogs call is active, the patch shows each dialog
 * non-modally, records its text, passes it to a handler and returns the resulting DialogResult;
 * outside any call, the real ShowDialog runs. The handler, the text list and CommanFunctions'
 * statics are process-wide, which is why the assembly turns off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SyviRen;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true, MaxParallelThreads = 1)]

namespace SyviRen.Tests
{
    /// <summary>Test helper: a fresh data folder through the program's own start, and dialogs answered.</summary>
    public static class TestApp
    {
        public static string Fresh()
        {
            // A new GUID-named folder per call, so tests never share data; it becomes the current
            // directory, under which the start creates Data.
            string folder = Path.Combine(Path.GetTempPath(), "syviren-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            // CommanFunctions.CreateFolderAndCopyFile reads app.ini beside the test host's exe.
            string ini = Path.Combine(Application.StartupPath, "app.ini");
            if (!File.Exists(ini))
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "app.ini"), ini);
            }
            // Creates the databases and sets CommanFunctions' paths, as StartTests checks.
            Program.Start();
            return folder;
        }

        public static DataTable Sql(string sql)
        {
            return new CommanFunctions().fillcombobox(sql);
        }

        public static void Exec(string sql)
        {
            // insertdata reports failure by returning false; it is turned here into an exception
            // carrying the SQL, so a bad seed fails the test at once.
            if (!new CommanFunctions().insertdata(sql))
            {
                throw new InvalidOperationException("Failed: " + sql);
            }
        }

        /// <summary>Runs a private method of a form, e.g. a click handler.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            // Handlers called with no arguments get the usual (sender, EventArgs) pair, with a
            // null sender.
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
                // Rethrowing the inner exception lets assertions see the handler's own exception
                // rather than the reflection wrapper.
                throw ex.InnerException;
            }
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Null outside Dialogs, which tells the patched ShowDialog to run the real one.
        /// </summary>
        static Action<Form> handler;
        static List<string> texts;
        static bool patched;
        /// <summary>
        /// Form's private shown_raised flag turns true once Shown has fired; ShowDialog polls it.
        /// </summary>
        static readonly FieldInfo ShownRaised = typeof(Form).GetField("shown_raised", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Runs act; each modal dialog it opens (ShowDialog, MessageBox, common dialogs) is shown
        /// without a modal loop, its Load and Shown run, then it is handed to onDialog, or else
        /// answered yes/OK; ShowDialog returns the DialogResult it then has. Returns the texts the
        /// dialogs showed.
        /// </summary>
        public static List<string> Dialogs(Action act, Action<Form> onDialog = null)
        {
            if (!patched)
            {
                // The patch is applied once per process; later calls only swap the handler.
                patched = true;
                new HarmonyLib.Harmony("SyviRen.Tests").Patch(typeof(Form).GetMethod("ShowDialog", new[] { typeof(IWin32Window) }),
                    prefix: new HarmonyLib.HarmonyMethod(typeof(TestApp).GetMethod(nameof(ShowDialog), BindingFlags.Static | BindingFlags.NonPublic)));
            }
            // The outer handler and list are saved and restored, so a Dialogs call made inside a
            // dialog handler does not take the outer call's dialogs.
            Action<Form> outerHandler = handler;
            List<string> outerTexts = texts;
            handler = onDialog ?? Answer;
            texts = new List<string>();
            try
            {
                act();
                return texts;
            }
            finally
            {
                handler = outerHandler;
                texts = outerTexts;
            }
        }

        /// <summary>
        /// Harmony prefix: returning false skips the real ShowDialog and makes __result its return
        /// value.
        /// </summary>
        static bool ShowDialog(Form __instance, ref DialogResult __result)
        {
            if (handler == null)
            {
                return true;
            }
            Form f = __instance;
            // Captured before the handler runs, so the text goes to the Dialogs call that was
            // active when this dialog opened.
            List<string> shown = texts;
            // Cleared so a result left from an earlier showing of the same form is not taken for
            // this one's.
            f.DialogResult = DialogResult.None;
            f.Show();
            // Pumps messages at most 100 times, until Shown has fired, so the Load and Shown
            // handlers have filled the dialog before it is read.
            for (int i = 0; i < 100 && !(bool)ShownRaised.GetValue(f); i++)
            {
                Application.DoEvents();
            }
            Application.DoEvents();
            shown.Add(TextOf(f));
            handler(f);
            Application.DoEvents();
            __result = f.DialogResult;
            // A handler may have closed and disposed the form, so only a live one is hidden.
            if (!f.IsDisposed)
            {
                f.Hide();
            }
            return false;
        }

        /// <summary>Answers a dialog yes/OK: its Yes, OK or accept button where it has one, else DialogResult.OK.</summary>
        public static void Answer(Form f)
        {
            Control yes = f.Controls.Find("btnYes", true).FirstOrDefault() ?? f.Controls.Find("btnOk", true).FirstOrDefault() ?? f.AcceptButton as Control;
            if (yes is Button button)
            {
                button.PerformClick();
            }
            if (f.Visible)
            {
                FieldInfo buttons = f.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic);
                // Still visible means no button closed it; a message box with Yes among its
                // buttons is answered Yes, anything else OK.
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
            // Falls back to the form's caption when there is no lblMessage label.
            return string.Join(" ", f.Controls.Find("lblMessage", true).Select(c => c.Text).DefaultIfEmpty(f.Text));
        }
    }
}
