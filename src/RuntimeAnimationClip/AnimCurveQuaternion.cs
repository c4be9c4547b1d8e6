/*
 * Splits a quaternion curve into four float curves on the serialized clip, one per component,
 * rather than storing a single quaternion curve.
 */
using UnityEngine;

namespace RuntimeAnimationClip {
    // Quaternion type AnimCurve class
    public class AnimCurveQuaternion : AnimCurve<Quaternion> {
        public override void AddCurve(SerializedAnimationClip animationClip, string attribute, int classID, string path = "") {
            // Each component's attribute gets a suffix, so attribute "q" yields "q.x" through
            // "q.w", all sharing one classID and path.
            AddFloatCurve(animationClip, attribute + ".x", classID, path, value => value.x);
            AddFloatCurve(animationClip, attribute + ".y", classID, path, value => value.y);
            AddFloatCurve(animationClip, attribute + ".z", classID, path, value => value.z);
            AddFloatCurve(animationClip, attribute + ".w", classID, path, value => value.w);
        }
    }
}
