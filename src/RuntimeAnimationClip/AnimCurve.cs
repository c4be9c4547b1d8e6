namespace RuntimeAnimationClip {
    using System;
    using System.Collections.Generic;

    // Base AnimCurve class: keys of one type that add themselves to a clip
    public abstract class AnimCurve<T> {
        public List<(float time, T value)> keys = new();

        public abstract void AddCurve(SerializedAnimationClip animationClip, string attribute, int classID, string path = "");

        // Adds a float curve made of one component of every key
        protected void AddFloatCurve(SerializedAnimationClip animationClip, string attribute, int classID, string path, Func<T, float> component) {
            animationClip.floatCurves.Add(new SerializedCurve<float> {
                attribute = attribute, classID = classID, path = path,
                keys = keys.ConvertAll(key => (key.time, component(key.value)))
            });
        }
    }
}
