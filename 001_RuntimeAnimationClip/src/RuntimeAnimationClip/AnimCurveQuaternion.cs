using UnityEngine;

namespace RuntimeAnimationClip {
    // Quaternion type AnimCurve class
    public class AnimCurveQuaternion : AnimCurve<Quaternion> {
        public override void AddCurve(SerializedAnimationClip animationClip, string attribute, int classID, string path = "") {
        }
    }
}
