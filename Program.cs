using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using RuntimeAnimationClip;
using UMod.ModTools.Export;
using UMod.Shared;
using UnityEditor;
using UnityEngine;
using Warudo_Mod_Tools.Generated;

if (args.Length == 0)
{
    var clip = new SerializedAnimationClip();
    var offset = new AnimCurveVector3();
    offset.keys.Add((0f, new Vector3 { x = 0, y = 0.5f, z = 1 }));
    offset.keys.Add((1f, new Vector3 { x = 2, y = 2.5f, z = 3 }));
    offset.AddCurve(clip, "material._Offset", 137, "Body");
    foreach (var curve in clip.floatCurves)
        Console.WriteLine($"{curve.path} {curve.attribute} classID {curve.classID}: {string.Join(" ", curve.keys)}");
    return;
}

// The editor that the menu runs in has an active mod with export settings.
ModScriptableAsset<ExportSettings>.Active.asset = new ExportSettings();
var items = typeof(ModToolsMenu).GetMethods(BindingFlags.Static | BindingFlags.NonPublic);
foreach (var label in args)
{
    // The label is the path's last part without its shortcut, as the editor shows it.
    items.First(item => item.GetCustomAttribute<MenuItemAttribute>() is { } menu
        && Regex.Replace(menu.menuItem[(menu.menuItem.LastIndexOf('/') + 1)..], @" [%#&_]\S*$", "") == label).Invoke(null, null);
    Console.WriteLine($"{label}: focused {EditorWindow.focusedWindow?.GetType().Name}, build started {ModToolsUtil.startedBuild?.GetType().Name ?? "none"}");
}
