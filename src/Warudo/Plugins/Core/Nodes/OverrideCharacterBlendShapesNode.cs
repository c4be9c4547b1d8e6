/*
 * Gives the AccumulatingProperty base class its add, subtract and scale arithmetic for float,
 * Color, Vector4 and int values, through four private helpers nested in the node. Each helper only
 * overrides these three operations. Scaling always takes a float factor, so the int helper must
 * turn its product back into an integer.
 */
using Warudo.Core.Data;
using Warudo.Core.Graphs;
using Warudo.Core.Utils;
using UnityEngine;

namespace Warudo.Plugins.Core.Nodes
{
    [NodeType(
        Id = "55bc84c7-16e7-4a41-a63a-77aff7bd0dda",
        Title = "$i18n:nodes.overrideCharacterBlendShapes.title",
        Category = "$i18n:category.characters"
    )]
    public partial class OverrideCharacterBlendShapesNode : Node
    {
        /// <summary>
        /// Scaling is plain multiplication, so a factor of 0 gives 0 and a factor of 1 leaves the
        /// value unchanged.
        /// </summary>
        private class FloatAccumulatingProperty : AccumulatingProperty<float>
        {
            protected override float Add(float a, float b)
            {
                return a + b;
            }

            protected override float Minus(float a, float b)
            {
                return a - b;
            }

            protected override float Multiply(float a, float b)
            {
                return a * b;
            }
        }
        
        private class ColorAccumulatingProperty : AccumulatingProperty<Color>
        {
            /// <summary>
            /// Unity Color arithmetic works on each channel, alpha included, and does not clamp, so
            /// a sum can go above 1.
            /// </summary>
            protected override Color Add(Color a, Color b)
            {
                return a + b;
            }

            protected override Color Minus(Color a, Color b)
            {
                return a - b;
            }

            /// <summary>
            /// Multiplies all four channels, alpha included, by the same factor.
            /// </summary>
            protected override Color Multiply(Color a, float b)
            {
                return a * b;
            }
        }
        
        private class Vector4AccumulatingProperty : AccumulatingProperty<Vector4>
        {
            /// <summary>
            /// Vector4 operators work on each of the four components separately.
            /// </summary>
            protected override Vector4 Add(Vector4 a, Vector4 b)
            {
                return a + b;
            }

            protected override Vector4 Minus(Vector4 a, Vector4 b)
            {
                return a - b;
            }

            protected override Vector4 Multiply(Vector4 a, float b)
            {
                return a * b;
            }
        }

        private class IntAccumulatingProperty : AccumulatingProperty<int>
        {
            protected override int Add(int a, int b)
            {
                return a + b;
            }

            protected override int Minus(int a, int b)
            {
                return a - b;
            }

            protected override int Multiply(int a, float b)
            {
                // The cast truncates toward zero, so 5 * 0.5f = 2.5 gives 2 and -5 * 0.5f = -2.5
                // gives -2.
                return (int) (a * b);
            }
        }
    }
}
