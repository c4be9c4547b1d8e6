/*
 * Adds this Vector3 curve's keys to a serialized animation clip as a new Vector3 curve entry.
 */
using UnityEngine;

namespace RuntimeAnimationClip
{
    /// <summary>
    /// Vector3 type of AnimCurve for Transform component
    /// </summary>
    public class AnimCurveTransformVector3 : AnimCurve<Vector3>
    {
        /// <summary>
        /// If not given, classID is 4 and path is empty; keys go into a new collection built from
        /// this.keys.
        /// </summary>
        public override void AddCurve(SerializedAnimationClip animationClip, string attribute, int classID = 4, string path = "") {
            animationClip.vector3Curves.Add(new SerializedCurve<Vector3> {
                attribute = attribute, classID = classID, path = path, keys = new(this.keys)
            });
        }
    }
}
