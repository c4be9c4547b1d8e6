// Stand-in for the editor (UnityEditor): the menu attribute and the windows it opens.
using System;

namespace UnityEditor
{
    public class MenuItemAttribute : Attribute
    {
        public string menuItem;
        public int priority;

        public MenuItemAttribute(string itemName) { menuItem = itemName; }
    }

    public class EditorWindow
    {
        public static EditorWindow focusedWindow;

        public static EditorWindow GetWindow(Type t) => focusedWindow = (EditorWindow)Activator.CreateInstance(t);
    }
}
