/*
 * Four detector kinds numbered 0 to 3, with keys prefixed "BewegingsdetectorType_".
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum BewegingsdetectorType
{
    [GlobalDescription("BewegingsdetectorType_Gericht")]
    Gericht = 0,
    [GlobalDescription("BewegingsdetectorType_Gespreid")]
    Gespreid = 1,
    [GlobalDescription("BewegingsdetectorType_Rondom")]
    Rondom = 2,
    /// <summary>
    /// Algemeen is the last member, at 3; Gericht, not Algemeen, is the zero default.
    /// </summary>
    [GlobalDescription("BewegingsdetectorType_Algemeen")]
    Algemeen = 3
}
