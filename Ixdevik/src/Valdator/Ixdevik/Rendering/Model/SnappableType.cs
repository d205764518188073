using Valdator.Globalization;

namespace Valdator.Ixdevik.Rendering.Model;

/// <summary>
/// A single member, Default at zero, with a Global_Normal description key and no TypeConverter.
/// </summary>
public enum SnappableType
{
    [GlobalDescription("Global_Normal")]
    Default,
}
