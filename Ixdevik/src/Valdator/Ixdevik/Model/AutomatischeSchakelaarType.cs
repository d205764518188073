/*
 * Seven switch kinds, numbered 0 to 6 in declaration order. Each has a GlobalDescription key made
 * of "AutomatischeSchakelaarType_" plus the member name. The TypeConverter attribute makes
 * TypeDescriptor hand out GlobalEnumConverter for this type.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum AutomatischeSchakelaarType
{
    /// <summary>
    /// Automaat is zero, so it is the value that default(AutomatischeSchakelaarType) gives.
    /// </summary>
    [GlobalDescription("AutomatischeSchakelaarType_Automaat")]
    Automaat = 0,
    [GlobalDescription("AutomatischeSchakelaarType_Schemerschakelaar")]
    Schemerschakelaar = 1,
    [GlobalDescription("AutomatischeSchakelaarType_Contact")]
    Contact = 2,
    [GlobalDescription("AutomatischeSchakelaarType_Draaischakelaar")]
    Draaischakelaar = 3,
    [GlobalDescription("AutomatischeSchakelaarType_Zekeringscheider")]
    Zekeringscheider = 4,
    [GlobalDescription("AutomatischeSchakelaarType_Noodstop")]
    Noodstop = 5,
    [GlobalDescription("AutomatischeSchakelaarType_Drukknop")]
    Drukknop = 6
}
