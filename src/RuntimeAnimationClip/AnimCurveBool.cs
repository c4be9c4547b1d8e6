/*
 * Turns a boolean curve into one float curve on the serialized clip, mapping true to 1 and false
 * to 0.
 */
namespace RuntimeAnimationClip {
    using UnityEngine;

    // Boolean type AnimCurve class
    public class AnimCurveBool : AnimCurve<bool> {
        public override void AddCurve(SerializedAnimationClip animationClip, string attribute, int classID, string path = "") {
            AddFloatCurve(animationClip, attribute, classID, path, value => value ? 1f : 0f);
        }
    }
}
