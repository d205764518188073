using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels;

namespace Valdator.Ixdevik.ViewModels
{
    /// <summary>
    /// A toolbox entry with a name, a rendered image and an optional description.
    /// </summary>
    public class GrondplanToolBoxItem
    {
        // ----- Per-item description (null hides the tooltip), normalized once. -----
        private string _description;
        /// <summary>
        /// A separate flag, because a normalized description of null must also count as evaluated
        /// and not call the provider again.
        /// </summary>
        private bool _descriptionEvaluated;

        /// <summary>
        /// Returns null for empty or whitespace text and for text carrying the reserved prefix and suffix;
        /// any other value passes through unchanged.
        /// </summary>
        private static string Normalize(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return null;
            // Ordinal comparison, so the prefix and suffix match byte for byte regardless of
            // culture.
            if (value.StartsWith(ResourceStrings.GetString(-1795071940), StringComparison.Ordinal) && value.EndsWith(ResourceStrings.GetString(-1795071796), StringComparison.Ordinal)) return null;
            return value;
        }

        /// <summary>
        /// The description from <see cref="DescriptionProvider"/>, evaluated and normalized on first access.
        /// </summary>
        public string Description
        {
            get
            {
                if (!this._descriptionEvaluated)
                {
                    // Set before the provider runs, so a provider that throws is not retried and
                    // later reads return null.
                    this._descriptionEvaluated = true;
                    this._description = Normalize(this.DescriptionProvider?.Invoke());
                }
                return this._description;
            }
        }

        private IMatrix aaxx;
        public GrondplanToolBoxItem() { }
        /// <summary>The element's rendered image.</summary>
        public virtual IMatrix Image
        { get { return this.aaxx; } set { this.aaxx = value; this.ImageRasterScale = UndoEngineProvider.GetScaleY(); } }

        /// <summary>The <see cref="UndoEngineProvider.GetScaleY"/> value at which <see cref="Image"/> was last set.</summary>
        public float ImageRasterScale { get; private set; }
        /// <summary>The element's name.</summary>
        public string Name { get; set; }
        /// <summary>Supplies the text for <see cref="Description"/>.</summary>
        public Func<string> DescriptionProvider { get; set; }
    }

    /// <summary>
    /// A toolbox entry for one situatieschema node element.
    /// </summary>
    public partial class GrondplanToolBoxNodeElement : GrondplanToolBoxItem, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private Valdator.Ixdevik.Model.Node _node;
        public Valdator.Ixdevik.Model.Node Node
        {
            get { return this._node; }
            set
            {
                // Releases the previous image before the node changes, since it was rendered from
                // the old node; errors from disposal are ignored.
                if (base.Image is System.IDisposable disposable) { try { disposable.Dispose(); } catch { } }
                // Goes to the base setter directly, because the override would try to dispose the
                // image a second time.
                base.Image = null;
                this._node = value;
            }
        }

        private Valdator.Math.Size2D PixelSize
        {
            get
            {
                if (this._node == null) return new Valdator.Math.Size2D(0, 0);
                var s = UndoEngineProvider.GetScaleY();
                // Width is capped at 140 units times the scale, while height has no cap; with
                // scale 1 and a node width of 40, 40*4+6 = 166 is clamped to 140.
                var width = System.Math.Min(140f * s, (
                    this._node.NodeForSituatieschema.Width * Definitions.NodeRenderScale + 6f) * s);
                var height = (this._node.NodeForSituatieschema.Height * Definitions.NodeRenderScale + 6f) * s;
                return new Size2D(width, height);
            }
        }
        /// <summary>
        /// <c>true</c> when <see cref="Node"/> is an eendraadschema node.
        /// </summary>
        public bool IsEendraadschemaNode { get; set; }

