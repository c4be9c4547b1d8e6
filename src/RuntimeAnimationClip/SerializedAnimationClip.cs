namespace RuntimeAnimationClip {
    using System.Collections.Generic;
    using UnityEngine;

    // One curve of a clip: the property it animates and its keys
    public class SerializedCurve<T> {
        public string attribute;
        public int classID;
        public string path;
        public List<(float time, T value)> keys;
    }

    // An AnimationClip stores Transform curves with their whole values and other curves a float at a time
    public class SerializedAnimationClip {
        public List<SerializedCurve<float>> floatCurves = new();
        public List<SerializedCurve<Vector3>> vector3Curves = new();
        public List<SerializedCurve<Quaternion>> quaternionCurves = new();
    }
}
