namespace RuntimeAnimationClip {
    using UnityEngine;

    // Vector3 type AnimCurve class
    public class AnimCurveVector3 : AnimCurve<Vector3> {
        public override void AddCurve(SerializedAnimationClip animationClip, string attribute, int classID, string path = "") {
        }
    }
}
