// Stand-in fix for the Windows Forms of Mono, on which the program runs here: Mono's
// DataGridViewRowCollection.Add(params object[]) raises RowsAdded before it sets the row's values,
// where .NET Framework sets them first, so every total the screens sum in RowsAdded would miss the
// row just added. This patches Add (through Lib.Harmony) to fill the row before adding it.
using System.Reflection;
using System.Windows.Forms;
using HarmonyLib;

namespace SyviRen
{
    static class MonoGridFix
    {
        static bool applied;

        public static void Apply()
        {
            if (applied || System.Type.GetType("Mono.Runtime") == null)
            {
                return;
            }
            applied = true;
            new Harmony("SyviRen.MonoGridFix").Patch(typeof(DataGridViewRowCollection).GetMethod("Add", new[] { typeof(object[]) }),
                prefix: new HarmonyMethod(typeof(MonoGridFix).GetMethod(nameof(AddWithValues), BindingFlags.Static | BindingFlags.NonPublic)));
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
