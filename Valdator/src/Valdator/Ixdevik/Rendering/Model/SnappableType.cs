/*
 * Defines SnappableType, which has one member, Default, valued 0.
 */
using Valdator.Math;

namespace Valdator.Ixdevik.Rendering.Model {
    public enum SnappableType {
        Default = 0    
    }
}