        public int CountIndex { get; set; }
        private int _aantalOpGrondplan;
        /// <summary>
        /// How many of this node element are placed on the grondplan. Changing it drops the cached image
        /// so the next <see cref="Image"/> access renders it again.
        /// </summary>
        public int AantalOpGrondplan
        {
            get { return this._aantalOpGrondplan; }
            set
            {
                // Returns early on an equal value, so no change events fire and the cached image
                // stays.
                if (this._aantalOpGrondplan == value) return;
                this._aantalOpGrondplan = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(ResourceStrings.GetString(-1795071779)));
                // Goes through the override, which disposes the old image before clearing it; the
                // next read renders again with the new count.
                this.Image = null;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(ResourceStrings.GetString(-1794918819)));
            }
        }

        /// <summary>
        /// <c>true</c> while <see cref="CountIndex"/> is at least <see cref="AantalOpGrondplan"/>.
        /// </summary>
        public bool IsPlaceable { get { return this.CountIndex >= this.AantalOpGrondplan; } }

        /// <summary>
        /// Renders the node into the shared <see cref="GrondplanToolBoxItem.Image"/> on first access,
        /// and again when the raster scale has changed.
        /// </summary>
        public override IMatrix Image
        {
            get
            {
                // A cached image is dropped and re-rendered only while a node is set and the scale
                // check reports a change since ImageRasterScale was recorded.
                if (base.Image != null && this.Node != null && UndoEngineProvider.IsScaleChanged(this.ImageRasterScale)) this.Image = null;
                if (base.Image != null) return base.Image;
                // With no node, nothing is rendered and null is returned without caching anything.
                if (this.Node == null) return null;
                // Assigned through the base setter, so ImageRasterScale records the scale current
                // at render time.
                base.Image = RenderToBitmap();
                return base.Image;
            }
            set
            {
                if (base.Image is System.IDisposable disposable) { try { disposable.Dispose(); } catch { } }
                base.Image = value;
            }
        }

        /// <summary>
        /// Renders the node into <paramref name="target"/> and returns the bounds of its non-transparent
        /// pixels, or <c>null</c> when none are lit.
        /// </summary>
        private System.Nullable<(int X, int Width, int Y, int Height)> MeasureInk(IMatrix target, Valdator.Ixdevik.Model.Node node, float scale, float dx, float dy)
        {
            RenderInto(target, node, scale, dx, dy);
            // The minimums start at the dimension sizes and the maximums at -1, so any lit cell
            // narrows them; maxX of -1 afterwards means no cell was lit.
            int minX = target.GetWidth(), maxX = -1, minY = target.GetHeight(), maxY = -1;
            for (int y = 0; y < target.GetHeight(); y++)
            {
                for (int x = 0; x < target.GetWidth(); x++)
                {
                    if (target.GetPixel(x, y).A != 0)
                    {
                        minX = System.Math.Min(minX, x); maxX = System.Math.Max(maxX, x);
                        minY = System.Math.Min(minY, y); maxY = System.Math.Max(maxY, y);
                    }
                }
            }
            // Widths are inclusive; with ink between x = 3 and x = 7, X is 3 and Width is 7 - 3 +
            // 1 = 5.
            return maxX < 0 ? default((int, int, int, int)?) : (minX, maxX - minX + 1, minY, maxY - minY + 1);
        }

        private const int MeasureWidthFactor = 3;
        private const int MeasureHeightFactor = 3;
        private const int MaxFitPasses = 4;
        private const int InkPadding = 1;

        private static class Definitions
        {
            public const float NodeRenderScale = 4f;
        }
    }

    /// <summary>
    /// A named group of toolbox entries.
    /// </summary>
    public class GrondplanToolBoxSubkring : List<GrondplanToolBoxItem>
    {
        public GrondplanToolBoxSubkring() { }
        public string SubKring { get; set; }
    }

    /// <summary>
    /// A toolbox entry for a two-point grondplan template, drawn from its rendered <see cref="GrondplanToolBoxItem.Image"/>.
    /// </summary>
    public partial class GrondplanToolBoxTwoPointElement : GrondplanToolBoxItem
    {
        public GrondplanToolBoxTwoPointElement() { }
        /// <summary>
        /// The template that places a new instance on the grondplan.
        /// </summary>
        public Valdator.Ixdevik.Model.TwoPointGrondplanElement Template { get; set; }
        public bool TemplateIsSelectable { get; set; }
        /// <summary>Renders the template's figure on first access, and again when the raster scale has changed.</summary>
        public override IMatrix Image
        {
            get
            {
                // A cache check that mirrors the node element: only figure templates are
                // re-rendered after a scale change.
                if (base.Image != null && this.Template is Valdator.Ixdevik.Model.Figuur && UndoEngineProvider.IsScaleChanged(this.ImageRasterScale)) this.Image = null;
                if (base.Image != null) return base.Image;
                // Templates that are not figures have no image, and null is returned.
                if (!(this.Template is Valdator.Ixdevik.Model.Figuur currentFigure)) return null;
                base.Image = RenderToBitmap(currentFigure);
                return base.Image;
            }
            set
            {
                // The replaced image is disposed before it is overwritten, so a render is never
                // left undisposed; errors from disposal are ignored.
                if (base.Image is System.IDisposable disposable) { try { disposable.Dispose(); } catch { } }
                base.Image = value;
            }
        }
    }
}
