// Stand-in of the CAD library's drawing side (WW.Cad.Drawing, WW.Cad.Base): bounds of the line
// work, the fitting transform and an SVG writer of the enabled layers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Cad.Model.Objects;
using WW.Drawing;
using WW.Math;

namespace WW.Cad.Drawing
{
    public class GraphicsConfig
    {
        public ArgbColor BackColor { get; set; } = ArgbColors.White;
    }

    public class SvgExportOptions
    {
        public static SvgExportOptions Default => new SvgExportOptions();

        public GraphicsConfig GraphicsConfig { get; } = new GraphicsConfig();

        /// <summary>
        /// The plot area of a layout: its extents where it has any.
        /// </summary>
        public Bounds2D GetPlotArea(DxfLayout layout)
        {
            var bounds = new Bounds2D();
            if (layout.MaxExtents.X > layout.MinExtents.X && layout.MaxExtents.Y > layout.MinExtents.Y)
            {
                bounds.Update(new Point2D(layout.MinExtents.X, layout.MinExtents.Y));
                bounds.Update(new Point2D(layout.MaxExtents.X, layout.MaxExtents.Y));
            }
            return bounds;
        }
    }

    public class BoundsCalculator
    {
        public Bounds3D Bounds { get; private set; } = new Bounds3D();

        public void GetBounds(DxfModel model)
        {
            Bounds = new Bounds3D();
            foreach (Point3D p in model.Entities.SelectMany(e => e.Points))
            {
                Bounds.Update(p);
            }
        }

        /// <summary>
        /// The stand-in draws all line work in model space, so a layout has the model's bounds.
        /// </summary>
        public void GetBounds(DxfModel model, DxfLayout layout) => GetBounds(model);
    }

    public class SvgExporter
    {
        private readonly Stream stream;
        private readonly int width;
        private readonly int height;

        public SvgExporter(Stream stream, int width, int height)
        {
            this.stream = stream;
            this.width = width;
            this.height = height;
        }

        public void Draw(DxfModel model, GraphicsConfig config, Matrix4D transform)
        {
            var enabled = new HashSet<string>(model.Layers.Where(l => l.Enabled).Select(l => l.Name));
            var colors = model.Layers.ToDictionary(l => l.Name, l => l.Color.Rgb);
            var svg = new StringBuilder();
            svg.Append(Invariant($"<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"{width}\" height=\"{height}\" viewBox=\"0 0 {width} {height}\">"));
            int alpha = (config.BackColor.Argb >> 24) & 0xFF;
            if (alpha != 0)
            {
                svg.Append(Invariant($"<rect width=\"{width}\" height=\"{height}\" fill=\"#{config.BackColor.Argb & 0xFFFFFF:x6}\"/>"));
            }
            foreach (DxfEntity entity in model.Entities.Where(e => enabled.Contains(e.Layer) && e.Points.Count > 1))
            {
                string points = string.Join(" ", entity.Points.Select(p => transform * p).Select(p => Invariant($"{p.X:0.###},{p.Y:0.###}")));
                string element = entity.Closed ? "polygon" : "polyline";
                svg.Append(Invariant($"<{element} points=\"{points}\" fill=\"none\" stroke=\"#{colors[entity.Layer]:x6}\" stroke-width=\"1\"/>"));
            }
            svg.Append("</svg>");
            byte[] bytes = Encoding.UTF8.GetBytes(svg.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        public void Draw(DxfModel model, DxfLayout layout, IList<DxfViewport> viewports, GraphicsConfig config, Matrix4D transform, double scale)
        {
            Draw(model, config, transform);
        }

        private static string Invariant(FormattableString text) => text.ToString(CultureInfo.InvariantCulture);
    }
}

namespace WW.Cad.Base
{
    public static class DxfUtil
    {
        /// <summary>
        /// Fits the box of corner1/corner2 into the box of targetCorner1/targetCorner2 with one scale
        /// (the direction of each axis taken from the target box), center onto targetCenter.
        /// </summary>
        public static Matrix4D GetScaleTransform(Point3D corner1, Point3D corner2, Point3D center, Point3D targetCorner1, Point3D targetCorner2, Point3D targetCenter)
        {
            double sx = (targetCorner2.X - targetCorner1.X) / (corner2.X - corner1.X);
            double sy = (targetCorner2.Y - targetCorner1.Y) / (corner2.Y - corner1.Y);
            double s = System.Math.Min(System.Math.Abs(sx), System.Math.Abs(sy));
            double scaleX = s * System.Math.Sign(sx);
            double scaleY = s * System.Math.Sign(sy);
            return new Matrix4D(new[]
            {
                scaleX, 0, 0, targetCenter.X - scaleX * center.X,
                0, scaleY, 0, targetCenter.Y - scaleY * center.Y,
                0, 0, 1, 0,
                0, 0, 0, 1,
            });
        }
    }
}
