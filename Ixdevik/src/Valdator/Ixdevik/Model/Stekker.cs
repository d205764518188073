/*
 * A square node, 3 by 3, sized from Definitions.WIDTH; the nested Definitions class also keeps a
 * drawing height and a selection height as public constants.
 */
using Valdator.Ixdevik.Rendering;
using System;
using System.Xml.Serialization;
using Valdator.Math;
using Valdator.Ixdevik.Serializers;
using Valdator;


namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoBuf.ProtoContract]
    public class Stekker : Node
    {
        public Stekker()
        {
            Width = Definitions.WIDTH;
            Height = Definitions.WIDTH;
		}

        public static class Definitions
        {
            public const float WIDTH = 3f;
            public const float DRAWING_HEIGTH = 1.5f;
            public const float SELECTION_HEIGHT = 3f;
        }
    }
}
