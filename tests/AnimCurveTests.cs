/*
 * Checks how AnimCurve subclasses add themselves to a SerializedAnimationClip: non-Transform
 * curves split into one float curve per component, named by the attribute plus .x, .y, .z or .w,
 * while the Transform variants add one whole-value curve with classID 4 to the Vector3 or
 * Quaternion list and add no float curves.
 */
using System.Linq;
using RuntimeAnimationClip;
using UnityEngine;
using Xunit;

public class AnimCurveTests
{
    [Fact]
    public void NonTransformCurvesBecomeFloatCurvesOfOneComponentEach()
    {
        var clip = new SerializedAnimationClip();
        var rotation = new AnimCurveQuaternion();
        rotation.keys.Add((0f, new Quaternion { x = 1, y = 2, z = 3, w = 4 }));
        rotation.keys.Add((2f, new Quaternion { x = 5, y = 6, z = 7, w = 8 }));
        // Four float curves follow, each with classID 114 and path Body; the w curve takes 4 and 8
        // at times 0 and 2.
        rotation.AddCurve(clip, "m_Rotation", 114, "Body");
        var visible = new AnimCurveBool();
        visible.keys.Add((0f, true));
        visible.keys.Add((1f, false));
        // A bool gives a single curve under the bare attribute, true as 1 and false as 0; the
        // omitted path becomes empty.
        visible.AddCurve(clip, "m_Enabled", 23);

        Assert.Equal(new[] { "m_Rotation.x", "m_Rotation.y", "m_Rotation.z", "m_Rotation.w", "m_Enabled" }, clip.floatCurves.Select(curve => curve.attribute));
        Assert.All(clip.floatCurves.Take(4), curve => Assert.Equal((114, "Body"), (curve.classID, curve.path)));
        Assert.Equal(new[] { (0f, 4f), (2f, 8f) }, clip.floatCurves[3].keys);
        Assert.Equal((23, ""), (clip.floatCurves[4].classID, clip.floatCurves[4].path));
        Assert.Equal(new[] { (0f, 1f), (1f, 0f) }, clip.floatCurves[4].keys);
    }

    [Fact]
    public void TransformCurvesKeepTheirKeysUnderClassId4()
    {
        var clip = new SerializedAnimationClip();
        var position = new AnimCurveTransformVector3();
        position.keys.Add((0.5f, new Vector3 { x = 1, y = 2, z = 3 }));
        // No classID is passed here, yet the assertions below show the curve still gets 4.
        position.AddCurve(clip, "m_LocalPosition", path: "Hips");
        var rotation = new AnimCurveTransformQuaternion();
        rotation.keys.Add((0.5f, new Quaternion { w = 1 }));
        rotation.AddCurve(clip, "m_LocalRotation");

        var positionCurve = Assert.Single(clip.vector3Curves);
        Assert.Equal((4, "m_LocalPosition", "Hips"), (positionCurve.classID, positionCurve.attribute, positionCurve.path));
        Assert.Equal(position.keys, positionCurve.keys);
        Assert.Equal(4, Assert.Single(clip.quaternionCurves).classID);
        Assert.Equal(rotation.keys, clip.quaternionCurves[0].keys);
        Assert.Empty(clip.floatCurves);
    }
}
