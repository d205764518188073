namespace Valdator.Ixdevik.ViewModels
{
    public partial class GrondplanScreenViewModel
    {
        /// <summary>
        /// The Dutch texts of the floor plan screen's messages, named after their wording the way the resource
        /// generator names them (placeholders {0}, {1} kept).
        /// </summary>
        private static class Text
        {
            public const string Error = "Fout";
            public const string Tekenbestand_inlezen = "Tekenbestand inlezen";
            public const string Het_inlezen_van_het_tekenbestand___0___vindt_op_de_achtergrond_plaats_en_kan_enige_tijd_duren_ =
                "Het inlezen van het tekenbestand '{0}' vindt op de achtergrond plaats en kan enige tijd duren.";
            public const string Het_bestand_is_beschadigd_of_op_een_andere_niet_te_openen_manier_corrupt =
                "Het bestand is beschadigd of op een andere, niet te openen manier corrupt.";
            public const string Dit_zijn_geen_bestanden = "Dit zijn geen bestanden die geopend kunnen worden:\r\n{0}";
            public const string Openen__ = "Openen...";
            public const string Het_maximum_aantal_pagina_s_is_bereikt_ = "Het maximum aantal pagina's ({0}) is bereikt.";
            public const string Nieuwe_pagina_ = "Nieuwe pagina";
            public const string Deze_pagina_verwijderen_ = "Deze pagina verwijderen?";
            public const string Deze_pagina_is_niet_leeg__n_nDeze_pagina_verwijderen_ = "Deze pagina is niet leeg.\n\nDeze pagina verwijderen?";
            public const string Pagina___0___van___1_ = "Pagina {0} van {1}";
            public const string n_v_t_ = "n.v.t.";
        }

        /// <summary>
        /// The extensions (with dot) of the files the floor plan takes by drop or open: drawings become an
        /// embedded file, pictures a figure.
        /// </summary>
        private static class FileFilter
        {
            public const string Wdr = ".wdr";
            public const string Dwg = ".dwg";
            public const string Dxf = ".dxf";
            public const string Pdf = ".pdf";
            public const string Figuur = ".figuur";
            public const string Png = ".png";
            public const string Bmp = ".bmp";
            public const string Jpg = ".jpg";
            public const string Gif = ".gif";
            public const string Tiff = ".tiff";
            public const string Svg = ".svg";
            public const string Webp = ".webp";
        }
    }
}
