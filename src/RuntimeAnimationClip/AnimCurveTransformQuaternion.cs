/*
 * Adds this Quaternion curve's keys to a serialized animation clip as a new quaternion curve
 * entry.
 */
using UnityEngine;

namespace RuntimeAnimationClip
{
    /// <summary>
    /// Quaternion type of AnimCurve for Transform component
    /// </summary>
    public class AnimCurveTransformQuaternion : AnimCurve<Quaternion>
    {
        /// <summary>
        /// If not given, classID is 4 and path is empty; keys are passed in a new collection built
        /// from this.keys.
        /// </summary>
        public override void AddCurve(SerializedAnimationClip animationClip, string attribute, int classID = 4, string path = "") {
            animationClip.quaternionCurves.Add(new SerializedCurve<Quaternion> {
                attribute = attribute, classID = classID, path = path, keys = new(this.keys)
            });
        }
    }
}
