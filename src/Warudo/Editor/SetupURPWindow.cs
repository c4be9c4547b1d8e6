/*
 * An editor window that declares no members of its own.
 */
using UnityEditor;

namespace Warudo.Editor
{
    public class SetupURPWindow : EditorWindow
    {
    }
}
