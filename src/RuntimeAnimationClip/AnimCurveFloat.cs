/*
 * Turns a float curve into one float curve on the serialized clip, passing each key value through
 * unchanged.
 */
namespace RuntimeAnimationClip {
    using UnityEngine;
    
    // Float type AnimCurve class
    public class AnimCurveFloat : AnimCurve<float> {
        public override void AddCurve(SerializedAnimationClip animationClip, string attribute, int classID, string path = "") {
            AddFloatCurve(animationClip, attribute, classID, path, value => value);
        }
    }
}
