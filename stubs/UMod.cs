// Stand-in for the mod exporter library: its windows, the active mod's assets and the build it starts.
using System;
using UnityEditor;

namespace UMod
{
    public class ModLoadException : Exception
    {
        public ModLoadException(string message) : base(message) { }
    }
}

namespace UMod.BuildEngine { }

namespace UMod.Exporter
{
    public class CreateModWindow : EditorWindow { }
    public class ExporterWindow : EditorWindow { }
    public class SettingsWindow : EditorWindow { }
}

namespace UMod.ModTools.Export
{
    public class ExportSettings { }

    public static class ModToolsUtil
    {
        public static ExportSettings startedBuild;

        public static void ShowToolsWindow(Type windowType) => EditorWindow.GetWindow(windowType);

        /// <summary>
        /// Only records the settings and ignores the log; the real exporter builds the mod.
        /// </summary>
        public static void StartBuild(ExportSettings settings, object log) => startedBuild = settings;
    }
}

namespace UMod.Shared
{
    public class ModScriptableAsset<T> where T : class
    {
        public static ModScriptableAsset<T> Active = new();
        public T asset;

        public U Load<U>(bool reload) where U : class => asset as U;
    }
}
