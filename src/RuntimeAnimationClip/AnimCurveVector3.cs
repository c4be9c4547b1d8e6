/*
 * Splits a Vector3 curve into three float curves on the serialized clip, one per axis.
 */
namespace RuntimeAnimationClip {
    using UnityEngine;

    // Vector3 type AnimCurve class
    public class AnimCurveVector3 : AnimCurve<Vector3> {
        public override void AddCurve(SerializedAnimationClip animationClip, string attribute, int classID, string path = "") {
            // Each axis's attribute gets a suffix, so attribute "p" yields "p.x", "p.y" and "p.z",
            // all sharing one classID and path.
            AddFloatCurve(animationClip, attribute + ".x", classID, path, value => value.x);
            AddFloatCurve(animationClip, attribute + ".y", classID, path, value => value.y);
            AddFloatCurve(animationClip, attribute + ".z", classID, path, value => value.z);
        }
    }
}
