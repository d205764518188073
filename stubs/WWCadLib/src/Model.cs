// Stand-in of the CAD library's drawing model (WW.Cad.Model and below): layers, layouts and the
// line work of a DXF drawing, as the program's DWG/DXF underlay code reads them.
using System;
using System.Collections.Generic;
using WW.Math;

namespace WW.Cad.Model
{
    public class DxfModel : IDisposable
    {
        public DxfModel()
        {
            ModelLayout = new Objects.DxfLayout("Model", false);
            Layouts.Add(ModelLayout);
            ActiveLayout = ModelLayout;
        }

        public List<Objects.DxfLayout> Layouts { get; } = new List<Objects.DxfLayout>();
        public List<Tables.DxfLayer> Layers { get; } = new List<Tables.DxfLayer>();
        public List<Entities.DxfEntity> Entities { get; } = new List<Entities.DxfEntity>();
        public Objects.DxfLayout ModelLayout { get; }
        public Objects.DxfLayout ActiveLayout { get; set; }
        public DxfHeader Header { get; } = new DxfHeader();

        public void Dispose()
        {
            Entities.Clear();
        }
    }

    public class DxfHeader
    {
        public bool ShowModelSpace { get; set; } = true;
    }

    /// <summary>
    /// The library's own licence call. The stand-in is no licensed product: it keeps the key and
    /// checks nothing.
    /// </summary>
    public static class LicenseActivator
    {
        private static string licenseKey;

        public static void ActivateLicense(string key)
        {
            licenseKey = key ?? throw new ArgumentNullException(nameof(key));
        }
    }
}

namespace WW.Cad.Model.Objects
{
    public class DxfLayout
    {
        public DxfLayout(string name, bool paperSpace)
        {
            Name = name;
            PaperSpace = paperSpace;
        }

        public string Name { get; }
        public bool PaperSpace { get; }
        public Point3D MinExtents { get; set; }
        public Point3D MaxExtents { get; set; }

        public Bounds2D GetPlotAreaBounds(Func<DxfLayout, Bounds2D> plotArea) => plotArea(this);
    }
}

namespace WW.Cad.Model.Tables
{
    public class DxfLayer
    {
        public DxfLayer(string name, EntityColor color)
        {
            Name = name;
            Color = color;
        }

        public string Name { get; }
        public bool Enabled { get; set; } = true;
        public EntityColor Color { get; }
    }

    /// <summary>
    /// A colour as its 24-bit RGB value.
    /// </summary>
    public struct EntityColor
    {
        public EntityColor(int rgb)
        {
            Rgb = rgb;
        }

        public int Rgb { get; }

        /// <summary>
        /// The colours of the first AutoCAD colour indices; other indices are grey, and white (7)
        /// draws black on the white sheet.
        /// </summary>
        public static EntityColor FromIndex(int index) => new EntityColor(index switch
        {
            1 => 0xFF0000,
            2 => 0xFFFF00,
            3 => 0x00FF00,
            4 => 0x00FFFF,
            5 => 0x0000FF,
            6 => 0xFF00FF,
            7 => 0x000000,
            _ => 0x808080,
        });
    }
}

namespace WW.Cad.Model.Entities
{
    /// <summary>
    /// A piece of line work: a polyline through its points (a line has two, a circle is drawn as
    /// a closed polyline).
    /// </summary>
    public class DxfEntity
    {
        public DxfEntity(string layer, IReadOnlyList<Point3D> points, bool closed)
        {
            Layer = layer;
            Points = points;
            Closed = closed;
        }

        public string Layer { get; }
        public IReadOnlyList<Point3D> Points { get; }
        public bool Closed { get; }
    }

    public class DxfViewport
    {
    }
}
