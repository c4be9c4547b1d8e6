/*
 * Adds a Warudo menu to the Unity editor whose entries open tool windows through ModToolsUtil or
 * start a mod build from the active export settings.
 */
using UMod;
using UMod.BuildEngine;
using UMod.Exporter;
using UMod.ModTools.Export;
using UMod.Shared;
using UnityEditor;

namespace Warudo_Mod_Tools.Generated
{
    public class ModToolsMenu
    {
        /// <summary>
        /// Unity draws a separator where priorities differ by more than ten, so 0, 21, 42–43 and
        /// 64–65 form four groups.
        /// </summary>
        [MenuItem("Warudo/New Mod", priority = 0)]
        internal static void Menu_New_Mod()
        {
            ModToolsUtil.ShowToolsWindow(typeof(CreateModWindow));
        }
        [MenuItem("Warudo/Switch Active Mod...", priority = 21)]
        internal static void Menu_Switch_Active_Mod___()
        {
            ModToolsUtil.ShowToolsWindow(typeof(ExporterWindow));
        }
        [MenuItem("Warudo/Setup Character...", priority = 42)]
        internal static void Menu_Setup_Character___()
        {
            ModToolsUtil.ShowToolsWindow(typeof(Warudo.Editor.SetupCharacterWindow));
        }
        [MenuItem("Warudo/Setup URP (Warudo Pro)", priority = 43)]
        internal static void Menu_Setup_URP__Warudo_Pro_()
        {
            ModToolsUtil.ShowToolsWindow(typeof(Warudo.Editor.SetupURPWindow));
        }
        [MenuItem("Warudo/Mod Settings", priority = 64)]
        internal static void Menu_Mod_Settings()
        {
            ModToolsUtil.ShowToolsWindow(typeof(SettingsWindow));
        }
        /// <summary>
        /// In the shortcut text, % is Ctrl or Cmd and # is Shift, so Ctrl+Shift+B runs this build.
        /// </summary>
        [MenuItem("Warudo/Build Mod %#b", priority = 65)]
        internal static void Menu_Build_Mod___b()
        {
            ExportSettings asset = ModScriptableAsset<ExportSettings>.Active.Load<ExportSettings>(false);
            // Without export settings there is nothing to build from, so the method throws before
            // StartBuild is called.
            if (asset == null)
            {
                throw new ModLoadException("The export settings are missing from this mod tools package");
            }
            ModToolsUtil.StartBuild(asset, null);
        }
    }
}
