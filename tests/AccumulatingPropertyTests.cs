/*
 * Checks the accumulating properties nested privately in OverrideCharacterBlendShapesNode, built
 * here by reflection: each Accumulate adds weight times the value's distance from the original, so
 * Value is the original plus every weighted offset.
 */
using System;
using System.Reflection;
using UnityEngine;
using Warudo.Core.Utils;
using Warudo.Plugins.Core.Nodes;
using Xunit;

public class AccumulatingPropertyTests
{
    // Nothing in this program creates the node's private properties, so the test does.
    private static AccumulatingProperty<T> Create<T>(string name, T originalValue)
    {
        var type = typeof(OverrideCharacterBlendShapesNode).GetNestedType(name, BindingFlags.NonPublic);
        // The true argument lets Activator use a non-public parameterless constructor; an unknown
        // name gives a null type and this call throws.
        var property = (AccumulatingProperty<T>)Activator.CreateInstance(type, true);
        property.OriginalValue = originalValue;
        return property;
    }

    [Fact]
    public void OverridesAddTheirWeightedOffsetsFromTheOriginalValue()
    {
        // 1 + 0.5 × (3 − 1) + 0.25 × (−1 − 1) = 1.5.
        var weight = Create("FloatAccumulatingProperty", 1f);
        weight.Accumulate(3f, 0.5f);
        weight.Accumulate(-1f, 0.25f);
        Assert.Equal(1.5f, weight.Value);

        var up = Create("IntAccumulatingProperty", 0);
        up.Accumulate(5, 0.5f);
        var down = Create("IntAccumulatingProperty", 0);
        down.Accumulate(-5, 0.5f);
        Assert.Equal((2, -2), (up.Value, down.Value));

        // Both offsets are measured from the original, not from the running value, and nothing is
        // clamped: red is 0.5 + 2 × 0.5 = 1.5 and alpha is 1 + 2 × (0 − 1) = −1.
        var color = Create("ColorAccumulatingProperty", new Color(0.5f, 0.5f, 0.5f, 1f));
        color.Accumulate(new Color(1f, 0f, 1f, 0f), 1f);
        color.Accumulate(new Color(1f, 0f, 1f, 0f), 1f);
        Assert.Equal(new Color(1.5f, -0.5f, 1.5f, -1f), color.Value);

        var vector = Create("Vector4AccumulatingProperty", new Vector4(0f, 0f, 0f, 2f));
        vector.Accumulate(new Vector4(0f, 0f, 0f, 6f), 0.5f);
        Assert.Equal(new Vector4(0f, 0f, 0f, 4f), vector.Value);
    }
}
