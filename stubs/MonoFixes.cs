// Fixes for Mono, on which the program runs here (patched through Lib.Harmony):
// - Mono's DataGridViewRowCollection.Add(params object[]) raises RowsAdded before it sets the row's
//   values, where .NET Framework sets them first, so every total the screens sum in RowsAdded would
//   miss the row just added: Add fills the row before adding it.
// - Mono's shell execute does not hand a link (wa.me, whatsapp://) to the desktop: a link opened
//   through Process.Start goes to xdg-open, the desktop's host.
// - Mono's PrintPreviewDialog Print button only writes "do print here" to the console, where .NET
//   Framework prints the previewed document: it prints the dialog's Document on the printer.
using System.Diagnostics;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using HarmonyLib;

namespace SyviRen
{
    static class MonoFixes
    {
        static bool applied;

        public static void Apply()
        {
            if (applied || System.Type.GetType("Mono.Runtime") == null)
            {
                return;
            }
            applied = true;
            new Harmony("SyviRen.MonoFixes").Patch(typeof(DataGridViewRowCollection).GetMethod("Add", new[] { typeof(object[]) }),
                prefix: new HarmonyMethod(typeof(MonoFixes).GetMethod(nameof(AddWithValues), BindingFlags.Static | BindingFlags.NonPublic)));
            new Harmony("SyviRen.MonoFixes").Patch(typeof(Process).GetMethod("Start", System.Type.EmptyTypes),
                prefix: new HarmonyMethod(typeof(MonoFixes).GetMethod(nameof(OpenLink), BindingFlags.Static | BindingFlags.NonPublic)));
            new Harmony("SyviRen.MonoFixes").Patch(typeof(PrintPreviewDialog).GetMethod("OnClickToolBarButton", BindingFlags.Instance | BindingFlags.NonPublic),
                prefix: new HarmonyMethod(typeof(MonoFixes).GetMethod(nameof(PrintFromPreview), BindingFlags.Static | BindingFlags.NonPublic)));
        }

        // The preview leaves its own controller on the document; the print goes through the
        // standard one, and the preview's is put back as .NET does.
        static bool PrintFromPreview(PrintPreviewDialog __instance, ToolBarButtonClickEventArgs e)
        {
            PrintDocument document = __instance.Document;
            if (!(e.Button.Tag is int tag) || tag != 0 || document == null)
            {
                return true;
            }
            PrintController preview = document.PrintController;
            document.PrintController = new StandardPrintController();
            try
            {
                document.Print();
            }
            finally
            {
                document.PrintController = preview;
            }
            return false;
        }

        static void OpenLink(Process __instance)
        {
            ProcessStartInfo info = __instance.StartInfo;
            if (info.UseShellExecute && info.FileName.Contains(":") && !System.IO.File.Exists(info.FileName))
            {
                info.Arguments = "\"" + info.FileName + "\"";
                info.FileName = "xdg-open";
                info.UseShellExecute = false;
            }
        }

        static bool AddWithValues(DataGridViewRowCollection __instance, object[] values, ref int __result)
        {
            DataGridView grid = (DataGridView)typeof(DataGridViewRowCollection).GetProperty("DataGridView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(__instance);
            if (grid == null || grid.VirtualMode || grid.DataSource != null || values == null)
            {
                return true;
            }
            DataGridViewRow row = (DataGridViewRow)grid.RowTemplate.Clone();
            row.CreateCells(grid, values);
            __result = __instance.Add(row);
            return false;
        }
    }
}
