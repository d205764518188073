// Stand-in of the CAD library's readers (WW.Cad.IO): DXF in its ASCII form, with the layer table
// and the LINE, LWPOLYLINE and CIRCLE entities. DWG files are not read by the stand-in.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Cad.Model.Tables;
using WW.Math;

namespace WW.Cad.IO
{
    public static class DxfReader
    {
        public static DxfModel Read(Stream stream)
        {
            var pairs = new List<(int Code, string Value)>();
            using (var reader = new StreamReader(stream, leaveOpen: true))
            {
                string code;
                while ((code = reader.ReadLine()) != null)
                {
                    string value = reader.ReadLine() ?? string.Empty;
                    pairs.Add((int.Parse(code.Trim(), CultureInfo.InvariantCulture), value.Trim()));
                }
            }

            var model = new DxfModel();
            var bounds = new Bounds3D();
            for (int i = 0; i < pairs.Count; i++)
            {
                if (pairs[i].Code != 0)
                {
                    continue;
                }
                int end = i + 1;
                while (end < pairs.Count && pairs[end].Code != 0)
                {
                    end++;
                }
                List<(int Code, string Value)> group = pairs.GetRange(i + 1, end - i - 1);
                switch (pairs[i].Value)
                {
                    case "LAYER":
                        string name = Find(group, 2);
                        if (name != null)
                        {
                            model.Layers.Add(new DxfLayer(name, EntityColor.FromIndex(System.Math.Abs((int)Number(group, 62, 7)))));
                        }
                        break;
                    case "LINE":
                        Add(model, bounds, group, new[] { new Point3D(Number(group, 10), Number(group, 20), 0), new Point3D(Number(group, 11), Number(group, 21), 0) }, false);
                        break;
                    case "LWPOLYLINE":
                        var points = new List<Point3D>();
                        foreach (var (c, v) in group)
                        {
                            if (c == 10)
                            {
                                points.Add(new Point3D(Parse(v), 0, 0));
                            }
                            else if (c == 20 && points.Count > 0)
                            {
                                points[^1] = new Point3D(points[^1].X, Parse(v), 0);
                            }
                        }
                        Add(model, bounds, group, points, ((int)Number(group, 70) & 1) != 0);
                        break;
                    case "CIRCLE":
                        double cx = Number(group, 10), cy = Number(group, 20), r = Number(group, 40);
                        var circle = new List<Point3D>();
                        for (int k = 0; k < 36; k++)
                        {
                            circle.Add(new Point3D(cx + r * System.Math.Cos(k * System.Math.PI / 18), cy + r * System.Math.Sin(k * System.Math.PI / 18), 0));
                        }
                        Add(model, bounds, group, circle, true);
                        break;
                }
                i = end - 1;
            }

            if (bounds.Initialized)
            {
                model.ModelLayout.MinExtents = bounds.Min;
                model.ModelLayout.MaxExtents = bounds.Max;
            }
            return model;
        }

        private static void Add(DxfModel model, Bounds3D bounds, List<(int Code, string Value)> group, IReadOnlyList<Point3D> points, bool closed)
        {
            string layer = Find(group, 8) ?? "0";
            if (!model.Layers.Exists(l => l.Name == layer))
            {
                model.Layers.Add(new DxfLayer(layer, EntityColor.FromIndex(7)));
            }
            foreach (Point3D p in points)
            {
                bounds.Update(p);
            }
            model.Entities.Add(new DxfEntity(layer, points, closed));
        }

        private static string Find(List<(int Code, string Value)> group, int code) => group.Find(p => p.Code == code).Value;

        private static double Number(List<(int Code, string Value)> group, int code, double fallback = 0)
        {
            string value = Find(group, code);
            return value == null ? fallback : Parse(value);
        }

        private static double Parse(string value) => double.Parse(value, CultureInfo.InvariantCulture);
    }

    public static class DwgReader
    {
        public static DxfModel Read(Stream stream)
        {
            throw new NotSupportedException("The CAD stand-in reads DXF drawings only; save the drawing as DXF.");
        }
    }
}
