/*
 * Six light point kinds numbered 0 to 5, with NietGespecifieerd at zero using the shared Global_
 * key.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum LichtpuntType
{
    [GlobalDescription("Global_NietGespecifieerd")]
    NietGespecifieerd = 0,
    [GlobalDescription("LichtpuntType_TL")]
    TL = 1,
    [GlobalDescription("LichtpuntType_Spot")]
    Spot = 2,
    [GlobalDescription("LichtpuntType_LED")]
    LED = 3,
    [GlobalDescription("LichtpuntType_LEDStrip")]
    LEDStrip = 4,
    /// <summary>
    /// Signalisatielamp is the highest value, 5; the other non-zero members run from TL at 1 to
    /// LEDStrip at 4.
    /// </summary>
    [GlobalDescription("LichtpuntType_Signalisatielamp")]
    Signalisatielamp = 5
}
