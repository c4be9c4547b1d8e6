/*
 * An empty editor window that the Setup Character menu item opens.
 */
using UnityEditor;

namespace Warudo.Editor
{
    public class SetupCharacterWindow : EditorWindow
    {
    }
}
