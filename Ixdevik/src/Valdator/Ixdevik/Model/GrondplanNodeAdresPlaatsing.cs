/*
 * Five placements: four numbered 0 to 3 whose names step through 0, 90, 180 and 270, and Verbergen
 * at 4. INodeRenderer.Render takes this type as a nullable argument.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum GrondplanNodeAdresPlaatsing
{
    [GlobalDescription("GrondplanNodeAdresPlaatsing_Plus0")]
    Plus0 = 0,
    [GlobalDescription("GrondplanNodeAdresPlaatsing_Plus90")]
    Plus90 = 1,
    [GlobalDescription("GrondplanNodeAdresPlaatsing_Plus180")]
    Plus180 = 2,
    [GlobalDescription("GrondplanNodeAdresPlaatsing_Plus270")]
    Plus270 = 3,
    /// <summary>
    /// Only for values 0 to 3 does the integer times 90 give the number in the member name, as in
    /// Plus180 = 2 and 2 × 90 = 180. Verbergen, at 4, stands outside that pattern.
    /// </summary>
    [GlobalDescription("GrondplanNodeAdresPlaatsing_Verbergen")]
    Verbergen = 4
}
