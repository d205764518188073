/*
 * Maps a paper format to a fixed width and height pair, returned as a tuple with width first.
 */
using Model = Valdator.Ixdevik.Model;

public sealed class PaperSizes
{
    public static (float, float) GetPaperDimensions(Model.Papierformaat papierformaat)
    {
        float breedte = 0;
        float hoogte = 0;
        switch (papierformaat)
        {
            // Any enum value not listed falls back to the A4 dimensions because default shares the
            // A4 case.
            case Model.Papierformaat.A4:
            default:
                // In every case the width is larger than the height, so each pair describes a
                // landscape area.
                breedte = 282.386f;
                hoogte = 168.51799f;
                break;
            case Model.Papierformaat.A3:
                breedte = 405.576f;
                hoogte = 255.38599f;
                break;
            case Model.Papierformaat.A2:
                breedte = 579.566f;
                hoogte = 378.576f;
                break;
            case Model.Papierformaat.A1:
                breedte = 826.454f;
                hoogte = 552.56604f;
                break;
            case Model.Papierformaat.A0:
                breedte = 1174.434f;
                hoogte = 799.45404f;
                break;
        }

        return (breedte, hoogte);
    }
}
