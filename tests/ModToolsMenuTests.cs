/*
 * Calls generated ModToolsMenu items directly: a window item leaves its window focused, and Build
 * Mod builds the active mod's ExportSettings or throws ModLoadException without starting anything.
 */
using UMod;
using UMod.ModTools.Export;
using UMod.Shared;
using UnityEditor;
using Warudo_Mod_Tools.Generated;
using Xunit;

public class ModToolsMenuTests
{
    [Fact]
    public void WindowItemOpensItsWindow()
    {
        ModToolsMenu.Menu_Setup_Character___();
        Assert.IsType<Warudo.Editor.SetupCharacterWindow>(EditorWindow.focusedWindow);
    }

    [Fact]
    public void BuildModStartsABuildOfTheActiveModsSettingsOrFailsWithoutThem()
    {
        var settings = new ExportSettings();
        ModScriptableAsset<ExportSettings>.Active.asset = settings;
        ModToolsMenu.Menu_Build_Mod___b();
        Assert.Same(settings, ModToolsUtil.startedBuild);

        ModScriptableAsset<ExportSettings>.Active.asset = null;
        // Cleared so the null check below can't be satisfied or broken by the first build.
        ModToolsUtil.startedBuild = null;
        Assert.Throws<ModLoadException>(ModToolsMenu.Menu_Build_Mod___b);
        Assert.Null(ModToolsUtil.startedBuild);
    }
}
