/*
 * Five door kinds numbered 0 to 4, each with a "DeurType_" description key.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum DeurType
{
    [GlobalDescription("DeurType_RechtsDraaiend")]
    RechtsDraaiend = 0,
    [GlobalDescription("DeurType_LinksDraaiend")]
    LinksDraaiend = 1,
    [GlobalDescription("DeurType_SchuifdeurRechts")]
    SchuifdeurRechts = 2,
    [GlobalDescription("DeurType_SchuifdeurLinks")]
    SchuifdeurLinks = 3,
    /// <summary>
    /// Gat is the last member at 4; RechtsDraaiend, not Gat, is the zero default.
    /// </summary>
    [GlobalDescription("DeurType_Gat")]
    Gat = 4,
}
