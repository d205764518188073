using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

/// <summary>
/// Ixdevik is zero, so the program's own symbol is the default.
/// </summary>
[TypeConverter(typeof(GlobalEnumConverter))]
public enum ZonnepaneelSymbool
{
    [GlobalDescription("ZonnepaneelSymbool_Ixdevik")]
    Ixdevik = 0,
    [GlobalDescription("ZonnepaneelSymbool_Gestandaardiseerd")]
    Gestandaardiseerd = 1
}
