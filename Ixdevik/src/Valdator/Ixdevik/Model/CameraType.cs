/*
 * Three camera kinds, with NietGespecifieerd at zero using the shared Global_ key.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum CameraType
{
    [GlobalDescription("Global_NietGespecifieerd")]
    NietGespecifieerd = 0,
    [GlobalDescription("CameraType_InBehuizing")]
    InBehuizing = 1,
    [GlobalDescription("CameraType_DomeCamera")]
    DomeCamera = 2,
}
