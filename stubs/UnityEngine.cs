// Stand-in for the engine (UnityEngine): the value types that this program's code uses.
namespace UnityEngine
{
    /// <summary>
    /// Only the fields: unlike Unity's Vector3, there is no constructor, no operators and no ==
    /// comparison.
    /// </summary>
    public struct Vector3 { public float x, y, z; }

    /// <summary>
    /// Fields only, without the constructor, identity or multiplication operator of Unity's
    /// Quaternion.
    /// </summary>
    public struct Quaternion { public float x, y, z, w; }

    /// <summary>
    /// Unlike Unity's Vector4, no == operator is defined, so values compare only through the
    /// default struct Equals.
    /// </summary>
    public struct Vector4
    {
        public float x, y, z, w;

        public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

        public static Vector4 operator +(Vector4 a, Vector4 b) => new Vector4(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);
        public static Vector4 operator -(Vector4 a, Vector4 b) => new Vector4(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);
        public static Vector4 operator *(Vector4 a, float d) => new Vector4(a.x * d, a.y * d, a.z * d, a.w * d);
    }

    /// <summary>
    /// Unity's Color also defines ==; this stub does not.
    /// </summary>
    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static Color operator +(Color x, Color y) => new Color(x.r + y.r, x.g + y.g, x.b + y.b, x.a + y.a);
        public static Color operator -(Color x, Color y) => new Color(x.r - y.r, x.g - y.g, x.b - y.b, x.a - y.a);
        public static Color operator *(Color x, float d) => new Color(x.r * d, x.g * d, x.b * d, x.a * d);
    }
}
