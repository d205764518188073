// Part of the admin-centre stand-in: the print service's rendering, plainly. It lays out the
// document it is sent (the program's document XML) on pages of the document's paper format, in
// landscape, the parts its print settings choose, in the program's order: a framed page with a
// title block (installation place, customer, date, page number) for the single-line diagram, a
// framed page per floor-plan page with its title, a page with the document's circuits, if any (letter and
// name), a page for the materials list. It does not draw the diagrams or the materials. An
// unlicensed print gets a light "demo" text over each page, as the program's preview. Texts are
// drawn with a font of this machine (fonts under /usr/share/fonts); without one the pages carry
// their frames only. An owner password given protects the PDF (none is asked to open it).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace AdminCenter
{
    internal static class DocumentPdf
    {
        private static readonly bool HasFont = MachineFontResolver.Register();

        /// <summary>
        /// The paper formats' sizes in points, the long side first.
        /// </summary>
        private static readonly Dictionary<string, (double Long, double Short)> Papers = new()
        {
            ["A4"] = (842, 595),
            ["A3"] = (1191, 842),
            ["A2"] = (1684, 1191),
            ["A1"] = (2384, 1684),
            ["A0"] = (3370, 2384),
        };

        /// <summary>
        /// demo marks each page; onePagePerPart (unlicensed) prints at most one floor-plan page.
        /// </summary>
        public static byte[] Render(string documentXml, string title, bool demo, bool onePagePerPart, string ownerPassword)
        {
            XElement root = string.IsNullOrEmpty(documentXml) ? new XElement("Document") : XDocument.Parse(documentXml).Root;
            using var pdf = new PdfDocument();
            pdf.Info.Title = title ?? string.Empty;
            pdf.Info.Subject = root.Name.LocalName;

            (double width, double height) = Papers.TryGetValue(Value(root, "Papierformaat") ?? "A4", out var paper) ? paper : Papers["A4"];
            IEnumerable<XElement> floorPlans = root.Descendants().Where(e => e.Name.LocalName == "GrondplanPage").Take(onePagePerPart ? 1 : int.MaxValue);

            XElement klant = root.Elements().FirstOrDefault(e => e.Name.LocalName == "Klant");
            string[] block =
            {
                Value(klant, "PlaatsInstallatie"),
                Value(klant, "Naam"),
                Value(root, "Datum"),
            };
            // The circuits in document order, each with the first name one of its nodes gives.
            IEnumerable<string> circuits = Kringen(root)
                .GroupBy(k => k.Value, k => Value(k.Key, "NaamKring"))
                .Select(g => g.Key + "  " + g.FirstOrDefault(n => !string.IsNullOrWhiteSpace(n)));
            // The parts the print screen ticks, under the document's own flags (absent: their default).
            var pages = new List<(IEnumerable<string> Block, IEnumerable<string> Lines)>();
            if (Flag(root, "PrintEendraadschema", true))
            {
                pages.Add((block, Array.Empty<string>()));
            }
            if (Flag(root, "PrintSituatieschema", true))
            {
                pages.AddRange(floorPlans.Select(p => ((IEnumerable<string>)new[] { Value(p, "Titel"), Value(p, "Type") }, (IEnumerable<string>)Array.Empty<string>())));
            }
            if (Flag(root, "PrintLijstKringen", true) && circuits.Any())
            {
                pages.Add((block, circuits));
            }
            if (Flag(root, "PrintMateriaallijst", false))
            {
                pages.Add((block, Array.Empty<string>()));
            }
            for (int i = 0; i < pages.Count; i++)
            {
                DrawPage(pdf, width, height, i + 1, pages.Count, pages[i].Block, pages[i].Lines, demo);
            }
            if (!string.IsNullOrEmpty(ownerPassword))
            {
                pdf.SecuritySettings.OwnerPassword = ownerPassword;
            }

            using var stream = new MemoryStream();
            pdf.Save(stream);
            return stream.ToArray();
        }

        private static void DrawPage(PdfDocument pdf, double width, double height, int number, int total, IEnumerable<string> block, IEnumerable<string> lines, bool demo)
        {
            PdfPage page = pdf.AddPage();
            page.Width = XUnit.FromPoint(width);
            page.Height = XUnit.FromPoint(height);
            using XGraphics graphics = XGraphics.FromPdfPage(page);
            var frame = new XRect(20, 20, width - 40, height - 40);
            var titleBlock = new XRect(frame.Right - 260, frame.Bottom - 90, 260, 90);
            graphics.DrawRectangle(XPens.Black, frame);
            graphics.DrawRectangle(XPens.Black, titleBlock);
            if (!HasFont)
            {
                return;
            }

            if (demo)
            {
                var mark = new XFont("DejaVu Sans", 48, XFontStyleEx.Bold);
                for (double row = 0, markY = 48; markY < height; row++, markY += 60)
                {
                    for (double markX = row % 2 * -80; markX < width; markX += 160)
                    {
                        graphics.DrawString("demo", mark, XBrushes.LightGray, markX, markY);
                    }
                }
            }

            var font = new XFont("DejaVu Sans", 9);
            double y = titleBlock.Top + 14;
            foreach (string text in block.Append(number + " / " + total).Where(t => !string.IsNullOrEmpty(t)))
            {
                graphics.DrawString(text, font, XBrushes.Black, titleBlock.Left + 8, y);
                y += 14;
            }

            y = frame.Top + 20;
            foreach (string text in lines.TakeWhile(_ => y < titleBlock.Top - 10))
            {
                graphics.DrawString(text, font, XBrushes.Black, frame.Left + 12, y);
                y += 13;
            }
        }

        /// <summary>
        /// The circuit of each node of the diagram, in document order, as the program computes it
        /// (RecomputeKringen): a node with a fixed letter (VasteLetter) or hanging under a
        /// distribution board starts one, others take their parent's. A start without a fixed
        /// letter takes the next name of its nearest numbered board: its number and A, B, ... (no
        /// board: A, B, ...), skipping the fixed letters.
        /// </summary>
        private static List<KeyValuePair<XElement, string>> Kringen(XElement root)
        {
            List<XElement> nodes = root.Descendants().Where(e => e.Parent?.Name.LocalName == "Children" && e.Parent.Parent?.Attribute("Id") != null).ToList();
            HashSet<string> fixedLetters = nodes.Where(StartsKring).Select(n => Value(n, "VasteLetter")).Where(l => !string.IsNullOrEmpty(l)).ToHashSet();
            var kringen = new Dictionary<XElement, string>();
            var counts = new Dictionary<string, int>();
            foreach (XElement node in nodes)
            {
                string kring = kringen.GetValueOrDefault(node.Parent.Parent);
                if (StartsKring(node))
                {
                    kring = Value(node, "VasteLetter");
                    if (string.IsNullOrEmpty(kring))
                    {
                        string board = node.Ancestors().Where(a => a.Name.LocalName == "Verdeelbord").Select(a => Value(a, "Nummer")).FirstOrDefault(n => !string.IsNullOrWhiteSpace(n)) ?? string.Empty;
                        int index = counts.GetValueOrDefault(board);
                        counts[board] = index + 1;
                        kring = Enumerable.Range(0, int.MaxValue).Select(i => board + Letter(i)).Where(l => !fixedLetters.Contains(l)).ElementAt(index);
                    }
                }
                kringen[node] = kring;
            }
            return kringen.Where(k => k.Value != null).ToList();
        }

        /// <summary>
        /// The node types' own rules of IsStartOfNewKring, then the common one.
        /// </summary>
        private static bool StartsKring(XElement node)
        {
            switch (node.Name.LocalName)
            {
                case "StartNode":
                case "Aarding":
                case "Aardingsstrip":
                    return false;
                case "AutomatischeSchakelaar" when double.TryParse(Value(node, "VerliesStroomsterkte"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double residual) && residual > 0:
                    return Value(node, "VerliesstroomschakelaarNummeren") == "Ja";
                default:
                    return !string.IsNullOrEmpty(Value(node, "VasteLetter")) || node.Parent.Parent.Name.LocalName == "Verdeelbord";
            }
        }

        /// <summary>
        /// 0 gives A, 25 Z, 26 AA, 701 ZZ, 702 AAA.
        /// </summary>
        private static string Letter(int number)
        {
            return (number >= 26 ? Letter(number / 26 - 1) : string.Empty) + (char)('A' + number % 26);
        }

        /// <summary>
        /// A flag of the document under name; absent (the serializer leaves out a default) gives absent.
        /// </summary>
        private static bool Flag(XElement element, string name, bool absent)
        {
            return bool.TryParse(Value(element, name), out bool flag) ? flag : absent;
        }

        /// <summary>
        /// An element's value under name: its attribute, else its child element's text.
        /// </summary>
        private static string Value(XElement element, string name)
        {
            return element?.Attributes().FirstOrDefault(a => a.Name.LocalName == name)?.Value
                ?? element?.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
        }

        /// <summary>
        /// Every typeface asked for is drawn with the first TrueType font of this machine, its bold
        /// face where there is one.
        /// </summary>
        private sealed class MachineFontResolver : IFontResolver
        {
            private readonly string regular;
            private readonly string bold;

            private MachineFontResolver(string regular, string bold)
            {
                this.regular = regular;
                this.bold = bold;
            }

            public static bool Register()
            {
                string[] fonts = Directory.Exists("/usr/share/fonts")
                    ? Directory.GetFiles("/usr/share/fonts", "*.ttf", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal).ToArray()
                    : Array.Empty<string>();
                string regular = fonts.FirstOrDefault(f => Path.GetFileName(f) == "DejaVuSans.ttf") ?? fonts.FirstOrDefault();
                if (regular == null)
                {
                    return false;
                }

                string bold = fonts.FirstOrDefault(f => Path.GetFileName(f) == "DejaVuSans-Bold.ttf") ?? regular;
                GlobalFontSettings.FallbackFontResolver ??= new MachineFontResolver(regular, bold);
                return true;
            }

            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                return new FontResolverInfo(isBold ? bold : regular);
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes(faceName);
            }
        }
    }
}
