/*
 * Plug node drawn as a square whose side is Definitions.WIDTH, which is 3.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class Stekker : Node
    {
        #region constructors
        public Stekker()
        {
            Width = Definitions.WIDTH;
            Height = Definitions.WIDTH;
        }
        #endregion

        #region Definitions

        /// <summary>
        /// Shared sizes: the drawing height is half the width (1.5), and the selection height
        /// equals the full width (3).
        /// </summary>
        public static class Definitions
        {
            public const float WIDTH = 3f;
            public const float DRAWING_HEIGTH = WIDTH / 2;
            public const float SELECTION_HEIGHT= WIDTH;
        }

        #endregion
    }
}
